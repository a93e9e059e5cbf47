/*
 * Builds and maintains the point-of-sale cart: products enter by barcode, by search lookup or by
 * clicking a catalog tile, and all three paths resolve a product row and then call
 * AddProductToCart. GetUnitPrice turns a product, unit and sale type into a per-unit price in the
 * current invoice currency, and AddProductToCart, the unit combo handler and the quantity spin
 * handler each re-check stock in main-unit terms before changing the cart. Cart lines live in
 * _cartItems, and each change recomputes LineTotal as quantity × price − discount (never below
 * zero) before UpdateTotals redraws the summary labels. _isLoading, _isRenumbering and
 * _isUpdatingTotals are shared flags that stop handlers from acting during loading or from
 * re-entering themselves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DrataLio.CLS;

namespace DrataLio.Forms.Invoices
{
    public partial class frmPos : XtraForm
    {
        /// <summary>
        /// Resolves a scanned barcode to a product and adds one unit of it to the cart. It looks in
        /// two places in order, the product's own barcode and then per-unit alternate barcodes, and
        /// it stops at the first hit.
        /// </summary>
        private void AddProductByBarcode(string barcode)
        {
            try
            {
                // Blank or whitespace input is ignored silently, with no beep and no alert.
                if (string.IsNullOrWhiteSpace(barcode)) return;

                // 1. Check Main Products table
                string sqlMain = @"SELECT TOP 1 Prod_ID, Prod_Name, Prod_Barcode, Sale_UnitName, Main_UnitName, 
                                          Buy_Price, Sale_Price, SaleGomla_Price, Prod_Qty 
                                   FROM dbo.Products 
                                   WHERE Prod_Barcode = @barcode";
                // The same parameter dictionary is reused for the alternate-barcode query below,
                // since both queries bind only @barcode.
                var p1 = new System.Collections.Generic.Dictionary<string, object> { { "@barcode", barcode } };
                DataTable dtMain = _db.GetData(sqlMain, p1);

                if (dtMain != null && dtMain.Rows.Count > 0)
                {
                    DataRow r = dtMain.Rows[0];
                    int id = Convert.ToInt32(r["Prod_ID"]);
                    string name = r["Prod_Name"].ToString();
                    // Unit fallback chain: a non-empty Sale_UnitName wins, then a non-empty
                    // Main_UnitName, then the literal default unit. Both DBNull and empty strings
                    // are skipped.
                    string unit = r["Sale_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(r["Sale_UnitName"].ToString()) ? r["Sale_UnitName"].ToString() : (r["Main_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(r["Main_UnitName"].ToString()) ? r["Main_UnitName"].ToString() : "قطعة");
                    // The price comes from GetUnitPrice rather than the Sale_Price column selected
                    // above, so it reflects the current sale type and currency factor.
                    decimal price = GetUnitPrice(id, unit, _currentSaleTypeId);
                    // Stock is passed on only for the insufficient-stock message; the actual
                    // availability check in AddProductToCart queries stock separately.
                    decimal stock = r["Prod_Qty"] != DBNull.Value ? Convert.ToDecimal(r["Prod_Qty"]) : 0m;

                    // The scanned barcode is stored on the cart line as-is.
                    AddProductToCart(id, name, barcode, unit, price, stock);
                    return;
                }

                // 2. Check alternate barcodes table (Product_Unit)
                string sqlUnit = @"SELECT TOP 1 pu.Prod_ID, p.Prod_Name, pu.BarCode, pu.Unit_Name, p.Prod_Qty
                                   FROM dbo.Product_Unit pu
                                   INNER JOIN dbo.Products p ON pu.Prod_ID = p.Prod_ID
                                   WHERE pu.BarCode = @barcode";
                // A hit here means the barcode belongs to a specific alternate unit, such as a
                // box, so that unit's name is used for pricing and for the cart line instead of
                // the default sale unit.
                DataTable dtUnit = _db.GetData(sqlUnit, p1);
                if (dtUnit != null && dtUnit.Rows.Count > 0)
                {
                    DataRow r = dtUnit.Rows[0];
                    int id = Convert.ToInt32(r["Prod_ID"]);
                    string name = r["Prod_Name"].ToString();
                    string unit = r["Unit_Name"].ToString();
                    decimal price = GetUnitPrice(id, unit, _currentSaleTypeId);
                    decimal stock = r["Prod_Qty"] != DBNull.Value ? Convert.ToDecimal(r["Prod_Qty"]) : 0m;

                    AddProductToCart(id, name, barcode, unit, price, stock);
                    return;
                }

                // Not found
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                // Reached only when neither table matched; the scanned value is echoed in the
                // warning so the cashier can see what was read.
                _alert.goAlert($"الباركود [{barcode}] غير مسجل في قائمة الأصناف.", "باركود غير موجود", frmAlertNotifications.enmType.warning);
            }
            catch (Exception ex)
            {
                // Database or conversion failures are logged and swallowed, so a bad scan never
                // leaves the form with an unhandled exception.
                Logger.LogException(nameof(frmPos), nameof(AddProductByBarcode), ex);
            }
        }

        /// <summary>
        /// Once a real product is picked in the search lookup, focus moves to the add button. While
        /// the form is loading (_isLoading), focus is left alone.
        /// </summary>
        private void slkProductSearch_EditValueChanged(object sender, EventArgs e)
        {
            if (slkProductSearch.EditValue != null && slkProductSearch.EditValue != DBNull.Value && !_isLoading)
            {
                btnAddSearchProduct.Focus();
            }
        }

        /// <summary>
        /// Adds the product chosen in the search lookup, or opens the lookup popup if nothing is
        /// chosen yet.
        /// </summary>
        private void btnAddSearchProduct_Click(object sender, EventArgs e)
        {
            try
            {
                if (slkProductSearch.EditValue != null && slkProductSearch.EditValue != DBNull.Value)
                {
                    // The lookup's EditValue is expected to be the product id. Non-numeric values
                    // and ids of zero or less are ignored without feedback.
                    if (int.TryParse(slkProductSearch.EditValue.ToString(), out int prodId) && prodId > 0)
                    {
                        AddProductById(prodId);
                        // Focus stays on the add button, so pressing it again adds another unit of
                        // the same product.
                        btnAddSearchProduct.Focus();
                    }
                }
                else
                {
                    slkProductSearch.Focus();
                    slkProductSearch.ShowPopup();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(btnAddSearchProduct_Click), ex);
            }
        }

        /// <summary>
        /// Adds one unit of the clicked catalog tile's product by reading Prod_ID from the tile's
        /// row.
        /// </summary>
        private void tileViewCatalog_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            try
            {
                // Negative row handles are not data rows, so they carry no product to add.
                if (e.Item == null || e.Item.RowHandle < 0) return;

                object prodIdObj = tileViewCatalog.GetRowCellValue(e.Item.RowHandle, "Prod_ID");
                if (prodIdObj != null && int.TryParse(prodIdObj.ToString(), out int prodId))
                {
                    AddProductById(prodId);
                    // After the add, focus returns to barcode entry through FocusBarcode(false).
                    FocusBarcode(false);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(tileViewCatalog_ItemClick), ex);
            }
        }

        /// <summary>
        /// Styles each catalog tile and fills its elements from the row. It assumes element order 0
        /// image, 1 name, 2 price, 3 stock badge, and skips filling entirely when the tile has
        /// fewer than four elements.
        /// </summary>
        private void tileViewCatalog_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            try
            {
                if (e.Item == null || e.RowHandle < 0) return;

                // 1. تلوين خلفية البطاقة وحدودها
                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(30, 41, 59);
                // Background, border and text colors are set on every tile before any data is
                // read, so even tiles whose data fails to load share the dark card style.
                e.Item.AppearanceItem.Normal.BorderColor = Color.FromArgb(51, 65, 85);
                e.Item.AppearanceItem.Normal.ForeColor = Color.White;

                // 2. تحميل بيانات الصنف من الجدول
                object imgPathObj = tileViewCatalog.GetRowCellValue(e.RowHandle, "Prod_Img_Path");
                // Prod_Name, DisplayPrice, StockBadge and StockQty must be columns of the catalog
                // data source; a missing value simply leaves that element's text unchanged.
                object nameObj = tileViewCatalog.GetRowCellValue(e.RowHandle, "Prod_Name");
                object priceObj = tileViewCatalog.GetRowCellValue(e.RowHandle, "DisplayPrice");
                object stockObj = tileViewCatalog.GetRowCellValue(e.RowHandle, "StockBadge");
                object stockQtyObj = tileViewCatalog.GetRowCellValue(e.RowHandle, "StockQty");

                // 3. ضبط عناصر البطاقة
                if (e.Item.Elements.Count >= 4)
                {
                    // صورة الصنف
                    if (imgPathObj != null && !string.IsNullOrWhiteSpace(imgPathObj.ToString()))
                    {
                        // A non-blank image path is passed to
                        // clsProductImageManager.LoadProductImage; a null or blank path falls back
                        // to GetDefaultProductImage.
                        e.Item.Elements[0].Image = clsProductImageManager.LoadProductImage(imgPathObj.ToString());
                    }
                    else
                    {
                        e.Item.Elements[0].Image = clsProductImageManager.GetDefaultProductImage();
                    }

                    // اسم الصنف
                    if (nameObj != null)
                    {
                        e.Item.Elements[1].Text = nameObj.ToString();
                    }

                    // السعر المعروض مع تطبيق عملة الفاتورة
                    if (priceObj != null && decimal.TryParse(priceObj.ToString(), out decimal p))
                    {
                        // The price is shown with two decimals followed by the current currency
                        // name. An unparseable price leaves the element's existing text in place.
                        e.Item.Elements[2].Text = $"{p:N2} {_currentCurrencyName}";
                    }

                    // شارة الرصيد (متاح / عدد / نفذت)
                    if (stockObj != null)
                    {
                        string stockVal = stockObj.ToString();
                        // The badge text is shown exactly as the data source supplies it. Its
                        // color is decided separately from the numeric StockQty.
                        e.Item.Elements[3].Text = stockVal;

                        // جلب الكمية العددية لتحديد اللون
                        decimal qtyVal = 0m;
                        // If StockQty is missing or unparseable, qtyVal stays 0, so the badge is
                        // colored as out of stock.
                        if (stockQtyObj != null && decimal.TryParse(stockQtyObj.ToString(), out decimal sq))
                        {
                            qtyVal = sq;
                        }

                        // إذا كانت الكمية صفر أو أقل أو كلمة نفذت، نجعلها حمراء، وإلا رمادية
                        if (qtyVal <= 0 || stockVal.Contains("نفذت") || stockVal.Contains("نفاذ"))
                        {
                            // Red is used when the quantity is zero or negative, or when the badge
                            // text contains either out-of-stock word, even if the number is
                            // positive.
                            e.Item.Elements[3].Appearance.Normal.ForeColor = Color.FromArgb(239, 68, 68);
                        }
                        else
                        {
                            e.Item.Elements[3].Appearance.Normal.ForeColor = Color.FromArgb(148, 163, 184);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(tileViewCatalog_ItemCustomize), ex);
            }
        }

        /// <summary>
        /// Loads a product by id and adds one unit of it to the cart, using the same unit fallback
        /// and pricing as the barcode path. An id with no matching row does nothing and gives no
        /// alert.
        /// </summary>
        private void AddProductById(int prodId)
        {
            try
            {
                string sqlMain = @"SELECT TOP 1 Prod_ID, Prod_Name, Prod_Barcode, Sale_UnitName, Main_UnitName, 
                                      Buy_Price, Sale_Price, SaleGomla_Price, Prod_Qty 
                               FROM dbo.Products 
                               WHERE Prod_ID = @id";
                var p = new System.Collections.Generic.Dictionary<string, object> { { "@id", prodId } };
                DataTable dt = _db.GetData(sqlMain, p);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    // A null Prod_Barcode becomes an empty string on the cart line.
                    string barcode = r["Prod_Barcode"] != DBNull.Value ? r["Prod_Barcode"].ToString() : "";
                    string name = r["Prod_Name"].ToString();
                    string unit = r["Sale_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(r["Sale_UnitName"].ToString()) ? r["Sale_UnitName"].ToString() : (r["Main_UnitName"] != DBNull.Value && !string.IsNullOrEmpty(r["Main_UnitName"].ToString()) ? r["Main_UnitName"].ToString() : "قطعة");
                    // As in the barcode path, the price comes from GetUnitPrice, not from the
                    // price columns selected in this query.
                    decimal price = GetUnitPrice(prodId, unit, _currentSaleTypeId);
                    decimal stock = r["Prod_Qty"] != DBNull.Value ? Convert.ToDecimal(r["Prod_Qty"]) : 0m;

                    AddProductToCart(prodId, name, barcode, unit, price, stock);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(AddProductById), ex);
            }
        }

        /// <summary>
        /// Returns the price of one unit of unitName for a product, converted by
        /// _currentCurrencyFactor and rounded to two decimals. It reads the Product_Unit row for
        /// that unit first and falls back to the Products row when no such unit row exists. Returns
        /// 0 when neither exists or when any step throws.
        /// </summary>
        private decimal GetUnitPrice(int prodId, string unitName, int saleTypeId)
        {
            try
            {
                string sql = @"SELECT TOP 1 pu.UnitSale_Price, pu.QtyInMain, p.Sale_Price, p.SaleGomla_Price, p.Buy_Price
                                  FROM dbo.Product_Unit pu
                                  INNER JOIN dbo.Products p ON pu.Prod_ID = p.Prod_ID
                                  WHERE pu.Prod_ID = @prodId AND pu.Unit_Name = @unitName";
                // A null unit name is sent as an empty string, which will not match any Unit_Name
                // and so leads to the Products fallback.
                var p = new System.Collections.Generic.Dictionary<string, object> { { "@prodId", prodId }, { "@unitName", unitName ?? "" } };
                DataTable dt = _db.GetData(sql, p);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    decimal unitSale = r["UnitSale_Price"] != DBNull.Value ? Convert.ToDecimal(r["UnitSale_Price"]) : 0m;
                    decimal saleGomla = r["SaleGomla_Price"] != DBNull.Value ? Convert.ToDecimal(r["SaleGomla_Price"]) : 0m;
                    decimal buyPrice = r["Buy_Price"] != DBNull.Value ? Convert.ToDecimal(r["Buy_Price"]) : 0m;
                    // QtyInMain is how many main units one of this unit contains. Null, zero or
                    // negative values are treated as 1, so the multiplications below never zero
                    // out or flip the price.
                    decimal qtyInMain = r["QtyInMain"] != DBNull.Value ? Convert.ToDecimal(r["QtyInMain"]) : 1m;
                    if (qtyInMain <= 0) qtyInMain = 1m;

                    decimal basePrice;
                    switch (saleTypeId)
                    {
                        case 2: // جملة
                            // Wholesale multiplies the per-main-unit wholesale price by the unit
                            // size, for example SaleGomla_Price 4 × QtyInMain 12 = 48. When there
                            // is no positive wholesale price, it uses the unit's own sale price.
                            basePrice = saleGomla > 0 ? saleGomla * qtyInMain : unitSale;
                            break;
                        case 3: // توزيع (تكلفة شراء)
                            // Distribution sells at purchase cost, scaled up by QtyInMain like
                            // wholesale, e.g. Buy_Price 5 × 12 = 60.00 per box.
                            basePrice = buyPrice * qtyInMain;
                            break;
                        case 1: // بيع
                        case 4: // صالة
                        default:
                            // Types 1 and 4, and any unknown sale type, use the unit's own
                            // UnitSale_Price unscaled, because that price is already per unit. A
                            // null UnitSale_Price gives 0.
                            basePrice = unitSale;
                            break;
                    }

                    // Prices are stored in the main currency and multiplied into the invoice
                    // currency, for example 48 × factor 0.5 = 24.00.
                    return Math.Round(basePrice * _currentCurrencyFactor, 2);
                }

                // إذا لم يوجد في جدول الوحدات، نجلب من جدول الأصناف مباشرة
                string sql2 = "SELECT Sale_Price, SaleGomla_Price, Buy_Price FROM dbo.Products WHERE Prod_ID = @prodId";
                var p2 = new System.Collections.Generic.Dictionary<string, object> { { "@prodId", prodId } };
                DataTable dt2 = _db.GetData(sql2, p2);
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    DataRow r = dt2.Rows[0];
                    decimal sp = r["Sale_Price"] != DBNull.Value ? Convert.ToDecimal(r["Sale_Price"]) : 0m;
                    // A null wholesale price defaults to the retail price, and the case-2 check
                    // below also falls back to retail when the wholesale price is zero or
                    // negative.
                    decimal gp = r["SaleGomla_Price"] != DBNull.Value ? Convert.ToDecimal(r["SaleGomla_Price"]) : sp;
                    decimal bp = r["Buy_Price"] != DBNull.Value ? Convert.ToDecimal(r["Buy_Price"]) : 0m;

                    decimal basePrice;
                    switch (saleTypeId)
                    {
                        case 2:
                            basePrice = gp > 0 ? gp : sp;
                            break;
                        case 3:
                            basePrice = bp;
                            break;
                        default:
                            basePrice = sp;
                            break;
                    }

                    return Math.Round(basePrice * _currentCurrencyFactor, 2);
                }

                // An unknown product id yields 0, and the cart then adds the line at a zero price.
                return 0m;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(GetUnitPrice), ex);
                return 0m;
            }
        }

        /// <summary>
        /// Adds one unit of a product to the cart, or increments the existing line with the same
        /// product and unit. Before either, it registers the product's units with the grid's unit
        /// editor and checks stock for the whole product across all cart lines.
        /// </summary>
        private void AddProductToCart(int prodId, string prodName, string barcode, string unitName, decimal unitPrice, decimal stockQty)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(unitName)) unitName = "قطعة";
                // repoUnitCombo is the grid's shared unit editor. Every unit a line can hold is
                // added to its items, without duplicates.
                if (!repoUnitCombo.Items.Contains(unitName)) repoUnitCombo.Items.Add(unitName);

                // جلب الوحدات البديلة المسجلة لهذا الصنف في Product_Unit وتسجيلها
                var pUnits = new System.Collections.Generic.Dictionary<string, object> { { "@id", prodId } };
                DataTable dtUnits = _db.GetData("SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @id", pUnits);
                if (dtUnits != null)
                {
                    foreach (DataRow ur in dtUnits.Rows)
                    {
                        string u = ur["Unit_Name"].ToString();
                        if (!repoUnitCombo.Items.Contains(u)) repoUnitCombo.Items.Add(u);
                    }
                }

                // The unit size used here comes from clsFillData.GetQtyinMain, not from
                // GetUnitPrice's query. Values of zero or less are treated as 1 for the same
                // reason as in pricing.
                decimal qtyInMain = clsFillData.GetQtyinMain(prodId, unitName);
                if (qtyInMain <= 0) qtyInMain = 1m;

                // حساب إجمالي الكمية بالوحدة الأساسية في السلة بما فيها هذه الإضافة
                decimal totalReqMain = _cartItems
                    .Where(x => x.ProductId == prodId)
                    .Sum(x => x.Quantity * clsFillData.GetQtyinMain(x.ProductId, x.UnitName)) + (1m * qtyInMain);

                // The stock decision is made by clsFillData.ProductHasEnoughQty. The stockQty
                // parameter is used only in the alert text.
                if (!clsFillData.ProductHasEnoughQty(prodId, totalReqMain))
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر في المخزن لصنف [{prodName}]!\nالرصيد المتاح: {stockQty:N0} بالوحدة الأساسية.",
                                   "الرصيد غير كافٍ", frmAlertNotifications.enmType.warning);
                    FocusBarcode(false);
                    // When stock is short, the cart is left unchanged and UpdateTotals is not
                    // called.
                    return;
                }

                // البحث في السلة عن سطر الصنف بنفس الوحدة
                var existingItem = _cartItems.FirstOrDefault(x => x.ProductId == prodId && x.UnitName == unitName);
                if (existingItem != null)
                {
                    existingItem.Quantity += 1m;
                    // The existing line keeps its stored UnitPrice and discount; only the quantity
                    // grows, and LineTotal is recomputed with a floor of zero.
                    existingItem.LineTotal = Math.Max(0m, Math.Round(existingItem.Quantity * existingItem.UnitPrice - existingItem.Discount, 2));
                    gridViewCart.RefreshData();
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
                else
                {
                    var newItem = new PosCartItem
                    {
                        LineNumber = _cartItems.Count + 1,
                        ProductId = prodId,
                        ProductName = prodName,
                        Barcode = barcode,
                        UnitName = unitName,
                        Quantity = 1m,
                        UnitPrice = unitPrice,
                        Discount = 0m,
                        LineTotal = unitPrice
                    };
                    _cartItems.Add(newItem);
                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                }

                UpdateTotals();
                gridViewCart.RefreshData();

                // Focus moves to the last grid row after every add, including when an existing
                // line was incremented.
                int lastIdx = gridViewCart.RowCount - 1;
                if (lastIdx >= 0)
                {
                    gridViewCart.FocusedRowHandle = lastIdx;
                    gridViewCart.MakeRowVisible(lastIdx);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(AddProductToCart), ex);
            }
        }

        /// <summary>
        /// Rewrites LineNumber so the cart lines run 1..N in list order. Only numbers that differ
        /// are assigned, and _isRenumbering turns a re-entrant call into a no-op.
        /// </summary>
        private void RenumberLines()
        {
            if (_isRenumbering) return;

            try
            {
                _isRenumbering = true;
                for (int i = 0; i < _cartItems.Count; i++)
                {
                    if (_cartItems[i].LineNumber != i + 1)
                    {
                        _cartItems[i].LineNumber = i + 1;
                    }
                }
            }
            finally
            {
                _isRenumbering = false;
            }
        }

        /// <summary>
        /// Recomputes subtotal, VAT, grand total, item count and the optional second-currency
        /// figure from _cartItems and the VAT and discount controls. _isUpdatingTotals stops a
        /// nested call, for example from a control event raised during the update, from recursing.
        /// </summary>
        private void UpdateTotals()
        {
            if (_isUpdatingTotals) return;

            _isUpdatingTotals = true;
            try
            {
                decimal subTotal = _cartItems.Sum(x => x.LineTotal);
                decimal vatPercent = tglVat.IsOn ? spnVatPercent.Value : 0m;
                // VAT is a percentage of the line subtotal, taken before the global discount. For
                // example, a subtotal of 100 at 14% gives 14.00.
                decimal vatAmount = tglVat.IsOn ? Math.Round(subTotal * (vatPercent / 100m), 2) : 0m;
                decimal globalDisc = spnGlobalDiscount.Value;
                // The global discount is subtracted after VAT, and the result is floored at zero.
                // Continuing the example, 100 + 14 − 20 = 94.
                decimal grandTotal = Math.Max(0m, subTotal + vatAmount - globalDisc);

                // This sums raw quantities across lines whatever their units, so 2 boxes plus 3
                // pieces counts as 5.
                decimal totalQtyCompound = _cartItems.Sum(x => x.Quantity);

                // تحديث الليبلز
                lblSubTotalVal.Text = $"{subTotal:N2} {_currentCurrencyName}";
                lblVatVal.Text = $"{vatAmount:N2} {_currentCurrencyName}";
                lblGrandTotalVal.Text = $"{grandTotal:N2} {_currentCurrencyName}";
                lblCartCountBadge.Text = $"{_cartItems.Count} أصناف ({totalQtyCompound:N0} قطع)";

                // منع تغيير العملة بعد بدء الفاتورة (عند وجود صنف واحد)
                cbxCurrency.Enabled = (_cartItems.Count == 0);

                // إظهار معادل العملة الثانية إن وجدت
                if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 1)
                {
                    DataRow secRow = null;
                    foreach (DataRow r in _dtCurrencies.Rows)
                    {
                        // The second currency shown is the first row in _dtCurrencies whose id
                        // differs from the invoice currency.
                        if (Convert.ToInt32(r["Curr_ID"]) != _currentCurrencyId)
                        {
                            secRow = r;
                            break;
                        }
                    }

                    if (secRow != null)
                    {
                        string secName = secRow["Curr_Name"].ToString();
                        decimal secFactor = Convert.ToDecimal(secRow["Curr_Factor"]);

                        // تحويل الإجمالي للعملة الأساسية ثم إلى العملة الثانية
                        decimal totalMainCurrency = _currentCurrencyFactor > 0 ? (grandTotal / _currentCurrencyFactor) : grandTotal;
                        decimal secTotal = totalMainCurrency * secFactor;

                        lblSecondaryCurrencyTotal.Visible = true;
                        lblSecondaryCurrencyTotal.Text = $"≈ {secTotal:N2} {secName}";
                    }
                    else
                    {
                        lblSecondaryCurrencyTotal.Visible = false;
                    }
                }
                else
                {
                    lblSecondaryCurrencyTotal.Visible = false;
                }
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }

        /// <summary>
        /// Owner-draws every cart column header with a dark fill, a one-pixel border and a centered
        /// light caption. Setting e.Handled stops the grid from drawing its default header over it.
        /// </summary>
        private void gridViewCart_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null) return;

            // خلفية العنوان
            using (var brush = new SolidBrush(Color.FromArgb(15, 23, 42)))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }

            using (var pen = new Pen(Color.FromArgb(51, 65, 85)))
            {
                // Width and height are reduced by one so the right and bottom border lines fall
                // inside the header bounds instead of on the neighbouring cell.
                e.Graphics.DrawRectangle(pen, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            }

            var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold))
            {
                using (var textBrush = new SolidBrush(Color.FromArgb(248, 250, 252)))
                {
                    e.Graphics.DrawString(e.Info.Caption, font, textBrush, e.Bounds, sf);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Prepares the cell editor when it opens. The unit combo is refilled with only the focused
        /// product's units, and a quantity or other spin editor gets its text selected so typing
        /// replaces it.
        /// </summary>
        private void gridViewCart_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                var item = gridViewCart.GetFocusedRow() as PosCartItem;
                if (item == null) return;

                if (gridViewCart.FocusedColumn == colUnitName && gridViewCart.ActiveEditor is DevExpress.XtraEditors.ComboBoxEdit cmb)
                {
                    AddUnits(item.ProductId, cmb);
                }
                else
                {
                    var ed = gridViewCart.ActiveEditor;
                    if (ed is DevExpress.XtraEditors.SpinEdit spin)
                    {
                        // The select-all is posted with BeginInvoke, so it runs after the current
                        // event finishes rather than during the editor's own activation.
                        spin.BeginInvoke((Action)(() => spin.SelectAll()));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(gridViewCart_ShownEditor), ex);
            }
        }

        /// <summary>
        /// Rebuilds the combo list for one product: its main unit first, then its alternate units
        /// without duplicates. Every unit is also added to the shared repoUnitCombo so the grid
        /// accepts whichever value is chosen.
        /// </summary>
        private void AddUnits(int prodId, DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            try
            {
                if (cmb == null) return;
                cmb.Properties.Items.Clear();

                // جلب الوحدة الأساسية للصنف
                string sql = "SELECT ISNULL(Sale_UnitName, ISNULL(Main_UnitName, 'قطعة')) AS MainUnit FROM dbo.Products WHERE Prod_ID = @id";
                var p = new System.Collections.Generic.Dictionary<string, object> { { "@id", prodId } };
                DataTable dt = _db.GetData(sql, p);
                if (dt != null && dt.Rows.Count > 0)
                {
                    string mainUnit = dt.Rows[0]["MainUnit"].ToString();
                    if (!string.IsNullOrEmpty(mainUnit))
                    {
                        cmb.Properties.Items.Add(mainUnit);
                        if (!repoUnitCombo.Items.Contains(mainUnit)) repoUnitCombo.Items.Add(mainUnit);
                    }
                }

                // جلب الوحدات البديلة
                string sqlAlt = "SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @id";
                // The same parameter dictionary is reused, since both queries bind only @id.
                DataTable dtAlt = _db.GetData(sqlAlt, p);
                if (dtAlt != null)
                {
                    foreach (DataRow r in dtAlt.Rows)
                    {
                        string u = r["Unit_Name"].ToString();
                        if (!cmb.Properties.Items.Contains(u))
                        {
                            cmb.Properties.Items.Add(u);
                        }
                        if (!repoUnitCombo.Items.Contains(u)) repoUnitCombo.Items.Add(u);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPos), nameof(AddUnits), ex);
            }
        }

        /// <summary>
        /// Runs when a unit is picked in a cart line's combo. It rejects the change if the
        /// product's total demand in main units would exceed stock, and otherwise re-prices the
        /// line for the new unit.
        /// </summary>
        private void repoUnitCombo_EditValueChanged(object sender, EventArgs e)
        {
            var cmb = sender as DevExpress.XtraEditors.ComboBoxEdit;
            if (cmb == null) return;

            var item = gridViewCart.GetFocusedRow() as PosCartItem;
            if (item == null) return;

            string selectedUnit = cmb.EditValue?.ToString();
            if (string.IsNullOrEmpty(selectedUnit)) return;

            // التحقق من الرصيد عند تغيير الوحدة
            decimal newQtyInMain = clsFillData.GetQtyinMain(item.ProductId, selectedUnit);
            if (newQtyInMain <= 0) newQtyInMain = 1m;

            // Other lines of the same product keep their own units; only this line is re-measured
            // with the new unit size. For example, this line at quantity 3 moving from pieces to
            // boxes of 12 needs 36 main units, plus whatever the other lines hold.
            decimal totalReqMain = _cartItems
                .Where(x => x != item && x.ProductId == item.ProductId)
                .Sum(x => x.Quantity * clsFillData.GetQtyinMain(x.ProductId, x.UnitName)) + (item.Quantity * newQtyInMain);

            if (!clsFillData.ProductHasEnoughQty(item.ProductId, totalReqMain))
            {
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
                _alert.goAlert($"الرصيد المتوفر لا يكفي للتحويل إلى وحدة [{selectedUnit}] بالكمية الحالية!",
                               "الرصيد غير كافٍ", frmAlertNotifications.enmType.warning);
                // On shortage the editor is reset to the line's current unit, and the line's unit
                // and price are left unchanged.
                cmb.EditValue = item.UnitName; // الرجوع للوحدة القديمة
                return;
            }

            // الوحدة تغيرت، إعادة حساب السعر لها
            item.UnitName = selectedUnit;
            // The new price goes through GetUnitPrice, so it follows the current sale type and
            // currency like newly added lines. Quantity and discount are kept.
            item.UnitPrice = GetUnitPrice(item.ProductId, selectedUnit, _currentSaleTypeId);
            item.LineTotal = Math.Max(0m, Math.Round(item.Quantity * item.UnitPrice - item.Discount, 2));
            gridViewCart.RefreshData();
            UpdateTotals();
        }

        /// <summary>
        /// Keeps a line's total in step with any edited cell. Negative row handles are ignored
        /// because they do not map to a PosCartItem.
        /// </summary>
        private void gridViewCart_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;

            var item = gridViewCart.GetRow(e.RowHandle) as PosCartItem;
            if (item == null) return;

            // إعادة حساب السعر عند تغيير الوحدة
            if (e.Column == colUnitName)
            {
                // Only a unit change re-prices the line. Edits to quantity, price or discount are
                // kept as entered, and the total is recomputed from them.
                item.UnitPrice = GetUnitPrice(item.ProductId, item.UnitName, _currentSaleTypeId);
            }

            // تحديث الإجمالي لكل سطر
            item.LineTotal = Math.Max(0m, Math.Round(item.Quantity * item.UnitPrice - item.Discount, 2));
            UpdateTotals();
        }

        /// <summary>
        /// Validates a quantity edit before the value is committed. Zero, negative or over-stock
        /// quantities cancel the change, so the line keeps its previous quantity.
        /// </summary>
        private void repoSpinQty_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                var item = gridViewCart.GetFocusedRow() as PosCartItem;
                if (item == null) return;

                // التحقق من الرصيد عند تغيير الكمية
                if (decimal.TryParse(e.NewValue?.ToString(), out decimal newQty))
                {
                    if (newQty <= 0)
                    {
                        e.Cancel = true;
                        return;
                    }

                    decimal qtyInMain = clsFillData.GetQtyinMain(item.ProductId, item.UnitName);
                    if (qtyInMain <= 0) qtyInMain = 1m;

                    // Demand is this line's proposed quantity times its unit size, plus every
                    // other line of the same product in main units.
                    decimal totalReqMain = _cartItems
                        .Where(x => x != item && x.ProductId == item.ProductId)
                        .Sum(x => x.Quantity * clsFillData.GetQtyinMain(x.ProductId, x.UnitName)) + (newQty * qtyInMain);

                    if (!clsFillData.ProductHasEnoughQty(item.ProductId, totalReqMain))
                    {
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        _alert.goAlert($"الكمية المطلوبة [{newQty}] تتجاوز الرصيد المتوفر لصنف [{item.ProductName}]!",
                                       "الرصيد غير كافٍ", frmAlertNotifications.enmType.warning);
                        e.Cancel = true; // منع تغيير القيمة في الجدول
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and the change is not cancelled, so the value goes
                // through without a completed stock check.
                Logger.LogException(nameof(frmPos), nameof(repoSpinQty_EditValueChanging), ex);
            }
        }
    }
}
