namespace DrataLio.Forms
{
    /// <summary>
    /// Keeps the older DrataLio.Forms.frmPrintBarcode name working; PRODID selects the product
    /// in the barcode screen (kept until Load has filled its lists).
    /// </summary>
    public class frmPrintBarcode : frmBarcode
    {
        private int _prodId;

        public frmPrintBarcode() : base() { }

        public int PRODID
        {
            get => _prodId;
            set { _prodId = value; _ = SelectProductAsync(value); }
        }
    }
}
