namespace DrataLio.Forms
{
    /// <summary>Kind of invoice a payment dialog settles (frmInvoicePayment).</summary>
    public enum InvoiceType
    {
        Sale = 0,
        Purchase = 1,
        SaleReturn = 2,
        PurchaseReturn = 3
    }
}
