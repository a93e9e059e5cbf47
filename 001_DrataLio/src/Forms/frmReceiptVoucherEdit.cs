using System;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    /// <summary>
    /// سند القبض في وضع التعديل: يفتح السند الذي يضعه المستدعي في SLE_SanadID قبل العرض.
    /// </summary>
    public class frmReceiptVoucherEdit : Vouchers.frmReceiptVoucher
    {
        public readonly DevExpress.XtraEditors.TextEdit SLE_SanadID = new DevExpress.XtraEditors.TextEdit();
        /// <summary>
        /// The linked invoice is read from the voucher itself; the value here is only accepted.
        /// </summary>
        public readonly DevExpress.XtraEditors.TextEdit SLE_INV = new DevExpress.XtraEditors.TextEdit();

        public frmReceiptVoucherEdit() : base(enmMode.Edit, 0)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            _voucherId = clsFillData.SafeInt(SLE_SanadID.EditValue);
            base.OnLoad(e);
        }

        /// <summary>
        /// The receipt form closes without a result after saving; OK lets the caller reload its grid.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK;
            base.OnFormClosing(e);
        }
    }
}
