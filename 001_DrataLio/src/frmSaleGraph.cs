/*
 * Shows sales totals over a chosen date range as a line chart, grouped by day, week, month or year
 * and optionally limited to one user. On load the form sets the range to the current month, binds
 * the user list, then draws the first chart; after that every date change, interval button,
 * user-scope change or committed user selection calls RefreshGraphDataAsync. That method reads the
 * pickers and user scope, FetchSalesDataAsync builds and runs the grouped query, and RenderChart
 * or ClearChart updates the chart. The _isInitialized flag keeps control events raised during
 * setup from querying before the user list is bound.
 */
using DevExpress.XtraEditors;
using DrataLio.CLS;
using DrataLio.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;

namespace DrataLio
{
    public partial class frmSaleGraph : XtraForm
    {
        private readonly Database _db = new Database();
        /// <summary>
        /// Holds the interval last requested; it starts as the enum's first member, Daily, so the
        /// initial chart on load is daily, and the date pickers and user controls reuse it.
        /// </summary>
        private GraphInterval _currentInterval;
        /// <summary>
        /// Stays false until Load has bound the users, so the ValueChanged events raised by setting
        /// the pickers below return early instead of querying.
        /// </summary>
        private bool _isInitialized = false;

        public enum GraphInterval
        {
            Daily,
            Weekly,
            Monthly,
            Yearly
        }

        public frmSaleGraph()
        {
            InitializeComponent();
        }

        private async void frmSaleGraph_Load(object sender, EventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                DateTime firstDayOfMonth = new DateTime(now.Year, now.Month, 1);
                // Moves to the first of next month and steps back one day, giving the month's last
                // day; for a 30-day month this yields day 30.
                DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);

                dtpFrom.Value = firstDayOfMonth;
                dtpTo.Value = lastDayOfMonth;

                rbtnAllUsers.Checked = true;

