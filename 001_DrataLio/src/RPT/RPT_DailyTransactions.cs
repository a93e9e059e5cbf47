/*
 * Before the report prints, builds the one-line filter summary in the header label from the
 * DateFrom, DateTo, SafeID and UserName parameters. InitializeComponent lays out the report and
 * binds its data, and wires up this handler.
 */
using DevExpress.XtraReports.UI;

namespace DrataLio.RPT
{
    public partial class RPT_DailyTransactions : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_DailyTransactions()
        {
            InitializeComponent();
        }

        private void RPT_DailyTransactions_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A missing parameter or null value becomes an empty string, so the checks below
                // only test for emptiness.
                string dateFrom = Parameters["DateFrom"]?.Value?.ToString() ?? "";
                string dateTo = Parameters["DateTo"]?.Value?.ToString() ?? "";
                string userName = Parameters["UserName"]?.Value?.ToString() ?? "";
                int safeID = 0;
                // If SafeID's text does not parse, TryParse leaves safeID at 0, and the safe
                // segment is left out.
                if (Parameters["SafeID"]?.Value != null)
                    int.TryParse(Parameters["SafeID"].Value.ToString(), out safeID);

                string filterText = "الفترة: ";
                // When only DateTo is set, this falls through to the all-periods wording.
                if (!string.IsNullOrEmpty(dateFrom) && !string.IsNullOrEmpty(dateTo))
                    filterText += "من " + dateFrom + " إلى " + dateTo;
                else if (!string.IsNullOrEmpty(dateFrom))
                    filterText += "من تاريخ " + dateFrom;
                else
                    filterText += "كافة الفترات";

                if (safeID > 0)
                    filterText += string.Format(" | الخزينة: #{0}", safeID);

                // The user segment is left out for an empty name or the literal value "الكل".
                if (!string.IsNullOrEmpty(userName) && userName != "الكل")
                    filterText += " | المستخدم: " + userName;

                if (lblFilters != null)
                    lblFilters.Text = filterText;
            }
            catch { }
        }
    }
}
