namespace DrataLio.Forms
{
    /// <summary>
    /// Keeps the older DrataLio.Forms.frmProductsDetails name working; the products details
    /// report is the stock intelligence screen.
    /// </summary>
    public class frmProductsDetails : Products.frmProductStockIntelligence
    {
        public frmProductsDetails() : base() { }
    }
}
