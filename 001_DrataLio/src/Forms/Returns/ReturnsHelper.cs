/*
 * Supports the returns forms in three ways: it fills DevExpress search lookups, it reads invoice
 * and return data, and it saves sale and purchase returns inside one SQL transaction. Lookup
 * loaders and simple reads go through the shared Database instance, catch their own errors and log
 * them, so callers get unchanged controls, a default ID or null instead of an exception. Each save
 * opens its own connection and first gets or keeps a return ID. In edit mode it then reverses the
 * earlier stock movements, safe entries and rows for that ID. After that it inserts the master row
 * and the detail lines, adjusts stock line by line and, for cash returns, writes a safe entry and
 * moves the safe balance. The remaining helpers supply unit factors, costs, safe checks,
 * dual-currency totals and grid display behaviour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms.Returns
{
    /// <summary>
    /// Stateless apart from the shared database object, so every method can be called from any form
    /// without setup; the save methods depend on GetNextReturnId, CheckSafeBalance and
    /// GetProductCostByUnit from the same class.
    /// </summary>
    public static class ReturnsHelper
    {
        /// <summary>
        /// One Database instance shared by every method here; loaders, GetData and excuteDataV3
        /// calls all go through it, while the save methods and GetManagementListAsync also open
        /// their own SqlConnection objects.
        /// </summary>
        private static readonly Database _db = new Database();

        #region Data Fetching Methods

        /// <summary>
        /// Load all active products with stock quantities, prices, and units for selection in returns.
        /// </summary>
        public static async Task LoadProductsLookupAsync(SearchLookUpEdit slk, decimal currencyFactor = 1m, int originOrderId = 0, string returnKind = "SALE")
        {
            // A null control returns at once, before any query is sent.
            if (slk == null) return;

            try
            {
                // Prices are divided by @Factor in SQL, so zero would raise a division error and a
                // negative value would flip every price's sign; 1 leaves stored prices as they
                // are. Example: Sale_Price 150000 with factor 1500 comes back as 100.00.
                if (currencyFactor <= 0) currencyFactor = 1m;

                var parameters = new Dictionary<string, object>
                {
                    { "@Factor", currencyFactor }
                };

                string joinClause = "";
                // With an origin invoice the list is cut down to products on that invoice; any
                // returnKind other than PURCHASE (case-insensitive), including null, reads the
                // sale detail table.
                if (originOrderId > 0)
                {
                    parameters.Add("@OriginOrderId", originOrderId);
                    if (string.Equals(returnKind, "PURCHASE", StringComparison.OrdinalIgnoreCase))
                    {
                        // DISTINCT keeps the inner join from repeating a product that appears on
                        // several lines of the same invoice.
                        joinClause = "INNER JOIN (SELECT DISTINCT Prod_ID FROM dbo.Buy_Details WITH (NOLOCK) WHERE BuyOrder_ID = @OriginOrderId) orig ON P.Prod_ID = orig.Prod_ID";
                    }
                    else
                    {
                        // Sale detail rows are matched on Order_ID, while purchase detail rows are
                        // matched on BuyOrder_ID.
                        joinClause = "INNER JOIN (SELECT DISTINCT Prod_ID FROM dbo.Sale_Details WITH (NOLOCK) WHERE Order_ID = @OriginOrderId) orig ON P.Prod_ID = orig.Prod_ID";
                    }
                }

                // Each price is converted with the same factor and rounded to two decimals.
                // Prod_Qty sums Product_Qty rows across every store, not just one, and the LEFT
                // JOIN turns products with no quantity rows into 0. When joinClause is empty,
                // every row of Products is listed.
                string query = $@"SELECT 
                                    P.Prod_ID,
                                    ISNULL(P.Prod_Barcode, '') AS Prod_Barcode,
                                    ISNULL(P.Prod_Ref, '') AS Prod_Ref,
                                    P.Prod_Name,
                                    ROUND(ISNULL(P.Buy_Price, 0) / @Factor, 2) AS Buy_Price,
                                    ROUND(ISNULL(P.Sale_Price, 0) / @Factor, 2) AS Sale_Price,
                                    ROUND(ISNULL(P.SaleGomla_Price, 0) / @Factor, 2) AS SaleGomla_Price,
                                    ROUND(ISNULL(P.Sale_PriceByTax, 0) / @Factor, 2) AS Sale_PriceByTax,
                                    ISNULL(P.Sale_UnitName, N'قطعة') AS Sale_UnitName,
                                    ISNULL(pq.TotalQty, 0) AS Prod_Qty
                                FROM dbo.Products P
                                {joinClause}
                                LEFT JOIN (
                                    SELECT Prod_ID, SUM(Qty) AS TotalQty 
                                    FROM dbo.Product_Qty 
                                    GROUP BY Prod_ID
                                ) pq ON P.Prod_ID = pq.Prod_ID
                                ORDER BY P.Prod_Name";

                // ConfigureAwait(true) resumes on the caller's context, so the control properties
                // below are set on the UI thread when the method is started from a form.
                DataTable dt = await _db.ReadDataAsyncV2(query, parameters).ConfigureAwait(true);
                // The grid popup shows every column of the table; DisplayMember and ValueMember
                // decide what the editor shows and what EditValue holds.
                slk.Properties.DataSource = dt;
                slk.Properties.DisplayMember = "Prod_Name";
                slk.Properties.ValueMember = "Prod_ID";
                slk.Properties.NullText = "ابحث بالاسم أو الباركود أو المرجع...";
            }
            catch (Exception ex)
            {
                // Errors are only logged, so on failure the lookup keeps whatever data source it
                // had before.
                Logger.LogException("ReturnsHelper", "LoadProductsLookupAsync", ex);
            }
        }

        /// <summary>
        /// Load customers for lookup and return the Cash Customer ID (typically ID = 1).
        /// </summary>
        public static async Task<int> LoadCustomersLookupAsync(SearchLookUpEdit cbx, bool filterOutCash = false)
        {
            // -1 marks a missing control and is kept apart from the normal default of 1.
            if (cbx == null) return -1;
            // 1 is returned when no row matches, when the table is empty and when the query
            // throws.
            int cashCustId = 1;
            try
            {
                string query = @"SELECT Cust_ID, Cust_Name, ISNULL(Cust_Phone, '') AS Cust_Phone, ISNULL(Cust_Address, '') AS Cust_Address 
                                 FROM dbo.Customers 
                                 ORDER BY Cust_Name";
                DataTable dt = await _db.ReadDataAsyncV2(query).ConfigureAwait(true);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Attempt to locate cash customer by ID 1, or by a name equal to CASH
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The scan stops at the first row that has ID 1 or whose trimmed name
                        // equals one of the two cash names. Rows come ordered by name, so a
                        // matching name that sorts before the ID 1 row wins. Example: a row named
                        // CASH with ID 7, sorted ahead of ID 1, gives 7.
                        if (dr["Cust_ID"] != DBNull.Value && Convert.ToInt32(dr["Cust_ID"]) == 1)
                        {
                            cashCustId = 1;
                            break;
                        }
                        // A null name becomes an empty string, so it can never match and the scan
                        // moves on.
                        string name = dr["Cust_Name"] != DBNull.Value ? dr["Cust_Name"].ToString().Trim() : "";
                        if (string.Equals(name, "CASH", StringComparison.OrdinalIgnoreCase) || 
                            string.Equals(name, "زبون نقدي", StringComparison.OrdinalIgnoreCase))
                        {
                            cashCustId = Convert.ToInt32(dr["Cust_ID"]);
                            break;
                        }
                    }

                    // Filtering goes through a DataView, so the cash row is hidden from the lookup
                    // while the underlying DataTable still holds it.
                    if (filterOutCash)
                    {
                        DataView dv = new DataView(dt);
                        // The filter is built from an int, so the expression holds plain digits
                        // only.
                        dv.RowFilter = $"Cust_ID <> {cashCustId}";
                        cbx.Properties.DataSource = dv;
                    }
                    else
                    {
                        cbx.Properties.DataSource = dt;
                    }

                    // These members are set only when rows came back; an empty result leaves the
                    // control's data binding untouched.
                    cbx.Properties.DisplayMember = "Cust_Name";
                    cbx.Properties.ValueMember = "Cust_ID";
                    cbx.Properties.NullText = "اختر الزبون...";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "LoadCustomersLookupAsync", ex);
            }
            // The cash ID is returned even after an exception, in which case it is the value found
            // before the failure or the default 1.
            return cashCustId;
        }

        /// <summary>
        /// Load suppliers for lookup and return the Cash Supplier ID (typically ID = 1).
        /// </summary>
        public static async Task<int> LoadSuppliersLookupAsync(SearchLookUpEdit cbx, bool filterOutCash = false)
        {
            // Mirrors the customer loader: -1 for a null control, otherwise the detected cash
            // supplier ID.
            if (cbx == null) return -1;
            // Default used when the table is empty, no row matches or the query fails.
            int cashSupId = 1;
            try
            {
                string query = @"SELECT Sup_ID, Sup_Name, ISNULL(Sup_Phone, '') AS Sup_Phone, ISNULL(Sup_Address, '') AS Sup_Address 
                                 FROM dbo.Suppliers 
                                 ORDER BY Sup_Name";
                DataTable dt = await _db.ReadDataAsyncV2(query).ConfigureAwait(true);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Same first-match scan as for customers, over rows ordered by supplier name,
                    // using the supplier's cash name in place of the customer one.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["Sup_ID"] != DBNull.Value && Convert.ToInt32(dr["Sup_ID"]) == 1)
                        {
                            cashSupId = 1;
                            break;
                        }
                        string name = dr["Sup_Name"] != DBNull.Value ? dr["Sup_Name"].ToString().Trim() : "";
                        if (string.Equals(name, "CASH", StringComparison.OrdinalIgnoreCase) || 
                            string.Equals(name, "مورد نقدي", StringComparison.OrdinalIgnoreCase))
                        {
                            cashSupId = Convert.ToInt32(dr["Sup_ID"]);
                            break;
                        }
                    }

                    // Hides the detected cash supplier through a DataView and leaves the table
                    // intact.
                    if (filterOutCash)
                    {
                        DataView dv = new DataView(dt);
                        dv.RowFilter = $"Sup_ID <> {cashSupId}";
                        cbx.Properties.DataSource = dv;
                    }
                    else
                    {
                        cbx.Properties.DataSource = dt;
                    }

                    cbx.Properties.DisplayMember = "Sup_Name";
                    cbx.Properties.ValueMember = "Sup_ID";
                    cbx.Properties.NullText = "اختر المورد...";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "LoadSuppliersLookupAsync", ex);
            }
            // Returns the detected or default cash supplier ID whatever happened above.
            return cashSupId;
        }

        /// <summary>
        /// Load warehouses/stores for returns lookup.
        /// </summary>
        public static async Task LoadStoresLookupAsync(SearchLookUpEdit cbx)
        {
            // No query is sent for a null control.
            if (cbx == null) return;
            try
            {
                string query = @"SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_Name";
                DataTable dt = await _db.ReadDataAsyncV2(query).ConfigureAwait(true);
                cbx.Properties.DataSource = dt;
                cbx.Properties.DisplayMember = "Store_Name";
                cbx.Properties.ValueMember = "Store_ID";
                cbx.Properties.NullText = "اختر المستودع...";
                // The first store by name becomes the selection only when nothing is selected, so
                // reloading keeps a store the user already chose.
                if (dt != null && dt.Rows.Count > 0 && cbx.EditValue == null)
                {
                    cbx.EditValue = dt.Rows[0]["Store_ID"];
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "LoadStoresLookupAsync", ex);
            }
        }

        /// <summary>
        /// Load currencies and return the DataTable for dual-currency calculations.
        /// </summary>
        public static async Task<DataTable> LoadCurrenciesLookupAsync(SearchLookUpEdit cbx)
        {
            if (cbx == null) return null;
            try
            {
                // A null Curr_Factor reads as 1.0, which CalculateDualCurrency treats as the base
                // side. Ordering by Curr_ID makes the lowest ID the default selection and decides
                // which rows that method finds first.
                string query = @"SELECT Curr_ID, Curr_Name, ISNULL(Curr_Factor, 1.0) AS Curr_Factor, Curr_Type FROM dbo.Currency ORDER BY Curr_ID";
                DataTable dt = await _db.ReadDataAsyncV2(query).ConfigureAwait(true);
                cbx.Properties.DataSource = dt;
                cbx.Properties.DisplayMember = "Curr_Name";
                cbx.Properties.ValueMember = "Curr_ID";
                cbx.Properties.NullText = "العملة...";
                if (dt != null && dt.Rows.Count > 0 && cbx.EditValue == null)
                {
                    // As with stores, the default is applied only when the editor is still empty.
                    cbx.EditValue = dt.Rows[0]["Curr_ID"];
                }
                // The same table is bound to the control and returned, so the caller and the
                // lookup share one object.
                return dt;
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "LoadCurrenciesLookupAsync", ex);
                // A null result on failure reads as "no currencies" in CalculateDualCurrency,
                // which then keeps its defaults.
                return null;
            }
        }

        /// <summary>
        /// Load historical sales orders filtered by customer.
        /// </summary>
        public static async Task LoadOriginSaleInvoicesLookupAsync(SearchLookUpEdit slk, string customerName = null)
        {
            if (slk == null) return;
            try
            {
                var parameters = new Dictionary<string, object>();
                string whereClause = "";
                // Filters by customer name text, not by ID. Blank input and the two placeholder
                // strings load every invoice; the second placeholder equals the NullText set by
                // LoadCustomersLookupAsync.
                if (!string.IsNullOrWhiteSpace(customerName) && customerName != "الكل" && customerName != "اختر الزبون...")
                {
                    whereClause = "WHERE s.Cust_Name = @CustName";
                    // The name is trimmed before it is compared, but s.Cust_Name is compared as
                    // stored.
                    parameters.Add("@CustName", customerName.Trim());
                }

                // Limited to the 2000 highest order IDs. ID, date and total each appear under two
                // aliases so grids bound to either name work. The total is the largest BillTotal
                // among the detail lines, falling back to the sum of line totals and then to 0.
                // The LEFT JOIN keeps orders that have no detail lines.
                string query = $@"SELECT TOP 2000 
                                    s.SaleOrder_ID,
                                    s.SaleOrder_ID AS Order_ID,
                                    s.Sale_Date,
                                    s.Sale_Date AS Order_Date,
                                    ISNULL(s.Cust_Name, N'عميل نقدي') AS Cust_Name,
                                    ISNULL(MAX(sd.BillTotal), ISNULL(SUM(sd.Total), 0)) AS BillTotal,
                                    ISNULL(MAX(sd.BillTotal), ISNULL(SUM(sd.Total), 0)) AS Total
                                 FROM dbo.Sale s
                                 LEFT JOIN dbo.Sale_Details sd ON s.SaleOrder_ID = sd.Order_ID
                                 {whereClause}
                                 GROUP BY s.SaleOrder_ID, s.Sale_Date, s.Cust_Name
                                 ORDER BY s.SaleOrder_ID DESC";

                // Passes null instead of an empty dictionary when no filter was added.
                DataTable dt = await _db.ReadDataAsyncV2(query, parameters.Count > 0 ? parameters : null).ConfigureAwait(true);
                slk.Properties.DataSource = dt;
                slk.Properties.DisplayMember = "SaleOrder_ID";
                slk.Properties.ValueMember = "SaleOrder_ID";
                slk.Properties.NullText = "اختر فاتورة المبيعات الأصلية...";
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "LoadOriginSaleInvoicesLookupAsync", ex);
            }
        }

        /// <summary>
        /// Load historical purchase orders filtered by supplier.
        /// </summary>
        public static async Task LoadOriginPurchaseInvoicesLookupAsync(SearchLookUpEdit slk, int supplierId = 0)
        {
            if (slk == null) return;
            try
            {
                var parameters = new Dictionary<string, object>();
                string whereClause = "";
                // A supplier ID of 0 or below loads purchase invoices for every supplier.
                if (supplierId > 0)
                {
                    whereClause = "WHERE b.Sup_ID = @SupID";
                    parameters.Add("@SupID", supplierId);
                }

                // The supplier name comes from the detail rows through MAX, with a placeholder
                // when none exist. The grouping is by order and date only, and totals follow the
                // same BillTotal, then line-sum, then 0 rule as sales.
                string query = $@"SELECT TOP 2000 
                                    b.BuyOrder_ID,
                                    b.Buy_Date,
                                    b.Buy_Date AS BuyOrder_Date,
                                    ISNULL(MAX(bd.Sup_Name), N'مورد نقدي') AS Sup_Name,
                                    ISNULL(MAX(bd.BillTotal), ISNULL(SUM(bd.Total), 0)) AS Total,
                                    ISNULL(MAX(bd.BillTotal), ISNULL(SUM(bd.Total), 0)) AS BillTotal
                                 FROM dbo.Buy b
                                 LEFT JOIN dbo.Buy_Details bd ON b.BuyOrder_ID = bd.BuyOrder_ID
                                 {whereClause}
                                 GROUP BY b.BuyOrder_ID, b.Buy_Date
                                 ORDER BY b.BuyOrder_ID DESC";

                // As with sales, the parameter dictionary is sent only when a filter was added.
                DataTable dt = await _db.ReadDataAsyncV2(query, parameters.Count > 0 ? parameters : null).ConfigureAwait(true);
                slk.Properties.DataSource = dt;
                slk.Properties.DisplayMember = "BuyOrder_ID";
                slk.Properties.ValueMember = "BuyOrder_ID";
                slk.Properties.NullText = "اختر فاتورة المشتريات الأصلية...";
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "LoadOriginPurchaseInvoicesLookupAsync", ex);
            }
        }

        /// <summary>
        /// Get the next sequential Return Order ID using unified stored procedure (accepts optional open connection/transaction).
        /// </summary>
        public static int GetNextReturnId(SqlConnection conn = null, SqlTransaction trans = null)
        {
            // Two paths lead to the same procedure. An open connection runs it on that connection
            // and transaction, so the ID is read inside the caller's save. Otherwise it goes
            // through the shared Database object and expects a NextId column.
            try
            {
                // A closed or null connection takes the second path even when a transaction is
                // passed, and that read happens outside the transaction.
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    using (SqlCommand cmd = new SqlCommand("dbo.sp_Returns_GetNextId", conn, trans))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        object res = cmd.ExecuteScalar();
                        // ExecuteScalar takes the first column of the first row whatever its name;
                        // an empty result or NULL yields 1.
                        return res != null && res != DBNull.Value ? Convert.ToInt32(res) : 1;
                    }
                }
                else
                {
                    DataTable dt = _db.readData("EXEC dbo.sp_Returns_GetNextId", string.Empty);
                    if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextId"] != DBNull.Value)
                    {
                        // Here the value is read by the NextId column name; a missing row or a
                        // NULL also leads to 1.
                        return Convert.ToInt32(dt.Rows[0]["NextId"]);
                    }
                    return 1;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetNextReturnId", ex);
                // Inside a caller's transaction the error is passed on so the save rolls back.
                if (trans != null) throw;
                // Otherwise errors are logged and also yield 1.
                return 1;
            }
        }

        /// <summary>
        /// Load current state of historical sale invoice (subtract previously returned quantities).
        /// </summary>
        public static async Task<DataTable> GetSaleInvoiceForReturnAsync(int orderId)
        {
            // The result's shape is set by the stored procedure; null means the call failed, which
            // callers must tell apart from an empty table.
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@OrderID", orderId }
                };
                // isSP makes the Database helper run the name as a stored procedure with @OrderID.
                return await _db.ReadDataAsyncV2("dbo.sp_Returns_GetSaleInvoiceForReturn", parameters, isSP: true).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetSaleInvoiceForReturnAsync", ex);
                return null;
            }
        }

        /// <summary>
        /// Load current state of historical purchase invoice (subtract previously returned quantities).
        /// </summary>
        public static async Task<DataTable> GetPurchaseInvoiceForReturnAsync(int buyOrderId)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@BuyOrderID", buyOrderId }
                };
                // Same contract as the sale version, keyed by the purchase order ID; null on
                // failure.
                return await _db.ReadDataAsyncV2("dbo.sp_Returns_GetPurchaseInvoiceForReturn", parameters, isSP: true).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetPurchaseInvoiceForReturnAsync", ex);
                return null;
            }
        }

        /// <summary>
        /// Fetch consolidated list of returns for Management tab (filters by date, type, party, product, keyword).
        /// </summary>
        public static async Task<DataSet> GetManagementListAsync(string dtFrom = null, string dtTo = null, string retType = null, string partyName = null, int prodId = 0, string searchText = null)
        {
            try
            {
                // Blank strings become NULL so the procedure can treat those filters as unused.
                // prodId is sent as given, so 0 reaches the procedure as 0 rather than NULL. Dates
                // pass through as strings in whatever format the caller chose.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@dtFrom", !string.IsNullOrWhiteSpace(dtFrom) ? dtFrom : (object)DBNull.Value },
                    { "@dtTo", !string.IsNullOrWhiteSpace(dtTo) ? dtTo : (object)DBNull.Value },
                    { "@RetType", !string.IsNullOrWhiteSpace(retType) ? retType : (object)DBNull.Value },
                    { "@PartyName", !string.IsNullOrWhiteSpace(partyName) ? partyName : (object)DBNull.Value },
                    { "@ProdID", prodId },
                    { "@SearchText", !string.IsNullOrWhiteSpace(searchText) ? searchText : (object)DBNull.Value }
                };

                // A dedicated connection and adapter are used so that every result set of the
                // procedure lands in one DataSet.
                using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
                {
                    // ConfigureAwait(false) lets the rest run off the UI thread. Nothing after
                    // this touches controls, and the caller's own await still resumes on its
                    // context.
                    await conn.OpenAsync().ConfigureAwait(false);
                    using (SqlCommand cmd = new SqlCommand("dbo.sp_Returns_GetManagementList", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        foreach (var param in parameters)
                        {
                            // AddWithValue infers each SQL type from the .NET value: strings go as
                            // nvarchar, prodId as int.
                            cmd.Parameters.AddWithValue(param.Key, param.Value ?? DBNull.Value);
                        }
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            DataSet ds = new DataSet();
                            // Fill adds one table per result set, named Table, Table1 and so on,
                            // in the order the procedure returns them.
                            da.Fill(ds);
                            return ds;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetManagementListAsync", ex);
                // Null on any failure, including a failure to open the connection.
                return null;
            }
        }

        /// <summary>
        /// Fetch the detail lines for a specific return ID (used in Management tab).
        /// </summary>
        public static async Task<DataTable> GetReturnDetailsByOrderIdAsync(int retOrderId)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@RetOrderID", retOrderId }
                };
                // Lines for one return ID, as shaped by the procedure; null when the call throws.
                return await _db.ReadDataAsyncV2("dbo.sp_Returns_GetDetailsByOrderId", parameters, isSP: true).ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetReturnDetailsByOrderIdAsync", ex);
                return null;
            }
        }

        /// <summary>
        /// Save Sales Returns (مرتجع مبيعات) transactionally.
        /// Updates Returns, Returns_Details, calls sp_AdjustProductStock (Stock ADD),
        /// and updates Safe_Balance & SafeMoney_Cashout if isCash = true.
        /// </summary>
        public static async Task<(bool Success, int ReturnOrderId, string ErrorMessage)> SaveSaleReturnTransactionAsync(
            int returnOrderId, DateTime returnDate, int? originOrderId, string customerName,
            int storeId, string storeName, int currencyId, decimal currencyFactor,
            decimal primaryTotal, decimal secondaryTotal, decimal secondaryFactor, string secondaryName,
            bool isCash, string notes, IList<CLS.CLS_RETSALEINV> items, bool isEditMode, string userName)
        {
            // An empty or null item list fails before any database work and returns ID 0 with a
            // user-facing message.
            if (items == null || items.Count == 0) return (false, 0, "لا توجد أصناف في الفاتورة لحفظها.");
            // baseSafeAmount converts the invoice total into base-currency money for the safe.
            // Example: total 150000 at factor 1500 gives 100; with a factor of 1 the amount equals
            // the total.
            if (currencyFactor <= 0) currencyFactor = 1m;

            decimal baseSafeAmount = primaryTotal / currencyFactor;

            // Cash Safe Balance check
            if (isCash && !CheckSafeBalance(baseSafeAmount, out decimal checkBal))
            {
                // The balance check runs before the connection opens and outside the transaction,
                // against the configured safe; non-cash returns skip it. A failed balance read
                // counts as not enough, with 0 shown as the available amount.
                return (false, 0, $"رصيد الخزنة غير كافٍ لدفع قيمة المرتجع! الرصيد المتوفر: {checkBal:N2} | المطلوب: {baseSafeAmount:N2}");
            }

            // All writes below share this connection and one transaction, so a return is saved
            // completely or not at all.
            using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
            {
                // After this await the method may continue on a pool thread; everything that
                // follows is synchronous database work on conn and trans.
                await conn.OpenAsync().ConfigureAwait(false);
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        // A new ID is taken inside the transaction. GetNextReturnId rethrows when
                        // given a transaction, so a failed ID read rolls the whole save back. Edit
                        // mode relies on the caller passing the existing ID.
                        if (returnOrderId <= 0)
                        {
                            returnOrderId = GetNextReturnId(conn, trans);
                        }

                        // STEP A: If Edit Mode, undo previous actions first
                        if (isEditMode)
                        {
                            // 1. Undo previous stock additions (subtract back)
                            DataTable oldDetails = _db.GetData(
                                "SELECT Prod_ID, Unit_Name, Ret_Qty, ISNULL(Store_ID, @storeId) AS Store_ID FROM dbo.Returns_Details WHERE RetOrder_ID = @id",
                                new Dictionary<string, object> { { "@id", returnOrderId }, { "@storeId", storeId } },
                                isSP: false, trans: trans);

                            // Each old line is taken back out of the store recorded on that line;
                            // a NULL Store_ID falls back to the store chosen now. Example: 5 units
                            // saved to store 2 and now edited to store 3 are subtracted from store
                            // 2 before the new lines add to store 3.
                            if (oldDetails != null)
                            {
                                foreach (DataRow r in oldDetails.Rows)
                                {
                                    int pId = Convert.ToInt32(r["Prod_ID"]);
                                    string uName = r["Unit_Name"].ToString();
                                    decimal qty = Convert.ToDecimal(r["Ret_Qty"]);
                                    // Ret_Qty is used in the unit saved on the line, and the
                                    // procedure receives that unit name unchanged.
                                    int oldStoreId = Convert.ToInt32(r["Store_ID"]);

                                    Dictionary<string, object> adjParams = new Dictionary<string, object>
                                    {
                                        { "@Prod_ID", pId },
                                        { "@Store_ID", oldStoreId },
                                        { "@Unit_Name", uName },
                                        { "@Qty", qty },
                                        { "@Operation", "SUBTRACT" },
                                        { "@Doc_Type", "RETURN_SALE" },
                                        { "@Doc_ID", returnOrderId },
                                        { "@User_Name", userName },
                                        { "@Notes", $"تراجع عن مرتجع مبيعات تعديل فاتورة #{returnOrderId}" }
                                    };
                                    // Uses the same Doc_Type and Doc_ID as the original ADD, with
                                    // the opposite operation, so the stock log pairs the two
                                    // movements.
                                    _db.excuteDataV3("sp_AdjustProductStock", adjParams, conn, trans, CommandType.StoredProcedure);
                                }
                            }

                            // 2. Undo previous Safe transactions
                            DataTable oldSafes = _db.GetData(
                                "SELECT Safe_ID, Safe_Money FROM dbo.SafeMoney_Cashout WHERE Others = @id AND Safe_Type = N'مرتجع مبيعات'",
                                new Dictionary<string, object> { { "@id", returnOrderId.ToString() } },
                                isSP: false, trans: trans);

                            // Each old cash-out is added back to the safe it came from, using the
                            // Safe_ID on that row rather than the current setting. Then every
                            // matching row is deleted in one statement. Others holds the return ID
                            // as text, hence ToString.
                            if (oldSafes != null && oldSafes.Rows.Count > 0)
                            {
                                foreach (DataRow r in oldSafes.Rows)
                                {
                                    int sId = Convert.ToInt32(r["Safe_ID"]);
                                    decimal sAmt = Convert.ToDecimal(r["Safe_Money"]);
                                    _db.excuteDataV3("UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money + @Money WHERE Safe_ID = @SafeID",
                                        new Dictionary<string, object> { { "@Money", sAmt }, { "@SafeID", sId } },
                                        conn, trans, CommandType.Text);
                                }
                                _db.excuteDataV3("DELETE FROM dbo.SafeMoney_Cashout WHERE Others = @id AND Safe_Type = N'مرتجع مبيعات'",
                                    new Dictionary<string, object> { { "@id", returnOrderId.ToString() } },
                                    conn, trans, CommandType.Text);
                            }

                            // 3. Delete old records to perform fresh insert
                            clsFillData.DELRetOrderAndDetails(returnOrderId, conn, trans);
                        }

                        // STEP B: Insert Master Record (Returns)
                        int safeId = DrataLio.Properties.Settings.Default.Safe_ID > 0 ? DrataLio.Properties.Settings.Default.Safe_ID : 1;
                        // With an origin invoice, its number is written into the type label; the
                        // same label is later used as the safe entry's reason.
                        string retType = originOrderId.HasValue && originOrderId.Value > 0 ? $"مرتجع فاتورة مبيعات رقم : {originOrderId.Value}" : "مرتجع مبيعات";

                        // Safe_ID is stored only for cash returns. The date is written as a
                        // yyyy/MM/dd string, and the secondary-currency figures are stored exactly
                        // as the caller computed them.
                        Dictionary<string, object> retParams = new Dictionary<string, object>
                        {
                            { "@ID", returnOrderId },
                            { "@Date", returnDate.ToString("yyyy/MM/dd") },
                            { "@Type", retType },
                            { "@ReturnKind", "SALE" },
                            { "@SafeID", (isCash) ? (object)safeId : DBNull.Value },
                            { "@Curr_2ndTotal", secondaryTotal },
                            { "@Curr_2ndFactor", secondaryFactor },
                            { "@Curr_2ndName", !string.IsNullOrWhiteSpace(secondaryName) ? secondaryName : (object)DBNull.Value },
                            { "@Store_ID", storeId },
                            { "@Store_Name", storeName }
                        };

                        string masterQuery = @"INSERT INTO dbo.Returns (RetOrder_ID, Ret_Date, Ret_Type, Return_Kind, Safe_ID, Curr_2ndTotal, Curr_2ndFactor, Curr_2ndName, Store_ID, Store_Name)
                                             VALUES (@ID, @Date, @Type, @ReturnKind, @SafeID, @Curr_2ndTotal, @Curr_2ndFactor, @Curr_2ndName, @Store_ID, @Store_Name)";
                        // The master row is inserted before any detail line, inside the same
                        // transaction.
                        _db.excuteDataV3(masterQuery, retParams, conn, trans, CommandType.Text);

                        // STEP C: Insert Detail Lines & Update Stock
                        string time = DateTime.Now.ToString("hh:mm:ss tt");
                        // LineNum starts at 1 and follows the order of items; the time string is
                        // shared by every line of this save.
                        int lineNum = 1;

                        foreach (var item in items)
                        {
                            // Cost is read inside the transaction as Buy_Price times the unit
                            // factor, rounded to 3 places, with no currency conversion; 0 when the
                            // product or price is missing.
                            decimal cost = GetProductCostByUnit(item.ProdID, item.ProdUnit, trans);
                            decimal lineTotalInPriVal = item.Total;
                            // A zero or negative PriceWithVat falls back to the plain Price.
                            decimal unitPriceWithVat = item.PriceWithVat > 0m ? item.PriceWithVat : item.Price;

                            // If the chosen currency factor is 1 or less, the line total is
                            // multiplied by the secondary factor; otherwise it is divided by it. A
                            // zero or negative secondary factor gives 0. Example: 20 at factor 1
                            // and secondary factor 1500 gives 30000.00, and 30000 at factor 1500
                            // gives 20.00.
                            decimal curr2ndTotal = (secondaryFactor > 0 && currencyFactor <= 1.0m) 
                                ? Math.Round(lineTotalInPriVal * secondaryFactor, 2) 
                                : (secondaryFactor > 0 ? Math.Round(lineTotalInPriVal / secondaryFactor, 2) : 0m);

                            // The three bill columns carry the whole invoice total on every line,
                            // not the line total. A cash return marks all of it as paid and a
                            // credit return marks all of it as remaining. The supplier stays NULL
                            // for sale returns.
                            Dictionary<string, object> detParams = new Dictionary<string, object>
                            {
                                { "@RetOrderID", returnOrderId },
                                { "@OrderRef", originOrderId.HasValue && originOrderId.Value > 0 ? (object)originOrderId.Value : DBNull.Value },
                                { "@ProdID", item.ProdID },
                                { "@ProdName", item.ProdName },
                                { "@UnitName", item.ProdUnit },
                                { "@Qty", item.Qty },
                                { "@Price", item.Price },
                                { "@Cost", cost },
                                { "@TaxValue", item.TaxValue },
                                { "@PriceWithVAT", unitPriceWithVat },
                                { "@Discount", item.Discount },
                                { "@TotalWithVAT", lineTotalInPriVal },
                                { "@Matlop", primaryTotal },
                                { "@Madfo3", isCash ? primaryTotal : 0m },
                                { "@Baqy", isCash ? 0m : primaryTotal },
                                { "@RetDate", returnDate.ToString("yyyy/MM/dd") },
                                { "@RetTime", time },
                                { "@Supplier", DBNull.Value },
                                { "@Customer", !string.IsNullOrWhiteSpace(customerName) ? customerName : (object)DBNull.Value },
                                { "@User", userName },
                                { "@CurrencyID", currencyId },
                                { "@Factor", currencyFactor },
                                { "@LineNum", lineNum++ },
                                { "@Curr_2ndTotal", curr2ndTotal },
                                { "@Curr_2ndFactor", secondaryFactor },
                                { "@Curr_2ndName", !string.IsNullOrWhiteSpace(secondaryName) ? secondaryName : (object)DBNull.Value },
                                { "@Store_ID", storeId },
                                { "@Store_Name", storeName }
                            };

                            string detailQuery = @"INSERT INTO dbo.Returns_Details (
                                RetOrder_ID, Order_ID, Prod_ID, Prod_Name, Unit_Name, Ret_Qty, Ret_Price, Ret_Cost,
                                Tax_Value, Price_Tax, Discount, Total, BillTotal, Madfo3, Baqy,
                                Ret_Date, Time, Sup_Name, Cust_Name, User_Name, Curr_ID, Curr_Factor, LineNum,
                                Curr_2ndTotal, Curr_2ndFactor, Curr_2ndName, Store_ID, Store_Name
                            ) VALUES (
                                @RetOrderID, @OrderRef, @ProdID, @ProdName, @UnitName, @Qty, @Price, @Cost,
                                @TaxValue, @PriceWithVAT, @Discount, @TotalWithVAT, @Matlop, @Madfo3, @Baqy,
                                @RetDate, @RetTime, @Supplier, @Customer, @User, @CurrencyID, @Factor, @LineNum,
                                @Curr_2ndTotal, @Curr_2ndFactor, @Curr_2ndName, @Store_ID, @Store_Name
                            )";
                            _db.excuteDataV3(detailQuery, detParams, conn, trans, CommandType.Text);

                            // Stock ADD
                            Dictionary<string, object> stockParams = new Dictionary<string, object>
                            {
                                { "@Prod_ID", item.ProdID },
                                { "@Store_ID", storeId },
                                { "@Unit_Name", item.ProdUnit },
                                { "@Qty", item.Qty },
                                { "@Operation", "ADD" },
                                { "@Doc_Type", "RETURN_SALE" },
                                { "@Doc_ID", returnOrderId },
                                { "@User_Name", userName },
                                { "@Notes", $"مرتجع مبيعات فاتورة #{returnOrderId}" }
                            };
                            // Returned goods are added to the currently selected store in the unit
                            // of the line; the Doc_ID links the movement to this return.
                            _db.excuteDataV3("sp_AdjustProductStock", stockParams, conn, trans, CommandType.StoredProcedure);
                        }

                        // STEP D: Safe Cashout Update (If cash return)
                        if (isCash && baseSafeAmount > 0m)
                        {
                            // Only cash returns with a positive base amount record a safe
                            // movement, so zero or negative totals leave the safe untouched.
                            // Others stores the return ID as text, which is the key the edit-mode
                            // undo searches by.
                            Dictionary<string, object> safeParams = new Dictionary<string, object>
                            {
                                { "@SafeID", safeId },
                                { "@Money", baseSafeAmount },
                                { "@Date", returnDate.ToString("yyyy/MM/dd") },
                                { "@Name", userName },
                                { "@Type", "مرتجع مبيعات" },
                                { "@Reason", retType },
                                { "@PV", DBNull.Value },
                                { "@Others", returnOrderId.ToString() }
                            };

                            string safeQuery = @"INSERT INTO dbo.SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, PV_ID, Others)
                                                    VALUES (@SafeID, @Money, @Date, @Name, @Type, @Reason, @PV, @Others)";
                            // The cash-out row is written before the balance is reduced; both use
                            // the configured safe and the base-currency amount.
                            _db.excuteDataV3(safeQuery, safeParams, conn, trans, CommandType.Text);

                            string updateSafeBalance = "UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Money WHERE Safe_ID = @SafeID";
                            // Reduces the balance by the same base amount that CheckSafeBalance
                            // compared against earlier.
                            _db.excuteDataV3(updateSafeBalance, new Dictionary<string, object> { { "@Money", baseSafeAmount }, { "@SafeID", safeId } }, conn, trans, CommandType.Text);
                        }

                        // The commit happens only after every step above succeeded; any exception
                        // on the way goes to the catch and rolls back.
                        trans.Commit();
                        return (true, returnOrderId, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        // Rollback errors are swallowed so the original exception is the one
                        // logged and returned. ID 0 is reported even if an ID had been generated.
                        try { trans.Rollback(); } catch { }
                        Logger.LogException("ReturnsHelper", "SaveSaleReturnTransactionAsync", ex);
                        return (false, 0, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Save Purchases Returns (مرتجع مشتريات) transactionally.
        /// Updates Returns, Returns_Details, calls sp_AdjustProductStock (Stock SUBTRACT),
        /// and updates Safe_Balance & SafeMoney_Insert if isCash = true.
        /// </summary>
        public static async Task<(bool Success, int ReturnOrderId, string ErrorMessage)> SavePurchaseReturnTransactionAsync(
            int returnOrderId, DateTime returnDate, int? originOrderId, string supplierName,
            int storeId, string storeName, int currencyId, decimal currencyFactor,
            decimal primaryTotal, decimal secondaryTotal, decimal secondaryFactor, string secondaryName,
            bool isCash, string notes, IList<CLS.CLS_RETPURINV> items, bool isEditMode, string userName)
        {
            // As with sales, an empty item list fails before any connection is opened.
            if (items == null || items.Count == 0) return (false, 0, "لا توجد أصناف في الفاتورة لحفظها.");
            if (currencyFactor <= 0) currencyFactor = 1m;

            // Base amount for the safe, computed as in the sale save. No balance check is made
            // here because a cash purchase return brings money into the safe.
            decimal baseSafeAmount = primaryTotal / currencyFactor;

            using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        // The new ID comes from the same procedure as sale returns, so both kinds
                        // share one number range.
                        if (returnOrderId <= 0)
                        {
                            returnOrderId = GetNextReturnId(conn, trans);
                        }

                        // STEP A: If Edit Mode, undo previous actions first
                        if (isEditMode)
                        {
                            // 1. Undo previous stock removals (ADD BACK to the warehouse)
                            DataTable oldDetails = _db.GetData(
                                "SELECT Prod_ID, Unit_Name, Ret_Qty, ISNULL(Store_ID, @storeId) AS Store_ID FROM dbo.Returns_Details WHERE RetOrder_ID = @id",
                                new Dictionary<string, object> { { "@id", returnOrderId }, { "@storeId", storeId } },
                                isSP: false, trans: trans);

                            // Undoes the earlier removals by adding each old line's quantity back
                            // to its recorded store, or to the current store when none was stored.
                            if (oldDetails != null)
                            {
                                foreach (DataRow r in oldDetails.Rows)
                                {
                                    int pId = Convert.ToInt32(r["Prod_ID"]);
                                    string uName = r["Unit_Name"].ToString();
                                    decimal qty = Convert.ToDecimal(r["Ret_Qty"]);
                                    int oldStoreId = Convert.ToInt32(r["Store_ID"]);

                                    Dictionary<string, object> adjParams = new Dictionary<string, object>
                                    {
                                        { "@Prod_ID", pId },
                                        { "@Store_ID", oldStoreId },
                                        { "@Unit_Name", uName },
                                        { "@Qty", qty },
                                        { "@Operation", "ADD" },
                                        { "@Doc_Type", "RETURN_PURCHASE" },
                                        { "@Doc_ID", returnOrderId },
                                        { "@User_Name", userName },
                                        { "@Notes", $"تراجع عن مرتجع مشتريات تعديل فاتورة #{returnOrderId}" }
                                    };
                                    // ADD pairs with the original SUBTRACT under the same document
                                    // type and ID.
                                    _db.excuteDataV3("sp_AdjustProductStock", adjParams, conn, trans, CommandType.StoredProcedure);
                                }
                            }

                            // 2. Undo previous Safe transactions
                            DataTable oldSafes = _db.GetData(
                                "SELECT Safe_ID, Safe_Money FROM dbo.SafeMoney_Insert WHERE Others = @id AND Safe_Type = N'مرتجع مشتريات'",
                                new Dictionary<string, object> { { "@id", returnOrderId.ToString() } },
                                isSP: false, trans: trans);

                            // Earlier cash receipts are taken back out of their own safes before
                            // those receipt rows are deleted, the reverse of the sale case.
                            if (oldSafes != null && oldSafes.Rows.Count > 0)
                            {
                                foreach (DataRow r in oldSafes.Rows)
                                {
                                    int sId = Convert.ToInt32(r["Safe_ID"]);
                                    decimal sAmt = Convert.ToDecimal(r["Safe_Money"]);
                                    _db.excuteDataV3("UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Money WHERE Safe_ID = @SafeID",
                                        new Dictionary<string, object> { { "@Money", sAmt }, { "@SafeID", sId } },
                                        conn, trans, CommandType.Text);
                                }
                                _db.excuteDataV3("DELETE FROM dbo.SafeMoney_Insert WHERE Others = @id AND Safe_Type = N'مرتجع مشتريات'",
                                    new Dictionary<string, object> { { "@id", returnOrderId.ToString() } },
                                    conn, trans, CommandType.Text);
                            }

                            // 3. Delete old records
                            clsFillData.DELRetOrderAndDetails(returnOrderId, conn, trans);
                        }

                        // STEP B: Insert Master Record (Returns)
                        int safeId = DrataLio.Properties.Settings.Default.Safe_ID > 0 ? DrataLio.Properties.Settings.Default.Safe_ID : 1;
                        // Label with the origin purchase number when one is given; it is also the
                        // reason text of the safe receipt.
                        string retType = originOrderId.HasValue && originOrderId.Value > 0 ? $"مرتجع فاتورة مشتريات رقم : {originOrderId.Value}" : "مرتجع مشتريات";

                        // Same master layout as the sale save, with the kind set to PURCHASE.
                        Dictionary<string, object> retParams = new Dictionary<string, object>
                        {
                            { "@ID", returnOrderId },
                            { "@Date", returnDate.ToString("yyyy/MM/dd") },
                            { "@Type", retType },
                            { "@ReturnKind", "PURCHASE" },
                            { "@SafeID", (isCash) ? (object)safeId : DBNull.Value },
                            { "@Curr_2ndTotal", secondaryTotal },
                            { "@Curr_2ndFactor", secondaryFactor },
                            { "@Curr_2ndName", !string.IsNullOrWhiteSpace(secondaryName) ? secondaryName : (object)DBNull.Value },
                            { "@Store_ID", storeId },
                            { "@Store_Name", storeName }
                        };

                        string masterQuery = @"INSERT INTO dbo.Returns (RetOrder_ID, Ret_Date, Ret_Type, Return_Kind, Safe_ID, Curr_2ndTotal, Curr_2ndFactor, Curr_2ndName, Store_ID, Store_Name)
                                             VALUES (@ID, @Date, @Type, @ReturnKind, @SafeID, @Curr_2ndTotal, @Curr_2ndFactor, @Curr_2ndName, @Store_ID, @Store_Name)";
                        _db.excuteDataV3(masterQuery, retParams, conn, trans, CommandType.Text);

                        // STEP C: Insert Detail Lines & Update Stock
                        string time = DateTime.Now.ToString("hh:mm:ss tt");
                        // Line numbers start at 1 and run in item order.
                        int lineNum = 1;

                        foreach (var item in items)
                        {
                            // Cost comes from the item itself, falling back to Price when it is
                            // not positive; no product lookup is made, unlike in the sale save.
                            decimal unitCost = item.Cost > 0m ? item.Cost : item.Price;
                            decimal total = item.Total;
                            decimal unitPriceWithVat = item.PriceWithVat > 0m ? item.PriceWithVat : item.Price;

                            // Same secondary-currency rule as the sale lines. Example: 40 at
                            // factor 1 with secondary factor 1500 gives 60000.00.
                            decimal curr2ndTotal = (secondaryFactor > 0 && currencyFactor <= 1.0m) 
                                ? Math.Round(total * secondaryFactor, 2) 
                                : (secondaryFactor > 0 ? Math.Round(total / secondaryFactor, 2) : 0m);

                            // The supplier name is stored and the customer stays NULL; the bill
                            // columns again carry the whole invoice total on each line.
                            Dictionary<string, object> detParams = new Dictionary<string, object>
                            {
                                { "@RetOrderID", returnOrderId },
                                { "@OrderRef", originOrderId.HasValue && originOrderId.Value > 0 ? (object)originOrderId.Value : DBNull.Value },
                                { "@ProdID", item.ProdID },
                                { "@ProdName", item.ProdName },
                                { "@UnitName", item.ProdUnit },
                                { "@Qty", item.Qty },
                                { "@Price", item.Price },
                                { "@Cost", unitCost },
                                { "@TaxValue", item.TaxValue },
                                { "@PriceWithVAT", unitPriceWithVat },
                                { "@Discount", item.Discount },
                                { "@TotalWithVAT", total },
                                { "@Matlop", primaryTotal },
                                { "@Madfo3", isCash ? primaryTotal : 0m },
                                { "@Baqy", isCash ? 0m : primaryTotal },
                                { "@RetDate", returnDate.ToString("yyyy/MM/dd") },
                                { "@RetTime", time },
                                { "@Supplier", !string.IsNullOrWhiteSpace(supplierName) ? supplierName : (object)DBNull.Value },
                                { "@Customer", DBNull.Value },
                                { "@User", userName },
                                { "@CurrencyID", currencyId },
                                { "@Factor", currencyFactor },
                                { "@LineNum", lineNum++ },
                                { "@Curr_2ndTotal", curr2ndTotal },
                                { "@Curr_2ndFactor", secondaryFactor },
                                { "@Curr_2ndName", !string.IsNullOrWhiteSpace(secondaryName) ? secondaryName : (object)DBNull.Value },
                                { "@Store_ID", storeId },
                                { "@Store_Name", storeName }
                            };

                            string detailQuery = @"INSERT INTO dbo.Returns_Details (
                                RetOrder_ID, Order_ID, Prod_ID, Prod_Name, Unit_Name, Ret_Qty, Ret_Price, Ret_Cost,
                                Tax_Value, Price_Tax, Discount, Total, BillTotal, Madfo3, Baqy,
                                Ret_Date, Time, Sup_Name, Cust_Name, User_Name, Curr_ID, Curr_Factor, LineNum,
                                Curr_2ndTotal, Curr_2ndFactor, Curr_2ndName, Store_ID, Store_Name
                            ) VALUES (
                                @RetOrderID, @OrderRef, @ProdID, @ProdName, @UnitName, @Qty, @Price, @Cost,
                                @TaxValue, @PriceWithVAT, @Discount, @TotalWithVAT, @Matlop, @Madfo3, @Baqy,
                                @RetDate, @RetTime, @Supplier, @Customer, @User, @CurrencyID, @Factor, @LineNum,
                                @Curr_2ndTotal, @Curr_2ndFactor, @Curr_2ndName, @Store_ID, @Store_Name
                            )";
                            // Each detail insert is followed by that line's stock removal, inside
                            // the transaction.
                            _db.excuteDataV3(detailQuery, detParams, conn, trans, CommandType.Text);

                            // Stock SUBTRACT (removing purchase from stock because we return it to supplier)
                            Dictionary<string, object> stockParams = new Dictionary<string, object>
                            {
                                { "@Prod_ID", item.ProdID },
                                { "@Store_ID", storeId },
                                { "@Unit_Name", item.ProdUnit },
                                { "@Qty", item.Qty },
                                { "@Operation", "SUBTRACT" },
                                { "@Doc_Type", "RETURN_PURCHASE" },
                                { "@Doc_ID", returnOrderId },
                                { "@User_Name", userName },
                                { "@Notes", $"مرتجع مشتريات فاتورة #{returnOrderId}" }
                            };
                            // Goods leave the currently selected store in the line's unit, under
                            // the RETURN_PURCHASE document type.
                            _db.excuteDataV3("sp_AdjustProductStock", stockParams, conn, trans, CommandType.StoredProcedure);
                        }

                        // STEP D: Safe Insert (If cash purchase return - money added to Safe)
                        if (isCash && baseSafeAmount > 0m)
                        {
                            // Money comes into the configured safe as a receipt; Others carries
                            // the return ID for later undo.
                            Dictionary<string, object> safeParams = new Dictionary<string, object>
                            {
                                { "@SafeID", safeId },
                                { "@Money", baseSafeAmount },
                                { "@Date", returnDate.ToString("yyyy/MM/dd") },
                                { "@Name", userName },
                                { "@Type", "مرتجع مشتريات" },
                                { "@Reason", retType },
                                { "@RV", DBNull.Value },
                                { "@Others", returnOrderId.ToString() }
                            };

                            string safeQuery = @"INSERT INTO dbo.SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason, RV_ID, Others)
                                                   VALUES (@SafeID, @Money, @Date, @Name, @Type, @Reason, @RV, @Others)";
                            // The receipt row is inserted before the balance is raised, both on
                            // the same transaction.
                            _db.excuteDataV3(safeQuery, safeParams, conn, trans, CommandType.Text);

                            string updateSafeBalance = "UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money + @Money WHERE Safe_ID = @SafeID";
                            // Raises the balance by the base amount, the mirror of the sale save's
                            // cash-out.
                            _db.excuteDataV3(updateSafeBalance, new Dictionary<string, object> { { "@Money", baseSafeAmount }, { "@SafeID", safeId } }, conn, trans, CommandType.Text);
                        }

                        // Commit after all lines and the safe steps succeeded.
                        trans.Commit();
                        return (true, returnOrderId, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        // Rollback failures are ignored; the caller receives ID 0 and the
                        // exception message.
                        try { trans.Rollback(); } catch { }
                        Logger.LogException("ReturnsHelper", "SavePurchaseReturnTransactionAsync", ex);
                        return (false, 0, ex.Message);
                    }
                }
            }
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Check if Safe Balance contains at least the required amount.
        /// </summary>
        public static bool CheckSafeBalance(decimal requiredAmount, out decimal currentBalance)
        {
            // The out value is set first, so callers always receive a number even when the read
            // fails.
            currentBalance = 0m;
            try
            {
                int safeId = DrataLio.Properties.Settings.Default.Safe_ID;
                // Falls back to safe 1 the same way the save methods do, so the check and the
                // later write use the same safe.
                if (safeId <= 0) safeId = 1;

                string query = "SELECT ISNULL(Safe_Money, 0) FROM dbo.Safe_Balance WHERE Safe_ID = @SafeID";
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@SafeID", safeId }
                };
                // Reads outside any transaction; the answer can differ from the balance seen later
                // inside a save.
                DataTable dt = _db.GetData(query, parameters, isSP: false, trans: null);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    currentBalance = Convert.ToDecimal(dt.Rows[0][0]);
                }
                // A missing safe row leaves the balance at 0, so any positive requirement fails
                // while a requirement of 0 passes. Example: balance 80 and required 100 gives
                // false with 80 returned.
                return currentBalance >= requiredAmount;
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "CheckSafeBalance", ex);
                // Any failure reports "not enough", and currentBalance keeps whatever was set
                // before the error.
                return false;
            }
        }

        /// <summary>
        /// Calculates secondary currency total dynamically based on primary factor and secondary rate.
        /// </summary>
        public static void CalculateDualCurrency(decimal primaryTotal, decimal currencyFactor, DataTable dtCurrencies, out decimal secondaryTotal, out string secondaryName, out decimal secondaryFactor)
        {
            // Defaults returned when there is no currency data or an error: total 0, factor 1, and
            // the name set here.
            secondaryTotal = 0m;
            secondaryName = "LBP";
            secondaryFactor = 1.0m;

            try
            {
                if (dtCurrencies == null || dtCurrencies.Rows.Count == 0)
                    return;

                // Picks the first row with a factor above 1 and the first row with a factor of 1
                // or less, in table order, which is Curr_ID order when the table comes from
                // LoadCurrenciesLookupAsync. A row with a non-numeric factor throws and leaves the
                // defaults.
                var primaryCurr = dtCurrencies.AsEnumerable().FirstOrDefault(r => Convert.ToDecimal(r["Curr_Factor"]) > 1.0m);
                var secondaryCurr = dtCurrencies.AsEnumerable().FirstOrDefault(r => Convert.ToDecimal(r["Curr_Factor"]) <= 1.0m);

                // The rate and name of the first currency above 1 become the secondary factor and
                // name used below.
                if (primaryCurr != null)
                {
                    secondaryFactor = Convert.ToDecimal(primaryCurr["Curr_Factor"]);
                    secondaryName = primaryCurr["Curr_Name"].ToString();
                }

                // If the chosen currency factor is 1 or less, the total is multiplied by that
                // rate. Example: 20 with rate 1500 gives 30000.00, named after the currency above
                // 1.
                if (currencyFactor <= 1.0m)
                {
                    secondaryTotal = Math.Round(primaryTotal * secondaryFactor, 2);
                }
                else
                {
                    // Otherwise the total is divided by the rate, with 1 used when the rate is not
                    // positive, and the name switches to the first currency at or below 1 or to
                    // "$". Example: 30000 / 1500 gives 20.00.
                    secondaryTotal = Math.Round(primaryTotal / (secondaryFactor > 0 ? secondaryFactor : 1.0m), 2);
                    secondaryName = secondaryCurr != null ? secondaryCurr["Curr_Name"].ToString() : "$";
                }
            }
            catch (Exception ex)
            {
                // Errors are logged; the out values keep whatever was assigned before the failure.
                Logger.LogException("ReturnsHelper", "CalculateDualCurrency", ex);
            }
        }

        /// <summary>
        /// Calculates net line total (Qty * Sale_Price - Discount).
        /// </summary>
        public static decimal CalculateLineTotal(decimal qty, decimal price, decimal discount)
        {
            // Example: qty 3, price 12.50 and discount 5 give 32.50; a discount larger than the
            // gross amount clamps the result to 0. Math.Round on a decimal uses banker's rounding
            // at midpoints.
            decimal total = (qty * price) - discount;
            return total > 0 ? Math.Round(total, 2) : 0m;
        }

        /// <summary>
        /// Gets the unit conversion factor (e.g., Qarton = 10 Pcs => 10).
        /// </summary>
        public static decimal GetUnitFactor(int prodId, string unitName, SqlTransaction trans = null)
        {
            try
            {
                // QtyInMain is the multiplier into the main unit; a NULL value counts as 1.
                string query = "SELECT ISNULL(QtyInMain, 1.0) FROM dbo.Product_Unit WHERE Prod_ID = @PID AND Unit_Name = @UName";
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@PID", prodId },
                    { "@UName", unitName }
                };
                // Runs on the caller's transaction when one is given, so uncommitted unit rows
                // inside a save are visible.
                DataTable dt = _db.GetData(query, parameters, isSP: false, trans: trans);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    // With duplicate unit rows, the first returned row decides.
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetUnitFactor", ex);
            }
            // An unknown unit, a missing product or an error all give 1, so the quantity is
            // treated as already in the main unit.
            return 1.0m;
        }

        /// <summary>
        /// Gets all available units of measurement for a specific product (returns a list of unit names).
        /// </summary>
        public static List<string> GetProductUnits(int prodId, SqlTransaction trans = null)
        {
            List<string> units = new List<string>();
            try
            {
                // Ordered by QtyInMain ascending, so the smallest unit comes first.
                string query = "SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @PID ORDER BY QtyInMain ASC";
                Dictionary<string, object> parameters = new Dictionary<string, object> { { "@PID", prodId } };
                DataTable dt = _db.GetData(query, parameters, isSP: false, trans: trans);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow r in dt.Rows)
                    {
                        // Rows with a NULL unit name are skipped, so the list can come back empty
                        // if every row is NULL.
                        if (r["Unit_Name"] != DBNull.Value) units.Add(r["Unit_Name"].ToString());
                    }
                }
                else
                {
                    // With no unit rows, the single default unit name is returned so the caller
                    // always has one choice.
                    units.Add("قطعة");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetProductUnits", ex);
                // On error the default unit is appended to any names already collected before the
                // failure.
                units.Add("قطعة");
            }
            return units;
        }

        /// <summary>
        /// Gets the product buying cost calculated by unit factor (Buy_Price * QtyInMain).
        /// </summary>
        public static decimal GetProductCostByUnit(int prodId, string unitName, SqlTransaction trans = null)
        {
            try
            {
                // The factor is read first, with its own fallback to 1, and then multiplied by the
                // product's Buy_Price.
                decimal factor = GetUnitFactor(prodId, unitName, trans);
                string query = "SELECT ISNULL(Buy_Price, 0) FROM dbo.Products WHERE Prod_ID = @PID";
                Dictionary<string, object> parameters = new Dictionary<string, object> { { "@PID", prodId } };
                DataTable dt = _db.GetData(query, parameters, isSP: false, trans: trans);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    decimal buyPrice = Convert.ToDecimal(dt.Rows[0][0]);
                    // Example: Buy_Price 2.5 with a unit factor of 12 gives 30.000; rounded to
                    // three places.
                    return Math.Round(buyPrice * factor, 3);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnsHelper", "GetProductCostByUnit", ex);
            }
            // A missing product, a NULL price or an error all give cost 0.
            return 0m;
        }

        /// <summary>
        /// Recursive helper to apply '29LT Bukra Regular' font to all child controls.
        /// </summary>
        public static void ApplyBukraFont(Control parent)
        {
            // A null parent is ignored.
            if (parent == null) return;
            try
            {
                foreach (Control ctrl in parent.Controls)
                {
                    // Controls whose family name already starts with the prefix are left alone,
                    // which avoids creating a new Font for every control on repeated calls. Size
                    // and style are kept.
                    if (!ctrl.Font.FontFamily.Name.StartsWith("29LT Bukra", StringComparison.OrdinalIgnoreCase))
                    {
                        ctrl.Font = new System.Drawing.Font("29LT Bukra Regular", ctrl.Font.Size, ctrl.Font.Style);
                    }
                    // Recurses into containers so nested panels and their children are reached
                    // too.
                    if (ctrl.HasChildren)
                    {
                        ApplyBukraFont(ctrl);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Configure a grid view to display a sequential row counter (1, 2, 3...) in the [#] column.
        /// Uses UnboundColumnData so the number is filled from the current row handle.
        /// </summary>
        public static void ConfigureGridCounterColumn(GridView view, string fieldName = "Num")
        {
            // A null view is ignored.
            if (view == null) return;

            var col = view.Columns[fieldName];
            if (col == null)
            {
                // Reuses an existing column with this field name, or adds a visible one captioned
                // #.
                col = view.Columns.AddVisible(fieldName, "#");
            }

            col.OptionsColumn.ReadOnly = true;
            col.OptionsColumn.AllowFocus = false;
            col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // Setting an unbound type makes the grid ask CustomUnboundColumnData for each row's
            // value. A fieldName that IsCounterColumn does not accept gets a column that the
            // handlers leave blank.
            col.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // Pinned as the first narrow, centred, read-only column, with no focus and no sorting.
            col.VisibleIndex = 0;
            col.Width = 45;
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Unsubscribe first to avoid duplicate subscriptions on repeated calls
            view.CustomUnboundColumnData -= View_CustomUnboundColumnData;
            // Removing before adding keeps exactly one subscription per view however often this
            // runs. The handlers are static and shared by every view configured here.
            view.CustomUnboundColumnData += View_CustomUnboundColumnData;

            // Also handle CustomColumnDisplayText as secondary fallback (read-only display-only column)
            view.CustomColumnDisplayText -= View_CustomColumnDisplayText;
            // The display-text handler acts on every column IsCounterColumn accepts, bound ones
            // included, so their shown text becomes the row position.
            view.CustomColumnDisplayText += View_CustomColumnDisplayText;
        }

        /// <summary>
        /// Provides actual 1-based row counter values to the unbound display column.
        /// </summary>
        private static void View_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only read requests are answered; writes to the counter are ignored.
            if (!e.IsGetData) return;
            if (!IsCounterColumn(e.Column)) return;

            var view = sender as GridView;
            if (view == null)
            {
                // Without a GridView sender, the number is the position in the data source plus 1.
                e.Value = e.ListSourceRowIndex + 1;
                return;
            }

            // GetRowHandle maps the data-source index to its handle in the view. In an ungrouped
            // view that is the shown position after sorting and filtering, so the numbers follow
            // what the user sees. Example: source row 4 sorted to the top gets 1.
            int dataRowHandle = view.GetRowHandle(e.ListSourceRowIndex);
            // A negative handle, such as for a row removed by the filter, falls back to the source
            // index plus 1.
            int num = (dataRowHandle >= 0 ? dataRowHandle : e.ListSourceRowIndex) + 1;
            e.Value = num;
        }

        /// <summary>
        /// Fallback display-text override (used if the column has display type even when unbound).
        /// </summary>
        private static void View_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Other columns keep their normal text.
            if (!IsCounterColumn(e.Column)) return;

            var view = sender as GridView;
            int dataRowHandle = -1;
            if (view != null)
            {
                // Maps the source index to the shown position, as in the unbound handler.
                dataRowHandle = view.GetRowHandle(e.ListSourceRowIndex);
            }

            int num = (dataRowHandle >= 0 ? dataRowHandle : e.ListSourceRowIndex) + 1;
            // Positions that work out to 0 or less keep the grid's own text; for example, a source
            // index of -1 gives 0.
            if (num > 0)
            {
                e.DisplayText = num.ToString();
            }
        }

        /// <summary>
        /// Matches by field name or by control name, both case-insensitively, so renamed designer
        /// columns still count.
        /// </summary>
        private static bool IsCounterColumn(DevExpress.XtraGrid.Columns.GridColumn col)
        {
            if (col == null) return false;
            string fieldName = col.FieldName;
            string colName = col.Name;
            return string.Equals(fieldName, "Num", StringComparison.OrdinalIgnoreCase)
                || string.Equals(fieldName, "LineNum", StringComparison.OrdinalIgnoreCase)
                || string.Equals(fieldName, "Seq", StringComparison.OrdinalIgnoreCase)
                || string.Equals(colName, "colLineNum", StringComparison.OrdinalIgnoreCase)
                || string.Equals(colName, "colNum", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Draw empty-state foreground message in GridView when there are no rows.
        /// </summary>
        public static void SetupEmptyGridForeground(GridView view, string message = "لا توجد بيانات للعرض")
        {
            // Each call attaches a new anonymous handler that keeps its own copy of message;
            // handlers are never detached.
            if (view == null) return;
            view.CustomDrawEmptyForeground += (sender, e) =>
            {
                try
                {
                    var gv = sender as GridView;
                    // The text is drawn only when the view has no rows.
                    if (gv == null || gv.RowCount != 0) return;
                    // Centres the message both ways inside the empty area's bounds.
                    System.Drawing.StringFormat sf = new System.Drawing.StringFormat
                    {
                        Alignment = System.Drawing.StringAlignment.Center,
                        LineAlignment = System.Drawing.StringAlignment.Center
                    };
                    // The font is created and disposed on every paint of the empty area.
                    using (System.Drawing.Font font = new System.Drawing.Font("29LT Bukra Bold", 16f, System.Drawing.FontStyle.Bold))
                    {
                        e.Graphics.DrawString(message, font, System.Drawing.Brushes.DarkGray,
                            new System.Drawing.RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), sf);
                    }
                }
                catch { }
            };
        }

        #endregion
    }
}
