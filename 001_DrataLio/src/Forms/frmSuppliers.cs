using System.Text.Json;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using USP_Operations;

namespace DrataLio.Forms {
    /// <summary>
    /// Keeps older DrataLio.Forms.frmSuppliers references working; adds no behaviour to the base
    /// screen.
    /// </summary>
    public class frmSuppliers : Forms.Suppliers.frmSuppliers {
        public frmSuppliers() : base() { }
    }
}
