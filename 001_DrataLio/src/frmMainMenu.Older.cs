/*
 * Builds the main-menu dashboard. On load it sets the date pickers to the current month and writes
 * the local currency name into the currency labels. It then runs the statistics loaders together
 * and adds a button that swaps the panel's content for the statistics form. Each loader shown
 * either takes a table cached by DashboardDataManager when IsPreloaded is set, or runs its own
 * parameterized query through Database, and then formats the result into labels. The sales loader
 * compares the picker range with the previous calendar month to show a growth percentage and an
 * arrow icon. The chart helpers fill the two LiveCharts charts with fixed or random values.
 */
using DevExpress.XtraEditors;
using DrataLio.CLS;
using DrataLio.CLS;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using MaterialSkin.Controls;
using System;
using System.Data;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio
{
    public partial class frmMainMenu : XtraForm
    {
        /// <summary>
        /// Designer-held controls; the loaders below write into the LabelControl fields, and LE1 to
        /// LE6 receive only the currency name from changeCurrenciesAsync.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private TileControl tileControl2;
        private TileGroup tileGroup1;
        private TileItem tileItem9;
        private TileItem tileItem5;
        private TileItem tileItem13;
        private TileItem tileItem8;
        private TileItem tileItem7;
        private TileGroup tileGroup4;
        private TileItem tileItem12;
        private TileItem tileItem14;
        private TileItem tileItem10;
        private TileItem tileItem15;
        private TileItem tileItem11;
        private PictureBox pictureBox1;
        private DateTimePicker dtpFrom;
        private DateTimePicker dtpTo;
        private FlowLayoutPanel flowLayoutPanel1;
        private MaterialCard materialCard1;
        private LabelControl labelControl2;
        private MaterialDivider materialDivider1;
        private LiveCharts.WinForms.CartesianChart cartesianChart1;
        private LabelControl lblCurrSale;
        private LabelControl lblGrow;
        private LabelControl lblMonth;
        private LabelControl lblTotalSale;
        private LabelControl labelControl1;
        private MaterialCard materialCard2;
        private LabelControl lblExpenseMonth;
        private LiveCharts.WinForms.CartesianChart cartesianChart2;
        private LabelControl lblCurrExoense;
        private LabelControl lblTotalExpenses;
        private LabelControl labelControl9;
        private MaterialCard materialCard3;
        private MaterialDivider materialDivider8;
        private MaterialDivider materialDivider7;
        private MaterialDivider materialDivider6;
        private Panel panel4;
        private LabelControl lblBuyCount;
        private Panel panel3;
        private LabelControl LE6;
        private LabelControl lblBuyPrice3;
        private LabelControl lblBuy3;
        private Panel panel2;
        private LabelControl LE5;
        private LabelControl lblBuyPrice2;
        private LabelControl lblBuy2;
        private Panel panel1;
        private LabelControl LE4;
        private LabelControl lblBuyPrice1;
        private LabelControl lblBuy1;
        private LabelControl lblBuyMonth;
        private LabelControl lblCurrBuy;
        private LabelControl lblTotalBuy;
        private LabelControl labelControl11;
        private MaterialCard materialCard4;
        private MaterialDivider materialDivider5;
        private MaterialDivider materialDivider4;
        private MaterialDivider materialDivider3;
        private Panel panel5;
        private LabelControl lblItemsCount;
        private LabelControl labelControl12;
        private Panel panel6;
        private LabelControl LE3;
        private LabelControl lblItemPrice3;
        private LabelControl lblItem3;
        private LabelControl lblCurrStored;
        private Panel panel7;
        private LabelControl LE2;
        private LabelControl lblItemPrice2;
        private LabelControl lblItem2;
        private LabelControl lblTotalItemsCost;
        private Panel panel8;
        private LabelControl LE1;
        private LabelControl lblItemPrice1;
        private LabelControl lblItem1;
        private LabelControl labelControl15;
        private Panel panel9;
        private MaterialCard materialCard6;
        private Panel panel17;
        private LabelControl lblCountLow;
        private LabelControl labelControl6;
        private MaterialDivider materialDivider13;
        private Panel panel23;
        private LabelControl lblLowQty1;
        private MaterialDivider materialDivider14;
        private Panel panel22;
        private LabelControl lblLowQty2;
        private LabelControl lblLow2;
        private Panel panel19;
        private Panel panel20;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        private LabelControl lblLowQty4;
        private LabelControl lblLow4;
        private MaterialDivider materialDivider16;
        private MaterialDivider materialDivider15;
        private Panel panel21;
        private LabelControl lblLowQty3;
        private LabelControl lblLow3;
        private MaterialCard materialCard5;
        private Panel panel15;
        private LabelControl lblCountHigh;
        private MaterialDivider materialDivider12;
        private MaterialDivider materialDivider11;
        private Panel panel13;
        private Panel panel14;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl lblHighQty4;
        private LabelControl lblHigh4;
        private MaterialDivider materialDivider10;
        private Panel panel12;
        private LabelControl lblHighQty3;
        private LabelControl lblHigh3;
        private MaterialDivider materialDivider9;
        private Panel panel11;
        private LabelControl lblHighQty2;
        private LabelControl lblHigh2;
        private LabelControl labelControl14;
        private Panel panel10;
        private LabelControl lblHighQty1;
        private LabelControl lblHigh1;
        private LabelControl lblLow1;

        public frmMainMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the loaders: db runs every query, and tbl is reused by
        /// LoadSalesStatisticsAsync, which clears and then replaces it.
        /// </summary>
        Database db = new Database();
        DataTable tbl = new DataTable();
        /// <summary>
        /// Captured once when the form instance is created, not at load, so the default range and
        /// the previous-month window both follow this instant.
        /// </summary>
        DateTime date = DateTime.Now;
        Alert alert = new Alert();

        /// <summary>
        /// async void is required for a WinForms event handler; exceptions not caught inside the
        /// awaited loaders would surface on the UI thread.
        /// </summary>
        private async void frmMainMenu_Load(object sender, EventArgs e)
        {
            // The first day of the current month; AddMonths(1).AddDays(-1) then gives its last
            // day, e.g. 31 for a 31-day month and 28 or 29 for February.
            var f = new DateTime(date.Year, date.Month, 1);
            var t = f.AddMonths(1).AddDays(-1);
            dtpFrom.Text = f.ToShortDateString();
            dtpTo.Text = t.ToShortDateString();

            // Awaited before the loaders so the currency labels are filled before any totals
            // appear.
            await changeCurrenciesAsync();

            // تحميل حسابي مثل صفحة الاحصائيات
            await Task.WhenAll(
                LoadSalesStatisticsAsync(),
                LoadExpensesStatisticsAsync(),
                LoadHighValueInventoryAsync(),
                LoadPurchasesStatisticsAsync(),
                LoadHighStockStatisticsAsync(),
                LoadLowStockStatisticsAsync()
            );

            // زر الدخول للوحة الاحصائيات الحديثة
            var btnTileTest = new DevExpress.XtraEditors.SimpleButton();
            btnTileTest.Text = "تجربة لوحة الاحصائيات الحديثة";
            btnTileTest.Size = new System.Drawing.Size(200, 40);
            btnTileTest.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // The position is computed from the client height at load time; the bottom-left anchor
            // keeps the same distance when the form is resized later.
            btnTileTest.Location = new System.Drawing.Point(20, this.ClientSize.Height - 60);
            
            // Each click builds a new statistics form instance and clears panelControl1, so the
            // tile menu inside the panel is removed rather than hidden.
            btnTileTest.Click += (s, ev) =>
            {
                // فتح الفورم الجديد
                DrataLio.Forms.frmStatisticMenu statsForm = new DrataLio.Forms.frmStatisticMenu();
                // A Form must have TopLevel set to false before WinForms lets it be added as a
                // child control of the panel.
                statsForm.TopLevel = false;
                statsForm.FormBorderStyle = FormBorderStyle.None;
                statsForm.Dock = DockStyle.Fill;

                // إخفاء المحتوى الحالي وإضافة الفورم الجديد
                panelControl1.Controls.Clear();
                panelControl1.Controls.Add(statsForm);
                statsForm.Show();
            };
            
            this.Controls.Add(btnTileTest);
            // Raises the button above controls added earlier so the panel does not cover it.
            btnTileTest.BringToFront();
        }

        /// <summary>
        /// Resolves the currency name shown next to every amount, returning the placeholder "##"
        /// when nothing is found or the query throws.
        /// </summary>
        private async Task<string> GetLocalCurrencyAsync()
        {
            string localCurrency = "##";
            try
            {
                string sql = "SELECT Curr_Name FROM Currency WHERE Curr_Type = 'عملة اساسية'";

                // When data is preloaded, no query is run and the cached LocalCurrency is returned
                // instead of reading the table.
                DataTable lcurrDt =
                    DashboardDataManager.IsPreloaded
                    ? null
                    : await db.GetDataAsync(sql);

                if (DashboardDataManager.IsPreloaded)
                {
                    localCurrency = DashboardDataManager.LocalCurrency;
                    return localCurrency;
                }

                // Only the first column of the first row is used, so if several currencies match
                // the Curr_Type filter, whichever row the database returns first wins.
                if (lcurrDt != null && lcurrDt.Rows.Count > 0)
                {
                    localCurrency = lcurrDt.Rows[0][0].ToString();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so callers still get "##" and the
                // dashboard keeps loading.
                Logger.LogException("frmMainMenu", "GetLocalCurrencyAsync", ex);
            }

            return localCurrency;
        }

        async Task changeCurrenciesAsync()
        {
            var localCurrency = await GetLocalCurrencyAsync();

            lblCurrSale.Text = localCurrency;
            lblCurrBuy.Text = localCurrency;
            lblCurrExoense.Text = localCurrency;
            lblCurrStored.Text = localCurrency;
            LE1.Text = localCurrency;
            LE2.Text = localCurrency;
            LE3.Text = localCurrency;
            LE4.Text = localCurrency;
            LE5.Text = localCurrency;
            LE6.Text = localCurrency;
        }

        /// <summary>
        /// Fills the sales total for the picker range and the growth against the previous calendar
        /// month; any exception is logged and leaves the labels as they were.
        /// </summary>
        async Task LoadSalesStatisticsAsync()
        {
            try
            {
                await getSaleChartAsync();
                // The yyyy/MM/dd format matches SQL Server style 111, which the query uses to
                // convert the parameter back to a date.
                var date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
                var date2 = dtpTo.Value.ToString("yyyy/MM/dd");

                // حساب الأرقام
                tbl.Clear();

                var sql = "SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS sale_total FROM Sale_Details " +
                          "WHERE CONVERT(date, Sale_Date, 111) >= CONVERT(date, @date1, 111) " +
                          "AND CONVERT(date, Sale_Date, 111) <= CONVERT(date, @date2, 111)";

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    {"@date1", date1},
                    {"@date2", date2}
                };

                // The preloaded table must expose a sale_total column in row 0, because the lines
                // below read it by that name.
                tbl = DashboardDataManager.IsPreloaded
                    ? DashboardDataManager.TblSales
                    : await db.GetDataAsync(sql, parameters);
                
                if (tbl != null && tbl.Rows.Count >= 1)
                {
                    // ISNULL in the query turns an empty range into 0, so a row always comes back
                    // from the query path; the "n" format adds group separators.
                    lblTotalSale.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["sale_total"]), 2).ToString("n");
                }
                else
                {
                    lblTotalSale.Text = "0.00";
                }

                // The month name comes from the current clock in Egyptian Arabic culture, not from
                // the picker range, so it can differ from the dates being summed.
                var month = DateTime.Now.ToString("MMMM", new CultureInfo("ar-EG"));
                lblMonth.Text = "إجمالي مبيعات ( " + month + " )";

                // Built from the date field: for a form created in any month, prev1 is day 1 of
                // the month before and prev2 is the day before the current month starts.
                var previousMonthFrom = new DateTime(date.Year,date.Month,1).AddMonths(-1);
                var previousMonthTo = new DateTime(date.Year, date.Month, 1).AddDays(-1);

                var date11 = previousMonthFrom.ToString("yyyy/MM/dd");
                var date22 = previousMonthTo.ToString("yyyy/MM/dd");

                var sql2 = "SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS sale_total FROM Sale_Details " +
                           "WHERE CONVERT(date, Sale_Date, 111) >= CONVERT(date, @prev1, 111) " +
                           "AND CONVERT(date, Sale_Date, 111) <= CONVERT(date, @prev2, 111)";

                var parameters2 = new System.Collections.Generic.Dictionary<string, object>
                {
                    {"@prev1", date11},
                    {"@prev2", date22}
                };

                var prevTbl = DashboardDataManager.IsPreloaded
                    ? DashboardDataManager.TblSalesPMonth
                    : await db.GetDataAsync(sql2, parameters2);
                // grow stays 0 unless one of the branches below sets it, and a zero previous total
                // skips the division entirely.
                decimal cSale = 0, tSale = 0, grow = 0;

                if (prevTbl != null && prevTbl.Rows.Count >= 1)
                {
                    cSale = tbl != null && tbl.Rows.Count >= 1? Math.Round(Convert.ToDecimal(tbl.Rows[0]["sale_total"]), 2): 0;
                    tSale = Math.Round(Convert.ToDecimal(prevTbl.Rows[0]["sale_total"]), 2);

                    if(tSale != 0)
                    {
                        // Measures the drop relative to last month: with cSale 80 and tSale 100,
                        // grow = 100 - 80 = 20, shown as "20 %" with the down icon; with cSale
                        // 150, grow = -50, shown as "50 %" with the up icon.
                        grow = 100 - (cSale / tSale * 100);
                    }
                }

                // With current data but no previous-month row, grow is forced to -100, which
                // displays "100 %" with the up icon.
                if((prevTbl == null || prevTbl.Rows.Count < 1)  && tbl != null && tbl.Rows.Count >= 1)
                {
                    grow = -100;
                }

                if ((prevTbl == null || prevTbl.Rows.Count < 1) && (tbl == null || tbl.Rows.Count < 1))
                {
                    grow = 0;
                }

                // A positive grow means current sales are below last month, hence the down icon;
                // the sign is dropped for display in the negative branch.
                if (grow > 0)
                {
                    lblGrow.Text = Math.Round(grow ,2).ToString() + " %";
                    lblGrow.ImageOptions.Image = Properties.Resources.down_32px;
                }
                else if (grow < 0)
                {
                    lblGrow.Text = Math.Round(Math.Abs(grow) , 2).ToString() + " %";
                    lblGrow.ImageOptions.Image = Properties.Resources.up_32px;
                }
                else
                {
                    lblGrow.Text = 0.ToString() + " %";
                    lblGrow.ImageOptions.Image = Properties.Resources.equivalent_32px;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMainMenu", "LoadSalesStatisticsAsync", ex);
            }
        }

        /// <summary>
        /// Task.CompletedTask is already finished, so the await does not yield and the whole method
        /// runs synchronously on the caller's thread.
        /// </summary>
        async Task getSaleChartAsync()
        {
            // حجز مكان في حلقة الأحداث
            await Task.CompletedTask;
            
            // رسم الشارت بالبيانات (حالياً بيانات وهمية مؤقتاً بسبب عدم توفر جدول مبيعات تاريخي حقيقي لربطه، 
            // فقط لإيقاف التجميد)
            ChartValues<double> chartValues = new ChartValues<double>();
            Random random = new Random();

            for (int i = 0; i < 100; i++)
            {
                // Next(0, 10) excludes its upper bound, so each point is an integer from 0 to 9.
                chartValues.Add(random.Next(0, 10));
            }

            // The series is appended to the chart's collection rather than replacing it.
            cartesianChart1.Series.Add(new LineSeries
            {
                Values = chartValues
            });

            // The axis range limits the view to X values 0 to 25, so only the first 26 of the 100
            // points are visible at first.
            cartesianChart1.AxisX.Add(new Axis
            {
                MinValue = 0,
                MaxValue = 25
            });
        }

        /// <summary>
        /// Fills the expense total for the picker range; on any exception it logs and resets the
        /// total label to 0.00.
        /// </summary>
        async Task LoadExpensesStatisticsAsync()
        {
            try
            {
                await getExpensesChartAsync(); // الشارت الوهمي

                var date1 = dtpFrom.Value.ToString("yyyy-MM-dd");
                var date2 = dtpTo.Value.ToString("yyyy-MM-dd");

                // حساب الأرقام (إجمالي المصروفات)
                var tbl = new DataTable();

                var month = DateTime.Now.ToString("MMMM", new CultureInfo("ar-EG"));
                lblExpenseMonth.Text = "مصروفات ( " + month + " )";

                tbl.Clear();

                var exSql = "SELECT ISNULL(SUM(Amount), 0) AS exp_total FROM Expenses " +
                            "WHERE CONVERT(date, ExpenseDate, 111) >= CONVERT(date, @date1, 111) " +
                            "AND CONVERT(date, ExpenseDate, 111) <= CONVERT(date, @date2, 111)";

                var exParameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    {"@date1", date1},
                    {"@date2", date2}
                };

                // As with sales, the preloaded table must carry an exp_total column in row 0.
                tbl = DashboardDataManager.IsPreloaded
                    ? DashboardDataManager.TblExpenses
                    : await db.GetDataAsync(exSql, exParameters);

                if (tbl != null && tbl.Rows.Count >= 1)
                {
                    lblTotalExpenses.Text = Math.Round(Convert.ToDecimal(tbl.Rows[0]["exp_total"]), 2).ToString("n");
                }
                else
                {
                    lblTotalExpenses.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmMainMenu", "LoadExpensesStatisticsAsync", ex);
                lblTotalExpenses.Text = "0.00";
            }
        }

        /// <summary>
        /// Replaces the whole series collection of the second chart with three fixed line series,
        /// each a list of (x, y) points from x = 0 to 10.
        /// </summary>
        async Task getExpensesChartAsync()
        {
            await Task.CompletedTask;
            
            var series = new SeriesCollection
            {
                new LineSeries
                {
                    Values = new ChartValues<ObservablePoint>
                    {
                        new ObservablePoint(0, 10),
                        new ObservablePoint(4, 7),
                        new ObservablePoint(5, 3),
                        new ObservablePoint(7, 6),
                        new ObservablePoint(10, 8),
                    },
                    PointGeometrySize = 6,
                    Title = " شهرية"
                },
                new LineSeries
                {
                    Values = new ChartValues<ObservablePoint>
                    {
                        new ObservablePoint(0, 2),
                        new ObservablePoint(2, 5),
                        new ObservablePoint(3, 6),
                        new ObservablePoint(6, 8),
                        new ObservablePoint(10, 5),
                    },
                    PointGeometrySize = 6,
                    Title = " نثرية"
                },
                new LineSeries
                {
                    Values = new ChartValues<ObservablePoint>
                    {
                        new ObservablePoint(0, 4),
                        new ObservablePoint(5, 5),
                        new ObservablePoint(7, 7),
                        new ObservablePoint(9, 10),
                        new ObservablePoint(10, 9),
                    },
                    PointGeometrySize = 6,
                    Title = "ايجارات"
                }
            };

            // Assigning the collection replaces any earlier series, so repeated calls do not stack
            // lines the way the sales chart's Add does.
            cartesianChart2.Series = series;

        }
    }
}
