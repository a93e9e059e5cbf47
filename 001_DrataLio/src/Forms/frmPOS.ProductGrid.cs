/*
 * Holds, recalculates, edits and saves the point-of-sale invoice that lives in the GRD_INV grid.
 * Scanning a product goes through AddProd2Grid, which loads the product, picks its sale unit,
 * converts its price by the currency factor, and then either bumps an existing row or inserts a
 * new one. Every grid change ends in UpdateTotal, which sums the Total column, adds VAT, refreshes
 * the labels and stores the gross amount in application settings. HoldINV copies the grid rows
 * into Sales_OnHold under one new hold ID. The save helpers write the header, the lines, the stock
 * decrements and the profit rows on a connection and transaction that the caller passes in, and
 * they rethrow so that the caller sees any failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraRichEdit.Layout;
using DrataLio.CLS;
using DrataLio.Properties;
using static DrataLio.CLS.SoundHelper;

namespace DrataLio.Forms
{
    public partial class frmPOS : Form
    {
        #region regin Hold

        /// <summary>
        /// Parks the current invoice: each grid row becomes one Sales_OnHold row, and all of them
        /// share one hold ID. The customer, user, currency, VAT and bill total are read once and
        /// repeated on every row.
        /// </summary>
        private void HoldINV()
        {
            // An empty grid only shows an info alert, so no hold ID is taken and nothing is
            // written.
            if (GRD_INV.RowCount == 0)
            {
                alert.goAlert("لا يوجد اي اصناف في الفاتورة", "تنبيـــه", frmAlertNotifications.enmType.info);
                return;
            }

            try
            {
                // Taken once before the loop, so every line of this invoice is stored under the
                // same Hold_ID.
                int newHoldID = GetNewHoldID();
                string customerName = txtCustomer.Text?.Replace("'", "''") ?? string.Empty;
                string userName = clsFillData.GetUser()?.Replace("'", "''") ?? string.Empty;
                // Each header value that fails to parse becomes 0 rather than aborting the hold,
                // so a blank currency factor is stored as 0.
                int currencyId = int.TryParse(cbxCurrency.SelectedValue?.ToString(), out var cid) ? cid : 0;
                decimal currencyFactor = decimal.TryParse(CurrFac.Text, out var cf) ? cf : 0;
                decimal taxValue = decimal.TryParse(spVat.Text, out var tv) ? tv : 0;
                // lblTotalBill holds the text that UpdateTotal formatted. TryParse reads that text
                // with the current culture, so group separators in the N0 or N3 format are
                // accepted.
                decimal totalBill = decimal.TryParse(lblTotalBill.Text, out var tb) ? tb : 0;

                // DataRowCount counts only data rows, so the grid's new-item row is not written.
                for (int i = 0; i < GRD_INV.DataRowCount; i++)
                {
                    // Every cell that is missing or unparsable falls back to 0 or an empty string,
                    // so a bad cell still produces a row rather than an exception.
                    int productID = int.TryParse(GRD_INV.GetRowCellValue(i, "ProdID")?.ToString(), out var pid) ? pid : 0;
                    string unitName = GRD_INV.GetRowCellValue(i, "Unit_Name")?.ToString().Replace("'", "''") ?? string.Empty;
                    decimal quantity = decimal.TryParse(GRD_INV.GetRowCellValue(i, "Qty")?.ToString(), out var qty) ? qty : 0;
                    decimal basePrice = decimal.TryParse(GRD_INV.GetRowCellValue(i, "Price")?.ToString(), out var price) ? price : 0;
                    decimal discount = decimal.TryParse(GRD_INV.GetRowCellValue(i, "Discount")?.ToString(), out var disc) ? disc : 0;
                    decimal total = decimal.TryParse(GRD_INV.GetRowCellValue(i, "Total")?.ToString(), out var tot) ? tot : 0;
                    // The grid's Num column is stored as LineNum, so the lines keep their order.
                    int lineNum = int.TryParse(GRD_INV.GetRowCellValue(i, "Num")?.ToString(), out var num) ? num : 0;

                    // The hold stores the unit price without VAT, as the grid holds it; Tax_Value
                    // is stored beside it as a percentage, and the recall adds the VAT again.

                    string query = @"
                            INSERT INTO Sales_OnHold (
                                Hold_ID, ProdID, Cust_Name, Unit_Name, Qty, Sale_Price, Tax_Value,
                                User_Name, Discount, Total, BillTotal, Curr_ID, Curr_Factor, LineNum
                            ) VALUES (
                                @Hold_ID, @ProdID, @Cust_Name, @Unit_Name, @Qty, @Sale_Price, @Tax_Value,
                                @User_Name, @Discount, @Total, @BillTotal, @Curr_ID, @Curr_Factor, @LineNum
                            )";

                    // The values are passed as named parameters, matching the placeholders in the
                    // INSERT one for one.
                    var parameters = new Dictionary<string, object>
                    {
                        ["@Hold_ID"] = newHoldID,
                        ["@ProdID"] = productID,
                        ["@Cust_Name"] = customerName,
                        ["@Unit_Name"] = unitName,
                        ["@Qty"] = quantity,
                        ["@Sale_Price"] = basePrice,
                        ["@Tax_Value"] = taxValue,
                        ["@User_Name"] = userName,
                        ["@Discount"] = discount,
                        ["@Total"] = total,
                        ["@BillTotal"] = totalBill,
                        ["@Curr_ID"] = currencyId,
                        ["@Curr_Factor"] = currencyFactor,
                        ["@LineNum"] = lineNum
                    };

                    // Execute query
                    db.excuteDataV2(query, parameters, false);
                }

                // Reached only after every row has been inserted. An exception in the loop jumps
                // to the catch, and the refresh is skipped.
                LoadDGVSource(); // Refresh UI
            }
            catch (Exception ex)
            {
                // The failure is logged with the form and method name, then shown to the user with
                // the exception message appended.
                Logger.LogException("frmPOS", nameof(HoldINV), ex); // Log exception
                alert.goAlert("فشل حفظ الفاتورة في التعليق: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion regin Hold

        #region regin VAT

        /// <summary>
        /// UA(4): Update the status of the VAT enabled controller.
        /// </summary>
        private void SetVatFieldStatus()
        {
            // One flag drives both the visibility of the spinner and of the percent label, so they
            // always show and hide together.
            bool vatChecked = chkVat.Checked;
            spVat.Visible = vatChecked;    // Show/hide VAT spinner
            lblPercent.Visible = vatChecked;     // Show/hide "%" label
            // Checking the box always resets the rate to 10, whatever it was before. Unchecking
            // sets it to 0, which on its own keeps UpdateTotal from adding VAT.
            spVat.Value = vatChecked ? 10 : 0;   // Default VAT = 10 if checked
            // Required because the label totals and matlop depend on chkVat and spVat. Without
            // this call they would still show the old VAT until the next grid change.
            UpdateTotal();                       // Recalculate totals
        }

        #endregion regin VAT

        #region regin Calculation

        /// <summary>
        /// Calculates the sum of all values in the "Total" column from GRD_INV (invoice grid).
        /// </summary>
        private decimal CalculateTotalFromGrid()
        {
            // An empty grid gives a sum of 0.
            decimal sum = 0;

            int rowCount = GRD_INV.DataRowCount;

            for (int i = 0; i < rowCount; i++)
            {
                object value = GRD_INV.GetRowCellValue(i, "Total");

                // A null or non-numeric Total cell is logged with its row index and skipped, so it
                // adds nothing instead of failing the whole sum. For example, rows of 100, a blank
                // cell and 50 give 150.
                if (value == null || !decimal.TryParse(value.ToString(), out decimal rowTotal))
                {
                    Logger.Log(nameof(CalculateTotalFromGrid), $"Invalid Total at row {i}: '{value}'");
                    continue;
                }

                sum += rowTotal;
            }

            return sum;
        }

        /// <summary>
        /// UM(1): Update the total in the sale cart.
        /// 1- Update the total in the ledger label.
        /// 2- Add VAT to current total if enabled.
        /// </summary>
        private void UpdateTotal()
        {
            try
            {
                // "$" shows three decimals and any other currency shows none. This format is used
                // for the labels only, while ChangeGridFormat sets the grid columns.
                string format = cbxCurrency.Text.Trim() == "$" ? "N3" : "N0";

                // The net sum of the grid's Total column.
                decimal currentTotal = CalculateTotalFromGrid();
                decimal vatAmount = 0;

                // VAT is added only when the box is checked and the rate is positive.
                if (chkVat.Checked && spVat.Value > 0)
                {
                    var vatRate = Convert.ToDecimal(spVat.Value) / 100;
                    // VAT is rounded to three places. For example, a net 200 at a rate of 10 gives
                    // a rate of 0.10 and a VAT of 20.000, and the bill then shows 220 under N0 or
                    // 220.000 under N3.
                    vatAmount = Math.Round(currentTotal * vatRate, 3);
                }

                // The row count shows how many grid lines there are, not the sum of their
                // quantities.
                lblCount.Text = GRD_INV.DataRowCount.ToString("N0");
                lblTotalBill.Text = currentTotal.ToString(format);
                TotVAT.Text = vatAmount.ToString(format);
                // This overwrites the net value just written, so the label ends up showing the net
                // total plus VAT.
                lblTotalBill.Text = ((currentTotal + vatAmount).ToString(format));
                // The gross total is kept in application settings as matlop, and
                // GetPOSInvoiceMetadata later reads it back as the bill total that is saved with
                // every line.
                Properties.Settings.Default.matlop = currentTotal + vatAmount;
                // Currency can only be changed while the grid is empty, because the prices already
                // in rows were multiplied by the current factor when they were added.
                cbxCurrency.Enabled = GRD_INV.DataRowCount == 0;

                // This runs after lblTotalBill holds its final gross text, so the second-currency
                // figure is worked out from the total that includes VAT.
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                // The barcode box is cleared and focused after every recalculation, ready for the
                // next scan.
                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(UpdateTotal), ex);
                alert.goAlert("فشل تحديث إجمالي الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }



        #endregion regin Calculation

        #region regin Grid

        /// <summary>
        /// Fills the unit dropdown of the cell being edited with every unit name stored for the
        /// product. It does nothing when the active editor is not a ComboBoxEdit, for example when
        /// no cell is open.
        /// </summary>
        private void AddUnits(int productId)
        {
            try
            {
                var unitEditor = GRD_INV.ActiveEditor as ComboBoxEdit;
                if (unitEditor == null)
                    return;

                // Cleared first so that units from the previously edited product do not stay in
                // the list.
                unitEditor.Properties.Items.Clear();
                var parameters = new Dictionary<string, object> { { "@ProdID", productId } };
                var units = db.readDataV2("SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @ProdID", parameters);

                // With no unit rows, the user is alerted and the dropdown stays empty after the
                // clear.
                if (units.Rows.Count == 0)
                {
                    Logger.Log(nameof(AddUnits), $"No units found for ProductID: {productId}");
                    alert.goAlert("لا توجد وحدات لهذا المنتج", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                foreach (DataRow row in units.Rows)
                {
                    // Names are trimmed. Null or blank names are logged and skipped, so only
                    // non-empty names reach the list.
                    string unitName = row["Unit_Name"]?.ToString()?.Trim();
                    if (!string.IsNullOrEmpty(unitName))
                        unitEditor.Properties.Items.Add(unitName);
                    else
                        Logger.Log(nameof(AddUnits), $"Empty or null Unit_Name for ProductID: {productId}");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(AddUnits), ex);
                alert.goAlert("تعذر تحميل وحدات المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Retrieves essential product information needed for adding to the sale invoice.
        /// </summary>
        private DataTable LoadProductInfo(int productID)
        {
            // Returns the ID, name and sale unit name for one product. Because an empty table
            // comes back on error or when nothing matches, AddProd2Grid only has to check
            // Rows.Count.
            try
            {
                string query = @"
                        SELECT Prod_ID, Prod_Name, Sale_UnitName
                        FROM Products
                        WHERE Prod_ID = @ProdID";

                var parameters = new Dictionary<string, object> { { "@ProdID", productID } };

                return db.readDataV2(query, parameters); // Fetch product data from the database
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(LoadProductInfo), ex); // Log exception
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المنتج", "خطأ", frmAlertNotifications.enmType.error);
                return new DataTable(); // Return empty table on error
            }
        }


        /// <summary>
        /// Determines the appropriate unit of measurement for the product.
        /// If the product has a single unit, returns that unit.
        /// If multiple units exist, returns the product's sale unit name.
        /// </summary>
        private string DetermineSaleUnit(DataRow productRow)
        {
            // Picks the unit to sell in. For a single-unit product it reads the stored unit name.
            // Otherwise it takes the product's Sale_UnitName column.
            try
            {
                int prodID = Convert.ToInt32(productRow["Prod_ID"]);

                // Check if product has only one unit
                if (!clsFillData.ProdHasMultiUnits(prodID))
                {
                    // TOP 1 takes the first unit row the server returns, which is enough only
                    // because this branch runs for single-unit products.
                    string query = "SELECT TOP 1 Unit_Name FROM Product_Unit WHERE Prod_ID = @ProdID";
                    var parameters = new Dictionary<string, object> { { "@ProdID", prodID } };
                    DataTable unitTable = db.readDataV2(query, parameters);

                    // When no unit row exists, a fixed fallback name is returned; the catch
                    // returns the same text.
                    return unitTable.Rows.Count > 0 ? unitTable.Rows[0]["Unit_Name"].ToString() : "الوحدة";
                }

                // Product has multiple units — return sale unit name
                return productRow["Sale_UnitName"].ToString();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(DetermineSaleUnit), ex); // Log exception
                alert.goAlert("حدث خطأ أثناء تحديد وحدة البيع للمنتج", "خطأ", frmAlertNotifications.enmType.error);
                return "الوحدة"; // Fallback on error
            }
        }

        /// <summary>
        /// Turns the stored price for this unit and sale type into the invoice currency by
        /// multiplying it by CurrFac, then rounds to three places.
        /// </summary>
        private decimal GetConvertedPrice(int productID, string unitName, int saleType)
        {
            try
            {
                decimal basePrice = clsFillData.GetPriceByUnit(productID, unitName, saleType);
                // Unlike HoldINV, an unparsable factor falls back to 1, so the base price passes
                // through unchanged. For example, a base of 2.5 with a factor of 1500 gives
                // 3750.000.
                decimal factor = decimal.TryParse(CurrFac.Text, out var f) ? f : 1;
                return Math.Round(basePrice * factor, 3);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(GetConvertedPrice), ex); // Log exception
                alert.goAlert("حدث خطأ أثناء تحويل السعر", "خطأ", frmAlertNotifications.enmType.error);
                // A failure returns a price of 0, and AddProd2Grid still uses it for the new row.
                return 0;
            }
        }

        private void IncrementGridQty(int rowIndex)
        {
            // An index outside the data rows, including the -1 that ProductAlreadyInGrid returns
            // when nothing matches, is ignored silently.
            if (rowIndex < 0 || rowIndex >= GRD_INV.DataRowCount)
                return;

            try
            {
                // Convert.ToDecimal turns a null cell into 0, while a non-numeric cell throws and
                // lands in the catch.
                decimal currentQty = Convert.ToDecimal(GRD_INV.GetRowCellValue(rowIndex, "Qty"));
                decimal unitPrice = Convert.ToDecimal(GRD_INV.GetRowCellValue(rowIndex, "Price"));
                decimal discount = Convert.ToDecimal(GRD_INV.GetRowCellValue(rowIndex, "Discount"));
                decimal newQty = currentQty + 1;

                // The discount is one amount for the line, not a per-unit value. For example,
                // quantity 2 becomes 3 at a price of 5.5 with a discount of 1, giving 3 × 5.5 − 1
                // = 15.50.
                decimal newTotal = Math.Round((newQty * unitPrice) - discount, 2);

                GRD_INV.SetRowCellValue(rowIndex, "Qty", newQty);
                GRD_INV.SetRowCellValue(rowIndex, "Total", newTotal);

                // Ends the edit through the embedded navigator so that the new cell values are
                // committed before UpdateTotal reads the Total column.
                DGVInv.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.EndEdit);
                UpdateTotal();
                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(IncrementGridQty), ex); // Log exception
                alert.goAlert("فشل في تعديل الكمية للصف المحدد", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Adds a new grid line with quantity 1, no discount and the given price. It then commits
        /// the edit and recalculates the totals, in the same order IncrementGridQty uses.
        /// </summary>
        private void InsertProductIntoGrid(DataRow productRow, string unitName, decimal price)
        {
            try
            {
                decimal qty = 1;
                decimal discount = 0;
                // With quantity 1 and no discount, the total is just the price rounded to two
                // places. The Price cell below is rounded by the same rule, so the two values
                // match.
                decimal total = Math.Round((qty * price) - discount, 2);

                int productID = Convert.ToInt32(productRow["Prod_ID"]);
                string productName = productRow["Prod_Name"].ToString();

                // AddNewRow opens the new-item row, and every SetRowCellValue that follows writes
                // into that row through NewItemRowHandle until EndEdit commits it.
                GRD_INV.AddNewRow();
                GRD_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "ProdID", productID);
                GRD_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "ProdName", productName);
                GRD_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Unit_Name", unitName);
                GRD_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Qty", qty);
                GRD_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Price", Math.Round(price, 2));
                GRD_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Discount", discount);
                GRD_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Total", total);

                DGVInv.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.EndEdit);
                UpdateTotal();
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(InsertProductIntoGrid), ex); // Log exception
                alert.goAlert("فشل إضافة الصنف إلى الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Returns the index of the first data row that matches both the product ID and the unit
        /// name, or -1 when none does. Because the unit is part of the match, the same product in
        /// another unit gets a row of its own.
        /// </summary>
        private int ProductAlreadyInGrid(int productID, string unitName)
        {
            try
            {
                for (int i = 0; i < GRD_INV.DataRowCount; i++)
                {
                    object gridProdIDObj = GRD_INV.GetRowCellValue(i, "ProdID");
                    object gridUnitObj = GRD_INV.GetRowCellValue(i, "Unit_Name");

                    // Rows with an empty ID or unit cell are skipped rather than compared.
                    if (gridProdIDObj != null && gridUnitObj != null)
                    {
                        int gridProdID = Convert.ToInt32(gridProdIDObj);
                        string gridUnitName = gridUnitObj.ToString();

                        // Units are compared ignoring case, so "Box" and "box" count as the same
                        // line.
                        if (gridProdID == productID && gridUnitName.Equals(unitName, StringComparison.OrdinalIgnoreCase))
                            return i;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(ProductAlreadyInGrid), ex); // Log exception
                alert.goAlert("حدث خطأ أثناء التحقق من وجود المنتج في الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
                return -1; // Assume not found on error
            }
        }

        #endregion  regin Grid

        #region region Add2POS

        /// <summary>
        /// Core method to add a product to the sale invoice.
        /// </summary>
        private void AddProd2Grid(int productId)
        {
            // Flow: load the product, check stock, pick the unit, convert the price, then either
            // increment a matching row or insert a new one. An unknown product ID returns with no
            // message apart from any alert LoadProductInfo showed itself.
            try
            {
                DataTable product = LoadProductInfo(productId);
                if (product.Rows.Count == 0) return;

                DataRow productRow = product.Rows[0];

                // Check product quantity
                if (!clsFillData.ProdHasQtyPlus(productId, 0))
                {
                    alert.goAlert("لا يوجد كمية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                    txtBarcode.Focus();
                    txtBarcode.Clear();
                    BEEP(BeepType.Error);
                    return;
                }

                string unitName = DetermineSaleUnit(productRow);
                int saleType = 1;
                // The price is worked out before the duplicate check, but only the insert path
                // uses it. The increment path keeps the price already in the row.
                decimal price = GetConvertedPrice(productId, unitName, saleType);
                int rowIndex = ProductAlreadyInGrid(productId, unitName); // ✅ Check across rows

                if (rowIndex >= 0)
                {
                    // The quantity after adding one is checked against stock before anything
                    // changes, so a refused scan leaves the row as it was.
                    decimal newQty = Convert.ToDecimal(GRD_INV.GetRowCellValue(rowIndex, "Qty")) + 1;

                    // Check if the new quantity is available
                    if (!clsFillData.ProdHasQtyPlus(productId, newQty))
                    {
                        alert.goAlert("لا يوجد كمية كافية لإضافة المزيد", "تحذير", frmAlertNotifications.enmType.warning);
                        txtBarcode.Focus();
                        txtBarcode.Clear();
                        BEEP(BeepType.Error);
                        return;
                    }

                    // IncrementGridQty adds exactly one, which matches the quantity just checked.
                    IncrementGridQty(rowIndex);
                }
                else
                {
                    InsertProductIntoGrid(productRow, unitName, price);
                }
            }
            catch (Exception ex)
            {
                // This catch also beeps an error, which the catches of the helpers do not do.
                Logger.LogException("frmPOS", nameof(AddProd2Grid), ex);
                alert.goAlert("فشل في إضافة الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
            }
        }





        #endregion region Add2POS

        #region Change Grid Format

        // Change the format for a specific column in the grid
        private void SetColumnFormat(DevExpress.XtraGrid.Views.Grid.GridView view, string field, string format)
        {
            // A field name that is not among the view's columns is ignored, so the grid format can
            // be applied to views that lack some of the columns.
            var column = view.Columns[field];
            if (column != null)
            {
                column.DisplayFormat.FormatString = format;
            }
        }

        // Change the format for a specific column in a tile view
        private void SetColumnFormat(DevExpress.XtraGrid.Views.Tile.TileView view, string field, string format)
        {
            var column = view.Columns[field];
            if (column != null)
            {
                column.DisplayFormat.FormatString = format;
            }
        }

        // Change the grid format based on selected currency
        private void ChangeGridFormat()
        {
            try
            {
                // "$" gives two decimals and any other currency none. This differs from the three
                // decimals that UpdateTotal uses for the labels.
                string format = cbxCurrency.Text?.Trim() == "$" ? "N2" : "N0";

                // Format columns in GRD_INV
                SetColumnFormat(GRD_INV, "Price", format);
                SetColumnFormat(GRD_INV, "Discount", format);
                SetColumnFormat(GRD_INV, "Total", format);

                // Format columns in GRD_Items
                SetColumnFormat(GRD_Items, "Sale_PriceByTax", format);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(ChangeGridFormat), ex); // Log exception
                alert.goAlert("فشل في تحديث تنسيق الأعمدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion Change Grid Format

        #region POSEntry

        /// <summary>
        /// Retrieves the new auto-incremented invoice ID.
        /// </summary>
        private int GetNewInvID()
        {
            // Works out the next invoice ID as the highest SaleOrder_ID plus one. For example, if
            // the highest is 41 the result is 42. An empty table or a NULL maximum gives 1, and so
            // does any error.
            try
            {
                string query = "SELECT MAX(SaleOrder_ID) AS LastID FROM Sale";
                DataTable dt = db.readDataV2(query);

                object result = dt.Rows.Count == 0 ? null : dt.Rows[0]["LastID"];
                return (result == DBNull.Value || result == null) ? 1 : Convert.ToInt32(result) + 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(GetNewInvID), ex);
                alert.goAlert("فشل الحصول على رقم الفاتورة الجديد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 1; // fallback: start from 1
            }
        }


        /// <summary>
        /// Prints the last saved invoice of the current user.
        /// </summary>
        private void PrintBill()
        {
            try
            {
                string userName = clsFillData.GetUser();
                var parameters = new Dictionary<string, object> { { "@UserName", userName } };

                // Only rows saved under the current user name count, so the bill printed is this
                // user's latest invoice by highest Order_ID, not the latest one overall.
                string query = "SELECT MAX(Order_ID) FROM Sale_Details WHERE User_Name = @UserName";
                DataTable result = db.readDataV2(query, parameters);

                // When no rows come back or the maximum is NULL because this user has no invoices,
                // a message box is shown and nothing is printed.
                if (result.Rows.Count == 0 || result.Rows[0][0] == DBNull.Value)
                {
                    MessageBox.Show("لم يتم العثور على أي فواتير للطباعة.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                clsFillData.PrintSaleBill(Convert.ToInt32(result.Rows[0][0]));
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(PrintBill), ex); // Log exception
                alert.goAlert("فشل في طباعة الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion POSEntry

        #region Save POS  Embeded SQL

        /// <summary>
        /// Gathers the invoice header values from the form and from settings in one step. On any
        /// conversion error it alerts and returns a POSInvoiceMeta with default field values
        /// instead of throwing.
        /// </summary>
        private POSInvoiceMeta GetPOSInvoiceMetadata()
        {
            try
            {
                int saleOrderID = clsFillData.GetSaleOrderID();
                string customerName = txtCustomer.Text;
                // Convert.ToInt32 turns a null EditValue into 0, while text that is not a number
                // throws and leads to the empty result.
                int customerID = Convert.ToInt32(CusID.EditValue);
                int saleTypeID = 1;
                string saleDate = Convert.ToDateTime(dtpSaleBill).ToString("yyyy/MM/dd");
                string reminderDate = Convert.ToDateTime(dtpCredit).ToString("yyyy/MM/dd");
                // The time is in 12-hour form with an AM/PM marker. InsertPOSProfit parses this
                // string back into a DateTime.
                string saleTime = DateTime.Now.ToString("hh:mm:ss tt");
                string userName = clsFillData.GetUser();
                int currencyID = Convert.ToInt32(cbxCurrency.SelectedValue);
                decimal factor = Convert.ToDecimal(CurrFac.Text);
                decimal totalVAT = Convert.ToDecimal(TotVAT.Text);
                // matlop is the gross total that UpdateTotal stored. The paid and remaining
                // amounts come from the settings madfo3 and baqy.
                decimal billTotal = Properties.Settings.Default.matlop;
                decimal paid = Properties.Settings.Default.madfo3;
                decimal remaining = Properties.Settings.Default.baqy;

                return new POSInvoiceMeta
                {
                    InvoiceID = saleOrderID,
                    CustName = customerName,
                    CustID = customerID,
                    SaleTypeID = saleTypeID,
                    SaleDate = saleDate,
                    ReminderDate = reminderDate,
                    SaleTime = saleTime,
                    UserName = userName,
                    CurrencyID = currencyID,
                    Factor = factor,
                    TotalVAT = totalVAT,
                    BillTotal = billTotal,
                    Paid = paid,
                    Remaining = remaining
                };
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(GetPOSInvoiceMetadata), ex); // Log exception
                alert.goAlert("فشل استخراج بيانات الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return new POSInvoiceMeta(); // Return empty object on error
            }
        }

        /// <summary>
        /// Writes the Sale header row on the caller's connection and transaction. A false result
        /// from excuteDataV3 becomes an exception, and the catch rethrows after alerting, so the
        /// failure still reaches the caller.
        /// </summary>
        private void InsertPOSHeader(POSInvoiceMeta meta, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = @"
                                INSERT INTO Sale (SaleOrder_ID, Sale_Date, Cust_Name, SaleTypeID)
                                VALUES (@InvoiceID, @Date, @CustName, @SaleType)";

                var parameters = new Dictionary<string, object>
                {
                    { "@InvoiceID", meta.InvoiceID },
                    { "@Date", meta.SaleDate },
                    { "@CustName", meta.CustName },
                    { "@SaleType", meta.SaleTypeID }
                };

                if (!db.excuteDataV3(query, parameters, conn, tx))
                    throw new ApplicationException($"Failed to insert the header of invoice #{meta.InvoiceID}");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(InsertPOSHeader), ex); // Log exception
                alert.goAlert("فشل حفظ رأس الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }

        /// <summary>
        /// Reads one grid row and works out the values to save for it. It has no catch of its own,
        /// so a bad cell throws straight to the caller.
        /// </summary>
        private POSRowData ExtractPOSRowData(DevExpress.XtraGrid.Views.Grid.GridView grid, int rowIndex, decimal vatPercent)
        {
            int prodID = Convert.ToInt32(grid.GetRowCellValue(rowIndex, "ProdID"));
            string unit = Convert.ToString(grid.GetRowCellValue(rowIndex, "Unit_Name"));
            decimal qty = Convert.ToDecimal(grid.GetRowCellValue(rowIndex, "Qty"));

            // Convert to smallest unit quantity
            decimal realQty = clsFillData.GetProdSmallUnitQty(prodID, unit, qty, null);

            decimal price = Convert.ToDecimal(grid.GetRowCellValue(rowIndex, "Price"));
            decimal discount = Convert.ToDecimal(grid.GetRowCellValue(rowIndex, "Discount"));

            // The tax here is per unit and comes from the grid price, which is stored without VAT.
            // For example, a price of 100 at a rate of 10 gives a tax of 10, a price with tax of
            // 110, and a line total of 330 for a quantity of 3; the discount is kept in its own
            // field.
            decimal tax = price * (vatPercent / 100);
            decimal priceWithTax = price + tax;
            decimal lineTotal = priceWithTax * qty;

            // Product final cost in current unit
            decimal finalCost = clsFillData.GetProductCostByUnit(prodID, unit) * qty;

            int lineNum = Convert.ToInt32(grid.GetRowCellValue(rowIndex, "Num"));

            return new POSRowData
            {
                ProdID = prodID,
                UnitName = unit,
                Qty = qty,
                RealQty = realQty,
                Price = price,
                Discount = discount,
                Tax = tax,
                PriceWithTax = priceWithTax,
                LineTotal = lineTotal,
                FinalCost = finalCost,
                LineNum = lineNum
            };
        }



        /// <summary>
        /// Inserts one Sale_Details row. Alongside the line's own values, every row repeats the
        /// header's customer, date, time, user, bill total, paid, remaining and currency values.
        /// </summary>
        private void InsertPOSDetails(POSInvoiceMeta meta, POSRowData row, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string query = @"
                            INSERT INTO Sale_Details (
                                Order_ID, Prod_ID, Cust_Name, Unit_Name, Sale_Qty, Sale_Price,
                                Tax_Value, Sale_PriceWithTax, Sale_Date, Time, User_Name,
                                Discount, Total, BillTotal, Madfo3, Baqy, Curr_ID, Curr_Factor, LineNum
                            ) VALUES (
                                @InvoiceID, @ProdID, @CustName, @Unit, @Qty, @Price,
                                @Tax, @WithTax, @Date, @Time, @User,
                                @Discount, @Total, @BillTotal, @Paid, @Remaining, @CurrID, @Factor, @LineNum
                            )";

                var parameters = new Dictionary<string, object>
                {
                    { "@InvoiceID", meta.InvoiceID },
                    { "@ProdID", row.ProdID },
                    { "@CustName", meta.CustName },
                    { "@Unit", row.UnitName },
                    { "@Qty", row.Qty },
                    { "@Price", row.Price },
                    { "@Tax", row.Tax },
                    { "@WithTax", row.PriceWithTax },
                    { "@Date", meta.SaleDate },
                    { "@Time", meta.SaleTime },
                    { "@User", meta.UserName },
                    { "@Discount", row.Discount },
                    { "@Total", row.LineTotal },
                    { "@BillTotal", meta.BillTotal },
                    { "@Paid", meta.Paid },
                    { "@Remaining", meta.Remaining },
                    { "@CurrID", meta.CurrencyID },
                    { "@Factor", meta.Factor },
                    { "@LineNum", row.LineNum }
                };

                // A false result is raised as an exception so that it goes through the same catch
                // and rethrow as a thrown error.
                if (!db.excuteDataV3(query, parameters, conn, tx))
                    throw new ApplicationException($"Failed to insert the invoice line for product #{row.ProdID}");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(InsertPOSDetails), ex);
                alert.goAlert("فشل حفظ تفاصيل الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }

        /// <summary>
        /// Subtracts the same smallest-unit quantity from both Products.Prod_Qty and
        /// Product_Qty.Qty on the caller's transaction. Either update returning false throws, and
        /// the second update is not run if the first one fails.
        /// </summary>
        private void UpdatePOSStockQty(int prodID, decimal realQty, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                string queryProduct = "UPDATE Products SET Prod_Qty = Prod_Qty - @Qty WHERE Prod_ID = @ProdID";
                var paramsProd = new Dictionary<string, object>
                {
                    { "@Qty", realQty },
                    { "@ProdID", prodID }
                };
                if (!db.excuteDataV3(queryProduct, paramsProd, conn, tx))
                    throw new ApplicationException($"Failed to update the stock of product #{prodID}");

                string queryQty = "UPDATE Product_Qty SET Qty = Qty - @Qty WHERE Prod_ID = @ProdID";
                var paramsQty = new Dictionary<string, object>
                {
                    { "@Qty", realQty },
                    { "@ProdID", prodID }
                };
                if (!db.excuteDataV3(queryQty, paramsQty, conn, tx))
                    throw new ApplicationException($"Failed to update the stock of product #{prodID}");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(UpdatePOSStockQty), ex);
                alert.goAlert("فشل تحديث الكمية في المخزون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }


        /// <summary>
        /// Saves the line's profit data through the AddOrUpdateSaleProfit stored procedure. It
        /// passes the buying cost along with the sale values and rethrows any failure like the
        /// other save helpers.
        /// </summary>
        private void InsertPOSProfit(POSInvoiceMeta meta, POSRowData row, SqlConnection conn, SqlTransaction tx)
        {
            try
            {
                var sqlParameters = new Dictionary<string, object>
                {
                    { "@Order_ID", meta.InvoiceID },
                    { "@Prod_ID", row.ProdID },
                    { "@Cust_Name", meta.CustName },
                    { "@Unit_Name", row.UnitName },
                    { "@Sale_Qty", row.Qty },
                    { "@Sale_Price", row.Price },
                    { "@Tax_Value", row.Tax },
                    { "@Sale_PriceWithTax", row.PriceWithTax },
                    { "@Sale_Date", meta.SaleDate },
                    { "@Time", DateTime.Parse(meta.SaleTime) },
                    { "@User_Name", meta.UserName },
                    { "@Discount", row.Discount },
                    { "@Total", row.LineTotal },
                    { "@BillTotal", meta.BillTotal },
                    { "@Madfo3", meta.Paid },
                    { "@Baqy", meta.Remaining },
                    { "@Buy_Price", row.FinalCost }
                };

                var (result, messages) = db.readDataV3("AddOrUpdateSaleProfit", sqlParameters, true, tx); // Call stored procedure
                // readDataV3 catches a failure itself: the procedure's closing SELECT 1 AS Success
                // row is then missing, or the server's error came as an info message.
                if (result.Rows.Count == 0 || !string.IsNullOrEmpty(messages))
                    throw new ApplicationException($"Failed to save the profit of product #{row.ProdID}: {messages}");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", nameof(InsertPOSProfit), ex); // Log exception
                alert.goAlert("فشل حفظ بيانات الربح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }

        #endregion Save POS  Embeded SQL
    }

}