                // Awaited before the flag is set so that a one-user refresh can already read a
                // bound SelectedValue.
                await FillUsersAsync();
                _isInitialized = true;
                await RefreshGraphDataAsync(_currentInterval);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleGraph", "frmSaleGraph_Load", ex);
            }
        }

        private async Task FillUsersAsync()
        {
            try
            {
                // User_Name is bound as the value because the sales rows are filtered on that
                // column; User_Named is only the shown text.
                string query = "SELECT User_ID, User_Named, User_Name FROM Users ORDER BY User_Named ASC";
                var dt = await _db.GetDataAsync(query);

                cbxUsers.DataSource = dt;
                cbxUsers.DisplayMember = "User_Named";
                cbxUsers.ValueMember = "User_Name";

                // Selecting the first row only when there is one avoids setting an index on an
                // empty list.
                if (cbxUsers.Items.Count > 0)
                {
                    cbxUsers.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleGraph", "FillUsersAsync", ex);
            }
        }

        private async Task RefreshGraphDataAsync(GraphInterval interval)
        {
            // Returns before touching _currentInterval, so events fired during setup neither query
            // nor change the interval.
            if (!_isInitialized) return;

            try
            {
                // Stored before the query runs, so a later date or user change redraws with this
                // interval even if this fetch fails.
                _currentInterval = interval;
                // Written year first with zero-padded month and day so that the text comparison in
                // the SQL follows date order.
                string dateFrom = dtpFrom.Value.ToString("yyyy/MM/dd");
                string dateTo = dtpTo.Value.ToString("yyyy/MM/dd");
                // Null means every user; it stays null when all users is chosen or when no value
                // or text is available.
                string userName = null;

                if (rbtnOneUser.Checked)
                {
                    if (cbxUsers.SelectedValue != null)
                    {
                        userName = cbxUsers.SelectedValue.ToString();
                    }
                    else if (!string.IsNullOrEmpty(cbxUsers.Text))
                    {
                        // Falls back to the typed text when nothing from the list is selected, for
                        // example after typing a name the list does not hold.
                        userName = cbxUsers.Text.Trim();
                    }
                }

                var dt = await FetchSalesDataAsync(interval, dateFrom, dateTo, userName);
                // An empty result, including the empty table returned after a query failure,
                // clears the chart rather than leaving old data shown.
                if (dt != null && dt.Rows.Count > 0)
                {
                    RenderChart(dt, interval);
                }
                else
                {
                    ClearChart();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleGraph", "RefreshGraphDataAsync", ex);
                ClearChart();
            }
        }

        private async Task<DataTable> FetchSalesDataAsync(GraphInterval interval, string dateFrom, string dateTo, string userName)
        {
            try
            {
                string sql;
                var paramsDict = new Dictionary<string, object>
                {
                    { "@DateFrom", dateFrom },
                    { "@DateTo", dateTo },
                    { "@UserName", string.IsNullOrEmpty(userName) ? (object)null : userName }
                };

                // Each query divides Total by Curr_Factor, treating a zero or null factor as 1:
                // 150 with factor 1.5 adds 100, with factor 0 adds 150. Sale_Date is turned into a
                // year/month/day string and compared to the range as text, so every sale on the To
                // day is included.
                switch (interval)
                {
                    case GraphInterval.Weekly:
                        // Labels each row by the number of week boundaries between @DateFrom and
                        // the sale date, so sales in the opening week get 0; weeks with no sales
                        // return no row and so no point.
                        sql = @"
                            SELECT 
                                DATEDIFF(WEEK, @DateFrom, CONVERT(VARCHAR(10), Sale_Date, 111)) AS [IntervalLabel],
                                SUM(Total / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS [Total]
                            FROM Sale_Details
                            WHERE Sale_Date IS NOT NULL 
                              AND CONVERT(VARCHAR(10), Sale_Date, 111) BETWEEN @DateFrom AND @DateTo
                              AND (@UserName IS NULL OR User_Name = @UserName)
                            GROUP BY DATEDIFF(WEEK, @DateFrom, CONVERT(VARCHAR(10), Sale_Date, 111))
                            ORDER BY DATEDIFF(WEEK, @DateFrom, CONVERT(VARCHAR(10), Sale_Date, 111)) ASC";
                        break;
                    case GraphInterval.Monthly:
                        // Only this query returns YearVal and MonthVal instead of IntervalLabel,
                        // which RenderChart depends on to build month labels.
                        sql = @"
                            SELECT 
                                YEAR(CONVERT(VARCHAR(10), Sale_Date, 111)) AS [YearVal],
                                MONTH(CONVERT(VARCHAR(10), Sale_Date, 111)) AS [MonthVal],
                                SUM(Total / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS [Total]
                            FROM Sale_Details
                            WHERE Sale_Date IS NOT NULL 
                              AND CONVERT(VARCHAR(10), Sale_Date, 111) BETWEEN @DateFrom AND @DateTo
                              AND (@UserName IS NULL OR User_Name = @UserName)
                            GROUP BY YEAR(CONVERT(VARCHAR(10), Sale_Date, 111)), MONTH(CONVERT(VARCHAR(10), Sale_Date, 111))
                            ORDER BY YEAR(CONVERT(VARCHAR(10), Sale_Date, 111)) ASC, MONTH(CONVERT(VARCHAR(10), Sale_Date, 111)) ASC";
                        break;
                    case GraphInterval.Yearly:
                        sql = @"
                            SELECT 
                                YEAR(CONVERT(VARCHAR(10), Sale_Date, 111)) AS [IntervalLabel],
                                SUM(Total / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS [Total]
                            FROM Sale_Details
                            WHERE Sale_Date IS NOT NULL 
                              AND CONVERT(VARCHAR(10), Sale_Date, 111) BETWEEN @DateFrom AND @DateTo
                              AND (@UserName IS NULL OR User_Name = @UserName)
                            GROUP BY YEAR(CONVERT(VARCHAR(10), Sale_Date, 111))
                            ORDER BY YEAR(CONVERT(VARCHAR(10), Sale_Date, 111)) ASC";
                        break;
                    default: // Daily
                        sql = @"
                            SELECT 
                                CONVERT(VARCHAR(10), Sale_Date, 111) AS [IntervalLabel],
                                SUM(Total / ISNULL(NULLIF(Curr_Factor, 0), 1)) AS [Total]
                            FROM Sale_Details
                            WHERE Sale_Date IS NOT NULL 
                              AND CONVERT(VARCHAR(10), Sale_Date, 111) BETWEEN @DateFrom AND @DateTo
                              AND (@UserName IS NULL OR User_Name = @UserName)
                            GROUP BY CONVERT(VARCHAR(10), Sale_Date, 111)
                            ORDER BY CONVERT(VARCHAR(10), Sale_Date, 111) ASC";
                        break;
                }

                return await _db.GetDataAsync(sql, paramsDict);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleGraph", "FetchSalesDataAsync", ex);
                // Returns an empty table rather than null so the caller takes its clear-chart
                // path.
                return new DataTable();
            }
        }

        private void RenderChart(DataTable table, GraphInterval interval)
        {
            try
            {
                if (table == null || table.Rows.Count == 0)
                {
                    ClearChart();
                    return;
                }

                // One series is built per render; its Values and the axis Labels are filled in
                // step, so index i of each describes the same row.
                var series = new LineSeries
                {
                    Values = new ChartValues<double>(),
                    StrokeThickness = 2.5,
                    Stroke = new SolidColorBrush(Color.FromRgb(239, 68, 68)),
                    Fill = new SolidColorBrush(Color.FromArgb(40, 239, 68, 68)),
                    LineSmoothness = 0.8,
                    PointGeometrySize = 10,
                    PointForeground = new SolidColorBrush(Color.FromRgb(30, 41, 59)), // Tailwind Slate 800
                    Title = "إجمالي المبيعات"
                };

                // A label step of 1 makes every row's label appear on the x axis instead of a
                // thinned subset.
                var labelsAxis = new Axis
                {
                    Separator = new LiveCharts.Wpf.Separator { Step = 1, IsEnabled = false, StrokeThickness = 1, StrokeDashArray = new DoubleCollection(2), Stroke = new SolidColorBrush(Color.FromRgb(71, 85, 105)) },
                    Labels = new List<string>()
                };

                foreach (DataRow row in table.Rows)
                {
                    string xLabel;
                    double totalValue = 0;

                    // The column check lets a table without MonthVal fall through to the default
                    // branch, which reads IntervalLabel.
                    if (interval == GraphInterval.Monthly && table.Columns.Contains("MonthVal"))
                    {
                        string yearVal = row["YearVal"].ToString();
                        string monthVal = row["MonthVal"].ToString();
                        xLabel = $"شهر {monthVal} / {yearVal}";

                        if (row["Total"] != DBNull.Value)
                        {
                            totalValue = Convert.ToDouble(row["Total"]);
                        }
                    }
                    else if (interval == GraphInterval.Weekly)
                    {
                        xLabel = $"أسبوع {row["IntervalLabel"]}";
                        if (row["Total"] != DBNull.Value)
                        {
                            totalValue = Convert.ToDouble(row["Total"]);
                        }
                    }
                    else if (interval == GraphInterval.Yearly)
                    {
                        xLabel = $"سنة {row["IntervalLabel"]}";
                        if (row["Total"] != DBNull.Value)
                        {
                            totalValue = Convert.ToDouble(row["Total"]);
                        }
                    }
                    else
                    {
                        // A null day label becomes an empty string so the label list keeps one
                        // entry per value.
                        xLabel = row["IntervalLabel"] != DBNull.Value ? row["IntervalLabel"].ToString() : string.Empty;
                        if (row["Total"] != DBNull.Value)
                        {
                            totalValue = Convert.ToDouble(row["Total"]);
                        }
                    }

                    // A null Total is plotted as 0, and each value is rounded to two decimals, so
                    // 12.345 becomes 12.35 here.
                    series.Values.Add(Math.Round(totalValue, 2));
                    labelsAxis.Labels.Add(xLabel);
                }

                // Clearing before adding keeps repeated refreshes from stacking series or axes on
                // the chart.
                cartesianChart1.Series.Clear();
                cartesianChart1.AxisY.Clear();
                cartesianChart1.AxisX.Clear();

                cartesianChart1.Series.Add(series);
                cartesianChart1.AxisX.Add(labelsAxis);
                cartesianChart1.AxisY.Add(new Axis
                {
                    Separator = new LiveCharts.Wpf.Separator { StrokeThickness = 1.2, StrokeDashArray = new DoubleCollection(4), Stroke = new SolidColorBrush(Color.FromRgb(71, 85, 105)) },
                    LabelFormatter = value => value.ToString("N2")
                });
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleGraph", "RenderChart", ex);
            }
        }

        /// <summary>
        /// Leaves the chart with no series or axes; used for empty results and after errors.
        /// </summary>
        private void ClearChart()
        {
            try
            {
                cartesianChart1.Series.Clear();
                cartesianChart1.AxisY.Clear();
                cartesianChart1.AxisX.Clear();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleGraph", "ClearChart", ex);
            }
        }

        // Event Handlers with async triggers
        private async void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the current interval; only the interval buttons change it.
            try { await RefreshGraphDataAsync(_currentInterval); }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "dtpFrom_ValueChanged", ex); }
        }

        private async void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            try { await RefreshGraphDataAsync(_currentInterval); }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "dtpTo_ValueChanged", ex); }
        }

        /// <summary>
        /// Passing the interval here is what switches the chart, since RefreshGraphDataAsync stores
        /// it as the new current interval.
        /// </summary>
        private async void btnDaily_Click(object sender, EventArgs e)
        {
            try { await RefreshGraphDataAsync(GraphInterval.Daily); }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "btnDaily_Click", ex); }
        }

        private async void btnWeekly_Click(object sender, EventArgs e)
        {
            try { await RefreshGraphDataAsync(GraphInterval.Weekly); }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "btnWeekly_Click", ex); }
        }

        private async void btnMonthly_Click(object sender, EventArgs e)
        {
            try { await RefreshGraphDataAsync(GraphInterval.Monthly); }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "btnMonthly_Click", ex); }
        }

        private async void btnYearly_Click(object sender, EventArgs e)
        {
            try { await RefreshGraphDataAsync(GraphInterval.Yearly); }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "btnYearly_Click", ex); }
        }

        private async void rbtnAllUsers_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires when this button is unchecked by choosing one user;
                // that case is skipped, so the chart for a single user is drawn only once a
                // selection is committed.
                if (rbtnAllUsers.Checked)
                {
                    await RefreshGraphDataAsync(_currentInterval);
                }
            }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "rbtnAllUsers_CheckedChanged", ex); }
        }

        private async void cbxUsers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The designer also routes DisplayMemberChanged here, which fires while the list
                // is bound; with all users checked at that point no refresh happens.
                if (rbtnOneUser.Checked)
                {
                    await RefreshGraphDataAsync(_currentInterval);
                }
            }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "cbxUsers_SelectionChangeCommitted", ex); }
        }

        private void cbxUsers_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the list switches the scope to one user; the chart updates after a
                // selection is committed, not on the click.
                rbtnOneUser.Checked = true;
            }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "cbxUsers_Click", ex); }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses this form's MDI parent when there is one, and the form itself otherwise.
                clsFillData.OpenMdiFormOnce<frmSaleReports>(this.MdiParent ?? this, "Sales", "SaleReport");
            }
            catch (Exception ex) { Logger.LogException("frmSaleGraph", "simpleButton1_Click", ex); }
        }
    }
}
