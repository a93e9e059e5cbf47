/*
 * Before printing, the report turns its DateFrom, DateTo, SafeID and UserName parameter values
 * into one line of filter text in lblFilters; the designer's InitializeComponent wires this
 * handler to BeforePrint.
 */
using System.ComponentModel;

namespace DrataLio.RPT
{
    public partial class RPT_DailySummary_A4 : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_DailySummary_A4()
        {
            InitializeComponent();
        }

        private void RPT_DailySummary_A4_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A missing parameter or null value becomes an empty string.
                string dateFrom = Parameters["DateFrom"]?.Value?.ToString() ?? "";
                string dateTo = Parameters["DateTo"]?.Value?.ToString() ?? "";
                string userName = Parameters["UserName"]?.Value?.ToString() ?? "";
                int safeId = 0;
                // SafeID stays 0 when it is absent or does not parse.
                if (Parameters["SafeID"]?.Value != null) int.TryParse(Parameters["SafeID"].Value.ToString(), out safeId);

                string filterText = "الفترة: ";
                // If only DateTo is set, the text still reads as all periods.
                if (!string.IsNullOrEmpty(dateFrom) && !string.IsNullOrEmpty(dateTo)) filterText += "من " + dateFrom + " إلى " + dateTo;
                else if (!string.IsNullOrEmpty(dateFrom)) filterText += "من تاريخ " + dateFrom;
                else filterText += "كافة الفترات";

                if (safeId > 0) filterText += string.Format(" | الخزينة: #{0}", safeId);
                // The user part is skipped when the name is empty or equals "الكل".
                if (!string.IsNullOrEmpty(userName) && userName != "الكل") filterText += " | المستخدم: " + userName;

                if (lblFilters != null) lblFilters.Text = filterText;
            }
            catch { }
        }
    }
}
