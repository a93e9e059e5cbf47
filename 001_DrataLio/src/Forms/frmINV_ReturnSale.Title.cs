/*
 * Adds one static text field to the partial frmINV_ReturnSale form class.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnSale : XtraForm
    {
        /// <summary>
        /// Static and not readonly, so all instances share one reassignable value.
        /// </summary>
        static string FNAME = "مرتجع مبيعات";
    }
}
