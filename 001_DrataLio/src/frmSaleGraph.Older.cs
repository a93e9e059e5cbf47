/*
 * Draws a sales-over-time line chart from the Sale_Details table, with totals summed per day,
 * week, month or year between two picked dates, for all users or for one user. Every path builds a
 * query from the stored date strings and the user choice, reads it through db.readData into tbl,
 * and passes the rows to getChart. getChart reads column 0 as the axis label and column 1 as the
 * value. The shared fields date1 and date2 are refreshed by the picker and period-button handlers.
 * The radio and combo handlers reuse whatever those fields last held.
 */
using LiveCharts;
using LiveCharts.Wpf;

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Media;

namespace DrataLio
{
    public partial class frmSaleGraph : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// From and to dates as yyyy/MM/dd strings, matching SQL Server CONVERT style 111.
        /// Zero-padded, largest-unit-first strings compare in calendar order, so the text BETWEEN
        /// in the daily queries selects whole days.
        /// </summary>
        String date1, date2;
        Database db = new Database();
        /// <summary>
        /// Holds the latest query result; every handler replaces it before drawing.
        /// </summary>
        DataTable tbl = new DataTable();

        public frmSaleGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captures the picker dates, moves the pickers to the first and last day of the current
        /// month, loads the user list and draws the daily chart.
        /// </summary>
        private void frmSaleGraph_Load(object sender, EventArgs e)
        {
            date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
            date2 = dtpTo.Value.ToString("yyyy/MM/dd");

            var startDate = DateTime.Now;
            var firstDayOfTheMonth = new DateTime(startDate.Year, startDate.Month, 1);
            // The last day is found by going to the first of next month and stepping back one day,
            // so it is right for 28-, 29-, 30- and 31-day months alike.
            var lastDayOfTheMonth = firstDayOfTheMonth.AddMonths(1).AddDays(-1);
            // Setting the picker text changes its Value, which can raise the ValueChanged
            // handlers; they recompute date1 and date2 and redraw the chart.
            dtpFrom.Text = firstDayOfTheMonth.ToShortDateString(); dtpTo.Text = lastDayOfTheMonth.ToShortDateString();

            rbtnAllUsers.Checked = true;
            // Binding the combo changes DisplayMember, and that event is also wired to
            // cbxUsers_SelectionChangeCommitted, so that handler runs here as well.
            fillUsers();
            tbl.Clear();
            // Each sale line's Total is divided by its Curr_Factor before summing, so rows in
            // different currencies add on one scale.
            tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            // Only the load path skips drawing when no rows come back; the other handlers always
            // call getChart, and with an empty table it leaves an empty chart.
            if (tbl.Rows.Count > 0) { getChart(tbl, ""); }
        }

        /// <summary>
        /// Binds every row of Users; the combo shows User_Named and carries User_ID as its value.
        /// </summary>
        void fillUsers()
        {
            cbxUsers.DataSource = db.readData("select * from Users", "");
            cbxUsers.DisplayMember = "User_Named"; cbxUsers.ValueMember = "User_ID";
        }

        /// <summary>
        /// Re-reads both pickers so a change to either bound gives the same query.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
            date2 = dtpTo.Value.ToString("yyyy/MM/dd");

