namespace DrataLio.Forms.SafeAndBank
{
    /// <summary>
    /// سحب من خزنة أو بنك: شاشة الإيداع في وضع السحب.
    /// </summary>
    public class frmSafeBankCashOut : frmSafeBankCashIn
    {
        public frmSafeBankCashOut() : base(MoveKind.CashOut) { }
    }
}
