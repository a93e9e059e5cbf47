using System;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// Report preview window: the caller puts a report into documentViewer1.DocumentSource and
    /// shows the form; the print button sends that report to its printer (the report's
    /// PrinterName, as PrinterHelper or the caller set it).
    /// </summary>
    public partial class frm_DRV : DevExpress.XtraEditors.XtraForm
    {
        private readonly Alert alert = new Alert();

        public frm_DRV()
        {
            InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(documentViewer1.DocumentSource is XtraReport report)) return;
                new ReportPrintTool(report, false).Print();
            }
            catch (Exception ex)
            {
                Logger.LogException("frm_DRV", "btnPrint_Click", ex);
                alert.goAlert("تعذرت الطباعة: " + ex.Message, "خطأ طباعة", frmAlertNotifications.enmType.error);
            }
        }
    }
}
