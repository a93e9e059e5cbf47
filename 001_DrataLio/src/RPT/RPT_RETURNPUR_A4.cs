namespace DrataLio.RPT
{
    /// <summary>A4 purchase return: the sale return's print with the supplier as the party.</summary>
    public class RPT_RETURNPUR_A4 : RPT_RETURNSL_A4
    {
        protected override string DocTitle => "مرتجع مشتريات";
        protected override string PartyCaption => "المورد";
        protected override string PartyColumn => "Sup_Name";
    }
}
