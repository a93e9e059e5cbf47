/*
 * Shows expenses for a date range in a grid, with four summary cards and a custom footer of
 * per-currency totals. The date range reaches the database through one stored-procedure call, and
 * its result is kept in dtAllData. Type, account and currency choices then filter that table in
 * memory, so changing them never re-queries. Every query and every filter change ends in
 * ApplyClientFilter, which rebinds the grid and then refreshes the cards and the footer text in
 * _customSummary. Printing reuses the last queried range and that footer text, while export writes
 * the grid view to an xlsx file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.RPT;

namespace DrataLio.Forms.Expenses
{
    public partial class frmExpenseReports : DevExpress.XtraEditors.XtraForm
    {
        Database db = new Database();
        Alert alert = new Alert();
        /// <summary>
        /// Set while RunSearchAsync is in flight, so a second search started meanwhile (a preset
        /// click, the refresh menu item) returns at once instead of overlapping.
        /// </summary>
        bool _isLoading = false;

        /// <summary>
        /// Unfiltered rows of the last successful query. Each lookup change filters a fresh view of
        /// it, so picking "all" again restores every row without a database trip. It stays null
        /// until the first query succeeds.
        /// </summary>
        DataTable dtAllData;
        /// <summary>
        /// Footer text built by CalculateFooterSummary. When it is empty, the custom footer draw is
        /// skipped and the print label keeps its own text.
        /// </summary>
        string _customSummary = "";
        /// <summary>
        /// Date range of the last successful query, which dtAllData and _customSummary belong to.
        /// </summary>
        DateTime _searchedFrom, _searchedTo;

        public frmExpenseReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookups load before the first search. Setting their EditValue to 0 fires
        /// Filter_EditValueChanged, but ApplyClientFilter returns early while dtAllData is still
        /// null, so nothing reaches the grid until RunSearchAsync fills it.
        /// </summary>
        private async void frmExpenseReports_Load(object sender, EventArgs e)
        {
            // Default dates: beginning of the current month to today
            dateFrom.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateTo.DateTime = DateTime.Now.Date;

            // Clear the per-column summary type (footer is custom drawn)
            foreach (GridColumn col in GV_ExpenseReports.Columns)
            {
                // Removes the designer's Count and Sum footer items so only the text drawn in
                // GV_ExpenseReports_CustomDrawFooter appears there.
                col.SummaryItem.SummaryType = SummaryItemType.None;
            }

            // Setup footer visibility
            GV_ExpenseReports.OptionsView.ShowFooter = true;
            GV_ExpenseReports.CustomDrawFooter += GV_ExpenseReports_CustomDrawFooter;
            GV_ExpenseReports.PopupMenuShowing += GV_ExpenseReports_PopupMenuShowing;

            // Align header labels to the right edge
            AlignHeaderLabels();
            // Re-runs the alignment on every header resize, because the labels are positioned by
            // computed Left values rather than docked.
            pnlHeader.Resize += (s, ev) => AlignHeaderLabels();

            // Load lookups
            await LoadLookupsAsync();

            // Search for all data immediately
            await RunSearchAsync();
        }

        /// <summary>
        /// Fills the three filter lookups. Each gets a copy of its query result with a leading row
        /// whose ID is 0, and ApplyClientFilter treats 0 as no filter. Any failure is only logged,
        /// so the lookups not yet bound stay empty and no alert is shown.
        /// </summary>
        private async System.Threading.Tasks.Task LoadLookupsAsync()
        {
            try
            {
                // 1. Expense Types
                DataTable dtTypes = await db.GetDataAsync("sp_ExpenseType_GetAll", null);
                DataTable dtTypesFilter = dtTypes.Clone();
                // Rows.Add fills columns by position, so the result must have the ID column first
                // and the name column second.
                dtTypesFilter.Rows.Add(0, "الكل (جميع الأنواع)");
                foreach (DataRow row in dtTypes.Rows)
                {
                    dtTypesFilter.ImportRow(row);
                }
                lupFilterType.Properties.DataSource = dtTypesFilter;
                lupFilterType.Properties.DisplayMember = "ExpenseTypeName";
                lupFilterType.Properties.ValueMember = "ExpenseTypeID";
                lupFilterType.EditValue = 0;

                // 2. Safe Money / Accounts
                DataTable dtAccs = await db.GetDataAsync("SELECT Safe_ID AS AccountID, Safe_Name AS AccountName FROM SafeMoney");
                DataTable dtAccsFilter = dtAccs.Clone();
                dtAccsFilter.Rows.Add(0, "الكل (جميع الحسابات)");
                foreach (DataRow row in dtAccs.Rows)
                {
                    dtAccsFilter.ImportRow(row);
                }
                lupFilterAccount.Properties.DataSource = dtAccsFilter;
                lupFilterAccount.Properties.DisplayMember = "AccountName";
                lupFilterAccount.Properties.ValueMember = "AccountID";
                lupFilterAccount.EditValue = 0;

                // 3. Currencies
                DataTable dtCurrs = await db.GetDataAsync("SELECT Curr_ID, Curr_Name FROM Currency");
                DataTable dtCurrsFilter = dtCurrs.Clone();
                dtCurrsFilter.Rows.Add(0, "الكل (جميع العملات)");
                foreach (DataRow row in dtCurrs.Rows)
                {
                    dtCurrsFilter.ImportRow(row);
                }
                lupFilterCurrency.Properties.DataSource = dtCurrsFilter;
                lupFilterCurrency.Properties.DisplayMember = "Curr_Name";
                lupFilterCurrency.Properties.ValueMember = "Curr_ID";
                lupFilterCurrency.EditValue = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseReports", "LoadLookupsAsync", ex);
            }
        }

        private void AlignHeaderLabels()
        {
            if (pnlHeader == null) return;
            if (lblTitle != null)
                lblTitle.Left = pnlHeader.ClientSize.Width - pnlHeader.Padding.Right - lblTitle.Width;
            if (lblSubtitle != null)
                lblSubtitle.Left = pnlHeader.ClientSize.Width - pnlHeader.Padding.Right - lblSubtitle.Width;
        }

        // --- DATE PRESETS ---
        private async void btnPresetToday_Click(object sender, EventArgs e)
        {
            dateFrom.DateTime = DateTime.Today;
            dateTo.DateTime = DateTime.Today;
            await RunSearchAsync();
        }

        private async void btnPresetYesterday_Click(object sender, EventArgs e)
        {
            dateFrom.DateTime = DateTime.Today.AddDays(-1);
            dateTo.DateTime = DateTime.Today.AddDays(-1);
            await RunSearchAsync();
        }

        private async void btnPresetThisWeek_Click(object sender, EventArgs e)
        {
            // Counts the days back to the most recent Saturday, so the week starts on Saturday. On
            // a Monday (1) this gives (7 + 1 − 6) % 7 = 2; on a Saturday it gives 0; on a Friday
            // it gives 6.
            int diff = (7 + (int)DateTime.Today.DayOfWeek - (int)DayOfWeek.Saturday) % 7;
            dateFrom.DateTime = DateTime.Today.AddDays(-1 * diff);
            dateTo.DateTime = DateTime.Today;
            await RunSearchAsync();
        }

        private async void btnPresetThisMonth_Click(object sender, EventArgs e)
        {
            dateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo.DateTime = DateTime.Today;
            await RunSearchAsync();
        }

        private async void btnPresetLastMonth_Click(object sender, EventArgs e)
        {
            DateTime firstDayCurrMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Stepping one day back from the 1st gives the last day of the previous month,
            // whatever its length. In January this lands in December of the previous year, and the
            // next line takes that year.
            DateTime lastDayLastMonth = firstDayCurrMonth.AddDays(-1);
            DateTime firstDayLastMonth = new DateTime(lastDayLastMonth.Year, lastDayLastMonth.Month, 1);

            dateFrom.DateTime = firstDayLastMonth;
            dateTo.DateTime = lastDayLastMonth;
            await RunSearchAsync();
        }

        private async void btnPresetThisYear_Click(object sender, EventArgs e)
        {
            dateFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dateTo.DateTime = DateTime.Today;
            await RunSearchAsync();
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await RunSearchAsync();
        }

        private void Filter_EditValueChanged(object sender, EventArgs e)
        {
            ApplyClientFilter();
        }

        private async System.Threading.Tasks.Task RunSearchAsync()
        {
            if (_isLoading) return;
            try
            {
                _isLoading = true;
                Cursor.Current = Cursors.WaitCursor;

                // Both dates are sent as "yyyy/MM/dd" strings with no time part, so the bounds are
                // whole days.
                var p = new Dictionary<string, object>
                {
                    { "@FromDate", dateFrom.DateTime.ToString("yyyy/MM/dd") },
                    { "@ToDate", dateTo.DateTime.ToString("yyyy/MM/dd") }
                };

                dtAllData = await db.GetDataAsync("sp_Expense_GetByDate", p);
                // The searched range is recorded only after the query succeeds. Printing reads
                // these values, so it stays tied to the rows in dtAllData even if the date boxes
                // are edited later without searching.
                _searchedFrom = dateFrom.DateTime;
                _searchedTo = dateTo.DateTime;
                ApplyClientFilter();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseReports", "RunSearchAsync", ex);
                alert.goAlert("حدث خطأ أثناء استعلام تقرير المصروفات: " + ex.Message,
                    "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                Cursor.Current = Cursors.Default;
            }
        }

        private void ApplyClientFilter()
        {
            if (dtAllData == null) return;

            try
            {
                // The copy is used only for column checks and for an empty table with the same
                // schema. Rows are filtered from dtAllData itself.
                DataTable dt = dtAllData.Copy();
                var filtered = dtAllData.AsEnumerable();

                // A lookup filter applies only for a positive ID. A null value or the ID 0 row
                // leaves that dimension unfiltered, and so does a result set that lacks the
                // matching ID column.
                if (lupFilterType.EditValue != null && Convert.ToInt32(lupFilterType.EditValue) > 0)
                {
                    int typeId = Convert.ToInt32(lupFilterType.EditValue);
                    if (dt.Columns.Contains("ExpenseTypeID"))
                    {
                        filtered = filtered.Where(r => r["ExpenseTypeID"] != DBNull.Value &&
                                                      Convert.ToInt32(r["ExpenseTypeID"]) == typeId);
                    }
                }

                if (lupFilterAccount.EditValue != null && Convert.ToInt32(lupFilterAccount.EditValue) > 0)
                {
                    int accId = Convert.ToInt32(lupFilterAccount.EditValue);
                    if (dt.Columns.Contains("AccountID"))
                    {
                        filtered = filtered.Where(r => r["AccountID"] != DBNull.Value &&
                                                      Convert.ToInt32(r["AccountID"]) == accId);
                    }
                }

                if (lupFilterCurrency.EditValue != null && Convert.ToInt32(lupFilterCurrency.EditValue) > 0)
                {
                    int curId = Convert.ToInt32(lupFilterCurrency.EditValue);
                    if (dt.Columns.Contains("CurrencyID"))
                    {
                        filtered = filtered.Where(r => r["CurrencyID"] != DBNull.Value &&
                                                      Convert.ToInt32(r["CurrencyID"]) == curId);
                    }
                }

                // CopyToDataTable throws on an empty sequence, so an empty result binds a
                // schema-only clone instead. The grid then keeps its columns and shows no rows.
                DataTable finalTable = filtered.Any() ? filtered.CopyToDataTable() : dt.Clone();
                GC_ExpenseReports.DataSource = finalTable;

                // Both summaries take the filtered table, so the cards and the footer match what
                // the grid shows.
                UpdateDynamicKpiCards(finalTable);
                CalculateFooterSummary(finalTable);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseReports", "ApplyClientFilter", ex);
            }
        }

        private void UpdateDynamicKpiCards(DataTable dt)
        {
            // With no rows the cards go back to their designer defaults and no currency name is
            // appended.
            if (dt == null || dt.Rows.Count == 0)
            {
                lblTotalBaseValue.Text = "0.00";
                lblVouchersCountValue.Text = "0";
                lblTopCategoryValue.Text = "-";
                lblDailyAverageValue.Text = "0.00";
                return;
            }

            decimal totalBase = 0;
            int count = dt.Rows.Count;
            HashSet<DateTime> distinctDays = new HashSet<DateTime>();

            foreach (DataRow r in dt.Rows)
            {
                if (r["Amount"] != DBNull.Value)
                    totalBase += Convert.ToDecimal(r["Amount"]);
                if (r["ExpenseDate"] != DBNull.Value)
                    distinctDays.Add(Convert.ToDateTime(r["ExpenseDate"]).Date);
            }

            // Compute top category
            string topCatStr = "-";
            // Sums Amount per type name, skipping rows with a null name or amount, and keeps the
            // largest total. On a tie, the name met first in the table wins. The total is shown
            // without decimals.
            var topCat = dt.AsEnumerable()
                .Where(r => r["ExpenseTypeName"] != DBNull.Value && r["Amount"] != DBNull.Value)
                .GroupBy(r => r["ExpenseTypeName"].ToString())
                .Select(g => new { Category = g.Key, Total = g.Sum(r => Convert.ToDecimal(r["Amount"])) })
                .OrderByDescending(x => x.Total)
                .FirstOrDefault();

            if (topCat != null)
            {
                topCatStr = $"{topCat.Category} ({topCat.Total:N0})";
            }

            // Daily avg based on actual calendar days in selected date range
            int calendarDays = Math.Max(1, (dateTo.DateTime.Date - dateFrom.DateTime.Date).Days + 1);
            decimal avgDaily = totalBase / calendarDays;

            string defCurr = clsFillData.GetMainCurrencyName();
            lblTotalBaseValue.Text = string.Format("{0:N2} {1}", totalBase, defCurr);
            lblVouchersCountValue.Text = count.ToString("N0");
            lblTopCategoryValue.Text = topCatStr;
            lblDailyAverageValue.Text = string.Format("{0:N2} {1}", avgDaily, defCurr);
        }

        private void CalculateFooterSummary(DataTable dt)
        {
            // An empty summary still needs UpdateTotalSummary so the footer repaints and the
            // previous text disappears.
            if (dt == null || dt.Rows.Count == 0)
            {
                _customSummary = "";
                GV_ExpenseReports.UpdateTotalSummary();
                return;
            }

            try
            {
                // Sum totals grouped by original currency
                var summaryByCurr = dt.AsEnumerable()
                                      .Where(r => r["CurrencyName"] != DBNull.Value && r["OriginalAmount"] != DBNull.Value)
                                      .GroupBy(r => r["CurrencyName"].ToString())
                                      .Select(g => new
                                      {
                                          Currency = g.Key,
                                          Total = g.Sum(r => Convert.ToDecimal(r["OriginalAmount"]))
                                      });

                var parts = new List<string>();
                foreach (var s in summaryByCurr)
                {
                    parts.Add($"{s.Currency}: {s.Total:N2}");
                }

                _customSummary = "إجمالي المصروفات: " + string.Join("   |   ", parts);
                
                // Force redraw of footer
                GV_ExpenseReports.UpdateTotalSummary(); 
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseReports", "CalculateFooterSummary", ex);
            }
        }

        private void GV_ExpenseReports_CustomDrawFooter(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // When there is no summary text, the footer falls back to the grid's default drawing.
            if (!string.IsNullOrEmpty(_customSummary))
            {
                Color bgColor = Color.FromArgb(24, 32, 47);
                Color textColor = Color.Lime;
                CLS_DxMenuAndCustomDrawer.DrawCustomFooterSpan(e, _customSummary, bgColor, textColor);
            }
        }

        private void GV_ExpenseReports_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Clicks outside the footer return early and leave the grid's default menu in
                // place.
                if (e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Footer)
                    return;

                DevExpress.Utils.Menu.DXPopupMenu menu = new DevExpress.Utils.Menu.DXPopupMenu();
                // The handlers are called with null sender and arguments. They read neither, so
                // this behaves the same as clicking the buttons.
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("طباعة التقرير الشامل",
                    (s, args) => { btnPrint_Click(null, null); }, Properties.Resources.Print_32, beginGroup: false));

                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى Excel",
                    (s, args) => { btnExportExcel_Click(null, null); }, Properties.Resources.microsoft_excel_32px, beginGroup: true));

                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تحديث البيانات",
                    async (s, args) => { await RunSearchAsync(); }, Properties.Resources.icons8_small_icons1, beginGroup: false));

                var pos = Control.MousePosition;
                // MousePosition is in screen coordinates, so it is converted to grid-client
                // coordinates before ShowPopup.
                var clientPos = GC_ExpenseReports.PointToClient(pos);
                menu.ShowPopup(GC_ExpenseReports, clientPos);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseReports", "GV_ExpenseReports_PopupMenuShowing", ex);
            }
        }

        private async void btnReset_Click(object sender, EventArgs e)
        {
            dateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo.DateTime = DateTime.Today;
            lupFilterType.EditValue = 0;
            lupFilterAccount.EditValue = 0;
            lupFilterCurrency.EditValue = 0;
            // Re-queries so the grid shows the rows of this month's range. Each lookup whose
            // value changes also re-filters through Filter_EditValueChanged.
            await RunSearchAsync();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // RowCount counts the rows the view currently shows, so an empty filtered result
            // blocks printing.
            if (GV_ExpenseReports.RowCount > 0)
            {
                try
                {
                    RPT_Expemses report = new RPT_Expemses();

                    // The report runs its own stored-procedure query from the last searched range.
                    // Only the dates reach it. The type, account and currency choices reach the
                    // report only through the footer text placed in xrLabelTotalAmount.
                    if (report.DataSource is DevExpress.DataAccess.Sql.SqlDataSource ds)
                    {
                        if (ds.Queries["sp_Expense_GetByDate"] is DevExpress.DataAccess.Sql.StoredProcQuery sq)
                        {
                            sq.Parameters["@FromDate"].Value = _searchedFrom.Date;
                            sq.Parameters["@ToDate"].Value = _searchedTo.Date;
                        }
                    }

                    // Customize report title
                    report.xrLabelTitle.Text = $"تقرير المصروفات من {_searchedFrom:yyyy/MM/dd} لغاية {_searchedTo:yyyy/MM/dd}";
                    
                    // Set total base summary on report
                    if (!string.IsNullOrEmpty(_customSummary))
                    {
                        report.xrLabelTotalAmount.Text = _customSummary;
                    }

                    // Turning parameter requests off keeps the preview from prompting for the
                    // dates that were just set.
                    report.RequestParameters = false;
                    report.CreateDocument();

                    var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
                    printTool.ShowRibbonPreview();
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmExpenseReports", "btnPrint_Click", ex);
                    alert.goAlert("حدث خطأ أثناء إعداد تقرير الطباعة: " + ex.Message,
                        "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            else
            {
                alert.goAlert("لا توجد بيانات للطباعة",
                    "تنبيه", frmAlertNotifications.enmType.warning);
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // When the permission check returns false, the method returns with no alert of its
                // own here.
                if (!clsFillData.CheckExcelExportPermission())
                    return;

                if (GV_ExpenseReports.RowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات لتصديرها",
                        "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    // The file name comes from the current date boxes, formatted yyyyMMdd for each
                    // end.
                    sfd.FileName = $"تقرير_المصروفات_{dateFrom.DateTime:yyyyMMdd}_{dateTo.DateTime:yyyyMMdd}.xlsx";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // ExportToXlsx writes the view as displayed, so auto-filter row conditions
                        // and the current filter both shape the file. The file is opened only
                        // after File.Exists confirms it was written.
                        GV_ExpenseReports.ExportToXlsx(sfd.FileName);
                        if (File.Exists(sfd.FileName))
                        {
                            alert.goAlert("تم تصدير التقرير إلى ملف الإكسل بنجاح",
                                "نجاح", frmAlertNotifications.enmType.success);
                            System.Diagnostics.Process.Start(sfd.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmExpenseReports", "btnExportExcel_Click", ex);
                alert.goAlert("حدث خطأ أثناء تصدير ملف الإكسل: " + ex.Message,
                    "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
