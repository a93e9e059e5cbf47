/*
 * Reuses the inherited voucher report for payment vouchers, overriding only the payment flag and
 * the query that reads rows from Sanad_Sarf.
 */
namespace DrataLio.RPT
{
    /// <summary>Payment vouchers between the "FD" and "TD" dates: the receipt list over Sanad_Sarf.</summary>
    public class RPT_SANAD_SARF : RPT_SANAD_KABD
    {
        /// <summary>
        /// Marks this subclass as the payment variant for the inherited report logic.
        /// </summary>
        protected override bool IsPayment => true;

        /// <summary>
        /// A null or zero Curr_Factor counts as 1, so Money 100 with factor 0 gives MoneyForeign
        /// 100. Converting [Date] to DATE keeps every time on the ToDate day in range, and a null
        /// Order_ID becomes 0.
        /// </summary>
        protected override string VouchersSql => @"
            SELECT PV_ID AS VoucherID, [Date] AS VoucherDate, Name_To AS PartyName,
                   Money AS MoneyBase, Money * ISNULL(NULLIF(Curr_Factor, 0), 1) AS MoneyForeign,
                   Curr_Name AS CurrencyName, Curr_Factor AS ExchangeRate, Safe_Name AS SafeName,
                   Reason, Name AS UserName, ISNULL(Order_ID, 0) AS OrderID, 'Payment' AS VoucherType
            FROM dbo.Sanad_Sarf
            WHERE CONVERT(DATE, [Date]) BETWEEN @FromDate AND @ToDate
            ORDER BY [Date], PV_ID";
    }
}
