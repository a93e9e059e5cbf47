namespace DrataLio.Forms
{
    /// <summary>آخر 5 فواتير مشتريات: the same window on table Buy.</summary>
    public class frmLast5Pur : Invoices.frmLast5Sale
    {
        public frmLast5Pur() : base(true) { }
    }
}
