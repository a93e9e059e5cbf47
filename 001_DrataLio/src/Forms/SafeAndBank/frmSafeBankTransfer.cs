namespace DrataLio.Forms.SafeAndBank
{
    /// <summary>
    /// تحويل مبلغ بين خزنتين أو بنكين: شاشة الإيداع في وضع التحويل.
    /// </summary>
    public class frmSafeBankTransfer : frmSafeBankCashIn
    {
        public frmSafeBankTransfer() : base(MoveKind.Transfer) { }
    }
}
