/*
 * Records and removes employee cash advances against a safe. The load handler fills the employee
 * and safe lookups, preselects the safe stored in the application settings, and lists advances.
 * Changing the employee reloads that list. Save checks the inputs and the safe balance, then
 * writes the advance, the balance change and the cash-out row in one SQL batch. Delete reverses
 * all three for the focused row. SelectedID turns an empty lookup into 0, which both the save
 * checks and the list query treat as no choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Employee
{
    /// <summary>
    /// السلف: a cash advance to an employee, paid from a safe (Safe_Balance goes down and a
    /// SafeMoney_Cashout row of type N'سلفة موظف' carries the advance ID in Others). The advance
    /// stays unsettled until frmEmployeeSalarySettlement deducts it from a salary; only an
    /// unsettled advance can be deleted, which puts the money back in its safe.
    /// </summary>
    public partial class frmEmployeeAdvances : XtraForm
    {
        /// <summary>
        /// Save writes this text into Safe_Type and delete matches on it, so both batches must use
        /// the same text or a deleted advance leaves its cash-out row behind.
        /// </summary>
        private const string CashoutType = "سلفة موظف";
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        public frmEmployeeAdvances()
        {
            InitializeComponent();
        }

        private async void frmEmployeeAdvances_Load(object sender, EventArgs e)
        {
            try
            {
                lkpEmployee.Properties.DataSource = await db.GetDataAsync("SELECT Employee_ID, Employee_Name FROM dbo.Employees ORDER BY Employee_Name", null, false);
                lkpEmployee.Properties.DisplayMember = "Employee_Name";
                lkpEmployee.Properties.ValueMember = "Employee_ID";

                lkpSafe.Properties.DataSource = await db.GetDataAsync("SELECT Safe_ID, Safe_Name FROM dbo.SafeMoney ORDER BY Safe_ID", null, false);
                lkpSafe.Properties.DisplayMember = "Safe_Name";
                lkpSafe.Properties.ValueMember = "Safe_ID";
                // Preselects the safe saved in the application settings; the user can still pick
                // another one before saving.
                lkpSafe.EditValue = Properties.Settings.Default.Safe_ID;

                dtpDate.DateTime = DateTime.Today;
                // Runs only after both lookups are bound. With no employee chosen yet, it lists
                // every unsettled advance.
                await LoadAdvancesAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeAdvances", "frmEmployeeAdvances_Load", ex);
                alert.goAlert("فشل تحميل الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>The selected employee's advances; with no employee, every unsettled advance.</summary>
        private async System.Threading.Tasks.Task LoadAdvancesAsync()
        {
            try
            {
                // 0 means no employee is picked, and the WHERE clause then lists all unsettled
                // advances. A chosen employee, say 7, instead gets all of that employee's
                // advances, settled or not.
                int empId = SelectedID(lkpEmployee);
                gcAdvances.DataSource = await db.GetDataAsync(@"
                    SELECT a.Advance_ID, a.Advance_Date, e.Employee_Name, a.Amount, sf.Safe_Name,
                           CASE WHEN a.Is_Settled = 1 THEN N'مسواة بالراتب' ELSE N'غير مسواة' END AS Status,
                           a.Is_Settled, a.Notes
                    FROM dbo.Employee_Advances a
                    LEFT JOIN dbo.Employees e ON e.Employee_ID = a.Employee_ID
                    LEFT JOIN dbo.SafeMoney sf ON sf.Safe_ID = a.Safe_ID
                    WHERE (@Emp = 0 AND a.Is_Settled = 0) OR a.Employee_ID = @Emp
                    ORDER BY a.Advance_ID DESC",
                    new Dictionary<string, object> { { "@Emp", empId } }, false);
            }
            catch (Exception ex)
            {
                // This is only logged, with no alert. DataSource is never reassigned, so a failed
                // refresh leaves the previous grid contents on screen.
                Logger.LogException("frmEmployeeAdvances", "LoadAdvancesAsync", ex);
            }
        }

        /// <summary>
        /// Reads a lookup's key and returns 0 for null or DBNull, so callers test for "nothing
        /// selected" with one comparison. This relies on no real key being 0.
        /// </summary>
        private static int SelectedID(LookUpEdit lkp)
        {
            object v = lkp.EditValue;
            return v == null || v is DBNull ? 0 : Convert.ToInt32(v);
        }

        private async void lkpEmployee_EditValueChanged(object sender, EventArgs e)
        {
            await LoadAdvancesAsync();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedID(lkpEmployee) == 0 || SelectedID(lkpSafe) == 0)
                {
                    alert.goAlert("من فضلك اختر الموظف والخزنة", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }
                decimal amount = spnAmount.Value;
                if (amount <= 0)
                {
                    alert.goAlert("من فضلك أدخل مبلغ السلفة", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }
                int safeId = SelectedID(lkpSafe);
                // Refuses only when the balance is strictly below the amount. With 500 in the
                // safe, an amount of 500 passes and 600 is refused.
                if (clsFillData.GetSafeBL(safeId) < amount)
                {
                    alert.goAlert("رصيد الخزنة لا يكفي لصرف السلفة", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // One batch, so the advance, the safe balance and the cash-out row are written
                // inside the single transaction ExecuteDataAsync opens.
                var p = new Dictionary<string, object>
                {
                    { "@Emp", SelectedID(lkpEmployee) },
                    { "@Date", dtpDate.DateTime.Date },
                    { "@SafeDate", dtpDate.DateTime.ToString("yyyy/MM/dd") },
                    { "@Amount", amount },
                    { "@Safe", safeId },
                    { "@User", clsFillData.GetUser() },
                    { "@Type", CashoutType },
                    { "@Reason", "سلفة للموظف " + lkpEmployee.Text },
                    { "@Notes", txtNotes.Text.Trim() }
                };
                // SCOPE_IDENTITY is read right after the advance insert, before the other
                // statements, so @NewID holds that advance's key. The key is stored as text in
                // Others, which is how the delete batch finds this cash-out row again.
                await db.ExecuteDataAsync(@"
                    INSERT INTO dbo.Employee_Advances (Employee_ID, Advance_Date, Amount, Safe_ID, Creditor_Name, Is_Settled, Notes)
                    VALUES (@Emp, @Date, @Amount, @Safe, @User, 0, @Notes);
                    DECLARE @NewID int = SCOPE_IDENTITY();
                    UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Amount WHERE Safe_ID = @Safe;
                    INSERT INTO dbo.SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, Others)
                    VALUES (@Safe, @Amount, @SafeDate, @User, @Type, @Reason, CAST(@NewID AS nvarchar(20)));", p, false);

                alert.goAlert("تم صرف السلفة بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                // The fields are reset only after success, so a failed save keeps the entered
                // amount and notes for another try.
                spnAmount.Value = 0;
                txtNotes.Text = string.Empty;
                await LoadAdvancesAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeAdvances", "btnSave_Click", ex);
                alert.goAlert("فشل حفظ السلفة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = gvAdvances.GetFocusedDataRow();
                if (row == null) return;
                // A quick check on the grid's copy of the row. The delete batch repeats the
                // Is_Settled test against the table itself.
                if (Convert.ToBoolean(row["Is_Settled"]))
                {
                    alert.goAlert("لا يمكن حذف سلفة تمت تسويتها بالراتب", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                if (frmConfirmDialog.ShowConfirmation(this, "حذف سلفة", "هل تريد حذف السلفة رقم " + row["Advance_ID"] + " وإرجاع مبلغها للخزنة؟",
                        "حذف (Enter)", "إلغاء (Esc)", ConfirmDialogType.Danger) != DialogResult.Yes)
                    return;

                var p = new Dictionary<string, object>
                {
                    { "@ID", Convert.ToInt32(row["Advance_ID"]) },
                    { "@IDText", Convert.ToString(row["Advance_ID"]) },
                    { "@Type", CashoutType }
                };
                // Order matters: the balance update joins on the advance row and the cash-out
                // delete tests it with EXISTS, so the advance itself is deleted last. Every
                // statement requires Is_Settled = 0, so if the advance was settled after the grid
                // loaded, the batch changes nothing.
                await db.ExecuteDataAsync(@"
                    UPDATE b SET b.Safe_Money = b.Safe_Money + a.Amount
                    FROM dbo.Safe_Balance b INNER JOIN dbo.Employee_Advances a ON a.Safe_ID = b.Safe_ID
                    WHERE a.Advance_ID = @ID AND a.Is_Settled = 0;
                    DELETE FROM dbo.SafeMoney_Cashout WHERE Others = @IDText AND Safe_Type = @Type
                      AND EXISTS (SELECT 1 FROM dbo.Employee_Advances WHERE Advance_ID = @ID AND Is_Settled = 0);
                    DELETE FROM dbo.Employee_Advances WHERE Advance_ID = @ID AND Is_Settled = 0;", p, false);

                alert.goAlert("تم حذف السلفة", "نجاح", frmAlertNotifications.enmType.success);
                await LoadAdvancesAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeAdvances", "btnDelete_Click", ex);
                alert.goAlert("فشل حذف السلفة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
