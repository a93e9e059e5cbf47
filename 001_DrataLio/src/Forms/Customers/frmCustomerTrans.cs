/*
 * Derives from CustomerTransactions and adds only a parameterless constructor that runs the base
 * constructor.
 */
using System.Windows.Forms;

namespace DrataLio.Forms.Customers
{
    public class frmCustomerTrans : CustomerTransactions
    {
        public frmCustomerTrans()
            : base()
        {
        }
    }
}
