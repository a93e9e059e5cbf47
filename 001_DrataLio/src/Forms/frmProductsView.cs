namespace DrataLio.Forms
{
    /// <summary>
    /// Keeps the older DrataLio.Forms.frmProductsView name working; the products view is the
    /// catalog explorer screen.
    /// </summary>
    public class frmProductsView : Products.frmProductCatalogExplorer
    {
        public frmProductsView() : base() { }
    }
}
