/*
 * Builds a tax report screen over sales, purchases and their returns. On load it sets the date
 * range to the current month, reads the base-currency name, and runs the report query. The date
 * range, four bill-type check boxes and search text go to a stored procedure, or to a direct SQL
 * fallback when that call yields null. The result is kept in _tblTaxes, bound to the grid and
 * summed into four gradient KPI cards; the detailed print reuses that table. The summary print
 * runs its own grouped query that filters by date alone, and _isLoading stops report loads from
 * overlapping.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Others
{
    public partial class frmTaxesReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared data-access helper used by every query on this form, both the async report loads
        /// and the synchronous summary query.
        /// </summary>
        readonly Database _db = new Database();
        readonly Alert _alert = new Alert();
        /// <summary>
        /// Set while LoadTaxesReportAsync is running so that a second click or Enter press during a
        /// load is ignored.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Thin marquee bar created in code rather than the designer; it is shown only while a
        /// report load is in progress.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl _progressBar;
        /// <summary>
        /// Last table loaded by LoadTaxesReportAsync. It is also the grid's data source, and the
        /// detailed print reads it directly, so it stays null until a load returns a table.
        /// </summary>
        private DataTable _tblTaxes = null;
        /// <summary>
        /// Default suffix for the KPI values and printed reports, replaced by the base currency's
        /// name once LoadCurrencySymbolAsync finds a non-empty one.
        /// </summary>
        private string _currencySymbol = "ج.م";

        public frmTaxesReport()
        {
            // Must run first: the progress bar and KPI card setup below both touch controls that
            // the designer code creates here.
            InitializeComponent();
            InitializeProgressBar();
            // Replaces the designer's card colours and title texts and attaches the gradient
            // painters, so the cards look finished before any data arrives.
            SetupModernKpiCards();
        }

        private void frmTaxesReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting the preset index to 0 inside this call raises SelectedIndexChanged,
                // which already fills the pickers with the current month; the next call sets the
                // same range directly.
                InitializeDatePresets();
                InitializeDatePickers();
                // Not awaited, so the currency lookup and the report load run side by side, and
                // cards rendered before the lookup completes carry the initial symbol. The report
                // load after this line is also fire-and-forget because it catches and reports its
                // own errors.
                LoadCurrencySymbolAsync();
                
                // Auto-load values on opening immediately
                _ = LoadTaxesReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(frmTaxesReport_Load), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void InitializeProgressBar()
        {
            try
            {
                // Four pixels high and hidden by default; LoadTaxesReportAsync toggles Visible
                // around each query.
                _progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl()
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;

                // Added after InitializeComponent, so BringToFront is what keeps it drawn above
                // the designer's panels and grid.
                this.Controls.Add(_progressBar);
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(InitializeProgressBar), ex);
            }
        }

        /// <summary>
        /// The item order matters: cboDatePresets_SelectedIndexChanged maps each index 0 to 6 to a
        /// date range, so inserting or reordering items here shifts every preset.
        /// </summary>
        private void InitializeDatePresets()
        {
            try
            {
                cboDatePresets.Properties.Items.Clear();
                cboDatePresets.Properties.Items.AddRange(new object[]
                {
                    "الشهر الحالي (افتراضي)",
                    "الشهر السابق",
                    "اليوم",
                    "هذا الأسبوع",
                    "الربع الحالي (3 أشهر)",
                    "العام الحالي بالكامل",
                    "كل الفترات"
                });
                // Selecting index 0 fires the SelectedIndexChanged handler, which applies the
                // current-month range.
                cboDatePresets.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(InitializeDatePresets), ex);
            }
        }

        private void InitializeDatePickers()
        {
            DateTime now = DateTime.Now;
            // First day of the current month at midnight.
            dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
            // The first of the month plus one month minus one day gives the month's last day, for
            // example day 30 in a 30-day month and day 29 in a leap-year second month.
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);
        }

        private async Task LoadCurrencySymbolAsync()
        {
            try
            {
                // Takes the first currency row of the base type; if no row, a null value or blank
                // text comes back, the default symbol is kept.
                DataTable tblCurrency = await _db.GetDataAsync("SELECT TOP 1 [Curr_Name] FROM [dbo].[Currency] WHERE Curr_Type = N'عملة اساسية'");
                if (tblCurrency != null && tblCurrency.Rows.Count > 0 && tblCurrency.Rows[0][0] != DBNull.Value)
                {
                    // Trimmed so padding in the stored name does not end up between the number and
                    // the symbol on the cards.
                    string sym = tblCurrency.Rows[0][0].ToString().Trim();
                    if (!string.IsNullOrEmpty(sym))
                    {
                        _currencySymbol = sym;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(LoadCurrencySymbolAsync), ex);
            }
        }

        /// <summary>
        /// Each call passes a start and end colour for the horizontal gradient, a title colour and
        /// text, and the value text colour for one card.
        /// </summary>
        private void SetupModernKpiCards()
        {
            SetupCardGradient(pnlCardSalesTax, Color.FromArgb(16, 185, 129), Color.FromArgb(5, 150, 105), lblCardSalesTaxTitle, Color.FromArgb(209, 250, 229), "ضريبة المبيعات (المخرجات)", lblSalesTaxValue, Color.White);
            SetupCardGradient(pnlCardBuyTax, Color.FromArgb(99, 102, 241), Color.FromArgb(67, 56, 202), lblCardBuyTaxTitle, Color.FromArgb(224, 231, 255), "ضريبة المشتريات (المدخلات)", lblBuyTaxValue, Color.White);
            SetupCardGradient(pnlCardNetTax, Color.FromArgb(245, 158, 11), Color.FromArgb(217, 119, 6), lblCardNetTaxTitle, Color.FromArgb(254, 243, 199), "صافي الضريبة المستحقة", lblNetTaxValue, Color.White);
            SetupCardGradient(pnlCardTotalVolume, Color.FromArgb(51, 65, 85), Color.FromArgb(30, 41, 59), lblCardVolumeTitle, Color.FromArgb(226, 232, 240), "إجمالي حجم المعاملات", lblVolumeValue, Color.White);
        }

        /// <summary>
        /// Sets flat back and text colours, then adds a Paint handler that draws the gradient over
        /// the whole card. Each call adds one more handler, so it should run once per card.
        /// </summary>
        private void SetupCardGradient(DevExpress.XtraEditors.PanelControl card, Color colorStart, Color colorEnd, 
            DevExpress.XtraEditors.LabelControl lblTitle, Color titleColor, string titleText,
            DevExpress.XtraEditors.LabelControl lblValue, Color valueColor)
        {
            try
            {
                card.Appearance.BackColor = colorStart;
                card.Appearance.Options.UseBackColor = true;

                lblTitle.Text = titleText;
                lblTitle.Appearance.ForeColor = titleColor;
                lblTitle.Appearance.Options.UseForeColor = true;

                lblValue.Appearance.ForeColor = valueColor;
                lblValue.Appearance.Options.UseForeColor = true;

                // The lambda captures this call's colorStart and colorEnd, so every card keeps its
                // own gradient.
                card.Paint += (s, e) =>
                {
                    var bounds = card.ClientRectangle;
                    // A LinearGradientBrush cannot be built from an empty rectangle, so painting
                    // is skipped while the card is collapsed or has zero size.
                    if (bounds.Width <= 0 || bounds.Height <= 0) return;

                    using (var brush = new LinearGradientBrush(bounds, colorStart, colorEnd, LinearGradientMode.Horizontal))
                    {
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        e.Graphics.FillRectangle(brush, bounds);
                    }
                };
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(SetupCardGradient), ex);
            }
        }

        /// <summary>
        /// Reads the filters, loads the rows, adds Party_Name when it is missing, binds the grid
        /// and refreshes the KPI cards. The finally block resets the busy flag, hides the progress
        /// bar and re-enables the search button even when the load fails.
        /// </summary>
        private async Task LoadTaxesReportAsync()
        {
            // Returns at once when a load is already running, so pressing Enter while the button
            // is disabled still cannot start a second query.
            if (_isLoading) return;

            try
            {
                _isLoading = true;
                if (_progressBar != null) _progressBar.Visible = true;
                btnSearch.Enabled = false;

                // Only the date part is sent, so the range covers whole days from the start of
                // fromDate to the end of toDate.
                DateTime fromDate = dtpFrom.DateTime.Date;
                DateTime toDate = dtpTo.DateTime.Date;
                bool incSales = chkSale.Checked;
                bool incBuy = chkBuy.Checked;
                bool incReturnSale = chkReturnSale.Checked;
                bool incReturnBuy = chkReturnBuy.Checked;
                // The filter values are read before the first await, so the query uses what was on
                // screen when the load started.
                string searchTerm = txtSearch.Text.Trim();

                var parameters = new Dictionary<string, object>
                {
                    { "@FromDate", fromDate },
                    { "@ToDate", toDate },
                    { "@IncludeSales", incSales },
                    { "@IncludePurchases", incBuy },
                    { "@IncludeSalesReturns", incReturnSale },
                    { "@IncludePurchaseReturns", incReturnBuy },
                    { "@SearchTerm", searchTerm }
                };

                // The stored-procedure call passes a third argument, true, which the fallback
                // query call leaves out.
                _tblTaxes = await _db.GetDataAsync("dbo.sp_GetTaxesReport", parameters, true);

                // The fallback runs only on null; an empty table from the procedure is bound as it
                // is and gives zero KPIs.
                if (_tblTaxes == null)
                {
                    // Fall back to a direct query when the stored procedure returns nothing
                    _tblTaxes = await LoadTaxesFallbackAsync(fromDate, toDate, incSales, incBuy, incReturnSale, incReturnBuy, searchTerm);
                }

                if (_tblTaxes != null)
                {
                    // Fallback rows carry Cust_Name and Sup_Name but no Party_Name, so the grid's
                    // party column is built here from those two columns.
                    if (!_tblTaxes.Columns.Contains("Party_Name"))
                    {
                        _tblTaxes.Columns.Add("Party_Name", typeof(string));
                        foreach (DataRow r in _tblTaxes.Rows)
                        {
                            string cust = r["Cust_Name"] != DBNull.Value ? r["Cust_Name"].ToString().Trim() : "";
                            string sup = r["Sup_Name"] != DBNull.Value ? r["Sup_Name"].ToString().Trim() : "";
                            // The customer name wins when it is not blank, otherwise the supplier
                            // name is used; a row with Cust_Name empty and Sup_Name "X" shows "X".
                            r["Party_Name"] = !string.IsNullOrEmpty(cust) ? cust : sup;
                        }
                    }

                    // The same DataTable is shared by the grid and the detailed print.
                    gcTaxes.DataSource = _tblTaxes;
                    CalculateAndRenderKpiMetrics(_tblTaxes);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(LoadTaxesReportAsync), ex);
                _alert.goAlert("حدث خطأ أثناء جلب بيانات التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
                if (_progressBar != null) _progressBar.Visible = false;
                btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// Builds an IN list from the ticked bill types and queries the report table directly,
        /// newest Order_ID first; dates and search text are sent as parameters.
        /// </summary>
        private async Task<DataTable> LoadTaxesFallbackAsync(DateTime fromDate, DateTime toDate, bool incSales, bool incBuy, bool incReturnSale, bool incReturnBuy, string search)
        {
            var typeList = new List<string>();
            if (incSales) typeList.Add("N'فاتورة مبيعات'");
            if (incBuy) typeList.Add("N'فاتورة مشتريات'");
            if (incReturnSale) typeList.Add("N'مرتجع مبيعات'");
            if (incReturnBuy) typeList.Add("N'مرتجع مشتريات'");

            // With no bill type ticked the query is skipped and an empty table comes back, so the
            // grid clears and every KPI shows zero.
            if (typeList.Count == 0) return new DataTable();

            // Each entry already holds its N'...' quotes, so joining two ticked types gives a list
            // such as N'a',N'b' that goes straight into the IN clause.
            string typeArray = string.Join(",", typeList);

            // The ISNULL wrappers make every amount a number and every name a string, which the
            // KPI loop and Party_Name step depend on. CONVERT to DATE drops the time of day, and
            // an empty @Search makes the search condition match every row.
            string sql = @"
                SELECT 
                    [Order_ID], [Bill_ID], [Bill_Type], [Date], [Tax_Type],
                    ISNULL([Sup_Name], N'') AS [Sup_Name],
                    ISNULL([Cust_Name], N'') AS [Cust_Name],
                    ISNULL([Total_Bill], 0.00) AS [Total_Bill],
                    ISNULL([Total_Discount], 0.00) AS [Total_Discount],
                    ISNULL([Total_Tax], 0.00) AS [Total_Tax],
                    ISNULL([Total_ByTax], 0.00) AS [Total_ByTax]
                FROM dbo.Taxes_Report WITH (NOLOCK)
                WHERE [Bill_Type] IN (" + typeArray + @")
                  AND CONVERT(DATE, [Date], 111) BETWEEN @FromDate AND @ToDate
                  AND (@Search = '' OR CAST([Bill_ID] AS NVARCHAR(50)) LIKE '%' + @Search + '%' 
                       OR [Cust_Name] LIKE '%' + @Search + '%' OR [Sup_Name] LIKE '%' + @Search + '%')
                ORDER BY [Order_ID] DESC";

            var parameters = new Dictionary<string, object>
            {
                { "@FromDate", fromDate },
                { "@ToDate", toDate },
                { "@Search", search }
            };

            // No third argument here, unlike the stored-procedure call.
            return await _db.GetDataAsync(sql, parameters);
        }

        /// <summary>
        /// Sums tax per bill type and overall totals, then writes the four KPI cards. Rows whose
        /// type is none of the four known labels still count in the transaction count and volume
        /// but add no tax.
        /// </summary>
        private void CalculateAndRenderKpiMetrics(DataTable dt)
        {
            try
            {
                decimal grossSaleTax = 0;
                decimal returnSaleTax = 0;
                decimal grossBuyTax = 0;
                decimal returnBuyTax = 0;
                decimal totalBillVol = 0;
                decimal totalByTaxVol = 0;
                int totalCount = 0;

                // A null or empty table leaves every sum at zero, so the cards show 0.00 and the
                // balanced caption instead of old values.
                if (dt != null && dt.Rows.Count > 0)
                {
                    totalCount = dt.Rows.Count;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Trimmed because the type is matched by exact text; a padded label would
                        // otherwise fall through every branch.
                        string billType = row["Bill_Type"] != DBNull.Value ? row["Bill_Type"].ToString().Trim() : "";
                        decimal tax = row["Total_Tax"] != DBNull.Value ? Convert.ToDecimal(row["Total_Tax"]) : 0;
                        decimal bill = row["Total_Bill"] != DBNull.Value ? Convert.ToDecimal(row["Total_Bill"]) : 0;
                        decimal byTax = row["Total_ByTax"] != DBNull.Value ? Convert.ToDecimal(row["Total_ByTax"]) : 0;

                        totalBillVol += bill;
                        totalByTaxVol += byTax;

                        // The four labels are the same values the fallback query builds from the
                        // check boxes, one for sales, sales returns, purchases and purchase
                        // returns.
                        if (billType.Equals("فاتورة مبيعات", StringComparison.OrdinalIgnoreCase))
                        {
                            grossSaleTax += tax;
                        }
                        else if (billType.Equals("مرتجع مبيعات", StringComparison.OrdinalIgnoreCase))
                        {
                            returnSaleTax += tax;
                        }
                        else if (billType.Equals("فاتورة مشتريات", StringComparison.OrdinalIgnoreCase))
                        {
                            grossBuyTax += tax;
                        }
                        else if (billType.Equals("مرتجع مشتريات", StringComparison.OrdinalIgnoreCase))
                        {
                            returnBuyTax += tax;
                        }
                    }
                }

                // Net output tax is sales tax less sales-return tax, and net input tax is purchase
                // tax less purchase-return tax.
                decimal netSales = grossSaleTax - returnSaleTax;
                decimal netBuys = grossBuyTax - returnBuyTax;
                // Example: sales tax 1000 with returns 100 gives 900; purchase tax 600 with
                // returns 50 gives 550; net due is 900 − 550 = 350, which is positive and picks
                // the payable caption below.
                decimal netDue = netSales - netBuys;

                // Format and bind
                lblSalesTaxValue.Text = string.Format("{0:N2} {1}", netSales, _currencySymbol);
                lblSalesTaxSub.Text = string.Format("مبيعات: {0:N2} | مرتجع: {1:N2}", grossSaleTax, returnSaleTax);

                lblBuyTaxValue.Text = string.Format("{0:N2} {1}", netBuys, _currencySymbol);
                lblBuyTaxSub.Text = string.Format("مشتريات: {0:N2} | مرتجع: {1:N2}", grossBuyTax, returnBuyTax);

                lblNetTaxValue.Text = string.Format("{0:N2} {1}", netDue, _currencySymbol);
                // The sign chooses the caption: above zero is payable, below zero is a credit, and
                // exactly zero is balanced.
                if (netDue > 0)
                {
                    lblNetTaxSub.Text = "مستحقة السداد للهيئة الضريبية ⚠️";
                }
                else if (netDue < 0)
                {
                    lblNetTaxSub.Text = "رصيد دائن / مسترد للمنشأة ✅";
                }
                else
                {
                    lblNetTaxSub.Text = "الرصيد متزن (0.00)";
                }

                // The volume card shows totals including tax, while its subtitle shows the row
                // count and the total before tax.
                lblVolumeValue.Text = string.Format("{0:N2} {1}", totalByTaxVol, _currencySymbol);
                lblVolumeSub.Text = string.Format("عدد المعاملات: {0} | إجمالي قبل الضريبة: {1:N2}", totalCount, totalBillVol);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(CalculateAndRenderKpiMetrics), ex);
            }
        }

        /// <summary>
        /// Each index sets both pickers to a range relative to today. It does not reload the
        /// report; the user still has to press search.
        /// </summary>
        private void cboDatePresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                // Indexes follow the item order added in InitializeDatePresets; any other index
                // leaves the pickers unchanged.
                switch (cboDatePresets.SelectedIndex)
                {
                    case 0: // الشهر الحالي
                        dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
                        // Last day of the month, worked out the same way as in
                        // InitializeDatePickers.
                        dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);
                        break;
                    case 1: // الشهر السابق
                        var prevMonth = now.AddMonths(-1);
                        dtpFrom.DateTime = new DateTime(prevMonth.Year, prevMonth.Month, 1);
                        // AddMonths(-1) also rolls back the year, so the first month of a year
                        // gives the last month of the previous year.
                        dtpTo.DateTime = new DateTime(prevMonth.Year, prevMonth.Month, 1).AddMonths(1).AddDays(-1);
                        break;
                    case 2: // اليوم
                        dtpFrom.DateTime = now.Date;
                        dtpTo.DateTime = now.Date;
                        break;
                    case 3: // هذا الأسبوع (Saturday to Friday)
                        // DayOfWeek runs from Sunday = 0 to Saturday = 6, so this counts the days
                        // back to the latest Saturday: a Tuesday gives (7 + 2 − 6) % 7 = 3, and a
                        // Saturday gives 0. The week then runs six more days, through Friday.
                        int diff = (7 + ((int)now.DayOfWeek - (int)DayOfWeek.Saturday)) % 7;
                        var weekStart = now.AddDays(-1 * diff).Date;
                        dtpFrom.DateTime = weekStart;
                        dtpTo.DateTime = weekStart.AddDays(6);
                        break;
                    case 4: // الربع الحالي
                        // For month 8: (8 − 1) / 3 + 1 = 3, so the quarter starts in month (3 − 1)
                        // * 3 + 1 = 7 and ends three months later minus one day, on the last day
                        // of month 9.
                        int currentQuarter = (now.Month - 1) / 3 + 1;
                        var quarterStart = new DateTime(now.Year, (currentQuarter - 1) * 3 + 1, 1);
                        var quarterEnd = quarterStart.AddMonths(3).AddDays(-1);
                        dtpFrom.DateTime = quarterStart;
                        dtpTo.DateTime = quarterEnd;
                        break;
                    case 5: // العام الحالي
                        dtpFrom.DateTime = new DateTime(now.Year, 1, 1);
                        dtpTo.DateTime = new DateTime(now.Year, 12, 31);
                        break;
                    case 6: // كل الفترات
                        // The fixed wide bounds stand in for all periods by covering every date
                        // between them.
                        dtpFrom.DateTime = new DateTime(2000, 1, 1);
                        dtpTo.DateTime = new DateTime(2099, 12, 31);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(cboDatePresets_SelectedIndexChanged), ex);
            }
        }

        /// <summary>
        /// The Task is discarded on purpose; LoadTaxesReportAsync logs and reports its own errors.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            _ = LoadTaxesReportAsync();
        }

        /// <summary>
        /// Enter in the search box runs the same load as the search button.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _ = LoadTaxesReportAsync();
                e.Handled = true;
                // Marks the key as handled so the Enter press goes no further.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Colours return rows in dark red so they stand out from regular invoices.
        /// </summary>
        private void gvTaxes_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                // Group and other special rows have negative handles and hold no Bill_Type value,
                // so only data rows are checked.
                if (e.RowHandle >= 0)
                {
                    object type = gvTaxes.GetRowCellValue(e.RowHandle, "Bill_Type");
                    // A substring test, so it matches both sales returns and purchase returns,
                    // which share the return word.
                    if (type != null && type.ToString().Contains("مرتجع"))
                    {
                        e.Appearance.ForeColor = Color.FromArgb(185, 28, 28);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the grid view, with its columns, formats and footer sums, to an .xlsx file the
        /// user picks.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission helper decides whether export is allowed, and the method simply
                // returns when it is not.
                if (!clsFillData.CheckExcelExportPermission()) return;

                // RowCount counts the rows the view shows, so a grid without rows gets a warning
                // instead of an empty file.
                if (gvTaxes.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات متاحة للتصدير", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "Excel Files (*.xlsx)|*.xlsx";
                    // A timestamp down to the minute in the suggested name keeps repeat exports
                    // from proposing the same file.
                    sfd.FileName = string.Format("تقرير_الضرائب_{0:yyyyMMdd_HHmm}.xlsx", DateTime.Now);

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gcTaxes.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف الإكسيل بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(btnExportExcel_Click), ex);
                _alert.goAlert("حدث خطأ أثناء تصدير الملف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Same flow as the Excel export but writes PDF, and it has no permission check.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvTaxes.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات متاحة للتصدير", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "PDF Files (*.pdf)|*.pdf";
                    sfd.FileName = string.Format("تقرير_الضرائب_{0:yyyyMMdd_HHmm}.pdf", DateTime.Now);

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gcTaxes.ExportToPdf(sfd.FileName);
                        _alert.goAlert("تم تصدير ملف PDF بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(btnExportPdf_Click), ex);
                _alert.goAlert("حدث خطأ أثناء تصدير ملف PDF: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Recomputes the net figures from _tblTaxes and hands them with the rows and date range to
        /// the detailed report, then opens its print preview.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Both checks are needed: the grid can show rows from a table, and _tblTaxes stays
                // null until a load has returned a table.
                if (gvTaxes.RowCount == 0 || _tblTaxes == null)
                {
                    _alert.goAlert("لا توجد بيانات متاحة للطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                decimal grossSaleTax = 0;
                decimal returnSaleTax = 0;
                decimal grossBuyTax = 0;
                decimal returnBuyTax = 0;
                decimal totalBillVol = 0;

                // Reads every row of the loaded table, not the grid's view, so grid-side filtering
                // or sorting does not change the printed totals. The sums repeat the ones in
                // CalculateAndRenderKpiMetrics.
                foreach (DataRow row in _tblTaxes.Rows)
                {
                    string billType = row["Bill_Type"] != DBNull.Value ? row["Bill_Type"].ToString().Trim() : "";
                    decimal tax = row["Total_Tax"] != DBNull.Value ? Convert.ToDecimal(row["Total_Tax"]) : 0;
                    decimal bill = row["Total_Bill"] != DBNull.Value ? Convert.ToDecimal(row["Total_Bill"]) : 0;

                    totalBillVol += bill;

                    if (billType.Equals("فاتورة مبيعات", StringComparison.OrdinalIgnoreCase))
                    {
                        grossSaleTax += tax;
                    }
                    else if (billType.Equals("مرتجع مبيعات", StringComparison.OrdinalIgnoreCase))
                    {
                        returnSaleTax += tax;
                    }
                    else if (billType.Equals("فاتورة مشتريات", StringComparison.OrdinalIgnoreCase))
                    {
                        grossBuyTax += tax;
                    }
                    else if (billType.Equals("مرتجع مشتريات", StringComparison.OrdinalIgnoreCase))
                    {
                        returnBuyTax += tax;
                    }
                }

                // Same formula as the net-due card: (sales − sales returns) − (purchases −
                // purchase returns).
                decimal netDue = (grossSaleTax - returnSaleTax) - (grossBuyTax - returnBuyTax);

                // The report gets net sales tax and net purchase tax as separate arguments along
                // with the net due and the pre-tax volume.
                var report = new rptTaxesDetailed();
                report.BindReport(
                    _tblTaxes,
                    dtpFrom.DateTime.Date,
                    dtpTo.DateTime.Date,
                    grossSaleTax - returnSaleTax,
                    grossBuyTax - returnBuyTax,
                    netDue,
                    totalBillVol,
                    _currencySymbol
                );

                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
                printTool.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(btnPrintReport_Click), ex);
                _alert.goAlert("حدث خطأ أثناء إعداد التقرير التفصيلي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Builds a per-type summary from its own grouped query and opens it in print preview. It
        /// filters only by the date pickers, so the check boxes and search text do not affect it.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime from = dtpFrom.DateTime.Date;
                DateTime to = dtpTo.DateTime.Date;

                decimal saleNetAmt = 0, saleDiscAmt = 0, saleTaxAmt = 0, saleNetPaid = 0;
                decimal rtnSaleNetAmt = 0, rtnSaleDiscAmt = 0, rtnSaleTaxAmt = 0, rtnSaleNetPaid = 0;
                decimal buyNetAmt = 0, buyDiscAmt = 0, buyTaxAmt = 0, buyNetPaid = 0;
                decimal rtnBuyNetAmt = 0, rtnBuyDiscAmt = 0, rtnBuyTaxAmt = 0, rtnBuyNetPaid = 0;

                // Direct summary aggregation query
                var parameters = new Dictionary<string, object>
                {
                    { "@FromDate", from },
                    { "@ToDate", to }
                };

                // One row per Bill_Type, with its amount, discount, tax and tax-inclusive sums;
                // ISNULL turns an empty sum into 0.00 so the conversions below never meet DBNull.
                string sumSql = @"
                    SELECT 
                        [Bill_Type],
                        ISNULL(SUM([Total_Bill]), 0.00) AS [Gross],
                        ISNULL(SUM([Total_Discount]), 0.00) AS [Discount],
                        ISNULL(SUM([Total_Tax]), 0.00) AS [Tax],
                        ISNULL(SUM([Total_ByTax]), 0.00) AS [Net]
                    FROM dbo.Taxes_Report WITH (NOLOCK)
                    WHERE CONVERT(DATE, [Date], 111) BETWEEN @FromDate AND @ToDate
                    GROUP BY [Bill_Type]";

                // Synchronous call, so the form waits on the query before the preview opens.
                DataTable tblSummaries = _db.GetData(sumSql, parameters);
                if (tblSummaries != null)
                {
                    foreach (DataRow r in tblSummaries.Rows)
                    {
                        // A null type group gives an empty string and matches none of the four
                        // labels, so its amounts are ignored.
                        string bt = r["Bill_Type"]?.ToString().Trim();
                        decimal gross = Convert.ToDecimal(r["Gross"]);
                        decimal disc = Convert.ToDecimal(r["Discount"]);
                        decimal tax = Convert.ToDecimal(r["Tax"]);
                        decimal net = Convert.ToDecimal(r["Net"]);

                        // Types absent from the range leave their figures at zero. Sales and
                        // purchase groups are assigned, while return groups are added to their
                        // running totals.
                        if (bt == "فاتورة مبيعات")
                        {
                            saleNetAmt = gross; saleDiscAmt = disc; saleTaxAmt = tax; saleNetPaid = net;
                        }
                        else if (bt == "مرتجع مبيعات")
                        {
                            rtnSaleNetAmt += gross; rtnSaleDiscAmt += disc; rtnSaleTaxAmt += tax; rtnSaleNetPaid += net;
                        }
                        else if (bt == "فاتورة مشتريات")
                        {
                            buyNetAmt = gross; buyDiscAmt = disc; buyTaxAmt = tax; buyNetPaid = net;
                        }
                        else if (bt == "مرتجع مشتريات")
                        {
                            rtnBuyNetAmt += gross; rtnBuyDiscAmt += disc; rtnBuyTaxAmt += tax; rtnBuyNetPaid += net;
                        }
                    }
                }

                // The summary report takes all sixteen figures, four per bill type in the order
                // amount, discount, tax and net, plus the date range and currency symbol.
                var report = new rptTaxesSummary();
                report.BindSummaryReport(
                    from, to, 
                    saleNetAmt, saleDiscAmt, saleTaxAmt, saleNetPaid,
                    rtnSaleNetAmt, rtnSaleDiscAmt, rtnSaleTaxAmt, rtnSaleNetPaid,
                    buyNetAmt, buyDiscAmt, buyTaxAmt, buyNetPaid,
                    rtnBuyNetAmt, rtnBuyDiscAmt, rtnBuyTaxAmt, rtnBuyNetPaid,
                    _currencySymbol
                );

                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
                printTool.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmTaxesReport), nameof(btnPrintSummary_Click), ex);
                _alert.goAlert("حدث خطأ أثناء إعداد تقرير الملخص: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
