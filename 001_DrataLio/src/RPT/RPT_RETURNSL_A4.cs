namespace DrataLio.RPT
{
    /// <summary>
    /// A4 sale return: the invoice layout over Returns_Details (one RetOrder_ID), with the
    /// customer as the party. The return id comes in "id".
    /// </summary>
    public class RPT_RETURNSL_A4 : RPT_SL_A4
    {
        protected override string DocTitle => "مرتجع مبيعات";

        /// <summary>The name column of the party (Cust_Name for sale returns, Sup_Name for purchase returns).</summary>
        protected virtual string PartyColumn => "Cust_Name";

        protected override string DocSql => @"
            SELECT d.RetOrder_ID AS Doc_No, CONVERT(varchar(10), d.Ret_Date, 111) AS Doc_Date, d." + PartyColumn + @" AS Party, d.User_Name,
                   ISNULL(d.LineNum, 0) AS Line_No, ISNULL(d.Prod_Name, p.Prod_Name) AS Prod_Name, d.Unit_Name,
                   d.Ret_Qty AS Qty, d.Ret_Price AS Price, d.Discount, d.Total AS Line_Total,
                   d.BillTotal AS Bill_Total, d.Madfo3 AS Paid, d.Baqy AS Remaining
            FROM dbo.Returns_Details d
            LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
            WHERE d.RetOrder_ID = @id
            ORDER BY d.LineNum, d.ID";
    }
}
