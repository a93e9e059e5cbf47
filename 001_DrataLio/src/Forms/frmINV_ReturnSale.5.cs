using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnSale : XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this form.
        /// </summary>
        public static string BPAS = "NO";
        /// <summary>
        /// Arabic form title.
        /// </summary>
        static string FNAME = "مرتجع مبيعات";
    }
}
