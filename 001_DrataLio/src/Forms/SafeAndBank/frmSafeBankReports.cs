namespace DrataLio.Forms.SafeAndBank
{
    /// <summary>
    /// تقارير حركات الخزائن والبنوك (الإيداع والسحب والتحويل) هي شاشة حركات الخزنة نفسها.
    /// </summary>
    public class frmSafeBankReports : frmSafeTransactions { }
}
