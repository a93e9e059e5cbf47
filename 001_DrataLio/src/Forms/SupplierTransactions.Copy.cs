using System.Windows.Forms;


namespace DrataLio.Forms
{
    /// <summary>
    /// Empty subclass so the base screen also resolves under DrataLio.Forms.
    /// </summary>
    public class SupplierTransactions : Forms.Suppliers.SupplierTransactions
    { 
    }
}
