namespace DrataLio.Forms
{
    /// <summary>
    /// Keeps the older DrataLio.Forms.frmItemsGroup name working; main groups are managed in
    /// the item groups screen.
    /// </summary>
    public class frmItemsGroup : Groups.frmItemGroupsManagement
    {
        public frmItemsGroup() : base() { }

        public bool IsGroupModified => IsModified;
    }
}
