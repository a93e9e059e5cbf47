namespace DrataLio.Forms
{
    /// <summary>
    /// Keeps the older DrataLio.Forms.frmItemsSubGroup name working; sub groups are managed in
    /// the item groups screen.
    /// </summary>
    public class frmItemsSubGroup : Groups.frmItemGroupsManagement
    {
        public frmItemsSubGroup() : base() { }

        public bool IsSubGroupModified => IsModified;
    }
}
