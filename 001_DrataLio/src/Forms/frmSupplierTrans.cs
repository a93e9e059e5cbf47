/*
 * Names the Suppliers transaction screen frmSupplierTrans in DrataLio.Forms, adding nothing beyond
 * a base-calling constructor.
 */
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using USP_Operations;

namespace DrataLio.Forms {
    public class frmSupplierTrans : Forms.Suppliers.SupplierTransactions {
        public frmSupplierTrans() : base() { }
    }
}
