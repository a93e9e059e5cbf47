namespace DrataLio.Forms
{
    /// <summary>
    /// Keeps the older DrataLio.Forms.frmStore name working; stores are managed in the store
    /// management screen.
    /// </summary>
    public class frmStore : Store.frmStoreManagement
    {
        public frmStore() : base() { }
    }
}
