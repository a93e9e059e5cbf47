/*
 * Shows four employee reports on tabs: an account statement, cash advances, goods withdrawals and
 * payroll records. Each report has filter controls, a grid and an Excel export. On load every date
 * range defaults to the current month, the employee and store combos are filled, and the statement
 * is fetched; the other tabs load the first time they are opened while their grid still has no
 * data source. Each Load*Async method reads its filters and turns the selected combo item into an
 * id with GetSelectedID, where 0 means all. It then queries through db.GetDataAsync, binds the
 * resulting table to the grid and disables its search button while the call runs. The statement
 * comes from a stored procedure, while the other three build SQL text and append optional
 * conditions with matching parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Employee
{
    public partial class frmEmployeeReports : XtraForm
    {
        /// <summary>
        /// Rows behind the four employee combos; they are read only while LoadLookups fills the
        /// items, after which selection works from the item text.
        /// </summary>
        private DataTable dtEmployees;
        private DataTable dtStores;
        /// <summary>
        /// Shared by every report query and by the lookup loads.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();

        public frmEmployeeReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as an async void event handler, so a fault after the first await is not seen by the
        /// caller; the statement load catches and reports its own errors.
        /// </summary>
        private async void frmEmployeeReports_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            DateTime firstDay = new DateTime(now.Year, now.Month, 1);
            // The first day of next month minus one day gives the last day of this month, for
            // example day 30 in a 30-day month or day 29 in a leap-year February.
            DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);

            dtpStatFrom.DateTime = firstDay;
            dtpStatTo.DateTime = lastDay;

            dtpAdvFrom.DateTime = firstDay;
            dtpAdvTo.DateTime = lastDay;
            // Index 0 is the first designer item, the "all" choice, so the status filter starts
            // unrestricted.
            cmbAdvStatus.SelectedIndex = 0;

            dtpPurFrom.DateTime = firstDay;
            dtpPurTo.DateTime = lastDay;
            cmbPurStatus.SelectedIndex = 0;

            dtpPayFrom.DateTime = firstDay;
            dtpPayTo.DateTime = lastDay;

            // Must run before the first report load, because GetSelectedID reads the combo
            // selection; if it fails the combos stay unselected and the reports fall back to all
            // employees.
            LoadLookups();

            // مراقبة تغيير التبويبات التحميل الاستباقي
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);

            // Filling the statement grid here gives it a data source, so a later switch back to
            // this tab does not fetch it a second time.
            await LoadStatementReportAsync();
        }

        /// <summary>
        /// Lazy loading: a tab fetches its report only while its grid's DataSource is null. Later
        /// visits keep the old rows until the search button is pressed. A failed load never assigns
        /// a DataSource, so the next visit retries.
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
                // The Load methods catch and report their own errors, so this logs only what is
                // thrown outside them.
                Logger.LogException("frmEmployeeReports", "xtraTabControl1_SelectedPageChanged", ex);
            }
        }

        /// <summary>
        /// Each employee combo gets the "all" entry at index 0 and then one "ID - Name" item per
        /// row. GetSelectedID depends on both that position and that text format. Queries run
        /// synchronously, and a failure is only logged, leaving whatever items were added so far.
        /// </summary>
        private void LoadLookups()
        {
            try
            {
                // 1. الموظفين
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
                    foreach (DataRow r in dtEmployees.Rows)
                    {
                        // For example, Emp_ID 12 becomes the item "12 - " followed by the name;
                        // the same string goes into all four employee combos.
                        string disp = string.Format("{0} - {1}", r["Emp_ID"], r["Emp_Name"]);
                        cmbStatEmployee.Properties.Items.Add(disp);
                        cmbAdvEmployee.Properties.Items.Add(disp);
                        cmbPurEmployee.Properties.Items.Add(disp);
                        cmbPayEmployee.Properties.Items.Add(disp);
                    }
                }

                if (cmbStatEmployee.Properties.Items.Count > 0) cmbStatEmployee.SelectedIndex = 0;
                if (cmbAdvEmployee.Properties.Items.Count > 0) cmbAdvEmployee.SelectedIndex = 0;
                if (cmbPurEmployee.Properties.Items.Count > 0) cmbPurEmployee.SelectedIndex = 0;
                if (cmbPayEmployee.Properties.Items.Count > 0) cmbPayEmployee.SelectedIndex = 0;

                // 2. المخازن
                dtStores = db.GetData("SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC");
                cmbPurStore.Properties.Items.Clear();
                cmbPurStore.Properties.Items.Add("الكل (جميع المخازن)");
                if (dtStores != null)
                {
                    foreach (DataRow r in dtStores.Rows)
                    {
                        cmbPurStore.Properties.Items.Add(string.Format("{0} - {1}", r["Store_ID"], r["Store_Name"]));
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
        /// Returns 0 for the "all" entry, for no selection (index -1), or when no integer precedes
        /// the first hyphen. With "12 - Name" the hyphen is at 3, the text before it is "12 " and
        /// trimming it yields 12. A hyphen inside the name does not matter, since only the first
        /// one is used.
        /// </summary>
        private int GetSelectedID(ComboBoxEdit cmb)
        {
            // Index 0 is always the "all" item, so it maps to 0 before any parsing.
            if (cmb.SelectedIndex <= 0 || cmb.SelectedItem == null) return 0;
            string text = cmb.SelectedItem.ToString();
            int hyphen = text.IndexOf('-');
            // A hyphen at position 0 leaves no id text, so that case also returns 0.
            if (hyphen > 0)
            {
                int id;
                if (int.TryParse(text.Substring(0, hyphen).Trim(), out id))
                    return id;
            }
            return 0;
        }

        // ============================================================
        // 1. كشف حساب الموظف
        // ============================================================
        private async System.Threading.Tasks.Task LoadStatementReportAsync()
        {
            try
            {
                // Disabled for the whole load and re-enabled in finally, so a second click cannot
                // start an overlapping request even when the query fails.
                btnSearchStat.Enabled = false;
                int empId = GetSelectedID(cmbStatEmployee);
                string dateFrom = dtpStatFrom.DateTime.ToString("yyyy-MM-dd");
                // The time 23:59:59 stretches the upper bound to the end of the last day, so
                // entries later on that day stay inside the range.
                string dateTo = dtpStatTo.DateTime.ToString("yyyy-MM-dd 23:59:59");

                // DBNull rather than 0 is sent for "all employees", leaving the stored procedure
                // to handle the missing employee.
                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@Emp_ID", empId == 0 ? (object)DBNull.Value : empId },
                    { "@DateFrom", dateFrom },
                    { "@DateTo", dateTo }
                };

                // Calls a stored procedure by name with the true flag, unlike the SQL text passed
                // by the other three reports.
                DataTable dt = await db.GetDataAsync("dbo.sp_GetEmployeeAccountStatement", parameters, true);
                // Replacing DataSource rebinds the grid, and its footer sums of Credit and Debit
                // recompute from the new rows.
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

        // ============================================================
        // 2. سجل سلف الموظفين
        // ============================================================
        private async System.Threading.Tasks.Task LoadAdvancesReportAsync()
        {
            try
            {
                btnSearchAdv.Enabled = false;
                int empId = GetSelectedID(cmbAdvEmployee);
                // Both bounds are sent as yyyy/MM/dd strings through parameters, not concatenated
                // into the SQL.
                string dateFrom = dtpAdvFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpAdvTo.DateTime.ToString("yyyy/MM/dd");
                int statusIdx = cmbAdvStatus.SelectedIndex; // 0: الكل, 1: غير مسواة, 2: مسواة

                // Column aliases must match the grid FieldNames such as Order_ID, Money and
                // Borrow_From, or the columns stay blank. LEFT JOINs keep an advance even when its
                // employee or safe row is missing; a missing safe shows the default safe label.
                // Style 111 turns Settled_Date into yyyy/mm/dd text.
                string query = @"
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

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                // The condition and its parameter are added together, so the placeholder and the
                // dictionary always match; 0 adds neither.
                if (empId > 0)
                {
                    query += " AND a.Employee_ID = @empId";
                    parameters.Add("@empId", empId);
                }

                // ISNULL counts a null Is_Settled as unsettled, the same rule the CASE label in
                // the SELECT uses, so the filter and the shown status agree.
                if (statusIdx == 1)
                {
                    query += " AND ISNULL(a.Is_Settled, 0) = 0";
                }
                else if (statusIdx == 2)
                {
                    query += " AND ISNULL(a.Is_Settled, 0) = 1";
                }

                // Appended last so it follows every optional WHERE condition; the newest advance
                // ids come first.
                query += " ORDER BY a.Advance_ID DESC";

                DataTable dt = await db.GetDataAsync(query, parameters);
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

        // ============================================================
        // 3. سجل مسحوبات بضاعة الموظفين
        // ============================================================
        private async System.Threading.Tasks.Task LoadPurchasesReportAsync()
        {
            try
            {
                btnSearchPur.Enabled = false;
                int empId = GetSelectedID(cmbPurEmployee);
                int storeId = GetSelectedID(cmbPurStore);
                string dateFrom = dtpPurFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpPurTo.DateTime.ToString("yyyy/MM/dd");
                int statusIdx = cmbPurStatus.SelectedIndex; // 0: الكل, 1: غير مسواة, 2: مسواة

                // The INNER JOIN on details yields one row per detail line, so a withdrawal with
                // three lines shows three rows and the Borrow_Value footer sums the lines; a
                // withdrawal with no detail rows is left out. A missing unit shows the default
                // unit label and a missing price shows 0.
                string query = @"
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

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                if (empId > 0)
                {
                    query += " AND p.Employee_ID = @empId";
                    parameters.Add("@empId", empId);
                }
                // Store and employee filters combine with AND, so choosing both narrows to that
                // employee's withdrawals from that store.
                if (storeId > 0)
                {
                    query += " AND p.Store_ID = @storeId";
                    parameters.Add("@storeId", storeId);
                }

                if (statusIdx == 1)
                {
                    query += " AND ISNULL(p.Is_Settled, 0) = 0";
                }
                else if (statusIdx == 2)
                {
                    query += " AND ISNULL(p.Is_Settled, 0) = 1";
                }

                // Rows of one withdrawal share its Purchase_ID and so stay next to each other
                // under this descending order.
                query += " ORDER BY p.Purchase_ID DESC";

                DataTable dt = await db.GetDataAsync(query, parameters);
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

        // ============================================================
        // 4. أرشيف مسيرات الرواتب
        // ============================================================
        private async System.Threading.Tasks.Task LoadPayrollReportAsync()
        {
            try
            {
                btnSearchPay.Enabled = false;
                int empId = GetSelectedID(cmbPayEmployee);
                string dateFrom = dtpPayFrom.DateTime.ToString("yyyy/MM/dd");
                string dateTo = dtpPayTo.DateTime.ToString("yyyy/MM/dd");

                // Payroll_Period joins month and year without zero padding, for example month 3
                // gives "3/" followed by the year. ISNULL on the money columns shows missing
                // amounts as 0, so the Net_Salary footer sum treats them as zero. A missing
                // Created_By shows the fixed user label.
                string query = @"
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

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@dateFrom", dateFrom },
                    { "@dateTo", dateTo }
                };

                if (empId > 0)
                {
                    query += " AND sc.Employee_ID = @empId";
                    parameters.Add("@empId", empId);
                }

                query += " ORDER BY sc.Payroll_ID DESC";

                // Payroll has no status filter, so only dates and the optional employee shape this
                // query.
                DataTable dt = await db.GetDataAsync(query, parameters);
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

        // ============================================================
        // أداة التصدير لملفات الإكسيل
        // ============================================================
        private void ExportGridToExcel(DevExpress.XtraGrid.GridControl gc, string defaultFileName)
        {
            if (!clsFillData.CheckExcelExportPermission())
                return;

            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملفات إكسيل (*.xlsx)|*.xlsx";
                    // The timestamp suffix, for example _20 followed by the rest of
                    // yyyyMMdd_HHmmss, gives each export its own default name, so repeated exports
                    // do not propose the same file.
                    sfd.FileName = string.Format("{0}_{1:yyyyMMdd_HHmmss}.xlsx", defaultFileName, DateTime.Now);
                    // Cancelling the dialog writes nothing and shows no message.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gc.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير التقرير إلى إكسيل بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                        var result = frmConfirmDialog.ShowConfirmation(this,
                            "فتح ملف إكسيل",
                            "تم تصدير التقرير إلى إكسيل بنجاح. هل ترغب في فتح الملف الآن؟",
                            "فتح الملف (Enter)",
                            "إغلاق (Esc)",
                            ConfirmDialogType.Success);
                        // Only the Yes result opens the saved file, handing its path to the shell
                        // so the program tied to .xlsx files opens it; an error there is caught
                        // and alerted like an export failure.
                        if (result == DialogResult.Yes)
                            System.Diagnostics.Process.Start(sfd.FileName);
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
