/*
 * Supplies only the title, party caption and SQL to the inherited A4 invoice, renaming Buy_Details
 * columns to shared aliases such as Doc_No, Party, Paid and Remaining.
 */
namespace DrataLio.RPT
{
    /// <summary>
    /// A4 purchase invoice: the sale invoice's layout over Buy_Details. PrinterHelper sets the
    /// invoice id as "ID".
    /// </summary>
    public class RPT_PUR_A4 : RPT_SL_A4
    {
        public RPT_PUR_A4()
        {
            SetIdParameterName("ID");
        }

        protected override string DocTitle => "فاتورة مشتريات";
        protected override string PartyCaption => "المورد";

        /// <summary>
        /// The LEFT JOIN keeps lines whose product row is missing, printing an empty name, and
        /// ordering by LineNum then ID keeps lines with equal numbers in a fixed order.
        /// </summary>
        protected override string DocSql => @"
            SELECT d.BuyOrder_ID AS Doc_No, d.Buy_Date AS Doc_Date, d.Sup_Name AS Party, d.User_Name,
                   ISNULL(d.LineNum, 0) AS Line_No, ISNULL(p.Prod_Name, N'') AS Prod_Name, d.Unit_Name,
                   d.Buy_Qty AS Qty, d.Buy_Price AS Price, d.Discount, d.Total AS Line_Total,
                   d.BillTotal AS Bill_Total, d.Madfo3 AS Paid, d.Baqy AS Remaining
            FROM dbo.Buy_Details d
            LEFT JOIN dbo.Products p ON p.Prod_ID = d.Prod_ID
            WHERE d.BuyOrder_ID = @id
            ORDER BY d.LineNum, d.ID";
    }
}
