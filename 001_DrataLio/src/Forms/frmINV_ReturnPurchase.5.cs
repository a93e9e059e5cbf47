using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnPurchase : XtraForm
    {
        /// <summary>
        /// Static, so one flag is shared across all instances; defaults to "NO".
        /// </summary>
        public static string BPAS = "NO";
        /// <summary>
        /// Arabic screen title, "Purchase Returns".
        /// </summary>
        static string FNAME = "مرتجع مشتريات";
    }
}
