/*
 * Four employee reports (account statement, cash advances, goods withdrawals and payroll) appear
 * on separate tabs, and each tab has its own filter controls and grid. On load, every date range
 * is set to the current month, the employee and store combos are filled, and only the statement is
 * queried. The other tabs query the database the first time they are shown while their grid has no
 * DataSource. Each Load*Async method reads its tab's filters, runs a parameterized query (a stored
 * procedure for the statement), binds the resulting DataTable and disables the tab's search button
 * while it waits. All four tabs share GetSelectedID and ExportGridToExcel.
 */
using DevExpress.XtraEditors;
using DrataLio.CLS;
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.Employee
{
    public partial class frmEmployeeReports : XtraForm
    {
        /// <summary>
        /// Filled once by LoadLookups and used only there to build the "ID - Name" items shared by
        /// all four employee combos.
        /// </summary>
        private System.Data.DataTable dtEmployees;
        private System.Data.DataTable dtStores;
        /// <summary>
        /// One Database instance serves both the synchronous lookup reads and every asynchronous
        /// report query on this form.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        public frmEmployeeReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults must be set before any report loads, because the load methods read their
        /// filters straight from these controls.
        /// </summary>
        private async void frmEmployeeReports_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            DateTime firstDay = new DateTime(now.Year, now.Month, 1);
            // For a current date of the 15th of a 30-day month, firstDay is the 1st, AddMonths(1)
            // gives the 1st of the next month, and AddDays(-1) gives the 30th, at midnight.
            DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);

            dtpStatFrom.DateTime = firstDay;
            dtpStatTo.DateTime = lastDay;
            dtpAdvFrom.DateTime = firstDay;
            dtpAdvTo.DateTime = lastDay;
            // Index 0 is the "all" status item from the designer, and it adds no settlement filter
            // to the query.
            cmbAdvStatus.SelectedIndex = 0;

            dtpPurFrom.DateTime = firstDay;
            dtpPurTo.DateTime = lastDay;
            cmbPurStatus.SelectedIndex = 0;

            dtpPayFrom.DateTime = firstDay;
            dtpPayTo.DateTime = lastDay;

            // Runs before the first report load so that each employee combo already has index 0
            // selected; GetSelectedID turns that into 0, which means every employee.
            LoadLookups();

            // Subscribed here rather than in the designer. The statement page is already selected
            // and raises no page-changed event, so it is loaded directly on the next line.
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);

            await LoadStatementReportAsync();
        }

        /// <summary>
        /// Loads a tab only while its grid has no DataSource, so returning to a tab keeps its
        /// earlier results until the search button is pressed. When a load throws, the DataSource
        /// stays null and the next visit tries again.
        /// </summary>
        private async void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page == tabStatement && gcStatement.DataSource == null)
                {
                    await LoadStatementReportAsync();
                }
                else if (e.Page == tabAdvances && gcAdvances.DataSource == null)
                {
                    await LoadAdvancesReportAsync();
                }
                else if (e.Page == tabPurchases && gcPurchases.DataSource == null)
                {
                    await LoadPurchasesReportAsync();
                }
                else if (e.Page == tabPayroll && gcPayroll.DataSource == null)
                {
                    await LoadPayrollReportAsync();
                }
            }
            catch (Exception ex)
            {
                // The Load*Async methods catch their own errors, so this catch only sees
                // exceptions raised outside them.
                Logger.LogException("frmEmployeeReports", "xtraTabControl1_SelectedPageChanged", ex);
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread. Every combo starts with an "all" item at index 0,
        /// followed by one entry per row. If GetData returns null, only the "all" item remains. On
        /// an exception, the error is logged and the combos keep whatever was added before the
        /// failure.
        /// </summary>
        private void LoadLookups()
        {
            try
            {
                // 1. Load Employees
                dtEmployees = db.GetData("SELECT Employee_ID AS Emp_ID, Employee_Name AS Emp_Name FROM dbo.Employees ORDER BY Employee_Name ASC");

                cmbStatEmployee.Properties.Items.Clear();
                cmbStatEmployee.Properties.Items.Add("الكل (جميع الموظفين)");

                cmbAdvEmployee.Properties.Items.Clear();
                cmbAdvEmployee.Properties.Items.Add("الكل (جميع الموظفين)");

                cmbPurEmployee.Properties.Items.Clear();
                cmbPurEmployee.Properties.Items.Add("الكل (جميع الموظفين)");

                cmbPayEmployee.Properties.Items.Clear();
                cmbPayEmployee.Properties.Items.Add("الكل (جميع الموظفين)");

                if (dtEmployees != null)
                {
                    foreach (DataRow row in dtEmployees.Rows)
                    {
                        // The "{0} - {1}" layout must stay in step with GetSelectedID, which reads
                        // the ID as the text before the first dash.
                        string display = string.Format("{0} - {1}", row["Emp_ID"], row["Emp_Name"]);
                        cmbStatEmployee.Properties.Items.Add(display);
                        cmbAdvEmployee.Properties.Items.Add(display);
                        cmbPurEmployee.Properties.Items.Add(display);
                        cmbPayEmployee.Properties.Items.Add(display);
                    }
                }

                // The "all" item is always added above, so Count is at least 1 and index 0 is
                // selected.
                if (cmbStatEmployee.Properties.Items.Count > 0) cmbStatEmployee.SelectedIndex = 0;
                if (cmbAdvEmployee.Properties.Items.Count > 0) cmbAdvEmployee.SelectedIndex = 0;
                if (cmbPurEmployee.Properties.Items.Count > 0) cmbPurEmployee.SelectedIndex = 0;
                if (cmbPayEmployee.Properties.Items.Count > 0) cmbPayEmployee.SelectedIndex = 0;

                // 2. Load Stores
                dtStores = db.GetData("SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC");

                cmbPurStore.Properties.Items.Clear();
                cmbPurStore.Properties.Items.Add("الكل (جميع المخازن)");

                if (dtStores != null)
                {
                    foreach (DataRow row in dtStores.Rows)
                    {
                        string display = string.Format("{0} - {1}", row["Store_ID"], row["Store_Name"]);
                        cmbPurStore.Properties.Items.Add(display);
                    }
                }

                if (cmbPurStore.Properties.Items.Count > 0) cmbPurStore.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeReports", "LoadLookups", ex);
            }
        }

        /// <summary>
        /// Returns 0 for "no filter" in several cases: index 0 (the "all" item), no selection, text
        /// with no dash or a leading dash, or a prefix that is not an integer. For example, "12 -
        /// Some Name" has its first dash at 3, and "12 " trims to "12", which returns 12. A dash
        /// inside the name does not matter, because only the first dash is used.
        /// </summary>
        private int GetSelectedID(ComboBoxEdit cmb)
        {
            if (cmb.SelectedIndex <= 0 || cmb.SelectedItem == null) return 0;
            string text = cmb.SelectedItem.ToString();
            int dashIndex = text.IndexOf('-');
            if (dashIndex > 0)
            {
                string idStr = text.Substring(0, dashIndex).Trim();
                if (int.TryParse(idStr, out int id))
                {
                    return id;
                }
            }
            return 0;
        }

        // --- Statement Report ---
        private async Task LoadStatementReportAsync()
        {
            try
            {
                // Disabled while the query is awaited so it cannot be started again meanwhile. The
                // finally block re-enables it even on failure.
                btnSearchStat.Enabled = false;
                int empId = GetSelectedID(cmbStatEmployee);
                string dateFrom = dtpStatFrom.DateTime.ToString("yyyy-MM-dd");
                // The end date carries 23:59:59, so rows stamped at any time on the last day fall
                // inside the range.
                string dateTo = dtpStatTo.DateTime.ToString("yyyy-MM-dd 23:59:59");

                var parameters = new Dictionary<string, object>
                {
                    { "@Emp_ID", empId == 0 ? (object)DBNull.Value : empId },
                    { "@DateFrom", dateFrom },
                    { "@DateTo", dateTo }
                };

                DataTable dt = await db.GetDataAsync("dbo.sp_GetEmployeeAccountStatement", parameters, true);
                // Replacing the DataSource also recomputes the Credit and Debit footer sums set up
                // on the grid columns.
                gcStatement.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeReports", "LoadStatementReportAsync", ex);
                alert.goAlert("فشل تحميل كشف الحساب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchStat.Enabled = true;
            }
        }

        private async void btnSearchStat_Click(object sender, EventArgs e)
        {
            await LoadStatementReportAsync();
        }

        private void btnExportStatExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcStatement, "كشف_حساب_الموظف_الشامل");
        }

        // --- Advances ---
        private async Task LoadAdvancesReportAsync()
        {
            try
            {
                btnSearchAdv.Enabled = false;
                int empId = GetSelectedID(cmbAdvEmployee);
                // Both bounds are plain "yyyy/MM/dd" strings with no time part, compared directly
                // against Advance_Date in SQL.
                string dateFrom = dtpAdvFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpAdvTo.DateTime.ToString("yyyy/MM/dd");
                int statusIndex = cmbAdvStatus.SelectedIndex;

                // The settlement text built in SQL uses the same wording as the status combo
                // items. Settled_Date is converted with style 111 to yyyy/mm/dd text, and a null
                // safe falls back to a fixed name.
                string sql = @"
                    SELECT 
                        a.Advance_ID AS Order_ID,
                        a.Advance_Date AS Order_Date,
                        a.Employee_ID AS Emp_ID,
                        e.Employee_Name AS Emp_Name,
                        a.Amount AS Money,
                        ISNULL(sf.Safe_Name, N'الخزينة الرئيسية') AS Safe_Name,
                        CASE WHEN ISNULL(a.Is_Settled, 0) = 1 THEN N'مسواة بالراتب' ELSE N'غير مسواة (معلقة)' END AS Settlement_Status,
                        CONVERT(VARCHAR(10), a.Settled_Date, 111) AS Settled_Date,
                        a.Notes,
                        a.Creditor_Name AS Borrow_From
                    FROM dbo.Employee_Advances a
                    LEFT JOIN dbo.Employees e ON e.Employee_ID = a.Employee_ID
                    LEFT JOIN dbo.SafeMoney sf ON sf.Safe_ID = a.Safe_ID
                    WHERE a.Advance_Date >= @dateFrom AND a.Advance_Date <= @dateTo";

                var parameters = new Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                // Each optional filter appends its condition and its parameter together, so the
                // names in the SQL always match the dictionary keys.
                if (empId > 0)
                {
                    sql += " AND a.Employee_ID = @empId";
                    parameters.Add("@empId", empId);
                }

                // Index 1 selects only unsettled rows and index 2 only settled rows; 0 or -1 adds
                // nothing. A null Is_Settled counts as unsettled, which matches the CASE in the
                // SELECT.
                if (statusIndex == 1)
                {
                    sql += " AND ISNULL(a.Is_Settled, 0) = 0";
                }
                else if (statusIndex == 2)
                {
                    sql += " AND ISNULL(a.Is_Settled, 0) = 1";
                }

                // ORDER BY has to come after every optional WHERE condition has been appended.
                sql += " ORDER BY a.Advance_ID DESC";

                DataTable dt = await db.GetDataAsync(sql, parameters);
                gcAdvances.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeReports", "LoadAdvancesReportAsync", ex);
                alert.goAlert("فشل تحميل سجل السلف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchAdv.Enabled = true;
            }
        }

        private async void btnSearchAdv_Click(object sender, EventArgs e)
        {
            await LoadAdvancesReportAsync();
        }

        private void btnExportAdvExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcAdvances, "سجل_سلف_الموظفين");
        }

        // --- Purchases ---
        private async Task LoadPurchasesReportAsync()
        {
            try
            {
                btnSearchPur.Enabled = false;
                int empId = GetSelectedID(cmbPurEmployee);
                int storeId = GetSelectedID(cmbPurStore);
                string dateFrom = dtpPurFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpPurTo.DateTime.ToString("yyyy/MM/dd");
                int statusIndex = cmbPurStatus.SelectedIndex;

                // The INNER JOIN to the detail table yields one row per detail line. A withdrawal
                // with three lines therefore shows three times under the same Order_ID, and a
                // withdrawal with no lines does not appear at all. The footer sums Total_Price
                // across those lines.
                string sql = @"
                    SELECT 
                        p.Purchase_ID AS Order_ID,
                        p.Purchase_Date AS [Date],
                        p.Employee_ID AS Emp_ID,
                        e.Employee_Name AS Emp_Name,
                        st.Store_Name,
                        prd.Prod_Name,
                        ISNULL(d.Unit_Name, N'قطعة') AS Unit_Name,
                        d.Quantity AS Qty,
                        ISNULL(d.Unit_Price, 0) AS Price,
                        d.Total_Price AS Borrow_Value,
                        CASE WHEN ISNULL(p.Is_Settled, 0) = 1 THEN N'مسواة بالراتب' ELSE N'غير مسواة (معلقة)' END AS Settlement_Status,
                        p.Notes
                    FROM dbo.Employee_Purchases p
                    INNER JOIN dbo.Employee_Purchase_Details d ON d.Purchase_ID = p.Purchase_ID
                    LEFT JOIN dbo.Employees e ON e.Employee_ID = p.Employee_ID
                    LEFT JOIN dbo.Stores st ON st.Store_ID = p.Store_ID
                    LEFT JOIN dbo.Products prd ON prd.Prod_ID = d.Product_ID
                    WHERE p.Purchase_Date >= @dateFrom AND p.Purchase_Date <= @dateTo";

                var parameters = new Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                if (empId > 0)
                {
                    sql += " AND p.Employee_ID = @empId";
                    parameters.Add("@empId", empId);
                }

                // Filters on the store recorded on the withdrawal header, not on each detail line.
                if (storeId > 0)
                {
                    sql += " AND p.Store_ID = @storeId";
                    parameters.Add("@storeId", storeId);
                }

                if (statusIndex == 1)
                {
                    sql += " AND ISNULL(p.Is_Settled, 0) = 0";
                }
                else if (statusIndex == 2)
                {
                    sql += " AND ISNULL(p.Is_Settled, 0) = 1";
                }

                sql += " ORDER BY p.Purchase_ID DESC";

                DataTable dt = await db.GetDataAsync(sql, parameters);
                gcPurchases.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeReports", "LoadPurchasesReportAsync", ex);
                alert.goAlert("فشل تحميل سجل المسحوبات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchPur.Enabled = true;
            }
        }

        private async void btnSearchPur_Click(object sender, EventArgs e)
        {
            await LoadPurchasesReportAsync();
        }

        private void btnExportPurExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcPurchases, "سجل_مسحوبات_بضاعة_الموظفين");
        }

        // --- Payroll ---
        private async Task LoadPayrollReportAsync()
        {
            try
            {
                btnSearchPay.Enabled = false;
                int empId = GetSelectedID(cmbPayEmployee);
                string dateFrom = dtpPayFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpPayTo.DateTime.ToString("yyyy/MM/dd");

                // Payroll_Period joins month and year as month/year with no zero padding, so month
                // 3 shows as "3/" followed by the year. Missing amounts become 0, so the
                // Net_Salary footer sum never meets a null.
                string sql = @"
                    SELECT 
                        sc.Payroll_ID AS Order_ID,
                        sc.Payment_Date AS Order_Date,
                        sc.Employee_ID AS Emp_ID,
                        e.Employee_Name AS Emp_Name,
                        CAST(sc.Payroll_Month AS NVARCHAR(10)) + N'/' + CAST(sc.Payroll_Year AS NVARCHAR(10)) AS Payroll_Period,
                        ISNULL(sc.Basic_Salary, 0) AS Salary,
                        ISNULL(sc.Additions, 0) AS Additions,
                        ISNULL(sc.Deductions, 0) AS Deductions,
                        ISNULL(sc.Deducted_Advances, 0) AS Solfa,
                        ISNULL(sc.Deducted_Purchases, 0) AS Borrow,
                        ISNULL(sc.Net_Salary, 0) AS Net_Salary,
                        ISNULL(sf.Safe_Name, N'الخزينة الرئيسية') AS Safe_Name,
                        ISNULL(sc.Created_By, N'admin') AS User_Name,
                        sc.Notes
                    FROM dbo.Employee_Payroll sc
                    LEFT JOIN dbo.Employees e ON e.Employee_ID = sc.Employee_ID
                    LEFT JOIN dbo.SafeMoney sf ON sf.Safe_ID = sc.Safe_ID
                    WHERE sc.Payment_Date >= @dateFrom AND sc.Payment_Date <= @dateTo";

                var parameters = new Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                // Payroll has only an employee filter beyond the date range; there is no
                // settlement or store condition.
                if (empId > 0)
                {
                    sql += " AND sc.Employee_ID = @empId";
                    parameters.Add("@empId", empId);
                }

                sql += " ORDER BY sc.Payroll_ID DESC";

                DataTable dt = await db.GetDataAsync(sql, parameters);
                gcPayroll.DataSource = dt;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeReports", "LoadPayrollReportAsync", ex);
                alert.goAlert("فشل تحميل سجل مسيرات الرواتب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSearchPay.Enabled = true;
            }
        }

        private async void btnSearchPay_Click(object sender, EventArgs e)
        {
            await LoadPayrollReportAsync();
        }

        private void btnExportPayExcel_Click(object sender, EventArgs e)
        {
            ExportGridToExcel(gcPayroll, "سجل_مسيرات_رواتب_الموظفين");
        }

        /// <summary>
        /// Writes the grid's current view to an .xlsx file chosen by the user. The suggested name
        /// is the given base name plus a yyyyMMdd_HHmmss timestamp. If the dialog is cancelled,
        /// nothing is written. Any failure while saving or opening is logged and reported, and it
        /// never propagates to the caller.
        /// </summary>
        private void ExportGridToExcel(DevExpress.XtraGrid.GridControl gc, string defaultFileName)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملفات إكسيل (*.xlsx)|*.xlsx";
                    sfd.FileName = string.Format("{0}_{1:yyyyMMdd_HHmmss}.xlsx", defaultFileName, DateTime.Now);

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gc.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير التقرير إلى إكسيل بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                        // The file is opened only when the user answers Yes in the confirmation
                        // dialog; any other result just leaves the saved file in place.
                        if (frmConfirmDialog.ShowConfirmation(this, "فتح ملف إكسيل", "تم تصدير التقرير إلى إكسيل بنجاح. هل ترغب في فتح الملف الآن؟", "فتح الملف (Enter)", "إغلاق (Esc)", ConfirmDialogType.Success, null) == DialogResult.Yes)
                        {
                            Process.Start(sfd.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmEmployeeReports", "ExportGridToExcel", ex);
                alert.goAlert("فشل تصدير الملف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