            tbl.Clear();
            // The radio buttons choose between the unfiltered query and one filtered by the combo
            // text. Single quotes in the text are doubled so the name stays inside its SQL string.
            if (rbtnAllUsers.Checked == true)
            {
                tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            else if (rbtnOneUser.Checked == true)
            {
                tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' and User_Name = '" + cbxUsers.Text.Replace("'", "''") + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            getChart(tbl, "");
        }

        /// <summary>
        /// Rebuilds the chart from a table whose column 0 is the label and column 1 is the total;
        /// interval is a prefix added to each label.
        /// </summary>
        void getChart(DataTable table, string interval)
        {
            LineSeries lineSeries = new LineSeries
            {
                Values = new ChartValues<double>(),
                StrokeThickness = 2,
                Stroke = Brushes.Red,
                Fill = Brushes.LightPink,
                LineSmoothness = 1,
                PointGeometrySize = 10,
                PointForeground = new SolidColorBrush(Color.FromRgb(34, 46, 49)),
                Title = "المبيعات"
            };

            // Step 1 keeps every label on the X axis, and IsEnabled false hides the vertical
            // separator lines.
            Axis axis = new Axis
            {
                Separator = new Separator
                {
                    Step = 1,
                    IsEnabled = false,
                    StrokeThickness = 1,
                    StrokeDashArray = new DoubleCollection(2),
                    Stroke = new SolidColorBrush(Color.FromRgb(64, 79, 86))
                },
                Labels = new List<string>()
            };

            foreach (DataRow row in table.Rows)
            {
                lineSeries.Values.Add(Math.Round(Convert.ToDouble(row[1]), 2));
                // For example, week row 3 with prefix "الاسبوع  " gets the label "الاسبوع  3".
                axis.Labels.Add(interval + row[0]);
            }

            // Series and both axes are cleared first, so each call replaces the previous chart
            // instead of stacking lines.
            cartesianChart1.Series.Clear();
            cartesianChart1.AxisY.Clear();
            cartesianChart1.AxisX.Clear();

            cartesianChart1.Series.Add(lineSeries);
            cartesianChart1.AxisX.Add(axis);

            // The Y axis is rebuilt each time, with dashed separators and labels that show the
            // plain numeric value.
            cartesianChart1.AxisY.Add(new Axis
            {
                Separator = new Separator
                {
                    StrokeThickness = 1.5,
                    StrokeDashArray = new DoubleCollection(4),
                    Stroke = new SolidColorBrush(Color.FromRgb(64, 79, 86))
                },
                LabelFormatter = value => value.ToString()
            });
        }

        /// <summary>
        /// Same steps as dtpFrom_ValueChanged, so either picker refreshes the daily chart.
        /// </summary>
        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
            date2 = dtpTo.Value.ToString("yyyy/MM/dd");

            tbl.Clear();
            if (rbtnAllUsers.Checked == true)
            {
                tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            else if (rbtnOneUser.Checked == true)
            {
                tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' and User_Name = '" + cbxUsers.Text.Replace("'", "''") + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            getChart(tbl, "");
        }

        /// <summary>
        /// Redraws the daily view from the current picker values, the same query as the picker
        /// handlers.
        /// </summary>
        private void btnDaily_Click(object sender, EventArgs e)
        {
            date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
            date2 = dtpTo.Value.ToString("yyyy/MM/dd");
            tbl.Clear();
            if (rbtnAllUsers.Checked == true)
            {
                tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            else if (rbtnOneUser.Checked == true)
            {
                tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' and User_Name = '" + cbxUsers.Text.Replace("'", "''") + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            getChart(tbl, "");
        }

        /// <summary>
        /// Groups sales into weeks counted from the from-date and labels each point with a week
        /// prefix.
        /// </summary>
        private void btnWeekly_Click(object sender, EventArgs e)
        {
            date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
            date2 = dtpTo.Value.ToString("yyyy/MM/dd");
            tbl.Clear();
            if (rbtnAllUsers.Checked == true)
            {
                // DATEDIFF(WEEK, date1, day) counts week boundaries crossed since the from-date.
                // Sales in the from-date's own week get 0, and the next week 1.
                tbl = db.readData("select DATEDIFF(WEEK,'" + date1 + "',CONVERT(VARCHAR(10),Sale_Date,111)) as weekNumber, sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(date,Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by DATEDIFF(WEEK,'" + date1 + "',CONVERT(VARCHAR(10),Sale_Date,111)) order by DATEDIFF(WEEK,'" + date1 + "',CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            else if (rbtnOneUser.Checked == true)
            {
                tbl = db.readData("select DATEDIFF(WEEK,'" + date1 + "',CONVERT(VARCHAR(10),Sale_Date,111)) as weekNumber, sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(date,Sale_Date,111) between '" + date1 + "' and '" + date2 + "' and User_Name = '" + cbxUsers.Text.Replace("'", "''") + "' group by DATEDIFF(WEEK,'" + date1 + "',CONVERT(VARCHAR(10),Sale_Date,111)) order by DATEDIFF(WEEK,'" + date1 + "',CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            getChart(tbl, "الاسبوع  ");
        }

        /// <summary>
        /// Sums per year and month, then rewrites the rows into a two-column label/total table
        /// because getChart reads only columns 0 and 1.
        /// </summary>
        private void btnMonthly_Click(object sender, EventArgs e)
        {
            date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
            date2 = dtpTo.Value.ToString("yyyy/MM/dd");
            tbl.Clear();

            if (rbtnAllUsers.Checked == true)
            {
                tbl = db.readData("select year(CONVERT(VARCHAR(10),Sale_Date,111)) as year, month(CONVERT(VARCHAR(10),Sale_Date,111)) as month, sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(date,Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by year(CONVERT(VARCHAR(10),Sale_Date,111)) , month(CONVERT(VARCHAR(10),Sale_Date,111)) order by year(CONVERT(VARCHAR(10),Sale_Date,111)) ,month(CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            else if (rbtnOneUser.Checked == true)
            {
                tbl = db.readData("select year(CONVERT(VARCHAR(10),Sale_Date,111)) as year, month(CONVERT(VARCHAR(10),Sale_Date,111)) as month, sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(date,Sale_Date,111) between '" + date1 + "' and '" + date2 + "' and User_Name = '" + cbxUsers.Text.Replace("'", "''") + "' group by year(CONVERT(VARCHAR(10),Sale_Date,111)) , month(CONVERT(VARCHAR(10),Sale_Date,111)) order by year(CONVERT(VARCHAR(10),Sale_Date,111)) ,month(CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            DataTable newTable = new DataTable();
            // Columns added by name alone are string columns, so the label and total are stored as
            // text and parsed back in getChart.
            newTable.Columns.Add("month");
            newTable.Columns.Add("total");
            foreach (DataRow row in tbl.Rows)
            {
                // Builds a label such as "شهر 4 سنة " followed by the year, from the month in
                // column 1 and the year in column 0.
                String m = "شهر " + row[1] + " سنة " + row[0];
                // Convert.ToInt32 rounds the monthly total to a whole number, so the later
                // two-decimal rounding in getChart has no fraction left to keep.
                int tot = Convert.ToInt32(row[2]);
                newTable.Rows.Add(m, tot);
            }
            getChart(newTable, "");
        }

        /// <summary>
        /// Groups sales by calendar year; the year number becomes the label after the year prefix.
        /// </summary>
        private void btnYearly_Click(object sender, EventArgs e)
        {
            date1 = dtpFrom.Value.ToString("yyyy/MM/dd");
            date2 = dtpTo.Value.ToString("yyyy/MM/dd");
            tbl.Clear();
            if (rbtnAllUsers.Checked == true)
            {
                tbl = db.readData("select year(CONVERT(VARCHAR(10),Sale_Date,111)) as year, sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(date,Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by year(CONVERT(VARCHAR(10),Sale_Date,111)) order by year(CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            else if (rbtnOneUser.Checked == true)
            {
                tbl = db.readData("select year(CONVERT(VARCHAR(10),Sale_Date,111)) as year, sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(date,Sale_Date,111) between '" + date1 + "' and '" + date2 + "' and User_Name = '" + cbxUsers.Text.Replace("'", "''") + "' group by year(CONVERT(VARCHAR(10),Sale_Date,111)) order by year(CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            }
            getChart(tbl, "سنة  ");
        }

        /// <summary>
        /// Only acts when the button becomes checked, because unchecking it by picking one user
        /// also raises this event.
        /// </summary>
        private void rbtnAllUsers_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnAllUsers.Checked == true)
            {
                tbl.Clear();
                tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
                getChart(tbl, "");
            }
        }

        /// <summary>
        /// Filters by the selected item's display text, User_Named, compared with
        /// Sale_Details.User_Name. It does not check the radio buttons and always draws the daily
        /// view.
        /// </summary>
        private void cbxUsers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            tbl.Clear();
            tbl = db.readData("select (CONVERT(VARCHAR(10),Sale_Date,111)) as day,sum(Total / Curr_Factor) as Total from Sale_Details where Sale_Date is not null and CONVERT(VARCHAR(10),Sale_Date,111) between '" + date1 + "' and '" + date2 + "' and User_Name = '" + cbxUsers.GetItemText(cbxUsers.SelectedItem).Replace("'", "''") + "' group by (CONVERT(VARCHAR(10),Sale_Date,111)) order by (CONVERT(VARCHAR(10),Sale_Date,111)) asc", "");
            getChart(tbl, "");
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the combo switches to single-user mode; the all-users handler then returns
        /// without redrawing.
        /// </summary>
        private void cbxUsers_Click(object sender, EventArgs e)
        {
            rbtnOneUser.Checked = true;
        }
    }
}
