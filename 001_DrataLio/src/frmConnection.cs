namespace DrataLio
{
    /// <summary>
    /// The connection dialog that Database and SecureConfig open: the kiosk's frmConn, shared,
    /// showing and saving DrataLio's own settings.
    /// </summary>
    public class frmConnection : PriceChecker.frmConn
    {
        public frmConnection()
        {
            Settings = Properties.Settings.Default;
        }
    }
}
