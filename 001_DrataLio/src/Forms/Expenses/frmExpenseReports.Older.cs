/*
 * Loads expenses for a date range through a stored procedure into the grid, builds per-currency
 * totals that replace the grid's own footer summary, and prints a report for the same range. A
 * search must succeed before printing, because the print step reuses the range and the totals text
 * that the search stores.
 */
using DevExpress.Data;
using DevExpress.DataAccess.Sql;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.Forms.Expenses {
    public partial class frmExpenseReports : DevExpress.XtraEditors.XtraForm {
        Database db = new Database();
        Alert alert = new Alert();

        /// <summary>
        /// Footer and report total text; it stays empty until a search gets through computing its
        /// totals.
        /// </summary>
        string _customSummary = "";

        /// <summary>
        /// Date range of the last successful search, which _customSummary belongs to.
        /// </summary>
        DateTime _searchedFrom, _searchedTo;

        public frmExpenseReports() {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults the range to the first of the current month through today, e.g. the 1st to the
        /// 15th when run on the 15th.
        /// </summary>
        private void frmExpenseReports_Load(object sender, EventArgs e) {
            dateFrom.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateTo.DateTime = DateTime.Now.Date;

            // Clears every column summary, including the Sum that the designer sets on Amount, so
            // the footer only holds the custom-drawn text.
            foreach (GridColumn column in GV_ExpenseReports.Columns) {
                column.SummaryItem.SummaryType = SummaryItemType.None;
            }

            GV_ExpenseReports.OptionsView.ShowFooter = true;
            GV_ExpenseReports.CustomDrawFooter += GV_ExpenseReports_CustomDrawFooter;
        }

        private void GV_ExpenseReports_CustomDrawFooter(object sender,
            RowObjectCustomDrawEventArgs e) {
            CLS_DxMenuAndCustomDrawer.DrawCustomFooterSpan(e, _customSummary,
                Color.Black, Color.Lime);
        }

        /// <summary>
        /// Exceptions are caught inside, since nothing awaits an async void handler.
        /// </summary>
        private async void btnSearch_Click(object sender, EventArgs e) {
            try {
                // Dates are sent as "yyyy/MM/dd" strings, so the time of day is dropped.
                var parameters = new Dictionary<string, object> {
                        { "@FromDate", dateFrom.DateTime.ToString("yyyy/MM/dd") },
                        { "@ToDate", dateTo.DateTime.ToString("yyyy/MM/dd") }
                };

                DataTable dt = await db.GetDataAsync(
                    "sp_Expense_GetByDate", parameters, true, null);

                GC_ExpenseReports.DataSource = dt;

                // Sums OriginalAmount rather than the displayed Amount column, grouped by currency
                // in order of first appearance. Example: rows USD 10, EUR 3 and USD 5.5 give
                // "Total   |   USD = 15.5   |   EUR = 3".
                var totals = dt.AsEnumerable()
                    .GroupBy(r => r["CurrencyName"].ToString())
                    .Select(g => new {
                        Currency = g.Key,
                        Total = g.Sum(r => Convert.ToDecimal(r["OriginalAmount"]))
                    });

                var parts = new List<string>();
                foreach (var t in totals) {
                    parts.Add(t.Currency + " = " + t.Total.ToString("#,##0.###"));
                }
                _customSummary = "Total   |   " + string.Join("   |   ", parts);
                // The range is stored only after the totals are built, so the printed range
                // matches the summary text.
                _searchedFrom = dateFrom.DateTime;
                _searchedTo = dateTo.DateTime;
                // Forces the footer to repaint with the new text.
                GV_ExpenseReports.UpdateTotalSummary();
            }
            catch (Exception ex) {
                Logger.LogException(Name, "btnSearch_Click", ex);
                alert.goAlert(
                    "حدث خطأ أثناء تحميل التقرير: " + ex.Message,
                    "خطأ",
                    frmAlertNotifications.enmType.error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            // Printing uses the last searched range, not the current pickers. If the report has no
            // SqlDataSource or no matching query, its parameters are left unchanged.
            if (GV_ExpenseReports.RowCount > 0) {
                var report = new RPT.RPT_Expemses();
                var ds = report.DataSource as SqlDataSource;
                if (ds != null) {
                    var query = ds.Queries["sp_Expense_GetByDate"]
                                    as StoredProcQuery;
                    if (query != null) {
                        query.Parameters["@FromDate"].Value = _searchedFrom.Date;
                        query.Parameters["@ToDate"].Value = _searchedTo.Date;
                    }
                }
                report.xrLabelTitle.Text = "تقرير المصاريف من " +
                    _searchedFrom.ToString("yyyy/MM/dd") + " لغاية " +
                    _searchedTo.ToString("yyyy/MM/dd");
                // The report's total label keeps its own text when no summary exists.
                if (!string.IsNullOrEmpty(_customSummary)) {
                    report.xrLabelTotalAmount.Text = _customSummary;
                }
                new ReportPrintTool(report, false).ShowRibbonPreview();
            }
            else {
                alert.goAlert("لا توجد بيانات للطباعة",
                    "تنبيه",
                    frmAlertNotifications.enmType.warning);
            }
        }
    }
}
