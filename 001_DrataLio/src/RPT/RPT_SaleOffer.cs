using System.Data;

namespace DrataLio.RPT
{
    /// <summary>
    /// Price quote (عرض سعر) from SaleOffers/SaleOfferDetails in the invoice layout: quote
    /// number, date, validity, customer and user, the lines, then subtotal, discount, tax and
    /// total. LoadOfferData(id) reads the quote; the rows are read again when the document is
    /// built.
    /// </summary>
    public class RPT_SaleOffer : RPT_SL_A4
    {
        protected override string DocTitle => "عرض سعر";

        protected override string DocSql => @"
            SELECT O.OfferId AS Doc_No,
                   CONVERT(varchar(10), O.OfferDate, 111) + N'    صالح حتى: ' + ISNULL(CONVERT(varchar(10), O.ValidityDate, 111), N'-') AS Doc_Date,
                   O.CustomerName AS Party, O.UserName AS User_Name,
                   ISNULL(D.LineNumber, 0) AS Line_No, D.ProductName AS Prod_Name, D.UnitName AS Unit_Name,
                   D.Quantity AS Qty, D.UnitPrice AS Price, D.DiscountAmount AS Discount, D.LineTotal AS Line_Total,
                   O.SubTotal, O.DiscountAmount AS OfferDiscount, O.TaxAmount, O.TotalAmount, O.Notes
            FROM dbo.SaleOffers O
            INNER JOIN dbo.SaleOfferDetails D ON D.OfferId = O.OfferId
            WHERE O.OfferId = @id
            ORDER BY D.LineNumber, D.DetailId";

        protected override string TotalsText(DataRow r)
        {
            string text = string.Format("المجموع: {0:N2}    الخصم: {1:N2}    الضريبة: {2:N2}    الإجمالي: {3:N2}",
                Amount(r, "SubTotal"), Amount(r, "OfferDiscount"), Amount(r, "TaxAmount"), Amount(r, "TotalAmount"));
            string notes = r["Notes"]?.ToString().Trim();
            return string.IsNullOrEmpty(notes) ? text : text + "\nملاحظات: " + notes;
        }

        /// <summary>Reads quote offerId (letterhead, header, lines, totals) into the report.</summary>
        public void LoadOfferData(int offerId)
        {
            LoadDocument(offerId);
        }
    }
}
