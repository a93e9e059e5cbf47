namespace DrataLio.CLS
{
    /// <summary>
    /// Data of one barcode label (RPT_BarCode_LBL): name, barcode, currency and price; empty
    /// text means the part is not printed.
    /// </summary>
    public class CLS_Barcode_LBL
    {
        public string ProdName { get; set; }
        public string Barcode { get; set; }
        public string CURR { get; set; }
        public decimal Price { get; set; }
    }
}
