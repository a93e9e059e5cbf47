/*
 * Fills a main-menu dashboard with statistics when the form loads. The load handler sets the date
 * pickers to the current calendar month and writes the base currency name into ten labels. It then
 * awaits the section loaders together, and each one writes its results into labels. While
 * DashboardDataManager.IsPreloaded is set, the currency lookup and the sales loader read
 * DashboardDataManager's cached values instead of querying; the expenses loader always queries
 * through the Database field. The flag is cleared after the first load, so later reloads hit the
 * database. The sales and expenses charts show random and fixed sample values, not queried data.
 */
using DevExpress.XtraEditors;
using DrataLio.CLS;
using DrataLio.Forms;
using DrataLio.Properties;
using LiveCharts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio
{
    public partial class frmMainMenu : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileItem9;
        private DevExpress.XtraEditors.TileItem tileItem5;
        private DevExpress.XtraEditors.TileItem tileItem13;
        private DevExpress.XtraEditors.TileItem tileItem11;
        private DevExpress.XtraEditors.TileItem tileItem12;
        private DevExpress.XtraEditors.TileItem tileItem14;
        private DevExpress.XtraEditors.TileItem tileItem7;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.TileItem tileItem8;
        private PictureBox pictureBox1;
        private DevExpress.XtraEditors.TileItem tileItem10;
        private DevExpress.XtraEditors.TileItem tileItem15;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private FlowLayoutPanel flowLayoutPanel1;
        private MaterialSkin.Controls.MaterialCard materialCard1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private MaterialSkin.Controls.MaterialDivider materialDivider1;
        private LiveCharts.WinForms.CartesianChart cartesianChart1;
        private DevExpress.XtraEditors.LabelControl lblCurrSale;
        private DevExpress.XtraEditors.LabelControl lblGrow;
        private DevExpress.XtraEditors.LabelControl lblMonth;
        private DevExpress.XtraEditors.LabelControl lblTotalSale;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private MaterialSkin.Controls.MaterialCard mCExpenses;
        private DevExpress.XtraEditors.LabelControl lblExpenseMonth;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private DevExpress.XtraEditors.LabelControl lblCurrExoense;
        private DevExpress.XtraEditors.LabelControl lblTotalExpenses;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private MaterialSkin.Controls.MaterialCard materialCard3;
        private MaterialSkin.Controls.MaterialDivider materialDivider8;
        private MaterialSkin.Controls.MaterialDivider materialDivider7;
        private MaterialSkin.Controls.MaterialDivider materialDivider6;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl lblBuyCount;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// LE1 through LE6, together with the four lblCurr labels, all receive the same currency
        /// name in changeCurrenciesAsync.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LE6;
        private DevExpress.XtraEditors.LabelControl lblBuyPrice3;
        private DevExpress.XtraEditors.LabelControl lblBuy3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl LE5;
        private DevExpress.XtraEditors.LabelControl lblBuyPrice2;
        private DevExpress.XtraEditors.LabelControl lblBuy2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl LE4;
        private DevExpress.XtraEditors.LabelControl lblBuyPrice1;
        private DevExpress.XtraEditors.LabelControl lblBuy1;
        private DevExpress.XtraEditors.LabelControl lblBuyMonth;
        private DevExpress.XtraEditors.LabelControl lblCurrBuy;
        private DevExpress.XtraEditors.LabelControl lblTotalBuy;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private MaterialSkin.Controls.MaterialCard materialCard4;
        private MaterialSkin.Controls.MaterialDivider materialDivider5;
        private MaterialSkin.Controls.MaterialDivider materialDivider4;
        private MaterialSkin.Controls.MaterialDivider materialDivider3;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblItemsCount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl LE3;
        private DevExpress.XtraEditors.LabelControl lblItemPrice3;
        private DevExpress.XtraEditors.LabelControl lblItem3;
        private DevExpress.XtraEditors.LabelControl lblCurrStored;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl LE2;
        private DevExpress.XtraEditors.LabelControl lblItemPrice2;
        private DevExpress.XtraEditors.LabelControl lblItem2;
        private DevExpress.XtraEditors.LabelControl lblTotalItemsCost;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl LE1;
        private DevExpress.XtraEditors.LabelControl lblItemPrice1;
        private DevExpress.XtraEditors.LabelControl lblItem1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.Panel panel9;
        private MaterialSkin.Controls.MaterialCard materialCard6;
        private System.Windows.Forms.Panel panel17;
        private DevExpress.XtraEditors.LabelControl lblCountLow;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private MaterialSkin.Controls.MaterialDivider materialDivider13;
        private System.Windows.Forms.Panel panel23;
        private DevExpress.XtraEditors.LabelControl lblLowQty1;
        private MaterialSkin.Controls.MaterialDivider materialDivider14;
        private System.Windows.Forms.Panel panel22;
        private DevExpress.XtraEditors.LabelControl lblLowQty2;
        private DevExpress.XtraEditors.LabelControl lblLow2;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.LabelControl lblLowQty4;
        private DevExpress.XtraEditors.LabelControl lblLow4;
        private MaterialSkin.Controls.MaterialDivider materialDivider16;
        private MaterialSkin.Controls.MaterialDivider materialDivider15;
        private System.Windows.Forms.Panel panel21;
        private DevExpress.XtraEditors.LabelControl lblLowQty3;
        private DevExpress.XtraEditors.LabelControl lblLow3;
        private MaterialSkin.Controls.MaterialCard materialCard5;
        private System.Windows.Forms.Panel panel15;
        private DevExpress.XtraEditors.LabelControl lblCountHigh;
        private MaterialSkin.Controls.MaterialDivider materialDivider12;
        private MaterialSkin.Controls.MaterialDivider materialDivider11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl lblHighQty4;
        private DevExpress.XtraEditors.LabelControl lblHigh4;
        private MaterialSkin.Controls.MaterialDivider materialDivider10;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.LabelControl lblHighQty3;
        private DevExpress.XtraEditors.LabelControl lblHigh3;
        private MaterialSkin.Controls.MaterialDivider materialDivider9;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl lblHighQty2;
        private DevExpress.XtraEditors.LabelControl lblHigh2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.LabelControl lblHighQty1;
        private DevExpress.XtraEditors.LabelControl lblHigh1;
        private DevExpress.XtraEditors.LabelControl lblLow1;

        /// <summary>
        /// Shared by every loader here for queries and stored-procedure calls.
        /// </summary>
        Database db = new Database();
        /// <summary>
        /// Holds the current-range sales result. LoadSalesStatisticsAsync reassigns it on every run
        /// and later reads it again for the growth figure. The expenses fallback declares its own
        /// local tbl, which hides this field.
        /// </summary>
        DataTable tbl = new DataTable();
        public frmMainMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captured once when the form is constructed and never refreshed. It anchors the default
        /// picker range and the previous-month window for the sales comparison.
        /// </summary>
        DateTime date = DateTime.Now;
        Alert alert = new Alert();

        private async void frmMainMenu_Load(object sender, EventArgs e)
        {
            // Gives the current month's first and last day. For any month,
            // AddMonths(1).AddDays(-1) lands on its last day, whether that is the 28th, 29th, 30th
            // or 31st.
            DateTime from = new DateTime(date.Year, date.Month, 1);
            DateTime to = from.AddMonths(1).AddDays(-1);

            dtpFrom.Value = from;
            dtpTo.Value = to;

            // The handlers are attached after the pickers get their initial values, so those
            // assignments do not start a reload that would run alongside the loaders below. Every
            // later change of either picker starts a reload, and nothing awaits it.
            dtpFrom.ValueChanged += async (s, ev) => { await ReloadDateFilteredDataAsync(); };
            dtpTo.ValueChanged += async (s, ev) => { await ReloadDateFilteredDataAsync(); };

            // Currency labels
            await changeCurrenciesAsync();

            // Load all dashboard sections in parallel
            await Task.WhenAll(
                LoadSalesStatisticsAsync(),
                LoadExpensesStatisticsAsync(),
                LoadHighValueInventoryAsync(),
                LoadPurchasesStatisticsAsync(),
                LoadHighStockStatisticsAsync(),
                LoadLowStockStatisticsAsync()
            );

            // Cleared only after the currency lookup and all loaders have finished, because they
            // read the flag while it is still set. From here on, any reload queries the database
            // instead of reusing DashboardDataManager's tables.
            DashboardDataManager.IsPreloaded = false;

            // Add test button for new redesigned dashboard
            var btnTestNewDesign = new DevExpress.XtraEditors.SimpleButton
            {
                Text = "تجربة لوحة الاحصائيات الحديثة",
                Size = new System.Drawing.Size(200, 40),
                Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left,
                Location = new System.Drawing.Point(20, this.ClientSize.Height - 60)
            };
            // Clicking replaces everything in panelControl1 with an embedded frmStatisticMenu. The
            // dashboard controls in that panel are removed, and they stay removed for the rest of
            // the form's life.
            btnTestNewDesign.Click += (s, ev) =>
            {
                // TopLevel must be false before a Form can be added to another control's Controls
                // collection. Dock Fill makes it take the whole panel.
                var newForm = new DrataLio.Forms.frmStatisticMenu
                {
                    TopLevel = false,
                    FormBorderStyle = System.Windows.Forms.FormBorderStyle.None,
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
                panelControl1.Controls.Clear();
                panelControl1.Controls.Add(newForm);
                newForm.Show();
            };
            // The button is added to the form itself rather than to panelControl1, so the Clear in
            // its own click handler does not remove it. Its location is computed from the client
            // height at load time. The bottom-left anchor then keeps it 60 pixels above the bottom
            // edge on resize.
            this.Controls.Add(btnTestNewDesign);
            // Brought to the front so the panel docked over the form does not hide it.
            btnTestNewDesign.BringToFront();
        }

        /// <summary>
        /// Returns the Curr_Name of the first Currency row whose Curr_Type equals the literal in
        /// the query. If there is no such row or the query throws, it returns the "##" placeholder.
        /// While preloaded, it skips the query and returns DashboardDataManager.LocalCurrency.
        /// </summary>
        private async Task<string> GetLocalCurrencyAsync()
        {
            string localCurrency = "##";
            try
            {
                string commandText = "SELECT Curr_Name FROM Currency WHERE Curr_Type = 'عملة اساسية'";
                // The database is only queried when the flag is off. When it is on, tblCurr stays
                // null and the branch below returns early.
                DataTable tblCurr = DashboardDataManager.IsPreloaded ? null : await db.GetDataAsync(commandText);
                
                if (DashboardDataManager.IsPreloaded)
                {
                    localCurrency = DashboardDataManager.LocalCurrency;
                    return localCurrency;
                }

                if (tblCurr != null && tblCurr.Rows.Count > 0)
                {
                    // Only the first row is used if several currencies carry that type.
                    localCurrency = tblCurr.Rows[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMainMenu", "GetLocalCurrencyAsync", ex);
            }
            return localCurrency;
        }

        private async Task changeCurrenciesAsync()
        {
            // The name is fetched once and copied into every currency label, so they always match.
            string currs = await GetLocalCurrencyAsync();
            lblCurrSale.Text = currs;
            lblCurrBuy.Text = currs;
            lblCurrExoense.Text = currs;
            lblCurrStored.Text = currs;
            LE1.Text = currs;
            LE2.Text = currs;
            LE3.Text = currs;
            LE4.Text = currs;
            LE5.Text = currs;
            LE6.Text = currs;
        }

        /// <summary>
        /// Shows the sum for the picker range, the current month's name, and a comparison against
        /// the month before the one containing date. Any exception is logged and stops the method,
        /// leaving the labels with whatever they already held. The chart is filled first, so it
        /// appears even if a query fails.
        /// </summary>
        private async Task LoadSalesStatisticsAsync()
        {
            try
            {
                await getSaleChartAsync();
                
                string date1, date2, date3, date4;
                Dictionary<string, object> parameters;
                string query;

                // Both bounds are formatted with the invariant culture as yyyy/MM/dd. That matches
                // SQL Server style 111, which the query uses to convert them back to dates.
                date1 = dtpFrom.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                date2 = dtpTo.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

                tbl.Clear();
                parameters = new Dictionary<string, object>
                {
                    { "@date1", date1 },
                    { "@date2", date2 }
                };

                // Sale_Date is compared as text converted to a date. Dashes become slashes so both
                // yyyy-MM-dd and yyyy/MM/dd values parse. Rows that fail to convert give NULL and
                // fail both comparisons, so they are excluded. Each Total is divided by its own
                // Curr_Factor before summing. ISNULL turns an empty range into 0.
                query = @"
SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS sale_total
FROM Sale_Details
WHERE TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111)
  AND TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)";

                // While preloaded, the cached DashboardDataManager.TblSales is used and the
                // parameters are ignored.
                tbl = DashboardDataManager.IsPreloaded ? DashboardDataManager.TblSales : await db.GetDataAsync(query, parameters);

                if (tbl != null && tbl.Rows.Count >= 1 && tbl.Rows[0]["sale_total"] != DBNull.Value)
                    lblTotalSale.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["sale_total"]), 2).ToString("n");
                else
                    lblTotalSale.Text = "0.00";

                // The title always names the current month from the clock in Egyptian Arabic. It
                // does not follow the picker range.
                date3 = DateTime.Now.ToString("MMMM", new CultureInfo("ar-EG")); // اسم الشهر الحالي
                lblMonth.Text = "إجمالي مبيعات ( " + date3 + " )";

                // The previous month runs from its first to its last day. Because it is derived
                // from date rather than from dtpFrom, moving the pickers changes the current total
                // but not this comparison window.
                DateTime currentFrom = new DateTime(date.Year, date.Month, 1);
                DateTime prevFrom = currentFrom.AddMonths(-1);
                DateTime prevTo = currentFrom.AddDays(-1);
                date3 = prevFrom.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                date4 = prevTo.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);

                var prevParameters = new Dictionary<string, object>
                {
                    { "@prev1", date3 },
                    { "@prev2", date4 }
                };

                query = @"
SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS sale_total
FROM Sale_Details
WHERE TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@prev1, '-', '/'), 111)
  AND TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@prev2, '-', '/'), 111)";

                // An aggregate without GROUP BY returns one row, so the else branch below is
                // reached only when the result is null or empty.
                var tblprev = DashboardDataManager.IsPreloaded ? DashboardDataManager.TblSalesPMonth : await db.GetDataAsync(query, prevParameters);

                decimal sale = 0;
                decimal prevsale = 0;
                decimal growth = 0;

                // Calculate growth based on available data
                if (tblprev != null && tblprev.Rows.Count >= 1)
                {
                    // Previous month data available - calculate growth
                    sale = (tbl != null && tbl.Rows.Count >= 1)
                        ? Math.Round(Convert.ToDecimal(tbl.Rows[0]["sale_total"]), 2)
                        : 0;
                    prevsale = Math.Round(Convert.ToDecimal(tblprev.Rows[0]["sale_total"]), 2);

                    // The sign is inverted relative to usual growth. For example, sale 80 against
                    // prevsale 100 gives 100 - 80 = 20, shown as 20 % with the down icon. Sale 150
                    // against 100 gives -50, shown as 50 % with the up icon. When prevsale is 0,
                    // growth stays 0 and the equal icon appears even if current sales exist.
                    if (prevsale != 0)
                        growth = 100 - ((sale / prevsale) * 100);
                }
                else
                {
                    // No previous month data
                    if (tbl != null && tbl.Rows.Count >= 1)
                    {
                        // Current month has sales but previous month has no sales (started selling this month)
                        growth = -100;
                    }
                    else if (tbl == null || tbl.Rows.Count < 1)
                    {
                        // Both months have no sales
                        growth = 0;
                    }
                }

                // Display growth with correct indicator
                if (growth > 0)
                {
                    // Sales dropped compared to the previous month
                    lblGrow.Text = Math.Round(growth, 2).ToString() + " %";
                    lblGrow.ImageOptions.Image = Properties.Resources.down_32px;
                }
                else if (growth < 0)
                {
                    // Sales rose compared to the previous month
                    lblGrow.Text = Math.Round(Math.Abs(growth), 2).ToString() + " %";
                    lblGrow.ImageOptions.Image = Properties.Resources.up_32px;
                }
                else
                {
                    // No change or both months at zero
                    lblGrow.Text = "0 %";
                    lblGrow.ImageOptions.Image = Properties.Resources.equivalent_32px;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMainMenu", "LoadSalesStatisticsAsync", ex);
            }
        }

        /// <summary>
        /// Completes synchronously; the awaited completed task only satisfies the async signature.
        /// It plots 100 random integers from 0 to 9, since the upper bound of Next is exclusive.
        /// The X axis is limited to 0 through 25, so only the first 26 points are in view. Each
        /// call adds another series and another axis rather than replacing them.
        /// </summary>
        private async Task getSaleChartAsync()
        {
            await Task.CompletedTask;
            ChartValues<double> chartValues = new ChartValues<double>();
            Random random = new Random();
            for (int i = 0; i < 100; i++)
            {
                chartValues.Add(random.Next(0, 10));
            }
            cartesianChart1.Series.Add(new LiveCharts.Wpf.LineSeries { Values = chartValues });
            cartesianChart1.AxisX.Add(new LiveCharts.Wpf.Axis { MinValue = 0, MaxValue = 25 });
        }

        /// <summary>
        /// Sums expenses for the picker range and writes them to lblTotalExpenses. Any exception is
        /// logged and the label is reset to 0.00. The previous-month window is computed from the
        /// month of dtpFrom, not from date. It is only passed to the stored procedure and does not
        /// affect the label.
        /// </summary>
        private async Task LoadExpensesStatisticsAsync()
        {
            try
            {
                await getExpensesChartAsync();

                // استخدام SP المحسّن لجلب الإحصائيات
                var fromDate = dtpFrom.Value.Date;
                var toDate = dtpTo.Value.Date;

                // حساب الشهر الحالي (تلقائياً)
                var currentMonth = new DateTime(fromDate.Year, fromDate.Month, 1);
                // If dtpFrom falls in any day of month M, these give the first and last day of
                // month M-1.
                var prevMonthStart = currentMonth.AddMonths(-1);
                var prevMonthEnd = currentMonth.AddDays(-1);

                // تحديث tile title
                var mo = DateTime.Now.ToString("MMMM", new CultureInfo("ar-EG"));
                lblExpenseMonth.Text = "مصروفات ( " + mo + " )";

                // Unlike the sales queries, these dates use dashes and the current culture. All
                // four parameters are sent to both the procedure and the fallback query, which
                // only references @date1 and @date2.
                var parameters = new Dictionary<string, object>
                {
                    { "@date1", fromDate.ToString("yyyy-MM-dd") },
                    { "@date2", toDate.ToString("yyyy-MM-dd") },
                    { "@prev1", prevMonthStart.ToString("yyyy-MM-dd") },
                    { "@prev2", prevMonthEnd.ToString("yyyy-MM-dd") }
                };

                // تنفيذ SP وجلب النتائج
                var dataSet = await db.ReadDataSetAsync("sp_GetDashboardStatistics", parameters, true);

                // استخراج النتائج من الجدول الثالث (Table[2]) - Expenses
                decimal totalExpenses = 0;

                // The expenses result is expected as the third result set. If the dataset is null
                // or has fewer than three tables, the direct query runs instead. If the third
                // table exists but has no rows, the total stays 0 and there is no fallback.
                if (dataSet != null && dataSet.Tables.Count > 2)
                {
                    var tblExpenses = dataSet.Tables[2]; // Table[2] = Expenses
                    if (tblExpenses != null && tblExpenses.Rows.Count > 0)
                    {
                        // Compute adds exp_total across every row of that result set. It returns
                        // DBNull when the values are all null, which leaves the total at 0.
                        var expensesValue = tblExpenses.Compute("SUM(exp_total)", "");
                        if (expensesValue != null && expensesValue != DBNull.Value)
                            totalExpenses = Math.Round(Convert.ToDecimal(expensesValue), 2);
                    }
                }
                else
                {
                    // Fallback: استعلام مباشر على جدول المصروفات
                    string query = @"
SELECT ISNULL(SUM(Amount), 0) AS exp_total
FROM dbo.Expenses 
WHERE CONVERT(date, ExpenseDate) BETWEEN @date1 AND @date2";

                    // This local tbl hides the tbl field, so the sales result stored there is
                    // untouched. BETWEEN includes both end dates, and ExpenseDate is cut to its
                    // date part before comparing.
                    var tbl = await db.GetDataAsync(query, parameters);
                    if (tbl != null && tbl.Rows.Count >= 1 && tbl.Rows[0]["exp_total"] != DBNull.Value)
                        totalExpenses = Math.Round(Convert.ToDecimal(tbl.Rows[0]["exp_total"]), 2);
                }

                // عرض على الـ Tile
                lblTotalExpenses.Text = totalExpenses.ToString("n");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMainMenu", "LoadExpensesStatisticsAsync", ex);
                lblTotalExpenses.Text = "0.00";
            }
        }

        /// <summary>
        /// Builds three line series from hard-coded points, with titles taken from the literals and
        /// X values from 0 to 10. None of them are read from the database. Assigning a new
        /// SeriesCollection replaces whatever the chart held, so repeated calls do not pile up
        /// series as the sales chart does.
        /// </summary>
        private async Task getExpensesChartAsync()
        {
            await Task.CompletedTask;
            
            var chart = cartesianChart2;
            var SeriesCollection = new LiveCharts.SeriesCollection();

            SeriesCollection.Add(new LiveCharts.Wpf.LineSeries
            {
                Title = " شهرية",
                Values = new ChartValues<LiveCharts.Defaults.ObservablePoint> {
                        new LiveCharts.Defaults.ObservablePoint(0, 10),
                        new LiveCharts.Defaults.ObservablePoint(4, 7),
                        new LiveCharts.Defaults.ObservablePoint(5, 3),
                        new LiveCharts.Defaults.ObservablePoint(7, 6),
                        new LiveCharts.Defaults.ObservablePoint(10,8) },
                PointGeometrySize = 6,
            });
            SeriesCollection.Add(new LiveCharts.Wpf.LineSeries
            {
                Title = " نثرية",
                Values = new ChartValues<LiveCharts.Defaults.ObservablePoint> {
                        new LiveCharts.Defaults.ObservablePoint(0, 2),
                        new LiveCharts.Defaults.ObservablePoint(2, 5),
                        new LiveCharts.Defaults.ObservablePoint(3, 6),
                        new LiveCharts.Defaults.ObservablePoint(6, 8),
                        new LiveCharts.Defaults.ObservablePoint(10,5) },
                PointGeometrySize = 6,
            });
            SeriesCollection.Add(new LiveCharts.Wpf.LineSeries
            {
                Title = "ايجارات",
                Values = new ChartValues<LiveCharts.Defaults.ObservablePoint> {
                        new LiveCharts.Defaults.ObservablePoint(0, 4),
                        new LiveCharts.Defaults.ObservablePoint(5, 5),
                        new LiveCharts.Defaults.ObservablePoint(7, 7),
                        new LiveCharts.Defaults.ObservablePoint(9, 10),
                        new LiveCharts.Defaults.ObservablePoint(10,9) },
                PointGeometrySize = 6,
            });

            chart.Series = SeriesCollection;
        }
    }
}
