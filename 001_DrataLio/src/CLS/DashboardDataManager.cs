/*
 * Loads every dashboard figure with one batch of concurrent queries and keeps the results in
 * static properties for later reads. PreloadAllAsync works out the current and previous
 * calendar-month ranges from the local clock and formats them as invariant yyyy/MM/dd strings. It
 * starts nine GetDataAsync calls at once, waits for all of them, and then copies each result into
 * its property by its position in the task array. IsPreloaded becomes true only after every
 * assignment has run. Any failure is logged and leaves the flag false.
 */
using System;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrataLio.CLS
{
    /// <summary>
    /// Static in-memory cache of the 9 DataTables used by the dashboard.
    /// Populated via PreloadAllAsync().
    /// All values are computed from the CURRENT month at preload time.
    /// </summary>
    public static class DashboardDataManager
    {
        // ── Cached DataTables ─────────────────────────────────────────────────
        public static string LocalCurrency    { get; set; } = "##";
        /// <summary>
        /// Until a preload succeeds, each table property holds an empty DataTable rather than null.
        /// </summary>
        public static DataTable TblSales      { get; set; } = new DataTable();
        public static DataTable TblSalesPMonth{ get; set; } = new DataTable();
        public static DataTable TblExpenses   { get; set; } = new DataTable();
        public static DataTable TblStored     { get; set; } = new DataTable();
        public static DataTable TblBuy        { get; set; } = new DataTable();
        public static DataTable TblBuyBill    { get; set; } = new DataTable();
        public static DataTable TblHigh       { get; set; } = new DataTable();
        public static DataTable TblLow        { get; set; } = new DataTable();
        public static bool IsPreloaded        { get; set; } = false;

        // ── Preload all 9 tables in parallel ─────────────────────────────────
        public static async Task PreloadAllAsync(Database db)
        {
            try
            {
                DateTime now = DateTime.Now;

                // Current month date range
                DateTime firstDay  = new DateTime(now.Year, now.Month, 1);
                // Adding one month and stepping back a day always lands on the month's last day,
                // whatever its length. That is day 31 in a 31-day month, or day 28 or 29 in
                // February.
                DateTime lastDay   = firstDay.AddMonths(1).AddDays(-1);
                // The invariant culture keeps the slash separators and Western digits whatever the
                // user's locale is. This matches SQL Server style 111 (yyyy/mm/dd) used in the
                // queries.
                string sd1  = firstDay.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                string sd2  = lastDay.ToString("yyyy/MM/dd",  CultureInfo.InvariantCulture);
                // ed1 and ed2 hold the same values as sd1 and sd2; they feed only the expense
                // query's parameters.
                string ed1  = firstDay.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                string ed2  = lastDay.ToString("yyyy/MM/dd",  CultureInfo.InvariantCulture);

                // Previous month
                DateTime firstDayPrev = new DateTime(now.Year, now.Month, 1);
                DateTime firstDayPMonth = firstDayPrev.AddMonths(-1);
                // The day before the current month's first day is the last day of the previous
                // month. The AddMonths(-1) above crosses the year boundary, so in month 1 the
                // range is month 12 of the prior year.
                DateTime lastDayPMonth  = firstDayPrev.AddDays(-1);
                string psd1 = firstDayPMonth.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                string psd2 = lastDayPMonth.ToString("yyyy/MM/dd",  CultureInfo.InvariantCulture);

                // The dictionary keys must match the placeholders in the SQL. The sales, purchase
                // total and purchase list queries all share dateParams, while the previous-month
                // query uses its own @prev names.
                var dateParams     = new Dictionary<string, object> { { "@date1", sd1 }, { "@date2", sd2 } };
                var prevDateParams = new Dictionary<string, object> { { "@prev1", psd1 }, { "@prev2", psd2 } };
                var expParams      = new Dictionary<string, object> { { "@date1", ed1 }, { "@date2", ed2 } };

                // ── Queries ──────────────────────────────────────────────
                string currQ     = "SELECT Curr_Name FROM Currency WHERE Curr_Type = 'عملة اساسية'";
                // REPLACE turns dashes into slashes so stored dates in either yyyy-MM-dd or
                // yyyy/MM/dd form parse under style 111. TRY_CONVERT yields NULL for text it
                // cannot parse, so such rows fail both comparisons and are left out of the sum.
                // ISNULL turns an empty month into 0 instead of NULL.
                string salesQ    = @"SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS sale_total
                                     FROM Sale_Details
                                     WHERE TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111)
                                       AND TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)";
                string salesPrevQ = @"SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS sale_total
                                      FROM Sale_Details
                                      WHERE TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@prev1, '-', '/'), 111)
                                        AND TRY_CONVERT(date, REPLACE(Sale_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@prev2, '-', '/'), 111)";
                // Unlike the other range queries, this one converts ExpenseDate directly and uses
                // BETWEEN, which includes both the first and the last day.
                string expenseQ  = "SELECT ISNULL(SUM(Amount), 0) AS exp_total FROM dbo.Expenses WHERE CONVERT(date, ExpenseDate) BETWEEN @date1 AND @date2";
                // Returns the four products with the highest stock value (quantity times buy
                // price). Every row also repeats the stock value and product count for the whole
                // table. With no products the query returns no rows, so those totals are missing
                // too.
                string storedQ   = @"SELECT TOP 4 Prod_Name AS item, (Prod_Qty * Buy_Price) AS cost,
                                            (SELECT ISNULL(SUM(Prod_Qty * Buy_Price), 0) FROM Products) AS TotalCost,
                                            (SELECT COUNT(*) FROM Products) AS TotalCount
                                     FROM Products ORDER BY (Prod_Qty * Buy_Price) DESC";
                string buyQ      = @"SELECT ISNULL(SUM(Total / Curr_Factor), 0) AS buy_total
                                     FROM Buy_Details
                                     WHERE TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111)
                                       AND TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)";
                // Lists up to four purchase lines in the current month joined to their product
                // names. TotalCount counts the unjoined Buy_Details rows in the same range and is
                // repeated on every returned row.
                string buyBillQ  = @"SELECT TOP 4 Prod_Name AS item,
                                            (Buy_Qty * Price_ByTax) AS cost,
                                            (SELECT COUNT(*) FROM Buy_Details
                                             WHERE TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111)
                                               AND TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)) AS TotalCount
                                     FROM Buy_Details INNER JOIN Products ON Buy_Details.Prod_ID = Products.Prod_ID
                                     WHERE TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) >= TRY_CONVERT(date, REPLACE(@date1, '-', '/'), 111)
                                       AND TRY_CONVERT(date, REPLACE(Buy_Date, '-', '/'), 111) <= TRY_CONVERT(date, REPLACE(@date2, '-', '/'), 111)
                                     ORDER BY Buy_Date DESC";
                // Takes the five highest-quantity rows of vw_ProductQty, each carrying the view's
                // total row count.
                string highQ     = "SELECT TOP 5 item, qty, (SELECT COUNT(*) FROM vw_ProductQty) AS TotalCount FROM vw_ProductQty ORDER BY qty DESC";
                // Lists the five products furthest below their minimum quantity, lowest first.
                // TotalCount is the number of all products under their minimum, not just the five
                // shown.
                string lowQ      = "SELECT TOP 5 Prod_Name, Prod_Qty, (SELECT COUNT(*) FROM Products WHERE Prod_Qty < MiniQty) AS TotalCount FROM Products WHERE Prod_Qty < MiniQty ORDER BY Prod_Qty ASC";

                // ── Run all 9 in parallel ─────────────────────────────────
                var tasks = new[]
                {
                    db.GetDataAsync(currQ,      null,        false, null),
                    db.GetDataAsync(salesQ,     dateParams,  false, null),
                    db.GetDataAsync(salesPrevQ, prevDateParams, false, null),
                    db.GetDataAsync(expenseQ,   expParams,   false, null),
                    db.GetDataAsync(storedQ,    null,        false, null),
                    db.GetDataAsync(buyQ,       dateParams,  false, null),
                    db.GetDataAsync(buyBillQ,   dateParams,  false, null),
                    db.GetDataAsync(highQ,      null,        false, null),
                    db.GetDataAsync(lowQ,       null,        false, null)
                };

                // All nine queries were started when the array was built, so they run
                // concurrently. If any of them faults, WhenAll throws and control jumps to the
                // catch before any property is assigned, so every cached value keeps its previous
                // content.
                await Task.WhenAll(tasks);

                // ── Assign results ────────────────────────────────────────
                DataTable currDt = await tasks[0];
                // The currency is replaced only when a row comes back; otherwise it keeps its
                // earlier value, which is "##" before any successful load.
                if (currDt != null && currDt.Rows.Count > 0)
                    LocalCurrency = currDt.Rows[0][0].ToString();

                // These tasks have already completed, so each await returns its result at once.
                // The indices must stay in step with the order of the array above.
                TblSales       = await tasks[1];
                TblSalesPMonth = await tasks[2];
                TblExpenses    = await tasks[3];
                TblStored      = await tasks[4];
                TblBuy         = await tasks[5];
                TblBuyBill     = await tasks[6];
                TblHigh        = await tasks[7];
                TblLow         = await tasks[8];

                IsPreloaded = true;
            }
            catch (Exception ex)
            {
                Logger.LogException("DashboardDataManager", "PreloadAllAsync", ex);
                // A failed preload leaves the tables as they were and marks the cache not loaded,
                // so callers can check IsPreloaded before trusting the figures.
                IsPreloaded = false;
            }
        }
    }
}
