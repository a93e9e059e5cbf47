namespace DrataLio
{
    /// <summary>
    /// The connection dialog that Database and SecureConfig open: the kiosk's frmConn, shared.
    /// </summary>
    public class frmConnection : PriceChecker.frmConn { }
}
