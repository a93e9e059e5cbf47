using System;

namespace DrataLio.RPT
{
    /// <summary>
    /// Today's movements of one safe on the 8 cm receipt roll (frmDailySafeReport through
    /// clsFillData.PrintDailyReport): the safe transactions report for today, with the safe id
    /// in "SID".
    /// </summary>
    public class RPT_DAILY_TRANS : RPT_SafeTransactions
    {
        public RPT_DAILY_TRANS()
        {
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "SID", Type = typeof(int), Visible = false });
            RPT_CompanyHeader.FitToReceipt(this);
        }

        protected override string DocTitle => "التقرير اليومي للخزينة";
        protected override int SafeId => ToInt(Parameters["SID"].Value);
        protected override object DateFrom => DateTime.Today;
        protected override object DateTo => DateTime.Today;
    }
}
