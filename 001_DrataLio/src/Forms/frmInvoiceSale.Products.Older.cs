/*
 * Adds products to the sale invoice grid, either from a barcode scan or from the lookup selection,
 * checking each addition against stock and pricing it by sale type and currency factor. Quantities
 * are compared in a common smallest unit. GetProductSmallUnitQty and its async twin convert a unit
 * quantity through a database function, and fall back to the Product_Unit factor only if that call
 * throws. ValidateAndAddProductAsync reads the available stock and then either increments the
 * first existing row for the product or creates a new row, with a unit chosen by
 * ResolveBestUnitForStockAsync; after that it calls RecalculateItem and UpdateTotals. The shared
 * _itemList feeds the grid, and barcode scans run one at a time under a semaphore.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : XtraForm
    {
        /// <summary>
        /// Semaphore with one slot that serializes barcode scans. A second Enter press waits until
        /// the previous lookup and stock check finish, so two scans never check stock against the
        /// same row state.
        /// </summary>
        private readonly System.Threading.SemaphoreSlim _barcodeLock = new System.Threading.SemaphoreSlim(1, 1);

        // Quantity Smart Unit Conversion
        private decimal GetProductSmallUnitQty(int prodId, string unitName, decimal qty)
        {
            // Converts qty in unitName into the product's smallest unit through the database
            // function fn_GetProdSmallUnitQty. The fallback query runs only if this call throws.
            // An empty result or a null SmallQty skips the fallback and returns qty unchanged.
            try
            {
                const string query = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                var param = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@Prod_ID", prodId },
                    { "@Unit_Name", unitName ?? "" },
                    { "@Qty", qty }
                };
                var dt = _db.GetData(query, param);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch
            {
                try
                {
                    // The fallback multiplies by the Product_Unit QtyInMain factor, reading a null
                    // factor as 1. For example, qty 2 in a unit with QtyInMain 6 gives 12. A
                    // missing row, an unparseable value, or a factor of zero or less leaves qty as
                    // it is.
                    const string queryFallback = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var paramFallback = new System.Collections.Generic.Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Unit_Name", unitName ?? "" }
                    };
                    var dtFallback = _db.GetData(queryFallback, paramFallback);
                    if (dtFallback != null && dtFallback.Rows.Count > 0)
                    {
                        if (decimal.TryParse(dtFallback.Rows[0]["QtyInMain"]?.ToString(), out decimal factorMain))
                        {
                            if (factorMain > 0) return qty * factorMain;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmInvoiceSale", "GetProductSmallUnitQty_SyncFallback", ex);
                }
            }
            // Reached on every path that did not produce a converted value, so an unknown unit
            // counts one-for-one in the smallest unit.
            return qty;
        }

        /// <summary>
        /// Asynchronous twin of GetProductSmallUnitQty. It uses the same query, the same throw-only
        /// fallback and the same unchanged qty when nothing converts, so both give the same result
        /// for the same input.
        /// </summary>
        private async Task<decimal> GetProductSmallUnitQtyAsync(int prodId, string unitName, decimal qty)
        {
            try
            {
                const string query = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                var param = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@Prod_ID", prodId },
                    { "@Unit_Name", unitName ?? "" },
                    { "@Qty", qty }
                };
                var dt = await _db.GetDataAsync(query, param);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch
            {
                try
                {
                    const string queryFallback = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var paramFallback = new System.Collections.Generic.Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Unit_Name", unitName ?? "" }
                    };
                    var dtFallback = await _db.GetDataAsync(queryFallback, paramFallback);
                    if (dtFallback != null && dtFallback.Rows.Count > 0)
                    {
                        if (decimal.TryParse(dtFallback.Rows[0]["QtyInMain"]?.ToString(), out decimal factorMain))
                        {
                            if (factorMain > 0) return qty * factorMain;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmInvoiceSale", "GetProductSmallUnitQty_Fallback", ex);
                }
            }
            return qty;
        }

        /// <summary>
        /// Picks a unit name by trying, in order, the Product_Unit row with the lowest QtyInMain,
        /// the product's Main_UnitName, its Sale_UnitName, the first Units_Type row by Unit_ID, and
        /// finally the literal PCS. A blank or null name at any step falls through to the next
        /// step, and any exception also yields PCS.
        /// </summary>
        private async Task<string> GetDefaultSmallestUnitAsync(int prodId)
        {
            try
            {
                var param = new System.Collections.Generic.Dictionary<string, object> { { "@ProdID", prodId } };
                const string qryPu = @"SELECT TOP 1 Unit_Name 
                                       FROM dbo.Product_Unit 
                                       WHERE Prod_ID = @ProdID 
                                       ORDER BY QtyInMain ASC";
                var dtPu = await _db.GetDataAsync(qryPu, param);
                if (dtPu != null && dtPu.Rows.Count > 0 && dtPu.Rows[0]["Unit_Name"] != DBNull.Value)
                {
                    string name = dtPu.Rows[0]["Unit_Name"].ToString();
                    if (!string.IsNullOrWhiteSpace(name)) return name;
                }

                const string qryProd = "SELECT Main_UnitName, Sale_UnitName FROM dbo.Products WHERE Prod_ID = @ProdID";
                var dtProd = await _db.GetDataAsync(qryProd, param);
                if (dtProd != null && dtProd.Rows.Count > 0)
                {
                    string main = dtProd.Rows[0]["Main_UnitName"] != DBNull.Value 
                        ? dtProd.Rows[0]["Main_UnitName"].ToString() : "";
                    if (!string.IsNullOrWhiteSpace(main)) return main;

                    string sale = dtProd.Rows[0]["Sale_UnitName"] != DBNull.Value 
                        ? dtProd.Rows[0]["Sale_UnitName"].ToString() : "";
                    if (!string.IsNullOrWhiteSpace(sale)) return sale;
                }

                // This lookup does not depend on the product, so it returns the same unit for
                // every product that reaches it.
                const string qryUnitsType = "SELECT TOP 1 Unit_Name FROM dbo.Units_Type ORDER BY Unit_ID ASC";
                var dtUnits = await _db.GetDataAsync(qryUnitsType, null);
                if (dtUnits != null && dtUnits.Rows.Count > 0 && dtUnits.Rows[0]["Unit_Name"] != DBNull.Value)
                {
                    string uName = dtUnits.Rows[0]["Unit_Name"].ToString();
                    if (!string.IsNullOrWhiteSpace(uName)) return uName;
                }

                return "PCS";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetDefaultSmallestUnitAsync", ex);
                return "PCS";
            }
        }

        /// <summary>
        /// Chooses the unit for a new invoice row. The preferred unit is kept when its converted
        /// quantity fits in stock; otherwise the smallest unit is tried. For example, if one
        /// preferred unit converts to 12 and one smallest unit to 1, with 5 in stock, the smallest
        /// unit is returned. When neither fits, the preferred unit comes back and the caller's own
        /// stock check rejects it.
        /// </summary>
        private async Task<string> ResolveBestUnitForStockAsync(int prodId, string preferredUnit, decimal qtyToAdd, decimal availableBaseStock)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(preferredUnit))
                {
                    preferredUnit = await GetDefaultSmallestUnitAsync(prodId);
                }

                decimal preferredSmallQty = await GetProductSmallUnitQtyAsync(prodId, preferredUnit, qtyToAdd);
                if (preferredSmallQty <= availableBaseStock)
                {
                    return preferredUnit;
                }

                string smallestUnit = await GetDefaultSmallestUnitAsync(prodId);
                // The smallest unit is re-checked only when it differs from the preferred one,
                // compared case-insensitively, so the same unit is not converted twice.
                if (!string.IsNullOrWhiteSpace(smallestUnit) && !string.Equals(smallestUnit, preferredUnit, StringComparison.OrdinalIgnoreCase))
                {
                    decimal smallestSmallQty = await GetProductSmallUnitQtyAsync(prodId, smallestUnit, qtyToAdd);
                    if (smallestSmallQty <= availableBaseStock)
                    {
                        return smallestUnit;
                    }
                }

                return preferredUnit;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "ResolveBestUnitForStockAsync", ex);
                // By this point preferredUnit may already have been replaced with the default
                // smallest unit, if it was blank on entry and the exception came later.
                return preferredUnit;
            }
        }

        /// <summary>
        /// Returns the product's stock in smallest units. In edit mode, the quantities already
        /// saved on the invoice being edited are added back, so that lines already on this invoice
        /// count as available rather than as sold.
        /// </summary>
        private decimal GetProductAvailableStock(int prodId)
        {
            try
            {
                const string query = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var param = new System.Collections.Generic.Dictionary<string, object> { { "@id", prodId } };
                var dt = _db.GetData(query, param);
                decimal baseStock = dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value
                    ? Convert.ToDecimal(dt.Rows[0]["Stock"]) : 0;

                if (IsEditMode && EditInvoiceId > 0)
                {
                    // Each saved line is converted with its unit's QtyInMain. Because of the LEFT
                    // JOIN, a line whose unit has no Product_Unit row counts at factor 1. For
                    // example, lines of 3 and 1 with factors 12 and 1 add 37.
                    const string queryCurr = @"SELECT ISNULL(SUM(sd.Sale_Qty * ISNULL(pu.QtyInMain, 1)), 0) AS OrderQty
                                       FROM dbo.Sale_Details sd
                                       LEFT JOIN dbo.Product_Unit pu ON sd.Prod_ID = pu.Prod_ID AND sd.Unit_Name = pu.Unit_Name
                                       WHERE sd.Order_ID = @orderId AND sd.Prod_ID = @prodId";
                    var paramCurr = new System.Collections.Generic.Dictionary<string, object>
                    {
                        { "@orderId", EditInvoiceId },
                        { "@prodId", prodId },
                    };
                    var dtCurr = _db.GetData(queryCurr, paramCurr);
                    if (dtCurr != null && dtCurr.Rows.Count > 0 && dtCurr.Rows[0]["OrderQty"] != DBNull.Value)
                    {
                        baseStock += Convert.ToDecimal(dtCurr.Rows[0]["OrderQty"]);
                    }
                }

                return baseStock;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetProductAvailableStock", ex);
                // Returning 0 on failure makes ValidateAndAddProductAsync treat the product as out
                // of stock.
                return 0;
            }
        }

        /// <summary>
        /// Asynchronous twin of GetProductAvailableStock, with the same edit-mode add-back and the
        /// same 0 on failure. This is the version ValidateAndAddProductAsync calls.
        /// </summary>
        private async Task<decimal> GetProductAvailableStockAsync(int prodId)
        {
            try
            {
                const string query = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var param = new System.Collections.Generic.Dictionary<string, object> { { "@id", prodId } };
                var dt = await _db.GetDataAsync(query, param);
                decimal baseStock = dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value
                    ? Convert.ToDecimal(dt.Rows[0]["Stock"]) : 0;

                if (IsEditMode && EditInvoiceId > 0)
                {
                    const string queryCurr = @"SELECT ISNULL(SUM(sd.Sale_Qty * ISNULL(pu.QtyInMain, 1)), 0) AS OrderQty
                                       FROM dbo.Sale_Details sd
                                       LEFT JOIN dbo.Product_Unit pu ON sd.Prod_ID = pu.Prod_ID AND sd.Unit_Name = pu.Unit_Name
                                       WHERE sd.Order_ID = @orderId AND sd.Prod_ID = @prodId";
                    var paramCurr = new System.Collections.Generic.Dictionary<string, object>
                    {
                        { "@orderId", EditInvoiceId },
                        { "@prodId", prodId },
                    };
                    var dtCurr = await _db.GetDataAsync(queryCurr, paramCurr);
                    if (dtCurr != null && dtCurr.Rows.Count > 0 && dtCurr.Rows[0]["OrderQty"] != DBNull.Value)
                    {
                        baseStock += Convert.ToDecimal(dtCurr.Rows[0]["OrderQty"]);
                    }
                }

                return baseStock;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetProductAvailableStockAsync", ex);
                return 0;
            }
        }

        /// <summary>
        /// Returns the price of one unitName unit for the given sale type. The price is multiplied
        /// by the invoice currency factor from txtCurrFactor and rounded to 2 places; a blank,
        /// unparseable or non-positive factor counts as 1. Any exception returns 0.
        /// </summary>
        private async Task<decimal> GetUnitPriceBySaleTypeAsync(int prodId, string unitName, int saleTypeId)
        {
            try
            {
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1m;
                // When the unit exists in Product_Unit, retail uses the unit's own UnitSale_Price,
                // while wholesale and cost scale the product-level prices by QtyInMain.
                const string query = @"SELECT TOP 1 pu.UnitSale_Price, pu.QtyInMain, p.Sale_Price, p.SaleGomla_Price, p.Buy_Price
                                  FROM Product_Unit pu
                                  INNER JOIN Products p ON pu.Prod_ID = p.Prod_ID
                                  WHERE pu.Prod_ID = @prodId AND pu.Unit_Name = @unitName";
                var param = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@prodId", prodId },
                    { "@unitName", unitName ?? "" }
                };
                var dt = await _db.GetDataAsync(query, param);
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    decimal retailPriceBase = row["UnitSale_Price"] != DBNull.Value ? Convert.ToDecimal(row["UnitSale_Price"]) : 0;
                    decimal wholesalePriceBase = row["SaleGomla_Price"] != DBNull.Value ? Convert.ToDecimal(row["SaleGomla_Price"]) : 0;
                    decimal buyPrice = row["Buy_Price"] != DBNull.Value ? Convert.ToDecimal(row["Buy_Price"]) : 0;
                    decimal qtyInMain = row["QtyInMain"] != DBNull.Value ? Convert.ToDecimal(row["QtyInMain"]) : 1m;
                    // A null, zero or negative QtyInMain is treated as 1, so the factor alone can
                    // never make a scaled price zero or negative.
                    if (qtyInMain <= 0) qtyInMain = 1m;

                    decimal baseProdPrice = 0m;
                    switch (saleTypeId)
                    {
                        case 2: // Wholesale
                            // For example, SaleGomla_Price 2 with QtyInMain 12 gives 24, and with
                            // currency factor 0.5 the method returns 12.00. A wholesale result of
                            // zero or less falls back to the retail unit price.
                            baseProdPrice = (wholesalePriceBase * qtyInMain) > 0 ? (wholesalePriceBase * qtyInMain) : retailPriceBase;
                            break;
                        case 3: // Cost
                            // The cost price is scaled up by QtyInMain, so 10 with QtyInMain 12
                            // gives 120. QtyInMain was forced to at least 1 above, so this never
                            // goes below the base cost.
                            baseProdPrice = buyPrice * qtyInMain;
                            break;
                        default: // Retail
                            baseProdPrice = retailPriceBase;
                            break;
                    }

                    // Convert to the displayed Invoice Currency using the factor
                    return Math.Round(baseProdPrice * currFactor, 2);
                }

                // Used only when the unit has no Product_Unit row, and product-level prices are
                // then taken as they are, with no QtyInMain scaling. A null wholesale price
                // becomes the retail price, and a zero wholesale price also falls back to retail
                // in the switch below.
                const string queryFallback = "SELECT Sale_Price, SaleGomla_Price, Buy_Price FROM Products WHERE Prod_ID = @prodId";
                var paramFallback = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@prodId", prodId }
                };
                var dtFallback = await _db.GetDataAsync(queryFallback, paramFallback);
                if (dtFallback != null && dtFallback.Rows.Count > 0)
                {
                    var row = dtFallback.Rows[0];
                    decimal retailPriceBase = row["Sale_Price"] != DBNull.Value ? Convert.ToDecimal(row["Sale_Price"]) : 0;
                    decimal wholesalePriceBase = row["SaleGomla_Price"] != DBNull.Value ? Convert.ToDecimal(row["SaleGomla_Price"]) : retailPriceBase;
                    decimal buyPriceBase = row["Buy_Price"] != DBNull.Value ? Convert.ToDecimal(row["Buy_Price"]) : 0;
                    decimal baseProdPrice = 0m;
                    switch (saleTypeId)
                    {
                        case 2:
                            baseProdPrice = wholesalePriceBase > 0 ? wholesalePriceBase : retailPriceBase;
                            break;
                        case 3:
                            baseProdPrice = buyPriceBase;
                            break;
                        default:
                            baseProdPrice = retailPriceBase;
                            break;
                    }
                    
                    // Convert to the displayed Invoice Currency using the factor
                    return Math.Round(baseProdPrice * currFactor, 2);
                }
                // When no matching product exists at all, the price is 0.
                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetUnitPriceBySaleTypeAsync", ex);
                return 0;
            }
        }

        /// <summary>
        /// Adds qtyToAdd of the product to the invoice, or refuses with an alert and an error beep.
        /// It returns true only when a row was added or increased. A customPrice of zero or more is
        /// used as it is; the default of -1 means the price comes from GetUnitPriceBySaleTypeAsync.
        /// All stock comparisons are made in smallest units.
        /// </summary>
        private async Task<bool> ValidateAndAddProductAsync(int prodId, string barcode, string prodName, string unitName, decimal qtyToAdd, decimal customPrice = -1m)
        {
            try
            {
                // Check available stock in inventory
                decimal availableBaseStock = await GetProductAvailableStockAsync(prodId);

                // Zero or negative stock rejects the product before any row lookup, even when an
                // existing row could take a smaller increment.
                if (availableBaseStock <= 0)
                {
                    _alert.goAlert($"لا يوجد رصيد متوفر من الصنف ({prodName}) بالمخزن!", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return false;
                }

                bool isIncrease = false;
                // Rows are matched on ProdID alone, so a repeat add increments the first row for
                // the product whatever its unit. The incoming unitName matters only in the
                // partial-increment case below.
                var existingItem = _itemList.FirstOrDefault(x => x.ProdID == prodId);
                if (existingItem != null)
                {
                    // Increment qty in the existing row for this product
                    isIncrease = true;
                    
                    // Factor of one unit of the existing row in smallest units, used to turn an
                    // increment measured in smallest units back into the row's own unit.
                    decimal existingUnitFactor = await GetProductSmallUnitQtyAsync(prodId, existingItem.ProdUnit, 1);
                    if (existingUnitFactor <= 0)
                    {
                        existingUnitFactor = 1;
                    }

                    decimal otherRowsBaseQty = 0;
                    // Other rows of the same product still count against stock, so total demand is
                    // other rows plus this row plus the increment.
                    foreach (var row in _itemList.Where(x => x.ProdID == prodId && x != existingItem))
                    {
                        otherRowsBaseQty += await GetProductSmallUnitQtyAsync(row.ProdID, row.ProdUnit, row.Qty);
                    }

                    decimal currentExistingBaseQty = await GetProductSmallUnitQtyAsync(prodId, existingItem.ProdUnit, existingItem.Qty);
                    decimal fullIncrementBaseQty = await GetProductSmallUnitQtyAsync(prodId, existingItem.ProdUnit, qtyToAdd);

                    // First try: the full increment in the existing row's unit. For example, with
                    // the row at 1 unit of factor 12, no other rows, stock 15 and qtyToAdd 1,
                    // demand is 12 + 12 = 24, which exceeds 15.
                    if (otherRowsBaseQty + currentExistingBaseQty + fullIncrementBaseQty <= availableBaseStock)
                    {
                        existingItem.Qty += qtyToAdd;
                    }
                    else
                    {
                        // Second try: the increment measured in the incoming unit. Continuing the
                        // example, if that unit has factor 1, demand is 12 + 1 = 13, which fits.
                        // The row then grows by 1 / 12, about 0.083 of its own unit, so its
                        // quantity can become fractional.
                        decimal incomingBaseQtyInSelectedUnit = await GetProductSmallUnitQtyAsync(prodId, unitName, qtyToAdd);
                        
                        if (otherRowsBaseQty + currentExistingBaseQty + incomingBaseQtyInSelectedUnit <= availableBaseStock)
                        {
                            decimal maxIncrementQtyInExistingRowUnit = incomingBaseQtyInSelectedUnit / existingUnitFactor;
                            existingItem.Qty += maxIncrementQtyInExistingRowUnit;
                        }
                        else
                        {
                            // The alert reports demand based on the full increment, not on the
                            // incoming-unit attempt.
                            decimal totalTryingToSell = otherRowsBaseQty + currentExistingBaseQty + fullIncrementBaseQty;
                            _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {prodName}\nالمتوفر: {availableBaseStock:0.##} (بالوحدة الصغرى)\nالمطلوب إجمالاً: {totalTryingToSell:0.##}", "تحذير", frmAlertNotifications.enmType.warning);
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            return false;
                        }
                    }

                    // The changed row's tax and total must be recomputed before the grid refresh
                    // and UpdateTotals read them.
                    RecalculateItem(existingItem);
                    gridViewItems.RefreshData();

                    // The list index is used as the grid row handle to focus the changed row and
                    // scroll it into view.
                    int handle = _itemList.IndexOf(existingItem);
                    if (handle >= 0)
                    {
                        gridViewItems.FocusedRowHandle = handle;
                        gridViewItems.MakeRowVisible(handle);
                    }
                }
                else
                {
                    // A new row may switch to the smallest unit when the requested unit would
                    // exceed stock. The check below still rejects the row if even that unit does
                    // not fit.
                    string effectiveUnit = await ResolveBestUnitForStockAsync(prodId, unitName, qtyToAdd, availableBaseStock);

                    decimal incomingBaseQty = await GetProductSmallUnitQtyAsync(prodId, effectiveUnit, qtyToAdd);
                    if (incomingBaseQty > availableBaseStock)
                    {
                        _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {prodName}\nالمتوفر: {availableBaseStock:0.##} (بالوحدة الصغرى)\nالمطلوب إجمالاً: {incomingBaseQty:0.##}", "تحذير", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        return false;
                    }

                    // Determine exact price: custom manual price if provided, otherwise sale type-based unit price
                    decimal unitPrice;
                    if (customPrice >= 0)
                    {
                        unitPrice = customPrice;
                    }
                    else
                    {
                        // The price is looked up for the effective unit, which may differ from the
                        // requested one, using the sale type current at the moment of adding.
                        unitPrice = await GetUnitPriceBySaleTypeAsync(prodId, effectiveUnit, _currentSaleTypeId);
                    }
                    
                    // LineNum is one more than the current row count, so line numbers follow
                    // insertion order. RecalculateItem fills the tax and total fields before the
                    // row joins the list.
                    var newItem = new CLS_SALEINV
                    {
                        LineNum = _itemList.Count + 1,
                        ProdID = prodId,
                        Barcode = barcode ?? "",
                        ProdName = prodName,
                        ProdUnit = effectiveUnit,
                        Qty = qtyToAdd,
                        Price = unitPrice,
                        Discount = 0m
                    };
                    
                    RecalculateItem(newItem);
                    _itemList.Add(newItem);
                    gridViewItems.RefreshData();

                    int lastHandle = _itemList.Count - 1;
                    if (lastHandle >= 0)
                    {
                        gridViewItems.FocusedRowHandle = lastHandle;
                        gridViewItems.MakeRowVisible(lastHandle);
                    }
                }
                
                // Runs after both branches, so the totals and the sale type and currency locks
                // reflect the new row state.
                UpdateTotals();

                // A different beep tells the user whether an existing row grew or a new row was
                // added.
                if (isIncrease)
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
                else
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown with the exception message, and the caller gets
                // false.
                Logger.LogException("frmInvoiceSale", "ValidateAndAddProductAsync", ex);
                _alert.goAlert("خطأ أثناء إضافة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                return false;
            }
        }

        /// <summary>
        /// Acts only on Enter with a non-blank trimmed value. An empty box returns without marking
        /// the key handled.
        /// </summary>
        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string scanned = txtBarcode.Text.Trim();
                if (string.IsNullOrEmpty(scanned)) return;

                // Marking the key handled and suppressing it keeps the Enter press from being
                // processed further by the control or form.
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The box is cleared before the lookup so the next scan starts empty. Scans are
                // processed one at a time.
                txtBarcode.Clear();
                await _barcodeLock.WaitAsync();
                // Release sits in finally, so a failed scan cannot leave later scans waiting
                // forever.
                try { await ProcessBarcodeAsync(scanned); }
                finally { _barcodeLock.Release(); }
                // Focus returns to the box after the lock is released, ready for the next scan.
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Looks up one product by exact barcode and adds one unit of it at the sale-type price.
        /// The unit is Sale_UnitName when non-empty, otherwise Main_UnitName, with PCS used only
        /// when Main_UnitName is null. An empty Main_UnitName passes through as blank, and
        /// ResolveBestUnitForStockAsync then replaces it with the default smallest unit.
        /// </summary>
        private async Task ProcessBarcodeAsync(string barcode)
        {
            try
            {
                const string query = @"SELECT TOP 1 Prod_ID, Prod_Name, Prod_Barcode, Sale_UnitName, Main_UnitName, 
                                          Buy_Price, Sale_Price, SaleGomla_Price, Tax_Value, Sale_PriceByTax, Prod_Qty
                                   FROM Products 
                                   WHERE Prod_Barcode = @barcode";
                var param = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@barcode", barcode }
                };

                var dt = await _db.GetDataAsync(query, param);
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    int prodId = Convert.ToInt32(row["Prod_ID"]);
                    string prodName = row["Prod_Name"].ToString();
                    string unitName = row["Sale_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(row["Sale_UnitName"].ToString()) 
                                      ? row["Sale_UnitName"].ToString() 
                                      : (row["Main_UnitName"] != DBNull.Value ? row["Main_UnitName"].ToString() : "PCS");

                    // Setting the lookup editor keeps it showing the scanned product.
                    slkProduct.EditValue = prodId;
                    await ValidateAndAddProductAsync(prodId, barcode, prodName, unitName, 1, -1);
                }
                else
                {
                    // An unknown barcode raises an alert and a beep without touching the grid.
                    _alert.goAlert("الصنف غير موجود بهذا الباركود: " + barcode, "تنبيه", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "ProcessBarcodeAsync", ex);
                _alert.goAlert("خطأ أثناء البحث عن الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Adds one unit of the product chosen in slkProduct, using the same unit rule and
        /// sale-type price as a barcode scan. With nothing selected, it warns and reopens the
        /// lookup popup. A product id with no Products row does nothing, and exceptions are only
        /// logged.
        /// </summary>
        private async Task AddSelectedProductFromLookupAsync()
        {
            if (slkProduct.EditValue == null || slkProduct.EditValue == DBNull.Value)
            {
                _alert.goAlert("يرجى اختيار صنف أولاً من القائمة", "تنبيه", frmAlertNotifications.enmType.warning);
                slkProduct.Focus();
                slkProduct.ShowPopup();
                return;
            }

            try
            {
                int prodId = Convert.ToInt32(slkProduct.EditValue);
                const string query = @"SELECT TOP 1 Prod_ID, Prod_Name, Prod_Barcode, Sale_UnitName, Main_UnitName, 
                                            Buy_Price, Sale_Price, SaleGomla_Price, Tax_Value, Sale_PriceByTax, Prod_Qty
                             FROM Products 
                             WHERE Prod_ID = @id";
                var param = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@id", prodId }
                };

                var dt = await _db.GetDataAsync(query, param);
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    string barcode = row["Prod_Barcode"] != DBNull.Value ? row["Prod_Barcode"].ToString() : "";
                    string prodName = row["Prod_Name"].ToString();
                    string unitName = row["Sale_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(row["Sale_UnitName"].ToString())
                                      ? row["Sale_UnitName"].ToString()
                                      : (row["Main_UnitName"] != DBNull.Value ? row["Main_UnitName"].ToString() : "PCS");

                    if (await ValidateAndAddProductAsync(prodId, barcode, prodName, unitName, 1, -1))
                    {
                        // Focus moves back to the barcode box only after a successful add, so a
                        // refused product leaves focus where it was.
                        txtBarcode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "AddSelectedProductFromLookupAsync", ex);
            }
        }

        /// <summary>
        /// Recomputes one row from Qty, Price and Discount. The pre-VAT amount is Qty × Price −
        /// Discount, floored at 0. With VAT on, for example Qty 2, Price 10, Discount 5 and 15%
        /// give subtotal 15, TaxValue 2.25, PriceWithVat 11.50 and Total 17.25. With VAT off or at
        /// 0%, tax is 0 and PriceWithVat equals Price.
        /// </summary>
        private void RecalculateItem(CLS_SALEINV item)
        {
            decimal vatPercent = tglVat.IsOn ? Convert.ToDecimal(spnVatPercent.EditValue) : 0m;
            decimal subTotalBeforeVat = (item.Qty * item.Price) - item.Discount;
            if (subTotalBeforeVat < 0) subTotalBeforeVat = 0m;

            if (tglVat.IsOn && vatPercent > 0)
            {
                item.TaxValue = Math.Round(subTotalBeforeVat * (vatPercent / 100m), 2);
                // PriceWithVat is the gross price per unit and ignores the discount. A row with
                // zero or negative quantity keeps the net price.
                item.PriceWithVat = item.Qty > 0 
                    ? Math.Round(item.Price * (1m + (vatPercent / 100m)), 2) 
                    : item.Price;
                item.Total = subTotalBeforeVat + item.TaxValue;
            }
            else
            {
                item.TaxValue = 0m;
                item.PriceWithVat = item.Price;
                item.Total = subTotalBeforeVat;
            }
        }

        /// <summary>
        /// Reapplies RecalculateItem to every row, then refreshes the grid and the totals. A null
        /// or empty list returns before the refresh and before UpdateTotals.
        /// </summary>
        private void RecalculateAllRows()
        {
            if (_itemList == null || _itemList.Count == 0) return;

            foreach (var item in _itemList)
            {
                RecalculateItem(item);
            }

            gridViewItems.RefreshData();
            UpdateTotals();
        }

        /// <summary>
        /// Writes the item count, VAT total and grand total to the labels, and shows or hides the
        /// secondary currency card. The _isUpdatingTotals flag makes a nested call return at once.
        /// The flag is cleared in finally, so an exception cannot leave the totals frozen.
        /// </summary>
        private void UpdateTotals()
        {
            if (_isUpdatingTotals) return;
            _isUpdatingTotals = true;

            try
            {
                int count = _itemList.Count;
                decimal subTotal = _itemList.Sum(x => x.Qty * x.Price);
                decimal discountTotal = _itemList.Sum(x => x.Discount);
                decimal vatTotal = _itemList.Sum(x => x.TaxValue);
                // The grand total sums the row Totals, which already include discount and VAT from
                // RecalculateItem.
                decimal grandTotal = _itemList.Sum(x => x.Total);

                lblItemCount.Text = count.ToString();
                lblVatTotal.Text = vatTotal.ToString("N2");

                // Primary Currency name ONLY (without amount to prevent overlapping label and value text)
                string primaryCurrencyDisplay = cbxCurrency.Text;
                lblLedPrimaryCurr.Text = !string.IsNullOrWhiteSpace(primaryCurrencyDisplay) ? primaryCurrencyDisplay : "";
                lblLedTotalMain.Text = grandTotal.ToString("N2");

                // Configurable Secondary Currency display (controlled by Settings.Default.Show2ndTot)
                if (Properties.Settings.Default.Show2ndTot && _dtCurrencies != null && _dtCurrencies.Rows.Count > 1)
                {
                    // The card is shown only when the setting is on and more than one currency is
                    // loaded. The second currency is the first row in _dtCurrencies whose Curr_ID
                    // differs from the selected one.
                    pnlLedCardSecondary.Visible = true;
                    int primaryCurrId = cbxCurrency.EditValue != null && cbxCurrency.EditValue != DBNull.Value
                        ? Convert.ToInt32(cbxCurrency.EditValue) : 0;
                    // Invalid or non-positive factors count as 1 for both currencies.
                    decimal primaryFactor = decimal.TryParse(txtCurrFactor.Text, out var pf) && pf > 0 ? pf : 1m;
                    
                    System.Data.DataRow secondRow = null;
                    foreach (System.Data.DataRow r in _dtCurrencies.Rows)
                    {
                        if (Convert.ToInt32(r["Curr_ID"]) != primaryCurrId)
                        {
                            secondRow = r;
                            break;
                        }
                    }
                    if (secondRow != null)
                    {
                        string secondName = secondRow["Curr_Name"]?.ToString() ?? "";
                        decimal secondFactor = decimal.TryParse(secondRow["Curr_Factor"]?.ToString(), out var sf) && sf > 0 ? sf : 1m;
                        lblLedSecondaryCurr.Text = secondName;
                        // The grand total is divided by the primary factor and multiplied by the
                        // secondary one. For example, 150 at primary factor 1.5 and secondary
                        // factor 1 shows 100.00.
                        decimal convertedGrandTotal = (grandTotal / primaryFactor) * secondFactor;
                        lblLedTotalSub.Text = convertedGrandTotal.ToString("N2");
                    }
                    else
                    {
                        pnlLedCardSecondary.Visible = false;
                    }
                }
                else
                {
                    pnlLedCardSecondary.Visible = false;
                }

                // Sale type and currency are locked while rows exist, because each row's price was
                // fixed with the sale type and currency factor in force when it was added.
                bool isTableEmpty = _itemList.Count == 0;
                rgSaleType.Enabled = isTableEmpty;
                cbxCurrency.Enabled = isTableEmpty;
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }
    }
}
