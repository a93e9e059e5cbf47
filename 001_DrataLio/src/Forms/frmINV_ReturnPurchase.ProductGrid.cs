/*
 * Builds and maintains the product grid of a purchase-return invoice, and the tgliNV toggle picks
 * the data source. When the toggle is off, prices and quantities come from the Products table and
 * stock on hand; when it is on, they come from the Buy_Details lines of the purchase order held in
 * OID. Products reach the grid by barcode entry, by the product picker button or by rescanning an
 * existing line, and all of these go through AddProd2Grid, which either raises an existing row's
 * quantity or appends a new row. Every path that changes Qty, Price or Discount recomputes the
 * row's Total as quantity times price minus discount, then calls UpdateTotal so the invoice totals
 * follow. Buy prices are multiplied by the currency factor in CurrFac and rounded to two places in
 * SQL, and ChangeGridFormat sets how those money columns display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnPurchase : XtraForm
    {
        /// <summary>
        /// Adds one unit of ProductID to the grid, or raises an existing row for it by one. It
        /// refuses when the product's stock is below one, and this check runs before the mode
        /// branch, so it applies in order mode too. Every refusal that alerts clears and refocuses
        /// the barcode box for the next scan.
        /// </summary>
        private void AddProd2Grid(int ProductID)
        {
            try
            {
                if (clsFillData.GetProdQty(ProductID) < decimal.One)
                {
                    alert.goAlert("لا يوجد كمية من هذا الصنف في المخزن", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                    return;
                }

                // Convert.ToDecimal throws on non-numeric text here, and the catch below turns
                // that into a logged error alert instead of adding anything.
                decimal factor = Convert.ToDecimal(CurrFac.Text);
                string sql;
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@PID", ProductID },
                    { "@FACT", factor }
                };

                // Off means stock mode: QTY is the stock quantity and the discount is fixed at
                // zero. On means order mode: QTY is the quantity bought on order OID and the line
                // keeps its recorded discount, so a product not on that order returns no row.
                if (!tgliNV.IsOn)
                {
                    // Price is scaled by the currency factor and rounded to two decimals in SQL,
                    // e.g. Buy_Price 3.337 with factor 1 gives 3.34.
                    sql = @"
                            SELECT Prod_ID AS PID, Prod_Barcode AS BRCODE, Prod_Ref AS REF, Prod_Name AS PNAME,
                                   Prod_Qty AS QTY, Sale_UnitName AS UNIT, ROUND((Buy_Price * @FACT), 2) AS BUYPRICE, 0 AS DISCOUNT
                            FROM Products WHERE Prod_ID = @PID";
                }
                else
                {
                    parameters.Add("@OID", OID);
                    sql = @"
                            SELECT BD.Prod_ID AS PID, P.Prod_Barcode AS BRCODE, P.Prod_Ref AS REF, P.Prod_Name AS PNAME,
                                   BD.Buy_Qty AS QTY, BD.Unit_Name AS UNIT,
                                   ROUND((BD.Buy_Price * @FACT), 2) AS BUYPRICE, BD.Discount AS DISCOUNT
                            FROM Products P
                            INNER JOIN Buy_Details BD ON BD.Prod_ID = P.Prod_ID
                            WHERE BD.BuyOrder_ID = @OID AND BD.Prod_ID = @PID";
                }

                DataTable productTable = db.readDataV2(sql, parameters, false, null);
                // An empty result, such as a product missing from the selected order, is only
                // logged; the user gets no alert and the barcode box is left as it is.
                if (productTable.Rows.Count == 0)
                {
                    Logger.Log("⚠\uFE0F AddProd2Grid >> No product data found", "");
                    return;
                }

                DataRow productRow = productTable.Rows[0];
                int prodId = Convert.ToInt32(productRow["PID"]);
                string barcode = Convert.ToString(productRow["BRCODE"]);
                string prodName = Convert.ToString(productRow["PNAME"]);
                string unit = Convert.ToString(productRow["UNIT"]);
                decimal availableQty = Convert.ToDecimal(productRow["QTY"]);
                // PURQTY keeps the last looked-up available quantity on the form, so other code
                // reading it sees the value for the most recently added product.
                PURQTY = availableQty;
                decimal qty = decimal.One;
                decimal buyPrice = Convert.ToDecimal(productRow["BUYPRICE"]);
                decimal discount = Convert.ToDecimal(productRow["DISCOUNT"]);
                decimal total;

                // Scans the existing grid rows so that a repeated scan increments one line instead
                // of adding a second row for the same product.
                for (int rowIndex = 0; rowIndex < DGV_INV.DataRowCount; rowIndex++)
                {
                    if (Convert.ToInt32(DGV_INV.GetRowCellValue(rowIndex, "ProdID")) == prodId)
                    {
                        decimal newQty = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Qty")) + decimal.One;
                        decimal rowPrice = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Price"));
                        decimal rowDiscount = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Discount"));
                        // The total uses the row's own price and discount, not the freshly queried
                        // ones, e.g. quantity 2 becoming 3 at price 5 with discount 1 gives 3 × 5
                        // − 1 = 14.
                        decimal rowTotal = newQty * rowPrice - rowDiscount;

                        // In order mode the ceiling is the quantity bought on the order: with 4
                        // bought and 4 already on the row, newQty 5 fails and the row keeps its
                        // old values.
                        if (tgliNV.IsOn)
                        {
                            spnEditQTY.MaxValue = availableQty;
                            if (newQty <= availableQty)
                            {
                                DGV_INV.SetRowCellValue(rowIndex, "Qty", newQty);
                                DGV_INV.SetRowCellValue(rowIndex, "Total", rowTotal);
                                // EndEdit commits the pending cell changes so UpdateTotal reads
                                // the new Qty and Total.
                                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);
                                UpdateTotal();
                                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                                return;
                            }

                            alert.goAlert("لقد قمت بارجاع كامل الكمية من هذا الصنف الموجودة في هذه الفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
                            txtBarcode.Clear();
                            txtBarcode.Focus();
                            return;
                        }

                        // In stock mode the check goes to clsFillData.ProdHasQtyPlus with the
                        // proposed new quantity, and a false result leaves the row at its old
                        // quantity.
                        if (clsFillData.ProdHasQtyPlus(ProductID, newQty))
                        {
                            DGV_INV.SetRowCellValue(rowIndex, "Qty", newQty);
                            DGV_INV.SetRowCellValue(rowIndex, "Total", rowTotal);
                            GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);
                            UpdateTotal();
                            SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                            return;
                        }

                        alert.goAlert("لا يوجد كمية كافية من هذا الصنف في المخزن", "تحذير", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                        return;
                    }
                }

                // No matching row was found, so a new one starts at quantity 1 with the queried
                // price and discount, e.g. price 12.50 and discount 0 give a total of 12.50.
                total = qty * buyPrice - discount;
                DGV_INV.Columns["Num"].VisibleIndex = 0;
                // AddNewRow opens the grid's new-item row; the values below are written through
                // NewItemRowHandle and become a real row only when EndEdit runs.
                DGV_INV.AddNewRow();
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdID", prodId);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Barcode", barcode);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdName", prodName);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdUnit", unit);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Qty", qty);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Price", buyPrice);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Discount", discount);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Total", total);
                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);
                UpdateTotal();
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }
            catch (Exception ex)
            {
                // Failures are logged with message and stack trace, then shown as an error alert;
                // nothing already written to the grid is undone.
                Logger.Log("❌ AddProd2Grid >> Exception: " + ex.Message, "");
                Logger.Log("📜 StackTrace: " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء إدخال الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles Enter in the barcode box, ignoring Shift+Enter, and resolves the barcode to a
        /// product ID before handing the insert to AddProd2Grid.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift && e.KeyChar == '\r')
                {
                    // Validation runs in the order barcode, store list, currency, and stops at the
                    // first failure with focus (and an opened drop-down) on the control to fix.
                    string barcode = txtBarcode.Text.Trim();
                    if (string.IsNullOrWhiteSpace(barcode))
                    {
                        alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
                        txtBarcode.Select();
                        return;
                    }

                    // Only checks that the store list has entries, not that one is selected.
                    if (cbxStores.Items.Count <= 0)
                    {
                        alert.goAlert("من فضلك ادخل مخزن اولا", "تحذير", frmAlertNotifications.enmType.warning);
                        cbxStores.Select();
                        cbxStores.DroppedDown = true;
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(cbxCurrency.Text))
                    {
                        alert.goAlert("من فضلك اختر عملة أولا", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
                        cbxCurrency.Select();
                        cbxCurrency.DroppedDown = true;
                        return;
                    }

                    decimal factor = Convert.ToDecimal(CurrFac.Text);
                    string sql;
                    Dictionary<string, object> parameters = new Dictionary<string, object> { { "@Barcode", barcode } };
                    DataTable productTable = new DataTable();

                    // Same two modes as AddProd2Grid: in order mode a barcode matches only if the
                    // product appears on order OID, so scanning an item that was not bought on
                    // that order is reported as an invalid barcode.
                    if (!tgliNV.IsOn)
                    {
                        sql = @"
                            SELECT Prod_ID AS PID, Prod_Barcode AS BRCODE, Prod_Ref AS REF, Prod_Name AS PNAME,
                                   Prod_Qty AS QTY, Sale_UnitName AS UNIT,
                                   ROUND(Buy_Price * @Factor, 2) AS BUYPRICE,
                                   ROUND(SaleGomla_Price * @Factor, 2) AS GPRICE,
                                   ROUND(Sale_PriceByTax * @Factor, 2) AS SPRICEBYTAX
                            FROM Products WHERE Prod_Barcode = @Barcode";
                        parameters.Add("@Factor", factor);
                    }
                    else
                    {
                        sql = @"
                            SELECT Buy_Details.Prod_ID AS PID, Products.Prod_Barcode AS BRCODE, Products.Prod_Ref AS REF,
                                   Products.Prod_Name AS PNAME, Buy_Qty AS QTY, Unit_Name AS UNIT,
                                   ROUND(Buy_Price * @Factor, 2) AS BUYPRICE,
                                   ROUND(Products.SaleGomla_Price * @Factor, 2) AS GPRICE,
                                   ROUND(Buy_Details.Sale_PriceWithTax * @Factor, 2) AS SPRICEBYTAX
                            FROM Products, Buy_Details
                            WHERE Buy_Details.Prod_ID = Products.Prod_ID
                              AND Buy_Details.BuyOrder_ID = @OrderID
                              AND Products.Prod_Barcode = @Barcode";
                        parameters.Add("@Factor", factor);
                        parameters.Add("@OrderID", OID);
                    }

                    // Only the PID column of the first matching row is used; AddProd2Grid runs its
                    // own query for prices and quantities.
                    productTable = db.readDataV2(sql, parameters, false, null);
                    if (productTable.Rows.Count > 0)
                    {
                        int productId = Convert.ToInt32(productTable.Rows[0]["PID"]);
                        // Setting the picker first keeps sl_Product in step with the scanned item
                        // before the row is added.
                        sl_Product.EditValue = productId;
                        AddProd2Grid(productId);
                    }
                    else
                    {
                        alert.goAlert("من فضلك ادخل باركود صحيح", "تحذير", frmAlertNotifications.enmType.warning);
                        txtBarcode.SelectAll();
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ txtBarcode_KeyPress Exception >> " + ex.Message, "");
                Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء إدخال الباركود: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Turns a raw factor into a positive decimal with a two-step fallback. Text that is null,
        /// not a number in the current culture, zero or negative is replaced by the factor of the
        /// currency stored in the application settings, and if that is also not positive the result
        /// is 1. For example, "abc" gives the settings factor, and "0" with a settings factor of 0
        /// gives 1.
        /// </summary>
        public static decimal ResolveCurrencyFactor(object rawFactor)
        {
            decimal factor;
            if (rawFactor == null || !decimal.TryParse(rawFactor.ToString().Trim(), out factor) || factor <= decimal.Zero)
            {
                factor = clsFillData.GetCurrFactByCID(DrataLio.Properties.Settings.Default.CurrentCurrency, null, null);
                if (factor <= decimal.Zero)
                {
                    factor = decimal.One;
                }
            }
            return factor;
        }

        /// <summary>
        /// Keeps a row's Total in step when Qty, Price or Discount is edited in the grid, reading
        /// all three from the focused row, e.g. 4 × 2.50 − 1 = 9.
        /// </summary>
        private void DGV_INV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // This compares the column Name, not FieldName; writing Total below raises
                // CellValueChanged again, but it does not re-enter this branch as long as the
                // Total column's Name differs from these three.
                if (e.Column.Name == "Qty" || e.Column.Name == "Price" || e.Column.Name == "Discount")
                {
                    decimal qty = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Qty"));
                    decimal price = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
                    decimal discount = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                    decimal total = qty * price - discount;
                    DGV_INV.SetFocusedRowCellValue("Total", total);
                    UpdateTotal();
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ DGV_INV_CellValueChanged (Purchase Return) >> " + ex.Message, "");
                Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء تعديل القيم داخل الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Runs when an in-place editor opens: it loads the units for the focused row's product
        /// and, for numeric cells, selects the editor's whole text so typing replaces the old
        /// value.
        /// </summary>
        private void DGV_INV_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                string fieldName;
                // Negative row handles, such as the new-item row and group rows, are skipped, so
                // units are loaded only for data rows that carry a ProdID.
                if (DGV_INV.FocusedRowHandle >= 0 && DGV_INV.GetFocusedRowCellValue("ProdID") != null)
                {
                    int productId = Convert.ToInt32(DGV_INV.GetFocusedRowCellValue("ProdID"));
                    AddUnits(productId);
                }

                fieldName = DGV_INV.FocusedColumn.FieldName;
                if (fieldName == "Qty" || fieldName == "Price" || fieldName == "Discount")
                {
                    SpinEdit editor = DGV_INV.ActiveEditor as SpinEdit;
                    if (editor != null)
                    {
                        // BeginInvoke defers SelectAll to a later message, so it runs after the
                        // editor has finished opening.
                        editor.BeginInvoke(new Action(() => editor.SelectAll()));
                        // Removing the handler before adding it keeps at most one Click
                        // subscription on an editor that is shown again.
                        editor.Click -= Editor_Click;
                        editor.Click += Editor_Click;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnPurchase", "DGV_INV_ShownEditor", ex);
                alert.goAlert("خطأ أثناء تحميل وحدات المنتج المحددة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reselects all text after a mouse click inside a numeric editor, again deferred through
        /// BeginInvoke so it follows the click's own caret placement.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                SpinEdit editor = sender as SpinEdit;
                editor?.BeginInvoke(new Action(() => editor.SelectAll()));
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnPurchase", "Editor_Click", ex);
            }
        }

        /// <summary>
        /// Sets the display format of the Price, Discount and Total columns from the currency text.
        /// "$" shows three decimals (N3) and "L.L" shows none (N0), matching ignores case, an empty
        /// currency counts as "L.L", and any other currency also falls back to N0. Only the display
        /// changes; stored values keep their precision.
        /// </summary>
        private void ChangeGridFormat()
        {
            try
            {
                Dictionary<string, string> currencyFormats = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                currencyFormats.Add("$", "N3");
                currencyFormats.Add("L.L", "N0");

                string currency = cbxCurrency.Text?.Trim();
                if (string.IsNullOrEmpty(currency))
                {
                    currency = "L.L";
                }

                string format = currencyFormats.TryGetValue(currency, out string currencyFormat) ? currencyFormat : "N0";
                foreach (string columnName in new string[] { "Price", "Discount", "Total" })
                {
                    // Columns absent from the view are skipped rather than throwing.
                    if (DGV_INV.Columns[columnName] != null)
                    {
                        DGV_INV.Columns[columnName].DisplayFormat.FormatType = FormatType.Numeric;
                        DGV_INV.Columns[columnName].DisplayFormat.FormatString = format;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ ChangeGridFormat Exception >> " + ex.Message, "");
                alert.goAlert("خطأ أثناء تنسيق أعمدة العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Adds delete entries to the grid's right-click menu.
        /// </summary>
        private void DGV_INV_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                GridHitInfo hitInfo = e.HitInfo;
                // The menu is built only when the click is on a row. Every other
                // right-click gets no delete items.
                if (hitInfo == null || !hitInfo.InRow)
                {
                    return;
                }

                // The single-row delete is offered on every row, and the delete-all item is added
                // only outside IsEditMode. Both take icons from imageCollection1 by position, so
                // that collection needs at least two images.
                DXMenuItem deleteItem = DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف", DeleteMenuClick, imageCollection1.Images[0], false);
                e.Menu.Items.Add(deleteItem);

                if (!IsEditMode)
                {
                    DXMenuItem deleteAllItem = DrataLio.CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("حذف الكل", DeleteAllMenuClick, imageCollection1.Images[1], false);
                    e.Menu.Items.Add(deleteAllItem);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnPurchase", "DGV_INV_PopupMenuShowing", ex);
                alert.goAlert("خطأ أثناء عرض قائمة السياق", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Builds a menu item with a dim gray background that turns a lighter gray with a larger
        /// font (10 pt to 12 pt) when hovered; the Use* options make these appearance values
        /// override the menu's defaults.
        /// </summary>
        private DXMenuItem CreateMenuItem(string caption, EventHandler clickHandler, Image icon = null)
        {
            return new DXMenuItem(caption, clickHandler)
            {
                Image = icon,
                BeginGroup = false,
                Appearance =
                {
                    Font = new Font("29LT Bukra Bold", 10f, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.DimGray,
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                },
                AppearanceHovered =
                {
                    Font = new Font("29LT Bukra Bold", 12f, FontStyle.Bold),
                    ForeColor = Color.White,
                    BackColor = Color.Gray,
                    Options = { UseFont = true, UseForeColor = true, UseBackColor = true }
                }
            };
        }

        /// <summary>
        /// Asks for confirmation, then removes every selected grid row and recomputes totals; with
        /// no selection it only warns and leaves the totals untouched.
        /// </summary>
        public void DeleteMenuClick(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("هل انت متأكد من حذف السجل الحالي؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DGV_INV.SelectedRowsCount > 0)
                    {
                        DGV_INV.DeleteSelectedRows();
                        Logger.Log("✅ Row(s) deleted from invoice grid.", "");
                    }
                    else
                    {
                        alert.goAlert("لا يوجد صف محدد للحذف", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ DeleteMenuClick Exception >> " + ex.Message, "");
                alert.goAlert("حدث خطأ أثناء الحذف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// After confirmation, reloads the grid source through LoadDGVSource, then recomputes
        /// totals and returns focus to the barcode box for new scans.
        /// </summary>
        public void DeleteAllMenuClick(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("هل أنت متأكد من حذف كافة السجلات؟", "حذف الكل", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    LoadDGVSource();
                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                    Logger.Log("✅ جميع السجلات تم حذفها بنجاح.", "");
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ DeleteAllMenuClick Exception >> " + ex.Message, "");
                alert.goAlert("حدث خطأ أثناء حذف كافة السجلات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Validates a quantity edit before it is accepted; e.Cancel rejects it, and on a limit
        /// failure the focused row's Qty is also written back to the old value.
        /// </summary>
        private void spnEditQTY_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // A missing value, product or unit cancels the edit outright, since the limits
                // below depend on all three.
                if (e.NewValue == null || DGV_INV.GetFocusedRowCellValue("ProdID") == null || DGV_INV.GetFocusedRowCellValue("ProdUnit") == null)
                {
                    e.Cancel = true;
                    return;
                }

                SpinEdit spinEdit = (SpinEdit)sender;
                decimal newQty = Convert.ToDecimal(e.NewValue);
                string unitName = Convert.ToString(DGV_INV.GetFocusedRowCellValue("ProdUnit"));
                // The order ID here comes from PUR_INV.EditValue, while AddProd2Grid uses OID.
                int orderId = Convert.ToInt32(PUR_INV.EditValue);
                int productId = Convert.ToInt32(DGV_INV.GetFocusedRowCellValue("ProdID"));

                if (tgliNV.IsOn)
                {
                    // Order mode caps the quantity at what GetMXPURQTY returns for this order and
                    // product, e.g. a cap of 6 accepts 6 and rejects 7.
                    decimal maxQty = GetMXPURQTY(orderId, productId);
                    if (newQty <= maxQty)
                    {
                        // Total is computed from e.NewValue because the cell still holds the old
                        // quantity while the change is pending.
                        decimal price = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
                        decimal discount = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                        decimal total = price * newQty - discount;
                        DGV_INV.SetFocusedRowCellValue("Total", total);
                        SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                    }
                    else
                    {
                        alert.goAlert("لقد قمت بارجاع كامل الكمية من هذا الصنف الموجودة في هذه الفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
                        e.Cancel = true;
                        DGV_INV.SetFocusedRowCellValue("Qty", e.OldValue);
                    }
                }
                else
                {
                    // Stock mode compares stock against the new quantity converted by
                    // GetProdSmallUnitQty for the row's unit: if that call returns 24 and stock is
                    // 20, the edit is cancelled. The spin editor's maximum is also set to the
                    // stock figure.
                    decimal smallUnitQty = clsFillData.GetProdSmallUnitQty(productId, unitName, newQty, null);
                    decimal stockQty = clsFillData.GetProdQty(productId);
                    spinEdit.Properties.MaxValue = stockQty;
                    if (stockQty >= smallUnitQty)
                    {
                        decimal price = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
                        decimal discount = Convert.ToDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                        decimal total = price * newQty - discount;
                        DGV_INV.SetFocusedRowCellValue("Total", total);
                        SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                    }
                    else
                    {
                        alert.goAlert("لا يوجد كمية كافية من هذا الصنف في المخزن", "تحذير", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        e.Cancel = true;
                        DGV_INV.SetFocusedRowCellValue("Qty", e.OldValue);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ spnEditQTY_EditValueChanging Exception >> " + ex.Message, "");
                Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء تعديل الكمية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // A failure anywhere in the checks also cancels the edit, so an exception never
                // lets the new quantity through.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// On a double-click over a row or cell, copies that row's ProdID into the product picker
        /// so the picker shows the line's product; clicks elsewhere do nothing.
        /// </summary>
        private void DGV_INV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    DXMouseEventArgs mouseArgs = e as DXMouseEventArgs;
                    if (mouseArgs != null)
                    {
                        GridHitInfo hitInfo = view.CalcHitInfo(mouseArgs.Location);
                        if (hitInfo.InRow || hitInfo.InRowCell)
                        {
                            object cellValue = DGV_INV.GetRowCellValue(hitInfo.RowHandle, "ProdID");
                            // The ID is parsed as a decimal, so the picker receives a boxed
                            // decimal rather than an int.
                            if (cellValue != null && decimal.TryParse(cellValue.ToString(), out decimal productId))
                            {
                                sl_Product.EditValue = productId;
                                Logger.Log(string.Format("🔎 Product selection updated to ID: {0}", productId), "");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ DGV_INV_DoubleClick Exception >> " + ex.Message, "");
                Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء تحديد المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Adds the product chosen in sl_Product, requiring a value that parses as an int; the
        /// stock and order checks are left to AddProd2Grid.
        /// </summary>
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            try
            {
                if (sl_Product.EditValue == null)
                {
                    alert.goAlert("الرجاء اختيار صنف قبل الإضافة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (int.TryParse(sl_Product.EditValue.ToString(), out int productId))
                {
                    AddProd2Grid(productId);
                }
                else
                {
                    alert.goAlert("رمز المنتج غير صالح للإضافة.", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ btnAddProduct_Click Exception >> " + ex.Message, "");
                alert.goAlert("حدث خطأ أثناء إضافة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Delete handler for a button inside a grid editor. It follows the same confirm,
        /// delete-selected and recompute-totals steps as DeleteMenuClick, and with nothing selected
        /// it warns without recomputing.
        /// </summary>
        private void DEL_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("هل أنت متأكد من حذف السجل الحالي؟", "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (DGV_INV.SelectedRowsCount > 0)
                    {
                        DGV_INV.DeleteSelectedRows();
                        Logger.Log("✅ سجل (أو أكثر) تم حذفه من الفاتورة.", "");
                    }
                    else
                    {
                        alert.goAlert("لا يوجد صف محدد للحذف.", "تنبيه", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ DEL_ButtonClick Exception >> " + ex.Message, "");
                Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء حذف السجل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
