/*
 * Re-exposes the Suppliers transaction screen in DrataLio.Forms unchanged; its constructor only
 * runs the base constructor.
 */
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using USP_Operations;

namespace DrataLio.Forms {
    public class SupplierTransactions : Forms.Suppliers.SupplierTransactions {
        public SupplierTransactions() : base() { }
    }
}
