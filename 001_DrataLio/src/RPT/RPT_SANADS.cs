namespace DrataLio.RPT
{
    /// <summary>
    /// Payment voucher (سند صرف) from Sanad_Sarf: the receipt voucher's layout; the voucher id
    /// comes in "PVID" (clsFillData.PreviewSanadS).
    /// </summary>
    public class RPT_SANADS : RPT_SANADK
    {
        public RPT_SANADS()
        {
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "PVID", Type = typeof(int), Visible = false });
        }

        protected override string DocTitle => "سند صرف";
        protected override string PartyCaption => "صرفنا إلى";
        protected override string IdParameterName => "PVID";

        protected override string DocSql => @"
            SELECT PV_ID AS Doc_No, CONVERT(varchar(10), [Date], 111) AS Doc_Date, Name_To AS Party, Name AS User_Name,
                   Money, Curr_Name, Reason, Order_ID, Safe_Name
            FROM dbo.Sanad_Sarf
            WHERE PV_ID = @id";
    }
}
