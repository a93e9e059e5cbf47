/*
 * Loads products for a bulk price edit, sends the edited prices to the database as one batch, and
 * reads or reverts earlier batches. GetGroupsAsync and GetSubGroupsAsync fill the filter lists.
 * GetProductsForBulkEditAsync turns matching product rows into BulkPriceItemDto objects whose New_
 * prices start equal to the Current_ ones, and the caller changes the New_ values before passing
 * the items to ExecuteBulkPriceBatchAsync. That method packs the items into an XML string and
 * calls a stored procedure whose first result row reports success, message, batch number and
 * updated count, and RevertBatchAsync reads a similar row. All calls share one Database instance,
 * and each method logs exceptions and returns an empty or failed result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading.Tasks;

namespace DrataLio.CLS
{
    /// <summary>
    /// نموذج بيانات الصنف في شاشة التعديل الجماعي (يدعم التفاعل المباشر والمقارنة القبل/بعد)
    /// </summary>
    public class BulkPriceItemDto
    {
        /// <summary>
        /// The product key. It becomes the id attribute of each XML item sent by
        /// ExecuteBulkPriceBatchAsync.
        /// </summary>
        public int Prod_ID { get; set; }
        public string Prod_Barcode { get; set; }
        public string Prod_Name { get; set; }
        /// <summary>
        /// Null when the product row has no MainGroup_ID. SubGroup_ID below follows the same rule.
        /// </summary>
        public int? Group_ID { get; set; }
        public string Group_Name { get; set; }
        public int? SubGroup_ID { get; set; }
        public string SubGroup_Name { get; set; }
        /// <summary>
        /// When loading, SQL substitutes "قطعة" for a null or empty Sale_UnitName.
        /// </summary>
        public string Unit_Name { get; set; }

        // الأسعار القديمة (مباشرة من DB)
        public decimal Current_BuyPrice { get; set; }
        /// <summary>
        /// The Current_ prices are only read and compared against. They are never written into the
        /// update XML.
        /// </summary>
        public decimal Current_SalePrice { get; set; }
        public decimal Current_GomlaPrice { get; set; }

        // الأسعار الجديدة المحسوبة داخل الشبكة
        public decimal New_BuyPrice { get; set; }
        public decimal New_SalePrice { get; set; }
        public decimal New_GomlaPrice { get; set; }

        /// <summary>
        /// Loaded for display only. It is not part of the batch sent to the database.
        /// </summary>
        public decimal Current_StockQty { get; set; }
        /// <summary>
        /// Defaults to true and is also set to true on load. ExecuteBulkPriceBatchAsync does not
        /// read it, so the caller decides which items to pass.
        /// </summary>
        public bool IsSelected { get; set; } = true;

        // خصائص محسوبة للمقارنة البصرية المباشرة
        public decimal DiffSalePrice => New_SalePrice - Current_SalePrice;
        public decimal DiffBuyPrice => New_BuyPrice - Current_BuyPrice;
        /// <summary>
        /// Margin is a percentage of the sale price, rounded to two places: buy 10 and sale 12.5
        /// give (2.5 / 12.5) × 100 = 20.00. A zero or negative sale price gives 0 instead of
        /// dividing by zero.
        /// </summary>
        public decimal CurrentMarginPercent => Current_SalePrice > 0 ? Math.Round(((Current_SalePrice - Current_BuyPrice) / Current_SalePrice) * 100, 2) : 0;
        /// <summary>
        /// Same rule as the current margin, applied to the New_ prices.
        /// </summary>
        public decimal NewMarginPercent => New_SalePrice > 0 ? Math.Round(((New_SalePrice - New_BuyPrice) / New_SalePrice) * 100, 2) : 0;
    }

    /// <summary>
    /// نموذج بيانات سجل دفعة التعديل الجماعي مع خاصية التراجع
    /// </summary>
    public class BulkPriceBatchLogDto
    {
        public int BatchID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string TargetPrices { get; set; }
        public string CalcMode { get; set; }
        public string Operation { get; set; }
        public decimal AdjustmentValue { get; set; }
        public string FilterDescription { get; set; }
        public int TotalAffectedItems { get; set; }
        public bool IsReverted { get; set; }
        /// <summary>
        /// Null when the log column is NULL. Every other non-text field here is converted without a
        /// null check.
        /// </summary>
        public DateTime? RevertedDate { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// محرك إدارة التعديل الجماعي للأسعار عبر تمرير XML وسجل التراجعات
    /// </summary>
    public static class clsBulkPriceManager
    {
        /// <summary>
        /// One Database instance serves every query and procedure call in this class.
        /// </summary>
        private static readonly Database _db = new Database();

        /// <summary>
        /// جلب الأقسام الرئيسية (Items_Group)
        /// </summary>
        public static async Task<DataTable> GetGroupsAsync()
        {
            try
            {
                string sql = @"SELECT Group_ID, Group_Name FROM dbo.Items_Group ORDER BY Group_Name;";
                return await _db.GetDataAsync(sql);
            }
            catch (Exception ex)
            {
                Logger.LogException("clsBulkPriceManager", "GetGroupsAsync", ex);
                // On failure an empty table is returned, so a caller sees the same result for an
                // error as for no groups.
                return new DataTable();
            }
        }

        /// <summary>
        /// جلب الأقسام الفرعية المرتبطة بالقسم الرئيسي (Items_SupGroup)
        /// </summary>
        public static async Task<DataTable> GetSubGroupsAsync(int? groupId)
        {
            try
            {
                // A null group, or one of zero or less, returns every subgroup. Otherwise only
                // subgroups whose MainGroupID matches are returned.
                if (!groupId.HasValue || groupId.Value <= 0)
                {
                    string sqlAll = @"SELECT Group_ID, Group_Name, MainGroupID FROM dbo.Items_SupGroup ORDER BY Group_Name;";
                    return await _db.GetDataAsync(sqlAll);
                }
                else
                {
                    string sqlFiltered = @"SELECT Group_ID, Group_Name, MainGroupID FROM dbo.Items_SupGroup WHERE MainGroupID = @GroupID ORDER BY Group_Name;";
                    var parameters = new Dictionary<string, object> { { "@GroupID", groupId.Value } };
                    return await _db.GetDataAsync(sqlFiltered, parameters);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("clsBulkPriceManager", "GetSubGroupsAsync", ex);
                return new DataTable();
            }
        }

        /// <summary>
        /// استعلام جلب المنتجات مع أسماء التصنيفات لدعم شاشة التعديل الحي المدمجة
        /// </summary>
        public static async Task<List<BulkPriceItemDto>> GetProductsForBulkEditAsync(int? groupId, int? subGroupId, string searchKeyword)
        {
            var list = new List<BulkPriceItemDto>();
            try
            {
                var sqlBuilder = new System.Text.StringBuilder();
                // WHERE 1 = 1 lets each optional filter below be appended with AND. ISNULL turns
                // missing prices and quantity into 0, so the decimal conversions below never see
                // DBNull, while the group ids are left nullable.
                sqlBuilder.AppendLine(@"
SELECT 
    p.Prod_ID,
    ISNULL(p.Prod_Barcode, N'') AS Prod_Barcode,
    p.Prod_Name,
    p.MainGroup_ID AS Group_ID,
    ISNULL(g.Group_Name, N'غير محدد') AS Group_Name,
    p.SubGroup_ID,
    ISNULL(sg.Group_Name, N'غير محدد') AS SubGroup_Name,
    ISNULL(NULLIF(p.Sale_UnitName, N''), N'قطعة') AS Unit_Name,
    ISNULL(p.Buy_Price, 0.0000) AS Buy_Price,
    ISNULL(p.Sale_Price, 0.0000) AS Sale_Price,
    ISNULL(p.SaleGomla_Price, 0.0000) AS SaleGomla_Price,
    ISNULL(p.Prod_Qty, 0.0000) AS Prod_Qty
FROM dbo.Products p
LEFT JOIN dbo.Items_Group g ON p.MainGroup_ID = g.Group_ID
LEFT JOIN dbo.Items_SupGroup sg ON p.SubGroup_ID = sg.Group_ID
WHERE 1 = 1");

                var parameters = new Dictionary<string, object>();

                // Filters combine, so a group, a subgroup and a keyword together must all match.
                if (groupId.HasValue && groupId.Value > 0)
                {
                    sqlBuilder.AppendLine(" AND p.MainGroup_ID = @GroupID");
                    parameters.Add("@GroupID", groupId.Value);
                }

                if (subGroupId.HasValue && subGroupId.Value > 0)
                {
                    sqlBuilder.AppendLine(" AND p.SubGroup_ID = @SubGroupID");
                    parameters.Add("@SubGroupID", subGroupId.Value);
                }

                if (!string.IsNullOrWhiteSpace(searchKeyword))
                {
                    sqlBuilder.AppendLine(" AND (p.Prod_Name LIKE @Keyword OR p.Prod_Barcode LIKE @Keyword)");
                    // The keyword is trimmed and wrapped in wildcards, so "milk" becomes "%milk%"
                    // and matches any name or barcode containing it. It is passed as a parameter,
                    // not joined into the SQL text.
                    parameters.Add("@Keyword", "%" + searchKeyword.Trim() + "%");
                }

                sqlBuilder.AppendLine(" ORDER BY p.Prod_Name ASC;");

                DataTable dt = await _db.GetDataAsync(sqlBuilder.ToString(), parameters);
                // A null table leaves the list empty.
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // New_ prices are read from the same columns as the Current_ prices, so
                        // every Diff starts at 0 and both margins start equal. Only Group_ID and
                        // SubGroup_ID are checked for DBNull, matching the columns the SQL leaves
                        // unwrapped.
                        var item = new BulkPriceItemDto
                        {
                            IsSelected = true,
                            Prod_ID = Convert.ToInt32(row["Prod_ID"]),
                            Prod_Barcode = row["Prod_Barcode"]?.ToString() ?? "",
                            Prod_Name = row["Prod_Name"]?.ToString() ?? "",
                            Group_ID = row["Group_ID"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["Group_ID"]),
                            Group_Name = row["Group_Name"]?.ToString() ?? "",
                            SubGroup_ID = row["SubGroup_ID"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["SubGroup_ID"]),
                            SubGroup_Name = row["SubGroup_Name"]?.ToString() ?? "",
                            Unit_Name = row["Unit_Name"]?.ToString() ?? "قطعة",
                            Current_BuyPrice = Convert.ToDecimal(row["Buy_Price"]),
                            New_BuyPrice = Convert.ToDecimal(row["Buy_Price"]),
                            Current_SalePrice = Convert.ToDecimal(row["Sale_Price"]),
                            New_SalePrice = Convert.ToDecimal(row["Sale_Price"]),
                            Current_GomlaPrice = Convert.ToDecimal(row["SaleGomla_Price"]),
                            New_GomlaPrice = Convert.ToDecimal(row["SaleGomla_Price"]),
                            Current_StockQty = Convert.ToDecimal(row["Prod_Qty"])
                        };
                        list.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the list is still returned as filled so far, which may be
                // partial.
                Logger.LogException("clsBulkPriceManager", "GetProductsForBulkEditAsync", ex);
            }
            return list;
        }

        /// <summary>
        /// تنفيذ التحديث الجماعي عبر تمرير القائمة مجمعة على هيئة XML إلى الإجراء المخزن
        /// </summary>
        public static async Task<(bool Success, string Message, int BatchId, int UpdatedCount)> ExecuteBulkPriceBatchAsync(
            int userId, string userName, string targetPrices, string calcMode, string operation, decimal adjustmentValue,
            string filterDescription, List<BulkPriceItemDto> itemsToUpdate, bool syncUnits = true, string notes = null)
        {
            try
            {
                // An empty or null list fails at once, without calling the database.
                if (itemsToUpdate == null || itemsToUpdate.Count == 0)
                {
                    return (false, "لا توجد أصناف محددة للتحديث.", 0, 0);
                }

                // بناء نص XML لتمرير الأسعار الجديدة المحددة لقاعدة البيانات
                var xmlBuilder = new System.Text.StringBuilder();
                // Each item becomes one empty element inside a single items root, carrying the id
                // and the three new prices.
                xmlBuilder.Append("<items>");
                foreach (var item in itemsToUpdate)
                {
                    // Invariant culture and four decimals keep the number format fixed regardless
                    // of the machine's locale. For example, id 7 with prices 10, 12.5 and 11
                    // becomes <i id="7" buy="10.0000" sale="12.5000" gomla="11.0000" />.
                    xmlBuilder.Append(string.Format(CultureInfo.InvariantCulture, "<i id=\"{0}\" buy=\"{1:0.0000}\" sale=\"{2:0.0000}\" gomla=\"{3:0.0000}\" />", item.Prod_ID, item.New_BuyPrice, item.New_SalePrice, item.New_GomlaPrice));
                }
                xmlBuilder.Append("</items>");

                // Null texts get defaults ("System", "Sale", "Percent", "Add"), while a null
                // filter description or null notes are sent as DBNull. syncUnits is sent as 1 or
                // 0.
                var parameters = new Dictionary<string, object>
                {
                    { "@UserID", userId },
                    { "@UserName", userName ?? "System" },
                    { "@TargetPrices", targetPrices ?? "Sale" },
                    { "@CalcMode", calcMode ?? "Percent" },
                    { "@Operation", operation ?? "Add" },
                    { "@AdjustmentValue", adjustmentValue },
                    { "@FilterDescription", (object)filterDescription ?? DBNull.Value },
                    { "@ItemsXml", xmlBuilder.ToString() },
                    { "@SyncUnits", syncUnits ? 1 : 0 },
                    { "@Notes", (object)notes ?? DBNull.Value }
                };

                // The procedure name is passed in place of SQL text, with the third argument set
                // to true, and its result table is read below.
                DataTable dt = await _db.GetDataAsync("dbo.sp_ExecuteBulkPriceUpdate", parameters, true);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row counts, and Success must equal exactly 1. BatchID and
                    // UpdatedCount are converted without a null check.
                    var row = dt.Rows[0];
                    bool success = Convert.ToInt32(row["Success"]) == 1;
                    string msg = row["Message"]?.ToString() ?? "";
                    int batchId = Convert.ToInt32(row["BatchID"]);
                    int updatedCount = Convert.ToInt32(row["UpdatedCount"]);

                    return (success, msg, batchId, updatedCount);
                }
                // Getting no row back counts as a failure with batch id and count both 0.
                return (false, "لم يتم استرجاع نتيجة من قاعدة البيانات.", 0, 0);
            }
            catch (Exception ex)
            {
                Logger.LogException("clsBulkPriceManager", "ExecuteBulkPriceBatchAsync", ex);
                // The exception text is added to the returned message rather than raised.
                return (false, "حدث خطأ أثناء تنفيذ التعديل الجماعي: " + ex.Message, 0, 0);
            }
        }

        /// <summary>
        /// جلب سجل دفعات التعديل الجماعي السابقة
        /// </summary>
        public static async Task<List<BulkPriceBatchLogDto>> GetBatchHistoryAsync()
        {
            var list = new List<BulkPriceBatchLogDto>();
            try
            {
                // Ordered by BatchID descending, so the newest batch comes first.
                string sql = @"
SELECT 
    BatchID, UpdateDate, UserID, UserName, TargetPrices, CalcMode, Operation, 
    AdjustmentValue, FilterDescription, TotalAffectedItems, IsReverted, RevertedDate, Notes
FROM dbo.BulkPriceUpdateLog
ORDER BY BatchID DESC;";
                DataTable dt = await _db.GetDataAsync(sql);
                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // For the text columns, a DBNull value turns into an empty string through
                        // ToString. The date, number and flag columns, apart from RevertedDate,
                        // must be non-null or the conversion throws into the catch below.
                        list.Add(new BulkPriceBatchLogDto
                        {
                            BatchID = Convert.ToInt32(row["BatchID"]),
                            UpdateDate = Convert.ToDateTime(row["UpdateDate"]),
                            UserID = Convert.ToInt32(row["UserID"]),
                            UserName = row["UserName"]?.ToString() ?? "",
                            TargetPrices = row["TargetPrices"]?.ToString() ?? "",
                            CalcMode = row["CalcMode"]?.ToString() ?? "",
                            Operation = row["Operation"]?.ToString() ?? "",
                            AdjustmentValue = Convert.ToDecimal(row["AdjustmentValue"]),
                            FilterDescription = row["FilterDescription"]?.ToString() ?? "",
                            TotalAffectedItems = Convert.ToInt32(row["TotalAffectedItems"]),
                            IsReverted = Convert.ToBoolean(row["IsReverted"]),
                            RevertedDate = row["RevertedDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["RevertedDate"]),
                            Notes = row["Notes"]?.ToString() ?? ""
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // As with the product list, any rows read before the exception are still returned.
                Logger.LogException("clsBulkPriceManager", "GetBatchHistoryAsync", ex);
            }
            return list;
        }

        /// <summary>
        /// استدعاء الإجراء المخزن للتراجع عن دفعة سابقة
        /// </summary>
        public static async Task<(bool Success, string Message)> RevertBatchAsync(int batchId, int userId)
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@BatchID", batchId },
                    { "@UserID", userId }
                };

                // Uses the same procedure-call form as the batch update.
                DataTable dt = await _db.GetDataAsync("dbo.sp_RevertBulkPriceUpdateBatch", parameters, true);
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    // As with the batch result, only a Success value of exactly 1 counts as
                    // success.
                    bool success = Convert.ToInt32(row["Success"]) == 1;
                    string msg = row["Message"]?.ToString() ?? "";
                    return (success, msg);
                }
                // Getting no row back counts as a failed revert.
                return (false, "فشل استرجاع نتيجة التراجع.");
            }
            catch (Exception ex)
            {
                Logger.LogException("clsBulkPriceManager", "RevertBatchAsync", ex);
                // Exceptions become a failed result that carries the exception message.
                return (false, "خطأ أثناء التراجع عن الدفعة: " + ex.Message);
            }
        }
    }
}
