/*
 * Builds the filter text shown in the header of a roll-paper daily summary report just before it
 * prints. The report parameters are read, turned into one to three text lines, and written into
 * lblFilters, while the rows themselves come from the stored procedure set up in
 * InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DrataLio.RPT
{
    public partial class RPT_DailySummary_8CM : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_DailySummary_8CM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the report's BeforePrint event in InitializeComponent; any exception is
        /// swallowed, so printing goes on with the label left unchanged.
        /// </summary>
        private void RPT_DailySummary_8CM_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string dateFrom = Parameters["DateFrom"]?.Value?.ToString() ?? "";
                string dateTo = Parameters["DateTo"]?.Value?.ToString() ?? "";
                string userName = Parameters["UserName"]?.Value?.ToString() ?? "";
                // SafeID stays 0 when missing or not an integer, and 0 leaves the safe line out.
                int safeId = 0;
                if (Parameters["SafeID"]?.Value != null) int.TryParse(Parameters["SafeID"].Value.ToString(), out safeId);

                // بناء نص الفلاتر للعرض في الترويسة
                string filterInfo = "الفترة: ";
                // A DateTo given without a DateFrom falls through to the all-periods text.
                if (!string.IsNullOrEmpty(dateFrom) && !string.IsNullOrEmpty(dateTo))
                    filterInfo += $"من {dateFrom} إلى {dateTo}";
                else if (!string.IsNullOrEmpty(dateFrom))
                    filterInfo += $"من تاريخ {dateFrom}";
                else
                    filterInfo += "كافة الفترات";

                if (safeId > 0)
                    filterInfo += string.Format("\nالخزينة: #{0}", safeId);

                // An empty user name, or the literal "الكل", adds no user line.
                if (!string.IsNullOrEmpty(userName) && userName != "الكل")
                    filterInfo += $"\nالمستخدم: {userName}";

                if (lblFilters != null)
                    lblFilters.Text = filterInfo;
            }
            catch
            {
            }
        }
    }
}
