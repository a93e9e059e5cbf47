/*
 * Builds and maintains the item lines of a purchase invoice. It fills the product lookup, turns a
 * scanned barcode or a lookup choice into a line in the in-memory `_itemList` shown by
 * `gridViewItems`, and keeps each line's tax and total in step as quantity, cost, discount or unit
 * change. Control runs from the barcode Enter key or the lookup into `ValidateAndAddProductAsync`,
 * which either adds one to an existing line or appends a new one. `RecalculateAllRows` then
 * renumbers and recomputes every line, refreshes the grid and calls `UpdateTotals`. Grid editor
 * events hold quantity at 0.1 or more. In edit mode they also block lowering or deleting a line
 * when `Products.Prod_Qty` minus the reduction, scaled by the `Product_Unit` factor, would go
 * below zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dapper;
using DrataLio.CLS;
using DrataLio.Properties;
namespace DrataLio.Forms
{
    public partial class frmInvoicePurchase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Binds every row of `Products`, ordered by name, to `slkProduct`, which shows `Prod_Name`
        /// and yields `Prod_ID` as its EditValue. `AddSelectedProductFromLookupAsync` and
        /// `ValidateAndAddProductAsync` depend on that ID. On a failed query the error is only
        /// logged and the lookup keeps whatever data source it had before.
        /// </summary>
        private void LoadProducts()
        {
            try
            {
                string sql = @"
                    SELECT 
                        Prod_ID, 
                        Prod_Barcode, 
                        Prod_Ref, 
                        Prod_Name, 
                        Prod_Qty, 
                        ISNULL(Buy_UnitName, 'قطعة') AS Buy_UnitName,
                        ISNULL(Buy_Price, 0) AS Buy_Price, 
                        ISNULL(Sale_Price, 0) AS Sale_Price
                    FROM Products 
                    ORDER BY Prod_Name";
                var dt = _db.GetData(sql);
                slkProduct.Properties.DataSource = dt;
                slkProduct.Properties.DisplayMember = "Prod_Name";
                slkProduct.Properties.ValueMember = "Prod_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "LoadProducts", ex);
            }
        }

        /// <summary>
        /// Scales a quantity by the `QtyInMain` factor stored for this product and unit in
        /// `Product_Unit`. For example, 2 of a unit with factor 12 returns 24. The quantity comes
        /// back unchanged, as if the factor were 1, in three cases: the unit has no row, the value
        /// is null, or the query throws. Both edit-mode stock checks feed the result in as the
        /// reduction in main units.
        /// </summary>
        private decimal GetProductSmallUnitQty(int prodId, string unitName, decimal qty)
        {
            try
            {
                string sqlU = "SELECT ISNULL(QtyInMain, 1) FROM Product_Unit WHERE Prod_ID = @pid AND Unit_Name = @uname";
                var pU = new Dictionary<string, object> { { "@pid", prodId }, { "@uname", unitName } };
                var dtU = _db.GetData(sqlU, pU);
                if (dtU != null && dtU.Rows.Count > 0 && dtU.Rows[0][0] != DBNull.Value)
                {
                    decimal factor = Convert.ToDecimal(dtU.Rows[0][0]);
                    // A zero or negative stored factor would wipe out or flip the quantity, so
                    // such a factor is treated as 1.
                    return qty * (factor > 0 ? factor : 1.0m);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "GetProductSmallUnitQty", ex);
            }
            return qty;
        }

        /// <summary>
        /// Reads the current `Prod_Qty` of a product. It returns 0 when the product is missing, the
        /// value is null or the query fails, so a caller sees the same result for an empty stock
        /// and for an error.
        /// </summary>
        private async Task<decimal> GetProductAvailableStockForEditAsync(int prodId)
        {
            try
            {
                string sql = "SELECT ISNULL(Prod_Qty, 0) FROM Products WHERE Prod_ID = @pid";
                var p = new Dictionary<string, object> { { "@pid", prodId } };
                var dt = await _db.GetDataAsync(sql, p);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "GetProductAvailableStockForEditAsync", ex);
            }
            return 0m;
        }


        /// <summary>
        /// Rebuilds the unit list of a combo box for one product. The base unit comes first, then
        /// each distinct name from `Product_Unit` in query order. A null combo or a non-positive ID
        /// returns before `Clear`, leaving the old items in place.
        /// </summary>
        private void AddUnits(int prodId, ComboBoxEdit cmb)
        {
            try
            {
                if (cmb == null || prodId <= 0) return;
                cmb.Properties.Items.Clear();

                string sqlProd = "SELECT ISNULL(Buy_UnitName, 'قطعة') AS BuyUnit, ISNULL(Main_UnitName, 'قطعة') AS MainUnit FROM Products WHERE Prod_ID = @pid";
                var p = new Dictionary<string, object> { { "@pid", prodId } };
                var dtProd = _db.GetData(sqlProd, p);

                string baseUnit = "قطعة";
                if (dtProd != null && dtProd.Rows.Count > 0)
                {
                    // ISNULL in the query already replaces a null `Buy_UnitName` with the default
                    // literal. So the `Main_UnitName` fallback below is reached only when the
                    // stored buy unit is an empty or blank string.
                    baseUnit = dtProd.Rows[0]["BuyUnit"].ToString();
                    if (string.IsNullOrWhiteSpace(baseUnit))
                    {
                        baseUnit = dtProd.Rows[0]["MainUnit"].ToString();
                    }
                }

                if (!string.IsNullOrWhiteSpace(baseUnit))
                {
                    cmb.Properties.Items.Add(baseUnit);
                }

                string sqlU = "SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @pid";
                var pU = new Dictionary<string, object> { { "@pid", prodId } };
                var dtU = _db.GetData(sqlU, pU);
                if (dtU != null && dtU.Rows.Count > 0)
                {
                    foreach (DataRow r in dtU.Rows)
                    {
                        string unitName = r["Unit_Name"].ToString().Trim();
                        // Names are trimmed and blanks skipped. The Contains check keeps the base
                        // unit from appearing twice when `Product_Unit` also lists it.
                        if (!string.IsNullOrEmpty(unitName) && !cmb.Properties.Items.Contains(unitName))
                        {
                            cmb.Properties.Items.Add(unitName);
                        }
                    }
                }

                // Guarantees the editor always offers at least one unit, even when both queries
                // returned nothing usable.
                if (cmb.Properties.Items.Count == 0)
                {
                    cmb.Properties.Items.Add("قطعة");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "AddUnits", ex);
            }
        }

        /// <summary>
        /// Returns true when a cash amount can be paid from the current user's safe. Non-positive
        /// amounts pass without a query. A missing `Safe_Balance` row counts as a balance of 0. For
        /// example, a balance of 500 against an amount of 750 shows a warning and returns false. If
        /// anything throws, the method logs the error and returns true, so the check does not block
        /// payment.
        /// </summary>
        private async Task<bool> CheckSafeBalanceAsync(decimal amountToPay)
        {
            try
            {
                if (amountToPay <= 0) return true;
                int safeId = await GetCurrentUserSafeIdAsync();
                string sql = "SELECT ISNULL(Safe_Money, 0) FROM Safe_Balance WHERE Safe_ID = @sid";
                var p = new Dictionary<string, object> { { "@sid", safeId } };
                var dt = await _db.GetDataAsync(sql, p);
                decimal balance = 0m;
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    balance = Convert.ToDecimal(dt.Rows[0][0]);
                }

                if (balance < amountToPay)
                {
                    _alert.goAlert($"رصيد الخزينة ({balance:N2}) غير كافٍ لدفع الفاتورة نقداً ({amountToPay:N2})", "تحذير", frmAlertNotifications.enmType.warning);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "CheckSafeBalanceAsync", ex);
                return true;
            }
        }

        #region --- Barcode & Products ---
        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup. Handled and SuppressKeyPress keep the key from also
            // being processed by the text box itself. The handler is async void because it is an
            // event handler, and `ProcessBarcodeAsync` catches its own exceptions.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                string bc = txtBarcode.Text.Trim();
                if (string.IsNullOrEmpty(bc)) return;
                await ProcessBarcodeAsync(bc);
            }
        }

        private async Task ProcessBarcodeAsync(string barcode)
        {
            try
            {
                // Matches the barcode exactly. TOP 1 picks a single product if more than one
                // shares the same barcode.
                string sql = @"
                    SELECT TOP 1 Prod_ID 
                    FROM Products 
                    WHERE Prod_Barcode = @bc";
                var p = new Dictionary<string, object> { { "@bc", barcode } };
                var dt = await _db.GetDataAsync(sql, p);
                if (dt != null && dt.Rows.Count > 0)
                {
                    int prodId = Convert.ToInt32(dt.Rows[0]["Prod_ID"]);
                    await ValidateAndAddProductAsync(prodId);
                }
                else
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert("لم يتم العثور على الصنف بواسطة الباركود", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "ProcessBarcodeAsync", ex);
            }
            finally
            {
                // Runs whether the product was found, not found or the lookup threw, so the box is
                // always emptied and focused for the next scan.
                txtBarcode.Text = string.Empty;
                txtBarcode.Focus();
            }
        }

        private async Task AddSelectedProductFromLookupAsync()
        {
            try
            {
                // EditValue holds `Prod_ID` because of the ValueMember set in `LoadProducts`.
                // Parsing through ToString accepts either a boxed number or text, and non-positive
                // IDs are ignored.
                var val = slkProduct.EditValue;
                if (val != null && int.TryParse(val.ToString(), out int prodId) && prodId > 0)
                {
                    await ValidateAndAddProductAsync(prodId);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "AddSelectedProductFromLookupAsync", ex);
            }
            finally
            {
                btnAddProduct.Focus();
            }
        }

        private async Task ValidateAndAddProductAsync(int prodId)
        {
            try
            {
                // Keeps the lookup showing the product just added, including ones that came from a
                // barcode scan.
                slkProduct.EditValue = prodId;

                // Falls back to store 1 when no store is selected or its value is not an integer.
                int storeId = (cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int sId)) ? sId : 1;

                string sqlP = @"
                    SELECT 
                        p.Prod_ID, 
                        p.Prod_Barcode, 
                        p.Prod_Name, 
                        ISNULL(p.Buy_UnitName, ISNULL(p.Main_UnitName, 'قطعة')) AS BuyUnit,
                        ISNULL(pq.Buy_Price, ISNULL(p.Buy_Price, 0)) AS BuyPrice
                    FROM Products p
                    LEFT JOIN Product_Qty pq ON p.Prod_ID = pq.Prod_ID AND pq.Store_ID = @storeId
                    WHERE p.Prod_ID = @pid";
                var p = new Dictionary<string, object> { { "@pid", prodId }, { "@storeId", storeId } };
                var dt = await _db.GetDataAsync(sqlP, p);
                if (dt == null || dt.Rows.Count == 0) return;

                var row = dt.Rows[0];
                string barcode = row["Prod_Barcode"]?.ToString() ?? string.Empty;
                string name = row["Prod_Name"]?.ToString() ?? string.Empty;
                string unit = row["BuyUnit"]?.ToString() ?? "قطعة";
                decimal cost = Convert.ToDecimal(row["BuyPrice"]);

                int existingIndex = -1;
                // Lines are matched by `ProdID` alone, so scanning a product again adds to its
                // existing line whatever unit that line is in.
                for (int i = 0; i < _itemList.Count; i++)
                {
                    if (_itemList[i].ProdID == prodId)
                    {
                        existingIndex = i;
                        break;
                    }
                }

                if (existingIndex >= 0)
                {
                    // Adds one in the line's current unit. A line in a unit with factor 12
                    // therefore grows by 12 main units.
                    _itemList[existingIndex].Qty += 1m;
                    RecalculateItem(_itemList[existingIndex]);

                    // The list index is used as the grid row handle, which lines up while the grid
                    // shows rows in list order.
                    gridViewItems.FocusedRowHandle = existingIndex;
                    gridViewItems.FocusedColumn = colQty;
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
                else
                {
                    var newItem = new DrataLio.CLS.CLS_PURINV
                    {
                        LineNum = _itemList.Count + 1,
                        ProdID = prodId,
                        Barcode = barcode,
                        ProdName = name,
                        ProdUnit = unit,
                        Qty = 1m,
                        Cost = cost,
                        Discount = 0m,
                        TaxValue = 0m,
                        PriceWithVat = cost,
                        Total = cost
                    };
                    // Computed before the add so the new line already carries VAT.
                    // `RecalculateAllRows` below then renumbers every line, refreshes the grid and
                    // updates the invoice totals for both branches.
                    RecalculateItem(newItem);
                    _itemList.Add(newItem);
                    gridViewItems.FocusedRowHandle = _itemList.Count - 1;
                    gridViewItems.FocusedColumn = colQty;
                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                }

                RecalculateAllRows();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "ValidateAndAddProductAsync", ex);
            }
        }
        #endregion

        #region --- Grid Events & Enter Keys ---
        /// <summary>
        /// Handles Enter at grid level. It commits any pending edit to the bound item, then returns
        /// focus to the barcode box. BeginInvoke posts the focus change so it runs after the grid
        /// has finished handling the key.
        /// </summary>
        private void gridItems_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();
                this.BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
        }

        /// <summary>
        /// Covers Enter pressed inside an open cell editor, which `gridViewItems_ShownEditor` hooks
        /// up. It does the same commit and refocus as the grid-level handler, and also suppresses
        /// the key press.
        /// </summary>
        private void GridActiveEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();
                this.BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
        }

        /// <summary>
        /// Prepares each cell editor as it opens. The unit combo gets its items rebuilt from the
        /// focused row's product every time it opens, so each row offers only its own units. Spin
        /// editors have their text selected on open, click, mouse-up and enter.
        /// </summary>
        private void gridViewItems_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                var row = gridViewItems.GetFocusedRow() as CLS.CLS_PURINV;
                if (row == null) return;
                
                if (gridViewItems.FocusedColumn == colProdUnit && gridViewItems.ActiveEditor is ComboBoxEdit cmb) 
                {
                    AddUnits(row.ProdID, cmb);
                }
                else 
                {
                    var editor = gridViewItems.ActiveEditor;
                    if (editor is SpinEdit spin)
                    {
                        // Posted so the selection is applied after the editor finishes the current
                        // event, not during it.
                        spin.BeginInvoke((Action)(() => {
                            spin.SelectAll();
                        }));
                        // Each handler is removed before it is added. Reopening the same editor
                        // instance therefore never attaches the same handler twice.
                        spin.MouseUp -= Editor_Click;
                        spin.MouseUp += Editor_Click;
                        spin.Click -= Editor_Click;
                        spin.Click += Editor_Click;
                        spin.Enter -= Editor_Click;
                        spin.Enter += Editor_Click;

                    }

                }

                // Every editor, not only the spin and combo editors, gets the Enter handler that
                // commits the cell and jumps back to the barcode box.
                if (gridViewItems.ActiveEditor != null)
                {
                    gridViewItems.ActiveEditor.KeyDown -= GridActiveEditor_KeyDown;
                    gridViewItems.ActiveEditor.KeyDown += GridActiveEditor_KeyDown;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "gridViewItems_ShownEditor", ex);
            }
        }


        /// <summary>
        /// Shared by the MouseUp, Click and Enter events of grid spin editors. It posts a SelectAll
        /// so that typing replaces the whole value.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender is SpinEdit spin)
                {
                    spin.BeginInvoke((Action)(() => {
                        spin.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "Editor_Click", ex);
            }
        }

        /// <summary>
        /// Walks a control tree recursively and attaches select-all behavior to every
        /// `NumericUpDown` and `SpinEdit`. It does not descend into those two control types
        /// themselves. The handlers are lambdas that cannot be removed, so each call on the same
        /// tree adds another set.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (ctrl is SpinEdit spinEdit)
                {
                    spinEdit.Enter += (s, e) => SelectAllNumericText(s);
                    spinEdit.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (ctrl.HasChildren)
                {
                    HookNumericUpDownEvents(ctrl);
                }
            }
        }

        private void SelectAllNumericText(object sender)
        {
            if (sender is NumericUpDown nud)
            {
                // A `NumericUpDown` shows its text through a child `TextBox`. The first such child
                // found is the one selected.
                foreach (Control child in nud.Controls)
                {
                    if (child is TextBox txt)
                    {
                        txt.SelectAll();
                        break;
                    }
                }
            }
            else if (sender is SpinEdit spinEdit)
            {
                spinEdit.BeginInvoke((Action)(() => {
                    spinEdit.SelectAll();
                }));
            }
        }
        private void gridViewItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Skipped while `_isLoadingData` is set, so filling the grid does not trigger
            // recalculation.
            if (_isLoadingData) return;
            try
            {
                var row = gridViewItems.GetRow(e.RowHandle) as CLS.CLS_PURINV;
                if (row == null) return;

                // Acts as a backstop to the validation below, in case a quantity under 0.1 still
                // reaches the row.
                if (e.Column == colQty && row.Qty < 0.1m)
                {
                    row.Qty = 0.1m;
                }

                // Only these columns affect a line total. Unit changes are handled in
                // `repoUnitComboBox_EditValueChanged`. Only `UpdateTotals` runs here, not a full
                // recalculation, because just this row changed.
                if (e.Column == colQty || e.Column == colCost || e.Column == colDiscount)
                {
                    RecalculateItem(row);
                    UpdateTotals();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "gridViewItems_CellValueChanged", ex);
            }
        }

        private void gridViewItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gridViewItems.FocusedColumn == colQty)
                {
                    // Rejects a null, non-numeric or sub-0.1 quantity; for example 0.05 fails. A
                    // rejected value then raises `gridViewItems_InvalidValueException`.
                    if (e.Value == null || e.Value == DBNull.Value || !decimal.TryParse(e.Value.ToString(), out decimal val) || val < 0.1m)
                    {
                        e.Valid = false;
                        e.ErrorText = "الكمية يجب أن لا تقل عن 0.1";
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "gridViewItems_ValidatingEditor", ex);
            }
        }

        private void gridViewItems_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // DisplayError makes the grid show its error for the invalid value. The alert repeats
            // the quantity rule, because only the quantity column is marked invalid here.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            _alert.goAlert("الكمية يجب أن تكون أكبر من أو تساوي 0.1", "تنبيه", frmAlertNotifications.enmType.warning);
        }

        private void repoSpinQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // Cancels clearing the spin value and any negative value. Values from 0 up to 0.1
                // pass this point and are rejected later by `gridViewItems_ValidatingEditor`.
                if (e.NewValue == null || e.NewValue == DBNull.Value)
                {
                    e.Cancel = true;
                    return;
                }

                if (decimal.TryParse(e.NewValue.ToString(), out decimal newVal) && newVal < 0)
                {
                    e.Cancel = true;
                    return;
                }

                // In edit mode, only a decrease is checked against stock. The drop is scaled to
                // main units and compared with the stock currently on record. For example, with a
                // stock of 10 and a line in a unit with factor 12, going from 2 to 1 removes 12,
                // which would leave -2, so the change is cancelled. Increases are not checked.
                if (IsEditMode && EditInvoiceId > 0)
                {
                    var row = gridViewItems.GetFocusedRow() as CLS.CLS_PURINV;
                    if (row != null && decimal.TryParse(e.NewValue.ToString(), out decimal val) && val < row.Qty)
                    {
                        decimal reduction = row.Qty - val;
                        decimal reductionInMainUnit = GetProductSmallUnitQty(row.ProdID, row.ProdUnit, reduction);
                        
                        string sqlQty = "SELECT ISNULL(Prod_Qty, 0) FROM Products WHERE Prod_ID = @pid";
                        var p = new Dictionary<string, object> { { "@pid", row.ProdID } };
                        var dt = _db.GetData(sqlQty, p);
                        if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                        {
                            decimal currentQty = Convert.ToDecimal(dt.Rows[0][0]);
                            if (currentQty - reductionInMainUnit < 0)
                            {
                                _alert.goAlert($"لا يمكن تقليل كمية الشراء للصنف [{row.ProdName}] لأن الرصيد الحالي بالمخزن ({currentQty}) سيصبح سالباً.", "تحذير", frmAlertNotifications.enmType.warning);
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "repoSpinQty_EditValueChanging", ex);
            }
        }

        private void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is ComboBoxEdit cmb)
                {
                    var row = gridViewItems.GetFocusedRow() as CLS.CLS_PURINV;
                    if (row == null) return;
                    string newUnit = cmb.EditValue?.ToString();
                    // Returns when the value is empty or unchanged, so the price is not reloaded
                    // when the combo re-raises the event with the same unit.
                    if (string.IsNullOrEmpty(newUnit) || newUnit == row.ProdUnit) return;

                    row.ProdUnit = newUnit;
                    // When `chkPriceChange` is off, the line keeps its current cost and only the
                    // unit name changes before recalculation.
                    if (chkPriceChange.Checked)
                    {
                        int storeId = (cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int sId)) ? sId : 1;
                        string sqlP = @"
                            SELECT 
                                ISNULL(pq.Buy_Price, ISNULL(p.Buy_Price, 0)) AS BuyPrice, 
                                ISNULL(p.Buy_UnitName, 'قطعة') AS BuyUnit 
                            FROM Products p
                            LEFT JOIN Product_Qty pq ON p.Prod_ID = pq.Prod_ID AND pq.Store_ID = @storeId
                            WHERE p.Prod_ID = @pid";
                        var p = new Dictionary<string, object> { { "@pid", row.ProdID }, { "@storeId", storeId } };
                        var dt = _db.GetData(sqlP, p);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            decimal buyPrice = Convert.ToDecimal(dt.Rows[0]["BuyPrice"]);
                            string buyUnit = dt.Rows[0]["BuyUnit"].ToString();
                            // The unit names are compared ignoring case. Choosing the buy unit
                            // itself takes the base buy price as it is.
                            if (string.Equals(buyUnit, newUnit, StringComparison.OrdinalIgnoreCase))
                            {
                                row.Cost = buyPrice;
                            }
                            else
                            {
                                string sqlU = "SELECT ISNULL(QtyInMain, 1) FROM Product_Unit WHERE Prod_ID = @pid AND Unit_Name = @uname";
                                var pU = new Dictionary<string, object> { { "@pid", row.ProdID }, { "@uname", newUnit } };
                                var dtU = _db.GetData(sqlU, pU);
                                decimal factor = 1.0m;
                                if (dtU != null && dtU.Rows.Count > 0 && dtU.Rows[0][0] != DBNull.Value)
                                {
                                    factor = Convert.ToDecimal(dtU.Rows[0][0]);
                                }
                                // Any other unit is priced as the buy price times its `QtyInMain`.
                                // For example, a price of 5 with a factor of 12 gives a cost of
                                // 60. A missing or non-positive factor counts as 1.
                                row.Cost = buyPrice * (factor > 0 ? factor : 1.0m);
                            }
                        }
                    }

                    RecalculateItem(row);
                    UpdateTotals();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "repoUnitComboBox_EditValueChanged", ex);
            }
        }

        private void repoBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DeleteFocusedRow();
        }
        #endregion

        #region --- Data Modifications & Calculations ---
        private void DeleteFocusedRow()
        {
            try
            {
                var row = gridViewItems.GetFocusedRow() as CLS.CLS_PURINV;
                if (row == null) return;

                // Only an explicit Yes goes on to the stock check and removal. Any other result
                // leaves the invoice untouched.
                var result = frmConfirmDialog.ShowConfirmation(
                    this,
                    "حذف صنف من الفاتورة",
                    $"هل أنت متأكد من حذف الصنف:\n({row.ProdName}) من الفاتورة؟",
                    "حذف (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Danger
                );

                if (result != System.Windows.Forms.DialogResult.Yes) return;

                // Deleting a line in edit mode removes its whole quantity, scaled to main units.
                // The delete is refused if the stock currently on record would go below zero.
                if (IsEditMode && EditInvoiceId > 0)
                {
                    decimal reductionInMainUnit = GetProductSmallUnitQty(row.ProdID, row.ProdUnit, row.Qty);
                    string sqlQty = "SELECT ISNULL(Prod_Qty, 0) FROM Products WHERE Prod_ID = @pid";
                    var p = new Dictionary<string, object> { { "@pid", row.ProdID } };
                    var dt = _db.GetData(sqlQty, p);
                    if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        decimal currentQty = Convert.ToDecimal(dt.Rows[0][0]);
                        if (currentQty - reductionInMainUnit < 0)
                        {
                            _alert.goAlert($"لا يمكن حذف الصنف [{row.ProdName}] لأن رصيد المخزن الحالي ({currentQty}) سيصبح سالباً بعد الحذف.", "تحذير", frmAlertNotifications.enmType.warning);
                            return;
                        }
                    }
                }

                // Removing a line leaves a gap in the numbering. `RecalculateAllRows` renumbers
                // the remaining lines and refreshes the totals.
                _itemList.Remove(row);
                RecalculateAllRows();

                SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);
                this.BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), "DeleteFocusedRow", ex);
            }
        }

        /// <summary>
        /// Recomputes one line from its cost, quantity and discount. The tax rate is
        /// `spnVatPercent` when `tglVat` is on and 0 otherwise. Tax is rounded per unit, and the
        /// discount is taken once from the whole line. For example, a cost of 100 at 15% gives a
        /// tax of 15 and a price of 115. Three units with a discount of 10 give a total of 335.
        /// </summary>
        private void RecalculateItem(CLS.CLS_PURINV item)
        {
            if (item == null) return;
            decimal taxRate = tglVat.IsOn ? spnVatPercent.Value : 0m;

            item.TaxValue = Math.Round(item.Cost * (taxRate / 100m), 2);
            item.PriceWithVat = item.Cost + item.TaxValue;
            item.Total = Math.Round((item.PriceWithVat * item.Qty) - item.Discount, 2);
        }

        private void RecalculateAllRows()
        {
            // `_isUpdatingTotals` stops a nested call from starting a second pass while one is
            // running. The finally block clears the flag even if a step throws.
            if (_isUpdatingTotals) return;
            _isUpdatingTotals = true;
            try
            {
                for (int i = 0; i < _itemList.Count; i++)
                {
                    // Rewriting `LineNum` from the list position keeps the line numbers contiguous
                    // after a deletion.
                    _itemList[i].LineNum = i + 1;
                    RecalculateItem(_itemList[i]);
                }
                gridViewItems.RefreshData();
                UpdateTotals();
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }
        #endregion
    }
}
