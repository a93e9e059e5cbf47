namespace DrataLio.Forms
{
    /// <summary>The last sale invoices under the name the older sale and return screens use.</summary>
    public class frmLast5Sale : Invoices.frmLast5Sale
    {
    }
}
