using System;

namespace DrataLio.Forms
{
    /// <summary>
    /// سند الصرف في وضع التعديل: يفتح السند الذي يضعه المستدعي في SLE_SanadID قبل العرض.
    /// </summary>
    public class frmPaymentVoucherEdit : Vouchers.frmPaymentVoucher
    {
        public readonly DevExpress.XtraEditors.TextEdit SLE_SanadID = new DevExpress.XtraEditors.TextEdit();
        /// <summary>
        /// The linked invoice is read from the voucher itself; the value here is only accepted.
        /// </summary>
        public readonly DevExpress.XtraEditors.TextEdit SLE_INV = new DevExpress.XtraEditors.TextEdit();

        public frmPaymentVoucherEdit() : base(enmMode.Edit, 0)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            _voucherId = clsFillData.SafeInt(SLE_SanadID.EditValue);
            base.OnLoad(e);
        }
    }
}
