/*
 * Gives the partial form class one static name string, shared by every instance and reassignable
 * because it is not readonly.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnPurchase : XtraForm
    {
        static string FNAME = "مرتجع مشتريات";
    }
}
