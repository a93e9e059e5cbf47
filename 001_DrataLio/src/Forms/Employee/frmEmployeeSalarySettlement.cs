/*
 * Loads the employee and safe lists into two lookups when the form opens, preselecting the safe
 * from application settings and defaulting the date, month and year to today. Choosing an employee
 * runs one query for the basic salary and the unsettled advance and purchase totals, keeps those
 * totals in fields and resets the editable amounts. Every amount edit recomputes the displayed net
 * from the three spinners and the two cached totals. Paying checks the input locally, then sends
 * one SQL batch that repeats the checks against fresh data before it writes anything. Afterwards
 * the employee handler runs again so the screen reloads the outstanding totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Employee
{
    /// <summary>
    /// صرف الرواتب: pays one employee's salary for a month. Net = basic + additions - deductions
    /// - every unsettled advance - every unsettled goods purchase. Paying writes one
    /// Employee_Payroll row, marks those advances and purchases settled, and pays the net from the
    /// chosen safe (Safe_Balance down, a SafeMoney_Cashout row of type N'راتب موظف' with the
    /// payroll ID in Others). A month is paid once per employee; a negative net is refused.
    /// </summary>
    public partial class frmEmployeeSalarySettlement : XtraForm
    {
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Unsettled totals for the employee chosen last, set only by lkpEmployee_EditValueChanged
        /// and read by NetSalary; both stay 0 until an employee is picked.
        /// </summary>
        private decimal advances;
        private decimal purchases;

        public frmEmployeeSalarySettlement()
        {
            InitializeComponent();
        }

        private async void frmEmployeeSalarySettlement_Load(object sender, EventArgs e)
        {
            try
            {
                lkpEmployee.Properties.DataSource = await db.GetDataAsync("SELECT Employee_ID, Employee_Name FROM dbo.Employees ORDER BY Employee_Name", null, false);
                lkpEmployee.Properties.DisplayMember = "Employee_Name";
                lkpEmployee.Properties.ValueMember = "Employee_ID";

                lkpSafe.Properties.DataSource = await db.GetDataAsync("SELECT Safe_ID, Safe_Name FROM dbo.SafeMoney ORDER BY Safe_ID", null, false);
                lkpSafe.Properties.DisplayMember = "Safe_Name";
                lkpSafe.Properties.ValueMember = "Safe_ID";
                lkpSafe.EditValue = Properties.Settings.Default.Safe_ID;

                // Month and year choose the payroll period apart from the payment date, so a past
                // month can be paid with today's date.
                dtpDate.DateTime = DateTime.Today;
                spnMonth.Value = DateTime.Today.Month;
                spnYear.Value = DateTime.Today.Year;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeSalarySettlement", "frmEmployeeSalarySettlement_Load", ex);
                alert.goAlert("فشل تحميل الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Returns 0 when nothing is chosen (null or DBNull EditValue), which btnPay_Click treats
        /// as missing input; any other value goes through Convert.ToInt32.
        /// </summary>
        private static int SelectedID(LookUpEdit lkp)
        {
            object v = lkp.EditValue;
            return v == null || v is DBNull ? 0 : Convert.ToInt32(v);
        }

        private async void lkpEmployee_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // If the employee is cleared, empId is 0. Each scalar subquery is wrapped in
                // ISNULL and the SELECT has no FROM, so the query still returns exactly one row of
                // zeros and Rows[0] below always exists.
                int empId = SelectedID(lkpEmployee);
                DataTable dt = await db.GetDataAsync(@"
                    SELECT ISNULL((SELECT Basic_Salary FROM dbo.Employees WHERE Employee_ID = @Emp), 0) AS Basic_Salary,
                           ISNULL((SELECT SUM(Amount) FROM dbo.Employee_Advances WHERE Employee_ID = @Emp AND Is_Settled = 0), 0) AS Advances,
                           ISNULL((SELECT SUM(d.Total_Price) FROM dbo.Employee_Purchase_Details d
                                   INNER JOIN dbo.Employee_Purchases p ON p.Purchase_ID = d.Purchase_ID
                                   WHERE p.Employee_ID = @Emp AND p.Is_Settled = 0), 0) AS Purchases",
                    new Dictionary<string, object> { { "@Emp", empId } }, false);
                DataRow r = dt.Rows[0];
                advances = Convert.ToDecimal(r["Advances"]);
                purchases = Convert.ToDecimal(r["Purchases"]);
                txtAdvances.Text = advances.ToString("N2");
                txtPurchases.Text = purchases.ToString("N2");
                // Additions and deductions are cleared before the new basic salary is set. Each
                // change fires Amount_EditValueChanged, and the explicit UpdateNet after them
                // covers the case where none of the three values changed.
                spnAdditions.Value = 0;
                spnDeductions.Value = 0;
                spnBasic.Value = Convert.ToDecimal(r["Basic_Salary"]);
                UpdateNet();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeSalarySettlement", "lkpEmployee_EditValueChanged", ex);
            }
        }

        /// <summary>
        /// Example: basic 5000, additions 300, deductions 200, advances 1000, purchases 450 gives
        /// 5000 + 300 - 200 - 1000 - 450 = 3650.
        /// </summary>
        private decimal NetSalary => spnBasic.Value + spnAdditions.Value - spnDeductions.Value - advances - purchases;

        private void UpdateNet()
        {
            txtNet.Text = NetSalary.ToString("N2");
        }

        private void Amount_EditValueChanged(object sender, EventArgs e)
        {
            UpdateNet();
        }

        private async void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                int empId = SelectedID(lkpEmployee);
                int safeId = SelectedID(lkpSafe);
                // A 0 from SelectedID means that lookup has no selection.
                if (empId == 0 || safeId == 0)
                {
                    alert.goAlert("من فضلك اختر الموظف والخزنة", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }
                // This check uses the totals cached when the employee was chosen; the batch
                // repeats it with fresh sums, so either one can reject the payment.
                if (NetSalary < 0)
                {
                    alert.goAlert("صافي الراتب بالسالب، لا يمكن صرفه", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The advances and purchases are summed again inside the batch, so the amounts
                // deducted are exactly the rows marked settled by the same transaction.
                var p = new Dictionary<string, object>
                {
                    { "@Emp", empId },
                    { "@Month", (int)spnMonth.Value },
                    { "@Year", (int)spnYear.Value },
                    { "@PayDate", dtpDate.DateTime.Date },
                    { "@SafeDate", dtpDate.DateTime.ToString("yyyy/MM/dd") },
                    { "@Basic", spnBasic.Value },
                    { "@Add", spnAdditions.Value },
                    { "@Ded", spnDeductions.Value },
                    { "@Safe", safeId },
                    { "@User", clsFillData.GetUser() },
                    { "@Notes", txtNotes.Text.Trim() },
                    { "@Reason", "راتب الموظف " + lkpEmployee.Text + " عن شهر " + (int)spnMonth.Value + "/" + (int)spnYear.Value },
                    { "@DupMsg", "تم صرف راتب هذا الشهر لهذا الموظف من قبل" },
                    { "@NegMsg", "صافي الراتب بالسالب، لا يمكن صرفه" },
                    { "@SafeMsg", "رصيد الخزنة لا يكفي لصرف الراتب" }
                };
                // Order inside the batch: the duplicate month check, then the net from fresh sums,
                // then the safe balance check, and only then the writes. SCOPE_IDENTITY is read
                // right after the payroll insert so the cash-out row can carry that ID. A safe
                // with no Safe_Balance row counts as balance 0 and refuses any positive net. A
                // zero net still records the payroll and settles the advances and purchases, but
                // it does not touch the safe. Each RAISERROR at severity 16 comes back as an
                // exception whose message is the matching @...Msg text.
                await db.ExecuteDataAsync(@"
                    IF EXISTS (SELECT 1 FROM dbo.Employee_Payroll WHERE Employee_ID = @Emp AND Payroll_Month = @Month AND Payroll_Year = @Year)
                    BEGIN
                        RAISERROR(@DupMsg, 16, 1);
                        RETURN;
                    END
                    DECLARE @Adv decimal(18,2) = (SELECT ISNULL(SUM(Amount), 0) FROM dbo.Employee_Advances WHERE Employee_ID = @Emp AND Is_Settled = 0);
                    DECLARE @Pur decimal(18,2) = (SELECT ISNULL(SUM(d.Total_Price), 0) FROM dbo.Employee_Purchase_Details d
                        INNER JOIN dbo.Employee_Purchases p ON p.Purchase_ID = d.Purchase_ID WHERE p.Employee_ID = @Emp AND p.Is_Settled = 0);
                    DECLARE @Net decimal(18,2) = @Basic + @Add - @Ded - @Adv - @Pur;
                    IF @Net < 0
                    BEGIN
                        RAISERROR(@NegMsg, 16, 1);
                        RETURN;
                    END
                    IF @Net > ISNULL((SELECT Safe_Money FROM dbo.Safe_Balance WHERE Safe_ID = @Safe), 0)
                    BEGIN
                        RAISERROR(@SafeMsg, 16, 1);
                        RETURN;
                    END
                    INSERT INTO dbo.Employee_Payroll (Employee_ID, Payroll_Month, Payroll_Year, Payment_Date, Basic_Salary, Additions, Deductions,
                        Deducted_Advances, Deducted_Purchases, Net_Salary, Safe_ID, Created_By, Notes)
                    VALUES (@Emp, @Month, @Year, @PayDate, @Basic, @Add, @Ded, @Adv, @Pur, @Net, @Safe, @User, @Notes);
                    DECLARE @PayID int = SCOPE_IDENTITY();
                    UPDATE dbo.Employee_Advances SET Is_Settled = 1, Settled_Date = @PayDate WHERE Employee_ID = @Emp AND Is_Settled = 0;
                    UPDATE dbo.Employee_Purchases SET Is_Settled = 1 WHERE Employee_ID = @Emp AND Is_Settled = 0;
                    IF @Net > 0
                    BEGIN
                        UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Net WHERE Safe_ID = @Safe;
                        INSERT INTO dbo.SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, Others)
                        VALUES (@Safe, @Net, @SafeDate, @User, N'راتب موظف', @Reason, CAST(@PayID AS nvarchar(20)));
                    END", p, false);

                alert.goAlert("تم صرف الراتب بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                txtNotes.Text = string.Empty;
                // The change handler is called directly for the same employee so the advance,
                // purchase and net fields show the totals left after settlement.
                lkpEmployee_EditValueChanged(lkpEmployee, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Failures, including the batch's RAISERROR messages, are logged with the form and
                // method names and then shown to the user through ex.Message.
                Logger.LogException("frmEmployeeSalarySettlement", "btnPay_Click", ex);
                alert.goAlert("فشل صرف الراتب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
