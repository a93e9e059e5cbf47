/*
 * Builds and checks sale-invoice lines from products picked by barcode or by the product lookup,
 * with stock and quantities compared in the product's smallest unit. LoadProducts fills
 * slkProduct, whose value member is Prod_ID. Barcode entry and lookup selection both read the
 * product row, choose a starting unit and pass quantity 1 to ValidateAndAddProductAsync. That
 * method reads available stock, converts quantities through GetProductSmallUnitQtyAsync, then
 * either grows an existing row for the product or adds a new row with a resolved unit and a price
 * for the sale type. Every accepted change runs RecalculateItem on the row, refreshes
 * gridViewItems and calls UpdateTotals.
 */
using DevExpress.XtraEditors;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A semaphore with one slot, so only one barcode is processed at a time. Another Enter
        /// waits until the current scan releases it, which keeps two scans from reading the same
        /// stock and both passing the check.
        /// </summary>
        private readonly System.Threading.SemaphoreSlim _barcodeLock = new System.Threading.SemaphoreSlim(1, 1);

        /// <summary>
        /// Fills the product lookup with every product, ordered by name, with prices scaled by the
        /// currency factor in SQL. A blank, unparsable, zero or negative txtCurrFactor gives factor
        /// 1. Example: factor 0.5 and Sale_Price 40 show 20. Exceptions are logged only, with no
        /// alert.
        /// </summary>
        private void LoadProducts()
        {
            try
            {
                decimal currFactor = 1m;
                if (decimal.TryParse(txtCurrFactor.Text, out decimal parsedFactor) && parsedFactor > 0)
                {
                    currFactor = parsedFactor;
                }

                // Sale_PriceByTax here is the same value as Sale_Price times the factor, with no
                // tax applied. A NULL wholesale price falls back to Sale_Price, and a NULL sale
                // unit falls back to Main_UnitName and then 'PCS'.
                string query = @"SELECT 
                                    P.Prod_ID,
                                    ISNULL(P.Prod_Barcode, '') AS Prod_Barcode,
                                    ISNULL(P.Prod_Ref, '') AS Prod_Ref,
                                    P.Prod_Name,
                                    ISNULL(P.Prod_Qty, 0) AS Prod_Qty,
                                    ISNULL(P.Sale_UnitName, ISNULL(P.Main_UnitName, 'PCS')) AS Sale_UnitName,
                                    (ISNULL(P.Buy_Price, 0) * @Factor) AS Buy_Price,
                                    (ISNULL(P.Sale_Price, 0) * @Factor) AS Sale_Price,
                                    (ISNULL(P.SaleGomla_Price, ISNULL(P.Sale_Price, 0)) * @Factor) AS SaleGomla_Price,
                                    (ISNULL(P.Sale_Price, 0) * @Factor) AS Sale_PriceByTax
                               FROM dbo.Products P
                               ORDER BY P.Prod_Name";
                
                var parameters = new Dictionary<string, object>
                {
                    { "@Factor", currFactor }
                };
                
                var dt = _db.GetData(query, parameters);
                // When GetData returns null, the lookup keeps whatever data source it already had.
                if (dt != null)
                {
                    slkProduct.Properties.DataSource = dt;
                    slkProduct.Properties.DisplayMember = "Prod_Name";
                    slkProduct.Properties.ValueMember = "Prod_ID";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "LoadProducts", ex);
            }
        }

        /// <summary>
        /// Returns qty converted to the product's smallest unit; the synchronous twin of
        /// GetProductSmallUnitQtyAsync. The SQL function is asked first. The Product_Unit lookup in
        /// the catch block runs only when that call throws. A NULL result or an empty table skips
        /// the lookup and returns qty unchanged.
        /// </summary>
        private decimal GetProductSmallUnitQty(int prodId, string unitName, decimal qty)
        {
            try
            {
                string query = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                // A null unit name is sent as an empty string, so the query never receives a null
                // parameter for it.
                var pars = new Dictionary<string, object> { { "@Prod_ID", prodId }, { "@Unit_Name", unitName ?? "" }, { "@Qty", qty } };
                var dt = _db.GetData(query, pars);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch
            {
                try
                {
                    // Multiplies by the unit's QtyInMain. Example: qty 3 of a unit with QtyInMain
                    // 12 gives 36. A NULL factor reads as 1. A missing row, or a factor that does
                    // not parse or is not positive, leaves qty as it is.
                    string query = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var pars = new Dictionary<string, object> { { "@Prod_ID", prodId }, { "@Unit_Name", unitName ?? "" } };
                    var dt = _db.GetData(query, pars);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (decimal.TryParse(dt.Rows[0]["QtyInMain"]?.ToString(), out decimal conv) && conv > 0)
                        {
                            return qty * conv;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmInvoiceSale", "GetProductSmallUnitQty_SyncFallback", ex);
                }
            }
            // Any path that finds no factor treats the quantity as already being in the smallest
            // unit, which is the same as a factor of 1.
            return qty;
        }

        /// <summary>
        /// The same conversion and fallback as GetProductSmallUnitQty, but without blocking; every
        /// stock check in this file uses this version. Only the log tag differs.
        /// </summary>
        private async System.Threading.Tasks.Task<decimal> GetProductSmallUnitQtyAsync(int prodId, string unitName, decimal qty)
        {
            try
            {
                string query = "SELECT dbo.fn_GetProdSmallUnitQty(@Prod_ID, @Unit_Name, @Qty) AS SmallQty";
                var pars = new Dictionary<string, object> { { "@Prod_ID", prodId }, { "@Unit_Name", unitName ?? "" }, { "@Qty", qty } };
                var dt = await _db.GetDataAsync(query, pars);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["SmallQty"] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0]["SmallQty"]);
                }
            }
            catch
            {
                try
                {
                    string query = "SELECT TOP 1 ISNULL(QtyInMain, 1) AS QtyInMain FROM dbo.Product_Unit WHERE Prod_ID = @Prod_ID AND Unit_Name = @Unit_Name";
                    var pars = new Dictionary<string, object> { { "@Prod_ID", prodId }, { "@Unit_Name", unitName ?? "" } };
                    var dt = await _db.GetDataAsync(query, pars);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (decimal.TryParse(dt.Rows[0]["QtyInMain"]?.ToString(), out decimal conv) && conv > 0)
                        {
                            return qty * conv;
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
        /// Picks a unit name for a product, trying three sources in order and returning the first
        /// non-blank name. If all are blank or an exception occurs, it returns "PCS". The same
        /// parameter dictionary serves the first two queries.
        /// </summary>
        private async System.Threading.Tasks.Task<string> GetDefaultSmallestUnitAsync(int prodId)
        {
            try
            {
                var pars = new Dictionary<string, object> { { "@ProdID", prodId } };
                
                // 1. First try to find the smallest unit in Product_Unit table for this product
                string uQuery = @"SELECT TOP 1 Unit_Name 
                                       FROM dbo.Product_Unit 
                                       WHERE Prod_ID = @ProdID 
                                       ORDER BY QtyInMain ASC";
                // The unit with the lowest QtyInMain comes first. In SQL Server, rows with a NULL
                // QtyInMain sort before all others in ascending order.
                var uDt = await _db.GetDataAsync(uQuery, pars);
                if (uDt != null && uDt.Rows.Count > 0 && uDt.Rows[0]["Unit_Name"] != DBNull.Value)
                {
                    string smallUnit = uDt.Rows[0]["Unit_Name"].ToString();
                    if (!string.IsNullOrWhiteSpace(smallUnit)) return smallUnit;
                }

                // 2. If Product_Unit is empty, check Main_UnitName from Products table
                string pQuery = "SELECT Main_UnitName, Sale_UnitName FROM dbo.Products WHERE Prod_ID = @ProdID";
                var pDt = await _db.GetDataAsync(pQuery, pars);
                if (pDt != null && pDt.Rows.Count > 0)
                {
                    string mainUnit = pDt.Rows[0]["Main_UnitName"] != DBNull.Value ? pDt.Rows[0]["Main_UnitName"].ToString() : "";
                    if (!string.IsNullOrWhiteSpace(mainUnit)) return mainUnit;

                    string saleUnit = pDt.Rows[0]["Sale_UnitName"] != DBNull.Value ? pDt.Rows[0]["Sale_UnitName"].ToString() : "";
                    if (!string.IsNullOrWhiteSpace(saleUnit)) return saleUnit;
                }

                // 3. Fallback to Units_Type table
                var tDt = await _db.GetDataAsync("SELECT TOP 1 Unit_Name FROM dbo.Units_Type ORDER BY Unit_ID ASC", null);
                if (tDt != null && tDt.Rows.Count > 0 && tDt.Rows[0]["Unit_Name"] != DBNull.Value)
                {
                    string defUnit = tDt.Rows[0]["Unit_Name"].ToString();
                    if (!string.IsNullOrWhiteSpace(defUnit)) return defUnit;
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
        /// Chooses the unit for a new row. It keeps the preferred unit if qtyToAdd of it fits in
        /// stock, otherwise tries the smallest unit. If neither fits, it returns the preferred unit
        /// and lets the caller reject the line. Example: preferred carton of 12, qtyToAdd 1, stock
        /// 5: 12 &gt; 5 fails, a piece of factor 1 gives 1 ≤ 5, so the row becomes 1 piece rather
        /// than 1 carton.
        /// </summary>
        private async System.Threading.Tasks.Task<string> ResolveBestUnitForStockAsync(int prodId, string preferredUnit, decimal qtyToAdd, decimal availableBaseStock)
        {
            try
            {
                // If no preferred unit provided, start with the smallest default unit
                if (string.IsNullOrWhiteSpace(preferredUnit))
                {
                    preferredUnit = await GetDefaultSmallestUnitAsync(prodId);
                }

                decimal preferredUnitBaseQty = await GetProductSmallUnitQtyAsync(prodId, preferredUnit, qtyToAdd);
                // Both sides are in smallest-unit terms, because availableBaseStock comes from
                // GetProductAvailableStockAsync.
                if (preferredUnitBaseQty <= availableBaseStock)
                {
                    return preferredUnit;
                }

                // If preferred unit fails stock availability, retrieve the smallest available unit for this product
                string smallestUnit = await GetDefaultSmallestUnitAsync(prodId);
                // The case-insensitive comparison skips a second check when the smallest unit is
                // the one that just failed.
                if (!string.IsNullOrWhiteSpace(smallestUnit) && 
                    !string.Equals(smallestUnit, preferredUnit, StringComparison.OrdinalIgnoreCase))
                {
                    decimal smallestUnitBaseQty = await GetProductSmallUnitQtyAsync(prodId, smallestUnit, qtyToAdd);
                    if (smallestUnitBaseQty <= availableBaseStock)
                    {
                        return smallestUnit;
                    }
                }

                return preferredUnit;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "ResolveBestUnitForStockAsync", ex);
                // The parameter may already hold the default unit assigned above, so the catch
                // returns that value rather than the caller's original argument.
                return preferredUnit;
            }
        }

        /// <summary>
        /// Returns stock in the smallest unit: Prod_Qty, plus, when editing a saved invoice, the
        /// quantities already on that invoice for this product. This lets the invoice reuse the
        /// stock its own saved lines hold. Example: Prod_Qty 10, with the edited invoice holding 2
        /// cartons of QtyInMain 12, gives 34. On error it returns 0, which callers treat as no
        /// stock.
        /// </summary>
        private decimal GetProductAvailableStock(int prodId)
        {
            try
            {
                string query = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var pars = new Dictionary<string, object> { { "@id", prodId } };
                var dt = _db.GetData(query, pars);
                decimal stock = (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value) 
                    ? Convert.ToDecimal(dt.Rows[0]["Stock"]) : 0;

                if (IsEditMode && EditInvoiceId > 0)
                {
                    // This sum converts with QtyInMain directly through a LEFT JOIN, where a unit
                    // missing from Product_Unit counts as 1. It does not call
                    // fn_GetProdSmallUnitQty, so changes to either conversion need to be mirrored
                    // in the other.
                    string orderQuery = @"SELECT ISNULL(SUM(sd.Sale_Qty * ISNULL(pu.QtyInMain, 1)), 0) AS OrderQty
                                       FROM dbo.Sale_Details sd
                                       LEFT JOIN dbo.Product_Unit pu ON sd.Prod_ID = pu.Prod_ID AND sd.Unit_Name = pu.Unit_Name
                                       WHERE sd.Order_ID = @orderId AND sd.Prod_ID = @prodId";
                    var orderPars = new Dictionary<string, object> { { "@orderId", EditInvoiceId }, { "@prodId", prodId } };
                    var orderDt = _db.GetData(orderQuery, orderPars);
                    if (orderDt != null && orderDt.Rows.Count > 0 && orderDt.Rows[0]["OrderQty"] != DBNull.Value)
                    {
                        stock += Convert.ToDecimal(orderDt.Rows[0]["OrderQty"]);
                    }
                }
                return stock;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetProductAvailableStock", ex);
                return 0;
            }
        }

        /// <summary>
        /// The non-blocking twin of GetProductAvailableStock, with the same edit-mode add-back;
        /// ValidateAndAddProductAsync calls this one.
        /// </summary>
        private async System.Threading.Tasks.Task<decimal> GetProductAvailableStockAsync(int prodId)
        {
            try
            {
                string query = "SELECT ISNULL(Prod_Qty, 0) AS Stock FROM dbo.Products WHERE Prod_ID = @id";
                var pars = new Dictionary<string, object> { { "@id", prodId } };
                var dt = await _db.GetDataAsync(query, pars);
                decimal baseStock = (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Stock"] != DBNull.Value) 
                    ? Convert.ToDecimal(dt.Rows[0]["Stock"]) : 0;

                if (IsEditMode && EditInvoiceId > 0)
                {
                    string orderQuery = @"SELECT ISNULL(SUM(sd.Sale_Qty * ISNULL(pu.QtyInMain, 1)), 0) AS OrderQty
                                       FROM dbo.Sale_Details sd
                                       LEFT JOIN dbo.Product_Unit pu ON sd.Prod_ID = pu.Prod_ID AND sd.Unit_Name = pu.Unit_Name
                                       WHERE sd.Order_ID = @orderId AND sd.Prod_ID = @prodId";
                    var orderPars = new Dictionary<string, object> { { "@orderId", EditInvoiceId }, { "@prodId", prodId } };
                    var orderDt = await _db.GetDataAsync(orderQuery, orderPars);
                    if (orderDt != null && orderDt.Rows.Count > 0 && orderDt.Rows[0]["OrderQty"] != DBNull.Value)
                    {
                        baseStock += Convert.ToDecimal(orderDt.Rows[0]["OrderQty"]);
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
        /// Returns the price of one unitName for the given sale type, multiplied by the currency
        /// factor and rounded to 2 places. Product_Unit prices are used when a row exists for that
        /// unit; otherwise it falls back to the product's base prices. A missing product or an
        /// exception gives 0.
        /// </summary>
        private async System.Threading.Tasks.Task<decimal> GetUnitPriceBySaleTypeAsync(int prodId, string unitName, int saleTypeId)
        {
            try
            {
                // Parsed the same way as in LoadProducts: a missing, invalid or non-positive
                // factor becomes 1.
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal parsedFactor) && parsedFactor > 0 ? parsedFactor : 1m;

                string query = @"SELECT TOP 1 pu.UnitSale_Price, pu.QtyInMain, p.Sale_Price, p.SaleGomla_Price, p.Buy_Price
                                  FROM Product_Unit pu
                                  INNER JOIN Products p ON pu.Prod_ID = p.Prod_ID
                                  WHERE pu.Prod_ID = @prodId AND pu.Unit_Name = @unitName";
                var pars = new Dictionary<string, object> { { "@prodId", prodId }, { "@unitName", unitName ?? "" } };
                var dt = await _db.GetDataAsync(query, pars);
                
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    // UnitSale_Price is already a per-unit price and is used without the QtyInMain
                    // factor. The wholesale and purchase prices below are scaled by it.
                    decimal unitSale = row["UnitSale_Price"] != DBNull.Value ? Convert.ToDecimal(row["UnitSale_Price"]) : 0;
                    decimal saleGomla = row["SaleGomla_Price"] != DBNull.Value ? Convert.ToDecimal(row["SaleGomla_Price"]) : 0;
                    decimal buyPrice = row["Buy_Price"] != DBNull.Value ? Convert.ToDecimal(row["Buy_Price"]) : 0;
                    decimal qtyInMain = row["QtyInMain"] != DBNull.Value ? Convert.ToDecimal(row["QtyInMain"]) : 1;
                    if (qtyInMain <= 0) qtyInMain = 1;

                    decimal basePrice = 0;
                    switch (saleTypeId)
                    {
                        case 2: // Wholesale
                            // Example: SaleGomla_Price 2.5 and QtyInMain 12 give 30; with factor
                            // 1.5 the result is 45.00. A zero or NULL wholesale price falls back
                            // to UnitSale_Price.
                            basePrice = (saleGomla * qtyInMain) > 0 ? (saleGomla * qtyInMain) : unitSale;
                            break;
                        case 3: // Purchase
                            // Example: Buy_Price 5 with QtyInMain 12 gives 60. QtyInMain was
                            // forced to at least 1 above.
                            basePrice = buyPrice * qtyInMain;
                            break;
                        default: // 1=Retail, 4=MaintenanceSale
                            basePrice = unitSale;
                            break;
                    }
                    return Math.Round(basePrice * currFactor, 2);
                }
                else
                {
                    // Fallback to base product prices if Product_Unit is missing
                    string baseQuery = "SELECT Sale_Price, SaleGomla_Price, Buy_Price FROM Products WHERE Prod_ID = @prodId";
                    // Runs only when the unit has no Product_Unit row. Base prices are used with
                    // no unit factor, and a NULL or zero wholesale price falls back to Sale_Price.
                    var basePars = new Dictionary<string, object> { { "@prodId", prodId } };
                    var baseDt = await _db.GetDataAsync(baseQuery, basePars);
                    if (baseDt != null && baseDt.Rows.Count > 0)
                    {
                        var row = baseDt.Rows[0];
                        decimal salePrice = row["Sale_Price"] != DBNull.Value ? Convert.ToDecimal(row["Sale_Price"]) : 0;
                        decimal saleGomla = row["SaleGomla_Price"] != DBNull.Value ? Convert.ToDecimal(row["SaleGomla_Price"]) : salePrice;
                        decimal buyPrice = row["Buy_Price"] != DBNull.Value ? Convert.ToDecimal(row["Buy_Price"]) : 0;

                        decimal basePrice;
                        switch (saleTypeId)
                        {
                            case 2:
                                basePrice = saleGomla > 0 ? saleGomla : salePrice;
                                break;
                            case 3:
                                basePrice = buyPrice;
                                break;
                            default:
                                basePrice = salePrice;
                                break;
                        }
                        return Math.Round(basePrice * currFactor, 2);
                    }
                }
                // Reached when neither query returns a row. The caller uses this 0 as the line
                // price without checking it.
                return 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetUnitPriceBySaleTypeAsync", ex);
                return 0;
            }
        }

        /// <summary>
        /// The single add path for both barcode and lookup entries. It returns true after growing
        /// or adding a row, and false after showing an alert and an error beep. customPrice -1
        /// means the price is looked up by sale type. Any value of 0 or above, including 0, is used
        /// as the price.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> ValidateAndAddProductAsync(
            int prodId, string barcode, string prodName, string unitName, decimal qtyToAdd, decimal customPrice = -1)
        {
            try
            {
                var availableBaseStock = await GetProductAvailableStockAsync(prodId);

                // Stock of zero or less rejects the product before the grid is checked. This
                // includes the 0 returned when the stock query fails.
                if (availableBaseStock <= 0)
                {
                    _alert.goAlert($"لا يوجد رصيد متوفر من الصنف ({prodName}) بالمخزن!", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return false;
                }

                bool isIncrease = false;
                // The incoming item merges into the first row with the same product, even when
                // that row uses a different unit from the incoming one.
                var existingItem = _itemList.FirstOrDefault(x => x.ProdID == prodId);
                if (existingItem != null)
                {
                    // Item already exists: check if incrementing its quantity is allowed
                    isIncrease = true;
                    // The smallest-unit size of one of the existing row's units, used below to
                    // turn a smallest-unit amount back into that row's unit.
                    decimal existingUnitFactor = await GetProductSmallUnitQtyAsync(prodId, existingItem.ProdUnit, 1m);
                    if (existingUnitFactor <= 0) existingUnitFactor = 1m;

                    decimal otherRowsBaseQty = 0m;
                    // Any other rows of the same product are converted and added, so the stock
                    // check covers the whole invoice. Each conversion is a separate query, run one
                    // after another.
                    foreach (var otherRow in _itemList.Where(x => x.ProdID == prodId && x != existingItem))
                    {
                        otherRowsBaseQty += await GetProductSmallUnitQtyAsync(prodId, otherRow.ProdUnit, otherRow.Qty);
                    }

                    decimal currentExistingBaseQty = await GetProductSmallUnitQtyAsync(prodId, existingItem.ProdUnit, existingItem.Qty);
                    decimal fullIncrementBaseQty = await GetProductSmallUnitQtyAsync(prodId, existingItem.ProdUnit, qtyToAdd);

                    // Rule 1: Try incrementing the existing row by the quantity in its own unit first
                    if (otherRowsBaseQty + currentExistingBaseQty + fullIncrementBaseQty <= availableBaseStock)
                    {
                        existingItem.Qty += qtyToAdd;
                    }
                    // Rule 2: If that exceeds stock, increment by the quantity in the input unit instead
                    else
                    {
                        // Example: stock 30, the row already at 2 cartons (24), and 1 more carton
                        // gives 36 > 30. With an input unit of piece, 24 + 1 = 25 ≤ 30, so the row
                        // grows by 1/12 ≈ 0.0833 carton. When the input unit is the row's own
                        // unit, this repeats the first test and fails the same way.
                        decimal smallUnitAddBaseQty = await GetProductSmallUnitQtyAsync(prodId, unitName, qtyToAdd);
                        if (otherRowsBaseQty + currentExistingBaseQty + smallUnitAddBaseQty <= availableBaseStock)
                        {
                            // Convert the input unit quantity back to the existing row's unit
                            decimal incrementAmount = smallUnitAddBaseQty / existingUnitFactor;
                            existingItem.Qty += incrementAmount;
                        }
                        else
                        {
                            // The message reports the total from the first test, not the one for
                            // the input unit.
                            decimal totalRequested = otherRowsBaseQty + currentExistingBaseQty + fullIncrementBaseQty;
                            _alert.goAlert(
                                $"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\n" +
                                $"الصنف: {prodName}\n" +
                                $"المتوفر: {availableBaseStock:0.##} (بالوحدة الصغرى)\n" +
                                $"المطلوب إجمالاً: {totalRequested:0.##}",
                                "تحذير", frmAlertNotifications.enmType.warning);
                            SoundHelper.BEEP(SoundHelper.BeepType.Error);
                            return false;
                        }
                    }

                    // The row is recalculated before RefreshData so the grid shows the new tax and
                    // total. The list index is then used as the row handle, which matches only
                    // while the grid shows rows in list order.
                    RecalculateItem(existingItem);
                    gridViewItems.RefreshData();
                    
                    int rowIndex = _itemList.IndexOf(existingItem);
                    if (rowIndex >= 0)
                    {
                        gridViewItems.FocusedRowHandle = rowIndex;
                        gridViewItems.MakeRowVisible(rowIndex);
                    }
                }
                else
                {
                    // Add new row: resolve the most efficient unit for stock check
                    string effectiveUnit = await ResolveBestUnitForStockAsync(prodId, unitName, qtyToAdd, availableBaseStock);
                    // ResolveBestUnitForStockAsync can return a unit that still does not fit, so
                    // the check below is what rejects an oversized new line.
                    decimal newItemBaseQty = await GetProductSmallUnitQtyAsync(prodId, effectiveUnit, qtyToAdd);
                    
                    if (newItemBaseQty > availableBaseStock)
                    {
                        _alert.goAlert(
                            $"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\n" +
                            $"الصنف: {prodName}\n" +
                            $"المتوفر: {availableBaseStock:0.##} (بالوحدة الصغرى)\n" +
                            $"المطلوب إجمالاً: {newItemBaseQty:0.##}",
                            "تحذير", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        return false;
                    }

                    // The price is looked up for the resolved unit, which can differ from the unit
                    // passed in by the caller.
                    decimal unitPrice = customPrice >= 0 ? customPrice : await GetUnitPriceBySaleTypeAsync(prodId, effectiveUnit, _currentSaleTypeId);
                    // LineNum is the count plus one at the moment of adding; nothing here
                    // renumbers other rows.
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
                    
                    // Totals are computed before the row enters the list, so the grid never shows
                    // it without them.
                    RecalculateItem(newItem);
                    _itemList.Add(newItem);
                    gridViewItems.RefreshData();
                    
                    int newRowIdx = _itemList.Count - 1;
                    if (newRowIdx >= 0)
                    {
                        gridViewItems.FocusedRowHandle = newRowIdx;
                        gridViewItems.MakeRowVisible(newRowIdx);
                    }
                }
                
                // Runs after either branch, so invoice totals include the change. A grown row gets
                // the Increase beep and a new row the Normal beep.
                UpdateTotals();
                if (isIncrease)
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                else
                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception during the add is logged, shown with its message and answered with
                // an error beep, and the method returns false.
                Logger.LogException("frmInvoiceSale", "ValidateAndAddProductAsync", ex);
                _alert.goAlert("خطأ أثناء إضافة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                return false;
            }
        }

        /// <summary>
        /// Acts only on Enter. Blank text returns without marking the key handled. The handler is
        /// async void, so ProcessBarcodeAsync catches its own exceptions.
        /// </summary>
        private async void txtBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                string barcode = txtBarcode.Text.Trim();
                if (string.IsNullOrEmpty(barcode))
                    return;

                e.Handled = true;
                e.SuppressKeyPress = true;
                // The box is cleared before the lookup so the next scan starts empty. Scans are
                // processed one at a time, and focus returns after the lookup and add finish.
                txtBarcode.Clear();
                // Waits without blocking the UI thread. A scan that arrives while another is
                // running starts only after the running one has released the slot.
                await _barcodeLock.WaitAsync();
                try
                {
                    await ProcessBarcodeAsync(barcode);
                }
                finally
                {
                    _barcodeLock.Release();
                }
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Finds a product by exact barcode and sends one unit of it to ValidateAndAddProductAsync.
        /// TOP 1 has no ORDER BY, so a barcode shared by several products matches any one of them.
        /// An unknown barcode gives a warning and an error beep.
        /// </summary>
        private async System.Threading.Tasks.Task ProcessBarcodeAsync(string barcode)
        {
            try
            {
                string query = @"SELECT TOP 1 Prod_ID, Prod_Name, Prod_Barcode, Sale_UnitName, Main_UnitName, 
                                          Buy_Price, Sale_Price, SaleGomla_Price, Tax_Value, Sale_PriceByTax, Prod_Qty
                                   FROM Products 
                                   WHERE Prod_Barcode = @barcode";
                var pars = new Dictionary<string, object> { { "@barcode", barcode } };
                var dt = await _db.GetDataAsync(query, pars);
                
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    int prodId = Convert.ToInt32(row["Prod_ID"]);
                    string prodName = row["Prod_Name"].ToString();
                    // Sale_UnitName is used if it is not empty, else Main_UnitName, else "PCS". An
                    // empty Main_UnitName is passed through as "". In that case
                    // ResolveBestUnitForStockAsync treats it as missing and asks
                    // GetDefaultSmallestUnitAsync for a unit.
                    string saleUnitName = row["Sale_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(row["Sale_UnitName"].ToString()) 
                        ? row["Sale_UnitName"].ToString() 
                        : row["Main_UnitName"] != DBNull.Value ? row["Main_UnitName"].ToString() : "PCS";

                    // Select in lookup to highlight it
                    slkProduct.EditValue = prodId;

                    // Sets the lookup to the scanned product first, then adds quantity 1 priced by
                    // the current sale type.
                    await ValidateAndAddProductAsync(prodId, barcode, prodName, saleUnitName, 1m, -1m);
                }
                else
                {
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
        /// Adds one unit of the product selected in slkProduct. With nothing selected it warns,
        /// focuses the lookup and opens its popup. The product row is read again by id, so the
        /// scaled prices shown in the lookup are not used.
        /// </summary>
        private async System.Threading.Tasks.Task AddSelectedProductFromLookupAsync()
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
                string query = @"SELECT TOP 1 Prod_ID, Prod_Name, Prod_Barcode, Sale_UnitName, Main_UnitName, 
                                            Buy_Price, Sale_Price, SaleGomla_Price, Tax_Value, Sale_PriceByTax, Prod_Qty
                             FROM Products 
                             WHERE Prod_ID = @id";
                var pars = new Dictionary<string, object> { { "@id", prodId } };
                var dt = await _db.GetDataAsync(query, pars);
                
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    string barcode = row["Prod_Barcode"] != DBNull.Value ? row["Prod_Barcode"].ToString() : "";
                    string prodName = row["Prod_Name"].ToString();
                    string saleUnitName = row["Sale_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(row["Sale_UnitName"].ToString()) 
                        ? row["Sale_UnitName"].ToString() 
                        : row["Main_UnitName"] != DBNull.Value ? row["Main_UnitName"].ToString() : "PCS";

                    // Focus returns to the barcode box only after a successful add. Exceptions,
                    // such as an EditValue that will not convert to int, are logged with no alert.
                    if (await ValidateAndAddProductAsync(prodId, barcode, prodName, saleUnitName, 1m, -1m))
                    {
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
        /// Sets a row's tax, VAT-inclusive price and total from Qty, Price, Discount and the VAT
        /// controls. Net is qty × price − discount, raised to 0 if negative. Example: qty 3, price
        /// 10, discount 5, VAT 15 gives net 25, tax 3.75, total 28.75 and PriceWithVat 11.50.
        /// </summary>
        private void RecalculateItem(CLS_SALEINV item)
        {
            decimal vatPct = tglVat.IsOn ? Convert.ToDecimal(spnVatPercent.EditValue) : 0m;
            decimal itemNetAmount = (item.Qty * item.Price) - item.Discount;
            if (itemNetAmount < 0) itemNetAmount = 0;

            if (tglVat.IsOn && vatPct > 0)
            {
                item.TaxValue = Math.Round(itemNetAmount * (vatPct / 100m), 2);
                // With a quantity of zero or less, PriceWithVat stays equal to Price even when VAT
                // is on.
                item.PriceWithVat = item.Qty > 0 
                    ? Math.Round(item.Price * (1 + (vatPct / 100m)), 2) 
                    : item.Price;
                item.Total = itemNetAmount + item.TaxValue;
            }
            else
            {
                item.TaxValue = 0m;
                item.PriceWithVat = item.Price;
                item.Total = itemNetAmount;
            }
        }

        /// <summary>
        /// Recalculates every row, for example after the VAT settings change, then refreshes the
        /// grid once and updates totals. A null or empty list returns at once without calling
        /// UpdateTotals.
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
    }
}
