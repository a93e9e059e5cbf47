/*
 * Shows expense totals per expense type over a date range. On load, the pickers are set to the
 * current month, the currency label is filled and the type combo is bound. Search runs a grouped
 * query, either for every type or for the chosen type, binds it to the grid and sums the totals
 * column into the total label. Print needs a non-empty grid, then runs its own query and hands the
 * result and the picker dates to a Crystal report. Its data connection comes from the application
 * settings.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio
{
    public partial class frmTotalDeserve : DevExpress.XtraEditors.XtraForm
    {
        Database db = new Database();
        /// <summary>
        /// Shared across searches and bound to the grid after the first search with results, so
        /// clearing it also empties what the grid shows.
        /// </summary>
        DataTable tbl = new DataTable();
        Alert alert = new Alert();

        #region Start
        public frmTotalDeserve()
        {
            InitializeComponent();
        }
        private void fillDeserved()
        {
            // The combo shows Des_Type_Name and yields Des_Type_ID as SelectedValue, which the
            // single-type search converts to int.
            cbxType.DataSource = db.readData("select * from Deserve_Type", string.Empty);
            cbxType.DisplayMember = "Des_Type_Name";
            cbxType.ValueMember = "Des_Type_ID";
        }
        private string getLocalCurrency()
        {
            // Takes the first cell of the first row, so an empty result throws at Rows[0] during
            // form load.
            return db
                .readData("SELECT [Curr_Name] FROM [dbo].[Currency] WHERE Curr_Type = 'عملة اساسية'", string.Empty)
                .Rows[0][0].ToString();
        }
        private void frmTotalDeserve_Load(object sender, EventArgs e)
        {
            DateTime today = DateTime.Now;
            DateTime firstOfMonth = new DateTime(today.Year, today.Month, 1);
            // Example: for 15 March, firstOfMonth is 1 March, AddMonths gives 1 April, and
            // AddDays(-1) gives 31 March.
            DateTime lastOfMonth = firstOfMonth.AddMonths(1).AddDays(-1);

            dtpFrom.Text = firstOfMonth.ToShortDateString();
            dtpTo.Text = lastOfMonth.ToShortDateString();

            LC1.Text = getLocalCurrency();
            fillDeserved();
        }
        #endregion Start

        #region Search
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string sfrom, sto;
            // yyyy/MM/dd matches SQL Server CONVERT style 111, so the BETWEEN comparison of text
            // dates lines up with Des_Date converted by that style. Both ends are inclusive.
            sfrom = dtpFrom.Value.ToString("yyyy/MM/dd");
            sto = dtpTo.Value.ToString("yyyy/MM/dd");
            // Clearing first matters when the new result is empty: the grid is not rebound then,
            // so it keeps showing this now-emptied table rather than stale rows.
            tbl.Clear();

            // If neither radio button is checked, tbl stays as the cleared table and the total
            // falls to 0.00.
            if (rbtnAllDeserved.Checked)
            {
                tbl = db.readData(
                    "select Deserved.Des_Type_ID as 'كود المصروف',Des_Type_Name as 'نوع المصروف',sum(Des_Price) as 'اجمالي المصروف' from Deserved,Deserve_Type " +
                    "where Deserved.Des_Type_ID=Deserve_Type.Des_Type_ID and CONVERT(date,Des_Date,111) between '" + sfrom + "' and '" + sto + "' group by Deserved.Des_Type_ID,Des_Type_Name order by Deserved.Des_Type_ID asc", string.Empty);
            }
            else if (rbtnOneDeserve.Checked)
            {
                tbl = db.readData(
                    "select Deserved.Des_Type_ID as 'كود المصروف',Des_Type_Name as 'نوع المصروف',sum(Des_Price) as 'اجمالي المصروف' from Deserved,Deserve_Type " +
                    "where Deserved.Des_Type_ID=Deserve_Type.Des_Type_ID and CONVERT(date,Des_Date,111) between '" + sfrom + "' and '" +
                    sto + "' and Deserved.Des_Type_ID = " + Convert.ToInt32(cbxType.SelectedValue) + " group by Deserved.Des_Type_ID,Des_Type_Name order by Deserved.Des_Type_ID asc", string.Empty);
            }

            if (tbl.Rows.Count >= 1)
            {
                dgvSearch.DataSource = tbl;
                decimal dTotal = 0;
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    // Column 2 is the summed amount per type. Example: 10.255 and 4.5 give 14.755,
                    // which rounds to 14.76.
                    dTotal += Convert.ToDecimal(tbl.Rows[i][2]);
                }

                lblTotal.Text = Math.Round(dTotal, 2).ToString();
            }
            else
            {
                lblTotal.Text = "0.00";
            }
        }
        #endregion Search

        #region Print
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // Only the grid's row count is checked here. The report then reruns its own query from
            // the current picker dates.
            if (dgvSearch.Rows.Count > 0) PrintAllDeserve();
            else alert.goAlert("لا يوجد بيانات للطباعة", "تحذير", frmAlertNotifications.enmType.warning);
        }

        /// <summary>
        /// Prints All Deserve from dtFrom to dtTo
        /// </summary>
        private void PrintAllDeserve()
        {
            string sfrom, sto;
            sfrom = dtpFrom.Value.ToString("yyyy/MM/dd");
            sto = dtpTo.Value.ToString("yyyy/MM/dd");
            DataTable dtbDeserve = new DataTable();
            dtbDeserve.Clear();
            // Always covers all types, whichever radio button is set, and adds the latest Des_Date
            // per type as an extra column.
            dtbDeserve = db.readData(
                "select Deserved.Des_Type_ID as 'كود المصروف',Des_Type_Name as 'نوع المصروف',sum(Des_Price) as 'اجمالي المصروف',max(Des_Date) as 'الى تاريخ' from Deserved,Deserve_Type " +
                "where Deserved.Des_Type_ID=Deserve_Type.Des_Type_ID and CONVERT(date,Des_Date,111) between '" + sfrom + "' and '" + sto + "' group by Deserved.Des_Type_ID,Des_Type_Name order by Deserved.Des_Type_ID asc", string.Empty);

            frmPrinting printing = new frmPrinting();
            RptTotalDeserved all = new RptTotalDeserved();
            printing.crystalReportViewer1.RefreshReport();
            printing.crystalReportViewer1.ReportSource = all;
            // ENTRY and LOCAL/WIN use Windows authentication, LOCAL/SQL uses the stored user name
            // and password, and any other value leaves the report's connection untouched.
            if (Properties.Settings.Default.Connection == "ENTRY")
            {
                all.DataSourceConnections[0].IntegratedSecurity = true;
                all.DataSourceConnections[0].SetConnection(Properties.Settings.Default.Server, Properties.Settings.Default.Database, true);
            }
            else if (Properties.Settings.Default.Connection == "LOCAL")
            {
                if (Properties.Settings.Default.Mode == "WIN")
                {
                    all.DataSourceConnections[0].IntegratedSecurity = true;
                    all.DataSourceConnections[0].SetConnection(Properties.Settings.Default.Server, Properties.Settings.Default.Database, true);
                }
                else if (Properties.Settings.Default.Mode == "SQL")
                {
                    all.DataSourceConnections[0].IntegratedSecurity = false;
                    all.DataSourceConnections[0].SetConnection(Properties.Settings.Default.Server, Properties.Settings.Default.Database,
                        Properties.Settings.Default.ServerUserName, Properties.Settings.Default.ServerPassword);
                }
            }

            all.SetDataSource(dtbDeserve);
            // The report parameters receive the same yyyy/MM/dd strings used in the query.
            all.SetParameterValue("From", sfrom);
            all.SetParameterValue("To", sto);
            printing.Show();
        }
        #endregion Print
    }
}
