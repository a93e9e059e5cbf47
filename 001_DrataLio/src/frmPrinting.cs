namespace DrataLio
{
    /// <summary>
    /// Viewer of the Crystal reports (RptGardValues, RptTotalDeserved): the caller puts the
    /// report into crystalReportViewer1.ReportSource and shows the form.
    /// </summary>
    public partial class frmPrinting : DevExpress.XtraEditors.XtraForm
    {
        public frmPrinting()
        {
            InitializeComponent();
        }
    }
}
