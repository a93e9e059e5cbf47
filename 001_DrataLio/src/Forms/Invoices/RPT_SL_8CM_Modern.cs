namespace DrataLio.Forms.Invoices
{
    /// <summary>8 cm receipt of a sale invoice: the A4 sale invoice laid onto the receipt roll.</summary>
    public class RPT_SL_8CM_Modern : DrataLio.RPT.RPT_SL_A4
    {
        public RPT_SL_8CM_Modern()
        {
            DrataLio.RPT.RPT_CompanyHeader.FitToReceipt(this);
        }
    }
}
