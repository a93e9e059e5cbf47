namespace DrataLio.RPT
{
    /// <summary>
    /// Label with only the barcode of product "PID" (clsFillData.PrintBarcodeOnly): the product
    /// label with the name and price left out.
    /// </summary>
    public class RPT_BCODE_ONLY : RPT_BCODE_LBL
    {
        public RPT_BCODE_ONLY()
        {
            AdjustLayout(false, false, false, PageHeight, PageWidth);
        }
    }
}
