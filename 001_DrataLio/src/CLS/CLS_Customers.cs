/*
 * Loads, saves and deletes customer records and builds a customer account statement, all through
 * one shared static Database instance. Reads call a stored procedure first. If that call throws,
 * the error is logged and inline SQL runs instead. The statement also falls back to inline SQL
 * when the procedure returns no rows. FromDataTable turns a result table into customer objects and
 * accepts either plain or Cust_-prefixed column names. Save and delete refuse the customer with ID
 * 1 and decide success from the number that the Database call returns. Each synchronous method has
 * an async counterpart that follows the same rules.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
namespace DrataLio.CLS
{
    public class CLS_Customers
    {
        /// <summary>
        /// This one Database instance is shared by every static method in the class. Each call
        /// passes the SQL text or procedure name, a parameter dictionary or null, a flag that is
        /// true with a procedure name and false with raw SQL, and null as the last argument.
        /// </summary>
        private static readonly Database _db = new Database();

        public int ID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
        public decimal FirstTerm { get; set; }
        public decimal TotalBalance { get; set; }

        /// <summary>
        /// These Cust_-prefixed properties and OpeningBalance store nothing of their own: they read
        /// and write ID, Name, Phone, Address and FirstTerm, so setting either name changes both.
        /// </summary>
        public int Cust_ID { get => ID; set => ID = value; }
        public string Cust_Name { get => Name; set => Name = value; }
        public string Cust_Phone { get => Phone; set => Phone = value; }
        public string Cust_Address { get => Address; set => Address = value; }
        public decimal OpeningBalance { get => FirstTerm; set => FirstTerm = value; }

        /// <summary>
        /// Builds one customer per row, and a null table gives an empty list. A row whose columns
        /// are all missing or DBNull still yields an item, with ID 0, zero balances and null
        /// strings.
        /// </summary>
        public static List<CLS_Customers> FromDataTable(DataTable table)
        {
            List<CLS_Customers> items = new List<CLS_Customers>();
            if (table == null) return items;

            foreach (DataRow row in table.Rows)
            {
                CLS_Customers item = new CLS_Customers();

                // For each field the plain column wins, and the Cust_ column is read only when the
                // plain one is absent or DBNull. The inline query below returns both, so its ID
                // column is the one used.
                if (table.Columns.Contains("ID") && row["ID"] != DBNull.Value) item.ID = Convert.ToInt32(row["ID"]);
                else if (table.Columns.Contains("Cust_ID") && row["Cust_ID"] != DBNull.Value) item.ID = Convert.ToInt32(row["Cust_ID"]);

                if (table.Columns.Contains("Name") && row["Name"] != DBNull.Value) item.Name = row["Name"].ToString();
                else if (table.Columns.Contains("Cust_Name") && row["Cust_Name"] != DBNull.Value) item.Name = row["Cust_Name"].ToString();

                if (table.Columns.Contains("Phone") && row["Phone"] != DBNull.Value) item.Phone = row["Phone"].ToString();
                else if (table.Columns.Contains("Cust_Phone") && row["Cust_Phone"] != DBNull.Value) item.Phone = row["Cust_Phone"].ToString();

                if (table.Columns.Contains("Address") && row["Address"] != DBNull.Value) item.Address = row["Address"].ToString();
                else if (table.Columns.Contains("Cust_Address") && row["Cust_Address"] != DBNull.Value) item.Address = row["Cust_Address"].ToString();

                if (table.Columns.Contains("Notes") && row["Notes"] != DBNull.Value) item.Notes = row["Notes"].ToString();

                // FirstTerm is taken from FirstTerm, then OpeningBalance, then Account, stopping
                // at the first column that is present and not null. TotalBalance has no fallback
                // and stays 0 without its own column.
                if (table.Columns.Contains("FirstTerm") && row["FirstTerm"] != DBNull.Value) item.FirstTerm = Convert.ToDecimal(row["FirstTerm"]);
                else if (table.Columns.Contains("OpeningBalance") && row["OpeningBalance"] != DBNull.Value) item.FirstTerm = Convert.ToDecimal(row["OpeningBalance"]);
                else if (table.Columns.Contains("Account") && row["Account"] != DBNull.Value) item.FirstTerm = Convert.ToDecimal(row["Account"]);

                if (table.Columns.Contains("TotalBalance") && row["TotalBalance"] != DBNull.Value) item.TotalBalance = Convert.ToDecimal(row["TotalBalance"]);

                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Returns the customer list from sp_Customer_GetAll. Only that call is guarded, so an
        /// exception from the inline query in the catch block reaches the caller.
        /// </summary>
        public static DataTable GetAllCustomers()
        {
            try
            {
                return _db.GetData("dbo.sp_Customer_GetAll", null, true, null);
            }
            catch (Exception ex)
            {
                Logger.LogException("CLS_Customers", "GetAllCustomers.Fallback", ex);
                // Every field comes back twice, under plain and Cust_ names, so either naming can
                // bind. NULL phone, address and notes become empty strings, and a NULL Account
                // becomes 0.00, which fills FirstTerm, TotalBalance and OpeningBalance alike. Rows
                // are read WITH (NOLOCK) and ordered by Cust_ID.
                const string query = @"
                    SELECT C.Cust_ID AS ID,
                           C.Cust_Name AS [Name],
                           ISNULL(C.Cust_Phone, '') AS Phone,
                           ISNULL(C.Cust_Address, '') AS Address,
                           ISNULL(C.Notes, '') AS Notes,
                           ISNULL(C.Account, 0.00) AS FirstTerm,
                           ISNULL(C.Account, 0.00) AS TotalBalance,
                           C.Cust_ID,
                           C.Cust_Name,
                           ISNULL(C.Cust_Phone, '') AS Cust_Phone,
                           ISNULL(C.Cust_Address, '') AS Cust_Address,
                           ISNULL(C.Account, 0.00) AS OpeningBalance
                    FROM dbo.Customers C WITH (NOLOCK)
                    ORDER BY C.Cust_ID ASC";
                return _db.GetData(query, null, false, null);
            }
        }

        /// <summary>
        /// Same procedure-then-inline-query path as GetAllCustomers, awaited, with its own log tag.
        /// </summary>
        public static async Task<DataTable> GetAllCustomersAsync()
        {
            try
            {
                return await _db.GetDataAsync("dbo.sp_Customer_GetAll", null, true, null);
            }
            catch (Exception ex)
            {
                Logger.LogException("CLS_Customers", "GetAllCustomersAsync.Fallback", ex);
                const string query = @"
                    SELECT C.Cust_ID AS ID,
                           C.Cust_Name AS [Name],
                           ISNULL(C.Cust_Phone, '') AS Phone,
                           ISNULL(C.Cust_Address, '') AS Address,
                           ISNULL(C.Notes, '') AS Notes,
                           ISNULL(C.Account, 0.00) AS FirstTerm,
                           ISNULL(C.Account, 0.00) AS TotalBalance,
                           C.Cust_ID,
                           C.Cust_Name,
                           ISNULL(C.Cust_Phone, '') AS Cust_Phone,
                           ISNULL(C.Cust_Address, '') AS Cust_Address,
                           ISNULL(C.Account, 0.00) AS OpeningBalance
                    FROM dbo.Customers C WITH (NOLOCK)
                    ORDER BY C.Cust_ID ASC";
                return await _db.GetDataAsync(query, null, false, null);
            }
        }

        /// <summary>
        /// Writes the customer through sp_Customer_Save and returns whether the returned number
        /// counts as success.
        /// </summary>
        public static bool SaveCustomer(int id, string name, string phone, string address, string notes, decimal openingBalance)
        {
            // The customer with ID 1 is never saved or deleted through this class: the call
            // returns false before any parameter is built or any database call is made.
            if (id == 1) return false;

            // Name is trimmed, and null becomes an empty string. Blank or whitespace phone,
            // address and notes are sent as DBNull rather than empty text. The user name becomes
            // System when clsFillData.GetUser() returns null.
            var p = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustID", id },
                { "@CustName", name?.Trim() ?? string.Empty },
                { "@CustPhone", string.IsNullOrWhiteSpace(phone) ? (object)DBNull.Value : phone.Trim() },
                { "@CustAddress", string.IsNullOrWhiteSpace(address) ? (object)DBNull.Value : address.Trim() },
                { "@Notes", string.IsNullOrWhiteSpace(notes) ? (object)DBNull.Value : notes.Trim() },
                { "@OpeningBalance", openingBalance },
                { "@UserName", clsFillData.GetUser() ?? "System" }
            };

            int res = _db.ExecuteData("dbo.sp_Customer_Save", p, true, null);
            // Any result of -1 or higher counts as success, so 0 affected rows is also true; only
            // values below -1 give false.
            return res >= 0 || res == -1;
        }

        /// <summary>
        /// Async twin of SaveCustomer, with the same ID 1 guard, parameter cleaning and success
        /// rule.
        /// </summary>
        public static async Task<bool> SaveCustomerAsync(int id, string name, string phone, string address, string notes, decimal openingBalance)
        {
            if (id == 1) return false;

            var p = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustID", id },
                { "@CustName", name?.Trim() ?? string.Empty },
                { "@CustPhone", string.IsNullOrWhiteSpace(phone) ? (object)DBNull.Value : phone.Trim() },
                { "@CustAddress", string.IsNullOrWhiteSpace(address) ? (object)DBNull.Value : address.Trim() },
                { "@Notes", string.IsNullOrWhiteSpace(notes) ? (object)DBNull.Value : notes.Trim() },
                { "@OpeningBalance", openingBalance },
                { "@UserName", clsFillData.GetUser() ?? "System" }
            };

            int res = await _db.ExecuteDataAsync("dbo.sp_Customer_Save", p, true, null);
            return res >= 0 || res == -1;
        }

        /// <summary>
        /// Deletes by ID through sp_Customer_Delete, with the same ID 1 guard and the same
        /// -1-or-higher success rule as SaveCustomer.
        /// </summary>
        public static bool DeleteCustomer(int id)
        {
            if (id == 1) return false;
            var p = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustID", id }
            };
            int res = _db.ExecuteData("dbo.sp_Customer_Delete", p, true, null);
            return res >= 0 || res == -1;
        }

        /// <summary>
        /// Async twin of DeleteCustomer.
        /// </summary>
        public static async Task<bool> DeleteCustomerAsync(int id)
        {
            if (id == 1) return false;
            var p = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CustID", id }
            };
            int res = await _db.ExecuteDataAsync("dbo.sp_Customer_Delete", p, true, null);
            return res >= 0 || res == -1;
        }

        /// <summary>
        /// Builds a statement for one customer name, and a blank name gives an empty table with no
        /// columns. Otherwise sp_GetCustomerTransactions is tried first. When it throws, or returns
        /// null or no rows, the inline query computes the rows and a running balance.
        /// </summary>
        public static DataTable GetCustomerTransactionsDataTable(string customerName, bool isDateRange, DateTime? fromDate, DateTime? toDate)
        {
            if (string.IsNullOrWhiteSpace(customerName)) return new DataTable();
            string cust = customerName.Trim();

            // These far-past and far-future defaults reach only the inline query, and only in
            // range mode when that end is missing. The procedure gets DBNull for a missing end
            // instead.
            DateTime fd = fromDate ?? new DateTime(1900, 1, 1);
            DateTime td = toDate ?? new DateTime(2099, 12, 31);

            if (isDateRange && toDate.HasValue)
            {
                // Moves the To date to the last SQL datetime value before the next midnight
                // (3 ms earlier), so BETWEEN includes the whole last day.
                td = toDate.Value.Date.AddDays(1).AddMilliseconds(-3);
            }

            // Try stored procedure first (preferred)
            try
            {
                // The procedure receives the From date cut to midnight and the adjusted To date.
                // Either one becomes DBNull when range mode is off or that end is missing.
                // IsDateRange is passed as 1 or 0.
                var spParams = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@CustName", cust },
                    { "@IsDateRange", isDateRange ? 1 : 0 },
                    { "@DateFrom", isDateRange && fromDate.HasValue ? (object)fromDate.Value.Date : (object)DBNull.Value },
                    { "@DateTo", isDateRange && toDate.HasValue ? (object)td : (object)DBNull.Value }
                };
                var spTable = _db.GetData("dbo.sp_GetCustomerTransactions", spParams, true, null);
                // An empty procedure result is treated like a failure, so a customer with no
                // transactions also runs the inline query.
                if (spTable != null && spTable.Rows.Count > 0) return spTable;
            }
            catch (Exception spEx)
            {
                // The procedure error is logged and swallowed so the inline query still runs; an
                // error from that query is not caught here.
                Logger.LogException("CLS_Customers", "GetCustomerTransactionsDataTable_SP", spEx);
            }

            // Fallback: subquery approach for safe merging + dynamic running balance
            const string query = @"
;WITH CustSales AS (
    SELECT 
        LTRIM(RTRIM(sd.Cust_Name)) AS Cust_Name,
        sd.Order_ID,
        MAX(sd.BillTotal / ISNULL(NULLIF(sd.Curr_Factor, 0), 1)) AS SaleAmount,
        MIN(TRY_CONVERT(datetime, sd.Sale_Date)) AS SaleDate,
        MAX(sa.SaleTypeID) AS SaleTypeID
    FROM Sale_Details sd
    LEFT JOIN Sale sa ON sd.Order_ID = sa.SaleOrder_ID
    WHERE LTRIM(RTRIM(sd.Cust_Name)) = @CUSNAME
      AND (@IsDateRange = 0 OR (TRY_CONVERT(datetime, sd.Sale_Date) BETWEEN @FD AND @TD))
    GROUP BY LTRIM(RTRIM(sd.Cust_Name)), sd.Order_ID
),
CustPayments AS (
    SELECT 
        LTRIM(RTRIM(cp.Cust_Name)) AS Cust_Name,
        cp.Order_ID,
        COUNT(*) AS PaymentCount,
        SUM(cp.Paid_Money) AS TotalPaid,
        MIN(TRY_CONVERT(datetime, cp.Paid_Date)) AS Paid_Date,
        SUM(CASE WHEN cp.RV_ID IS NULL THEN 1 ELSE 0 END) AS RVNullCount
    FROM Customers_Paid cp
    WHERE LTRIM(RTRIM(cp.Cust_Name)) = @CUSNAME
      AND (@IsDateRange = 0 OR (TRY_CONVERT(datetime, cp.Paid_Date) BETWEEN @FD AND @TD))
    GROUP BY LTRIM(RTRIM(cp.Cust_Name)), cp.Order_ID
),
MergedInvoices AS (
    SELECT s.Order_ID
    FROM CustSales s
    JOIN CustPayments p ON s.Cust_Name = p.Cust_Name AND s.Order_ID = p.Order_ID
    WHERE p.PaymentCount = 1
      AND p.RVNullCount = 1
      AND ABS(p.TotalPaid - s.SaleAmount) < 0.0001
)
SELECT
    Cust_Name,
    MIN([Date]) AS [Date],
    MIN([Date]) AS [DocDateTime],
    MAX(Order_ID) AS Order_ID,
    CASE 
        WHEN MAX(RVID) > 0 THEN CAST(MAX(RVID) AS NVARCHAR(50))
        WHEN MAX(RETID) > 0 THEN CAST(MAX(RETID) AS NVARCHAR(50))
        WHEN MAX(Order_ID) > 0 THEN CAST(MAX(Order_ID) AS NVARCHAR(50))
        ELSE ''
    END AS Doc_No,
    CASE
        WHEN MAX(RVID) > 0 AND MAX(Order_ID) > 0 THEN CONCAT(N'فاتورة #', MAX(Order_ID))
        WHEN MAX(RETID) > 0 AND MAX(Order_ID) > 0 THEN CONCAT(N'فاتورة #', MAX(Order_ID))
        ELSE ''
    END AS Ref_Doc,
    MAX(RETID) AS RETID,
    MAX(RVID) AS RVID,
    SUM(Debt) AS Debt,
    SUM(Credit) AS Credit,
    CASE
        WHEN SUM(Debt) > 0 AND SUM(Credit) > 0
             AND ABS(SUM(Debt) - SUM(Credit)) < 0.0001
             THEN CASE 
                 WHEN MAX(RETID) > 0 THEN N'مرتجع مبيعات نقدي'
                 ELSE N'فاتورة مبيعات نقدي'
             END
        ELSE MAX(SrcType)
    END AS [Type],
    SUM(SUM(Debt) - SUM(Credit))
        OVER (
            PARTITION BY Cust_Name
            ORDER BY ISNULL(MIN([Date]), CAST('1900-01-01' AS DATETIME)), MAX(TypePriority), MAX(SourceID)
            ROWS UNBOUNDED PRECEDING
        ) AS RunningBalance
FROM
(
    /* 1) Merged fully-paid cash invoices */
    SELECT
        s.Cust_Name,
        TRY_CONVERT(datetime, p.Paid_Date) AS [Date],
        s.Order_ID,
        0 AS RETID,
        0 AS RVID,
        s.SaleAmount AS Debt,
        s.SaleAmount AS Credit,
        CASE s.SaleTypeID
            WHEN 2 THEN N'فاتورة مبيعات جملة نقدي'
            WHEN 3 THEN N'فاتورة مبيعات بدون ربح نقدي'
            WHEN 4 THEN N'فاتورة مبيعات اونلاين نقدي'
            ELSE N'فاتورة مبيعات نقدي'
        END AS SrcType,
        1 AS TypePriority,
        CAST(CONCAT('M_', s.Order_ID) AS NVARCHAR(100)) AS SourceID
    FROM CustSales s
    JOIN CustPayments p ON s.Cust_Name = p.Cust_Name AND s.Order_ID = p.Order_ID
    JOIN MergedInvoices m ON s.Order_ID = m.Order_ID

    UNION ALL

    /* 2) Sales not merged */
    SELECT
        s.Cust_Name,
        s.SaleDate AS [Date],
        s.Order_ID,
        0 AS RETID,
        0 AS RVID,
        s.SaleAmount AS Debt,
        CAST(0 AS DECIMAL(18,4)) AS Credit,
        CASE s.SaleTypeID
            WHEN 2 THEN N'فاتورة مبيعات جملة'
            WHEN 3 THEN N'فاتورة مبيعات بدون ربح'
            WHEN 4 THEN N'فاتورة مبيعات اونلاين'
            ELSE N'فاتورة مبيعات'
        END AS SrcType,
        1 AS TypePriority,
        CAST(CONCAT('S_', s.Order_ID) AS NVARCHAR(100)) AS SourceID
    FROM CustSales s
    WHERE s.Order_ID NOT IN (SELECT Order_ID FROM MergedInvoices)

    UNION ALL

    /* 3) Payments not merged */
    SELECT
        LTRIM(RTRIM(cp.Cust_Name)) AS Cust_Name,
        TRY_CONVERT(datetime, cp.Paid_Date) AS [Date],
        cp.Order_ID,
        0 AS RETID,
        ISNULL(cp.RV_ID, 0) AS RVID,
        CAST(0 AS DECIMAL(18,4)) AS Debt,
        cp.Paid_Money AS Credit,
        N'سند قبض' AS SrcType,
        2 AS TypePriority,
        CAST(
            CASE WHEN cp.RV_ID IS NOT NULL THEN CONCAT('P_RV_', cp.RV_ID)
                 ELSE CONCAT('P_NULLRV_', ISNULL(CAST(cp.Order_ID AS NVARCHAR(20)), '0'), '_', FORMAT(TRY_CONVERT(datetime, cp.Paid_Date),'yyyyMMddHHmmss'))
            END
        AS NVARCHAR(100)) AS SourceID
    FROM Customers_Paid cp
    WHERE LTRIM(RTRIM(cp.Cust_Name)) = @CUSNAME
      AND (@IsDateRange = 0 OR (TRY_CONVERT(datetime, cp.Paid_Date) BETWEEN @FD AND @TD))
      AND (cp.Order_ID IS NULL OR cp.Order_ID NOT IN (SELECT Order_ID FROM MergedInvoices))

    UNION ALL

    /* 4) Returns */
    SELECT
        LTRIM(RTRIM(r.Cust_Name)) AS Cust_Name,
        MIN(TRY_CONVERT(datetime, r.Ret_Date)) AS [Date],
        r.Order_ID,
        r.RetOrder_ID AS RETID,
        0 AS RVID,
        ROUND(MAX(ISNULL(r.Madfo3, 0)) / ISNULL(NULLIF(MAX(r.Curr_Factor), 0), 1), 2) AS Debt,
        ROUND(MAX(ISNULL(r.BillTotal, 0)) / ISNULL(NULLIF(MAX(r.Curr_Factor), 0), 1), 2) AS Credit,
        N'مرتجع مبيعات' AS SrcType,
        1 AS TypePriority,
        CAST(CONCAT('R_', r.RetOrder_ID) AS NVARCHAR(100)) AS SourceID
    FROM Returns_Details r
    WHERE LTRIM(RTRIM(r.Cust_Name)) = @CUSNAME
      AND (@IsDateRange = 0 OR (TRY_CONVERT(datetime, r.Ret_Date) BETWEEN @FD AND @TD))
    GROUP BY LTRIM(RTRIM(r.Cust_Name)), r.Order_ID, r.RetOrder_ID

    UNION ALL

    /* 5) Opening balance */
    SELECT
        LTRIM(RTRIM(c.Cust_Name)) AS Cust_Name,
        CASE WHEN @IsDateRange = 1 THEN @FD ELSE CAST(NULL AS DATETIME) END AS [Date],
        -1 AS Order_ID,
        0 AS RETID,
        0 AS RVID,
        c.Account AS Debt,
        CAST(0 AS DECIMAL(18,4)) AS Credit,
        N'رصيد اول مدة' AS SrcType,
        0 AS TypePriority,
        CAST(CONCAT('OB_', LTRIM(RTRIM(c.Cust_Name))) AS NVARCHAR(100)) AS SourceID
    FROM Customers c
    WHERE LTRIM(RTRIM(c.Cust_Name)) = @CUSNAME
      AND c.Account > 0
) AS Combined
GROUP BY Cust_Name, SourceID
ORDER BY ISNULL(MIN([Date]), CAST('1900-01-01' AS DATETIME)), MAX(TypePriority), MAX(SourceID);
";

            // The inline query compares every name, after LTRIM/RTRIM, with the trimmed @CUSNAME.
            // It skips each date filter when @IsDateRange is 0, so @FD and @TD can be DBNull then.
            // Sales are grouped per order, with BillTotal divided by Curr_Factor and a zero or
            // NULL factor counting as 1 (300 at factor 3 gives 100). Payments are also grouped per
            // order. An order is merged into one row, with Debt and Credit both equal to the sale
            // amount, when it has exactly one payment, that payment has no RV_ID, and it matches
            // the sale within 0.0001.
            var p = new System.Collections.Generic.Dictionary<string, object>
            {
                { "@CUSNAME", cust },
                { "@IsDateRange", isDateRange ? 1 : 0 },
                { "@FD", isDateRange ? (object)fd : DBNull.Value },
                { "@TD", isDateRange ? (object)td : DBNull.Value }
            };

            // Unmerged sales become Debt rows and unmerged payments become Credit rows. Returns
            // take Madfo3 as Debt and BillTotal as Credit, divided by the factor and rounded to 2.
            // A positive Customers.Account adds an opening Debt row with priority 0, dated @FD or
            // NULL, and NULL sorts before any real date. Rows group by SourceID, whose prefixes
            // keep sources apart. RunningBalance sums Debt minus Credit in date, priority and
            // SourceID order, so opening 500, sale 200 and payment 150 give 500, 700 and 550.
            return _db.GetData(query, p, false, null);
        }

        /// <summary>
        /// Runs the synchronous statement method on a thread-pool thread through Task.Run, so the
        /// procedure attempt, fallback and logging behave exactly as they do there.
        /// </summary>
        public static async Task<DataTable> GetCustomerTransactionsDataTableAsync(string customerName, bool isDateRange, DateTime? fromDate, DateTime? toDate)
        {
            return await Task.Run(() => GetCustomerTransactionsDataTable(customerName, isDateRange, fromDate, toDate));
        }
    }
}
