namespace DrataLio.Forms.Invoices
{
    /// <summary>8 cm receipt of a purchase invoice (id parameter "ID"), laid onto the receipt roll.</summary>
    public class RPT_PUR_8CM_Modern : DrataLio.RPT.RPT_PUR_A4
    {
        public RPT_PUR_8CM_Modern()
        {
            DrataLio.RPT.RPT_CompanyHeader.FitToReceipt(this);
        }
    }
}
