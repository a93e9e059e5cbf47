namespace DrataLio.Forms
{
    /// <summary>
    /// شاشة الدفع لفواتير المبيعات ونقطة البيع: the same payment dialog and settings as frmPayBill.
    /// </summary>
    public class frmPayBillCust : frmPayBill
    {
    }
}
