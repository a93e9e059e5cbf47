/*
 * Manages the line items of a purchase invoice held in _itemList and shown in gridViewItems, along
 * with the stock and cash checks around them. Products enter through a barcode scan or the product
 * lookup, and both routes end in ValidateAndAddProductAsync, which either bumps an existing line's
 * quantity or appends a new line priced from the store or product buy price. Grid edits pass
 * through validation, value-changing and value-changed handlers, which recalculate the edited line
 * and refresh the footer totals. Line math lives in RecalculateItem, renumbering in
 * RecalculateAllRows and totals in UpdateTotals, so any change to _itemList should end with one of
 * the latter two. In edit mode, lowering a quantity or deleting a line is refused when the
 * product's stored quantity would drop below zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms
{
    public partial class frmInvoicePurchase : XtraForm
    {
        // Get available stock (in Small Unit) for a product
        private async System.Threading.Tasks.Task<decimal> GetProductAvailableStockForEditAsync(int prodId)
        {
            // Reads the product-level stored quantity; a missing product, a NULL value or any
            // exception all yield 0, so callers cannot tell "no stock" from "lookup failed".
            try
            {
                string q = @"SELECT ISNULL(Prod_Qty, 0) FROM Products WHERE Prod_ID = @pid";
                var p = new Dictionary<string, object> { { "@pid", prodId } };
                DataTable dt = await _db.GetDataAsync(q, p);
                // The column is wrapped in ISNULL, but the DBNull check still covers the case
                // where no conversion happens at the database side.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    return Convert.ToDecimal(dt.Rows[0][0]);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(GetProductAvailableStockForEditAsync), ex);
            }
            return 0;
        }

        // ==========================================
        // 1. UNIT SELECTOR
        // ==========================================

        private void AddUnits(int prodId, ComboBoxEdit cmb)
        {
            try
            {
                // Returns before clearing, so a null editor or an unsaved product (id 0 or less)
                // leaves the current dropdown items untouched.
                if (cmb == null || prodId <= 0) return;
                // Clearing first matters because the same combo editor is reused across rows of
                // different products; stale units would otherwise accumulate.
                cmb.Properties.Items.Clear();

                // ISNULL only replaces NULL, so an empty-string Buy_UnitName still comes back
                // blank and is handled by the fallback to MainUnit below.
                string q = "SELECT ISNULL(Buy_UnitName, 'قطعة') AS BuyUnit, ISNULL(Main_UnitName, 'قطعة') AS MainUnit FROM Products WHERE Prod_ID = @pid";
                var p = new Dictionary<string, object> { { "@pid", prodId } };
                DataTable dt = _db.GetData(q, p);

                string buyUnit = "قطعة";
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The buy unit is listed first so it is the first option the user sees for a
                    // purchase line.
                    buyUnit = dt.Rows[0]["BuyUnit"].ToString();
                    if (string.IsNullOrWhiteSpace(buyUnit))
                    {
                        buyUnit = dt.Rows[0]["MainUnit"].ToString();
                    }
                }

                if (!string.IsNullOrWhiteSpace(buyUnit))
                {
                    cmb.Properties.Items.Add(buyUnit);
                }

                // Alternative Units from Product_Unit table
                string q2 = "SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @pid";
                var p2 = new Dictionary<string, object> { { "@pid", prodId } };
                DataTable dt2 = _db.GetData(q2, p2);

                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    foreach (DataRow r in dt2.Rows)
                    {
                        string uName = r["Unit_Name"].ToString().Trim();
                        // Skips blank names and any alternative that repeats the buy unit or an
                        // earlier row, so each unit appears once; the match is on the trimmed
                        // name.
                        if (!string.IsNullOrEmpty(uName) && !cmb.Properties.Items.Contains(uName))
                        {
                            cmb.Properties.Items.Add(uName);
                        }
                    }
                }

                // Guarantees at least one choice, the same fallback literal the queries use, when
                // the product row is missing and there are no alternative units.
                if (cmb.Properties.Items.Count == 0)
                {
                    cmb.Properties.Items.Add("قطعة");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(AddUnits), ex);
            }
        }

        // ==========================================
        // 2. SAFE BALANCE CHECK METHODS
        // ==========================================

        private async System.Threading.Tasks.Task<bool> CheckSafeBalanceAsync(decimal amountToPay)
        {
            // Returns true only when there is nothing to pay or the balance covers the amount; the
            // caller is expected to stop the cash payment on false.
            try
            {
                // Skip check if payment is on credit or zero
                if (amountToPay <= 0)
                    return true;

                // Get the current user's assigned safe ID
                int safeId = await GetCurrentUserSafeIdAsync();

                // The safe comes from GetCurrentUserSafeIdAsync, so the check is per user's
                // assigned safe, not per invoice or store.
                string bq = "SELECT ISNULL(Safe_Money, 0) FROM Safe_Balance WHERE Safe_ID = @sid";
                var bp = new Dictionary<string, object> { { "@sid", safeId } };
                DataTable dt = await _db.GetDataAsync(bq, bp);

                // A safe with no balance row is treated as having 0, so any positive payment then
                // fails the check.
                decimal balance = 0;
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                {
                    balance = Convert.ToDecimal(dt.Rows[0][0]);
                }

                // Example: balance 500.00 and amountToPay 750.00 gives 500 < 750, so the warning
                // shows both figures formatted with two decimals and the method returns false; an
                // exact match of 750 passes.
                if (balance < amountToPay)
                {
                    _alert.goAlert(string.Format("رصيد الخزينة ({0:N2}) غير كافٍ لدفع الفاتورة نقداً ({1:N2})", balance, amountToPay), "تحذير", frmAlertNotifications.enmType.warning);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(CheckSafeBalanceAsync), ex);
                // Any exception, including a failed balance query, lets the payment go ahead
                // rather than blocking it.
                return true; // Safe to proceed on exception
            }
        }

        // ==========================================
        // 3. SMART BARCODE SCANNER
        // ==========================================

        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup, so barcode readers that send Enter after the code
            // submit automatically while typed characters just accumulate.
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled and suppressing it stops the Enter from reaching the
                // text box or the form, so no beep or default button fires.
                e.Handled = true;
                e.SuppressKeyPress = true;

                string scan = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(scan))
                {
                    // The event handler is async void, so exceptions are caught inside
                    // ProcessBarcodeAsync rather than here.
                    await ProcessBarcodeAsync(scan);
                }
            }
        }

        private async System.Threading.Tasks.Task ProcessBarcodeAsync(string barcode)
        {
            try
            {
                // TOP 1 means that if several products share a barcode, only one of them, with no
                // ORDER BY to pick which, is added.
                string q = @"
                    SELECT TOP 1 Prod_ID 
                    FROM Products 
                    WHERE Prod_Barcode = @bc";
                var p = new Dictionary<string, object> { { "@bc", barcode } };
                DataTable dt = await _db.GetDataAsync(q, p);

                if (dt != null && dt.Rows.Count > 0)
                {
                    int prodId = Convert.ToInt32(dt.Rows[0]["Prod_ID"]);
                    await ValidateAndAddProductAsync(prodId);
                }
                else
                {
                    // The error beep and warning give the scanner operator feedback without a
                    // modal dialog that would interrupt scanning.
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert("لم يتم العثور على الصنف بواسطة الباركود", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(ProcessBarcodeAsync), ex);
            }
            finally
            {
                // Runs on success, not-found and exception alike, so the box is always emptied and
                // refocused, ready for the next scan.
                txtBarcode.Text = string.Empty;
                txtBarcode.Focus();
            }
        }

        private async System.Threading.Tasks.Task AddSelectedProductFromLookupAsync()
        {
            try
            {
                object val = slkProduct.EditValue;
                // The lookup value is parsed from its string form, so an empty or non-numeric
                // selection, or an id of 0, is silently ignored.
                if (val != null && int.TryParse(val.ToString(), out int prodId) && prodId > 0)
                {
                    await ValidateAndAddProductAsync(prodId);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(AddSelectedProductFromLookupAsync), ex);
            }
            finally
            {
                // Focus returns to the add button so pressing Enter again re-adds the current
                // selection.
                btnAddProduct.Focus();
            }
        }

        private async System.Threading.Tasks.Task ValidateAndAddProductAsync(int prodId)
        {
            try
            {
                // Keeps the product lookup in step with the item just scanned or added, so both
                // entry paths leave the same product selected.
                slkProduct.EditValue = prodId;

                // Get active store
                int storeId = (cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int s)) ? s : 1;

                // The LEFT JOIN keeps the product even without a per-store row; price then falls
                // from store buy price to product buy price to 0, and unit from Buy_UnitName to
                // Main_UnitName to the fallback literal.
                string q = @"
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
                DataTable dt = await _db.GetDataAsync(q, p);

                // An unknown id adds nothing and gives no sound or alert, unlike the
                // barcode-not-found path.
                if (dt == null || dt.Rows.Count == 0)
                    return;

                DataRow row = dt.Rows[0];
                string barcode = row["Prod_Barcode"]?.ToString() ?? string.Empty;
                string prodName = row["Prod_Name"]?.ToString() ?? string.Empty;
                string buyUnit = row["BuyUnit"]?.ToString() ?? "قطعة";
                // BuyPrice cannot be NULL here because of the ISNULL chain, so the conversion does
                // not face DBNull.
                decimal buyPrice = Convert.ToDecimal(row["BuyPrice"]);

                // Search for product already in the list
                int foundIdx = -1;
                // A product appears on at most one line; scanning it again increases that line
                // instead of adding a duplicate.
                for (int i = 0; i < _itemList.Count; i++)
                {
                    if (_itemList[i].ProdID == prodId)
                    {
                        foundIdx = i;
                        break;
                    }
                }

                if (foundIdx >= 0)
                {
                    // Example: a line with Qty 2 becomes 3, its totals are recomputed, and the
                    // Increase beep distinguishes this from a new line.
                    _itemList[foundIdx].Qty += 1m;
                    RecalculateItem(_itemList[foundIdx]);
                    // Focus is placed on the quantity cell of the affected line so the user can
                    // type a different quantity straight away.
                    gridViewItems.FocusedRowHandle = foundIdx;
                    gridViewItems.FocusedColumn = colQty;
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
                else
                {
                    // Line numbers are 1-based and follow list order; RecalculateAllRows renumbers
                    // them anyway, so this value only matters until then.
                    int lineNum = _itemList.Count + 1;
                    var item = new CLS_PURINV
                    {
                        LineNum = lineNum,
                        ProdID = prodId,
                        Barcode = barcode,
                        ProdName = prodName,
                        ProdUnit = buyUnit,
                        Qty = 1m,
                        Cost = buyPrice,
                        Discount = 0m,
                        TaxValue = 0m,
                        PriceWithVat = buyPrice,
                        Total = buyPrice
                    };

                    RecalculateItem(item);
                    _itemList.Add(item);
                    // The new line is the last list entry, so its row handle is Count - 1.
                    gridViewItems.FocusedRowHandle = _itemList.Count - 1;
                    gridViewItems.FocusedColumn = colQty;
                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                }

                // Recalculates every line, refreshes the grid and updates totals, so the new or
                // changed line appears with current figures.
                RecalculateAllRows();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(ValidateAndAddProductAsync), ex);
            }
        }

        // ==========================================
        // 4. INLINE EDITOR EVENTS & SELECTION
        // ==========================================

        // 1. Handle ProcessGridKey (Enter Key on grid focus)
        private void gridItems_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Handles Enter on the grid itself: the open cell editor is closed and its value
                // posted to the bound row before focus moves.
                e.Handled = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();

                // The focus change is posted with BeginInvoke so it runs after the grid finishes
                // processing this key, which would otherwise keep or retake focus.
                BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    // Selecting all text lets the next scan overwrite whatever is left in the
                    // barcode box.
                    txtBarcode.SelectAll();
                }));
            }
        }

        // 2. Handle Active Inline Editor Enter key
        private void GridActiveEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Same commit-and-return-to-scanner flow as the grid handler, but for Enter
                // pressed inside an open in-cell editor, which the grid key event may not see.
                e.Handled = true;
                // SuppressKeyPress stops the editor from also acting on the Enter character after
                // the value has been committed.
                e.SuppressKeyPress = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();

                BeginInvoke(new Action(() =>
                {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
        }

        // 3. Hook into the active editor to populate units when clicked
        private void gridViewItems_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                // Runs each time a cell editor opens; with no focused item row there is nothing to
                // configure.
                CLS_PURINV row = gridViewItems.GetFocusedRow() as CLS_PURINV;
                if (row == null)
                    return;

                // Populate unit dropdown dynamically
                if (gridViewItems.FocusedColumn == colProdUnit && gridViewItems.ActiveEditor is ComboBoxEdit cmb)
                {
                    // Units differ per product, so the unit dropdown is rebuilt from the database
                    // every time the unit cell is opened for the focused row.
                    AddUnits(row.ProdID, cmb);
                }
                else
                {
                    // Numeric spin edits caret behavior
                    var editor = gridViewItems.ActiveEditor;
                    if (editor is SpinEdit spin)
                    {
                        // SelectAll is deferred because the editor may still set its caret after
                        // ShownEditor returns, which would undo an immediate selection.
                        spin.BeginInvoke(new Action(() =>
                        {
                            spin.SelectAll();
                        }));

                        // Each handler is removed before being added so a reused editor instance
                        // never ends up with the same handler attached more than once.
                        spin.MouseUp -= Editor_Click;
                        spin.MouseUp += Editor_Click;

                        spin.Click -= Editor_Click;
                        spin.Click += Editor_Click;

                        spin.Enter -= Editor_Click;
                        spin.Enter += Editor_Click;
                    }
                }

                if (gridViewItems.ActiveEditor != null)
                {
                    // The detach-then-attach pattern applies to every editor type, so Enter in any
                    // cell editor commits and returns focus to the barcode box.
                    gridViewItems.ActiveEditor.KeyDown -= GridActiveEditor_KeyDown;
                    gridViewItems.ActiveEditor.KeyDown += GridActiveEditor_KeyDown;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(gridViewItems_ShownEditor), ex);
            }
        }

        // 4. Global handler for spin edit clicks and enters
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by the MouseUp, Click and Enter subscriptions; only spin editors are
                // acted on, and selection is deferred so a click's own caret placement does not
                // cancel it.
                if (sender is SpinEdit spin)
                {
                    spin.BeginInvoke(new Action(() =>
                    {
                        spin.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(Editor_Click), ex);
            }
        }

        // 5. General helper to hook into any NumericUpDown or SpinEdit to auto-select its text on focus/click
        private void HookNumericUpDownEvents(Control parent)
        {
            // Walks the control tree depth-first; a NumericUpDown or SpinEdit is hooked but its
            // own children are not searched further.
            foreach (Control c in parent.Controls)
            {
                if (c is NumericUpDown num)
                {
                    // Both focus entry and mouse clicks select the whole value, so typing replaces
                    // the number rather than inserting into it.
                    num.Enter += (s, e) => SelectAllNumericText(s);
                    num.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (c is SpinEdit spin)
                {
                    spin.Enter += (s, e) => SelectAllNumericText(s);
                    spin.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (c.HasChildren)
                {
                    HookNumericUpDownEvents(c);
                }
            }
        }

        private void SelectAllNumericText(object sender)
        {
            if (sender is NumericUpDown num)
            {
                // The editable text of a NumericUpDown lives in an inner TextBox child, so
                // selection is applied to the first such child found.
                foreach (Control child in num.Controls)
                {
                    if (child is TextBox tb)
                    {
                        tb.SelectAll();
                        break;
                    }
                }
            }
            else if (sender is SpinEdit spin)
            {
                // The spin editor selection is deferred to the message queue for the same caret
                // reason as in the grid editor handlers.
                spin.BeginInvoke(new Action(() =>
                {
                    spin.SelectAll();
                }));
            }
        }

        // ==========================================
        // 5. VALIDATION, CELL VALUE CHANGED & DELETE
        // ==========================================

        private void gridViewItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Skips all recalculation while data is being loaded into the grid, so populating
            // lines does not trigger per-cell recalculations.
            if (_isLoadingData)
                return;

            try
            {
                CLS_PURINV row = gridViewItems.GetRow(e.RowHandle) as CLS_PURINV;
                if (row == null)
                    return;

                if (e.Column == colQty)
                {
                    // Acts as a floor after the fact: a quantity such as 0.05 that reached the row
                    // is raised to 0.1 before recalculation.
                    if (row.Qty < 0.1m)
                        row.Qty = 0.1m;
                }

                // Only these three columns feed RecalculateItem; unit changes are handled by
                // repoUnitComboBox_EditValueChanged instead.
                if (e.Column == colQty || e.Column == colCost || e.Column == colDiscount)
                {
                    RecalculateItem(row);
                    // Only the edited line and the totals are recalculated here, not the whole
                    // list, since other lines are unaffected.
                    UpdateTotals();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(gridViewItems_CellValueChanged), ex);
            }
        }

        private void gridViewItems_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gridViewItems.FocusedColumn == colQty)
                {
                    // Rejects empty, non-numeric and below-minimum quantities before they are
                    // posted; for example "0" or "abc" is invalid while "0.1" passes.
                    if (e.Value == null || e.Value == DBNull.Value || !decimal.TryParse(e.Value.ToString(), out decimal v) || v < 0.1m)
                    {
                        // Setting Valid to false keeps the editor open and raises
                        // InvalidValueException with the error text.
                        e.Valid = false;
                        e.ErrorText = "الكمية يجب أن لا تقل عن 0.1";
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(gridViewItems_ValidatingEditor), ex);
            }
        }

        private void gridViewItems_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // DisplayError lets the grid show its own error indicator, and the alert adds a
            // visible notification alongside it.
            e.ExceptionMode = ExceptionMode.DisplayError;
            _alert.goAlert("الكمية يجب أن تكون أكبر من أو تساوي 0.1", "تنبيه", frmAlertNotifications.enmType.warning);
        }

        /// <summary>
        /// "repoSpinQty_EditValueChanging"
        /// This event strictly handles real-time keyboard anti-drop logic:
        /// 1. Prevents negative quantity input directly.
        /// 2. For invoice editing, validates real-time edits to the quantity spin box.
        ///    Cancels the change and shows an alert if reducing the quantity below the
        ///    row's current quantity would make the available stock negative.
        /// </summary>
        private void repoSpinQty_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Clearing the spin box is refused outright, so the cell cannot be left empty
                // while typing.
                if (e.NewValue == null || e.NewValue == DBNull.Value)
                {
                    e.Cancel = true;
                    return;
                }

                // A value that does not parse as decimal is neither cancelled nor checked here;
                // later validation handles it.
                if (decimal.TryParse(e.NewValue.ToString(), out decimal newQty))
                {
                    if (newQty < 0)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The stock check applies only when editing a saved invoice; on a new invoice
                    // quantities can be lowered freely.
                    if (IsEditMode && EditInvoiceId > 0)
                    {
                        var row = gridViewItems.GetFocusedRow() as CLS_PURINV;
                        if (row != null)
                        {
                            // row.Qty still holds the committed value at this point, since the
                            // change is not yet posted, so it serves as the old quantity.
                            decimal oldQty = row.Qty;
                            if (newQty < oldQty)
                            {
                                decimal reduceQty = oldQty - newQty;
                                // The reduction is passed through GetProductSmallUnitQty with the
                                // line's unit so it is compared in the same unit as Prod_Qty.
                                decimal reduceQtySmall = GetProductSmallUnitQty(row.ProdID, row.ProdUnit, reduceQty);

                                string q = @"SELECT ISNULL(Prod_Qty, 0) FROM Products WHERE Prod_ID = @pid";
                                var p = new Dictionary<string, object> { { "@pid", row.ProdID } };
                                DataTable dt = _db.GetData(q, p);

                                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                                {
                                    decimal availableStock = Convert.ToDecimal(dt.Rows[0][0]);
                                    // Example: old 10, new 4 gives a reduction of 6; if that is 6
                                    // in small units and stock is 3, then 3 - 6 < 0, so the alert
                                    // shows and the keystroke is cancelled.
                                    if (availableStock - reduceQtySmall < 0m)
                                    {
                                        _alert.goAlert(string.Format("لا يمكن تقليل كمية الشراء للصنف [{0}] لأن الرصيد الحالي بالمخزن ({1}) سيصبح سالباً.", row.ProdName, availableStock), "تحذير", frmAlertNotifications.enmType.warning);
                                        // This runs synchronously on every change of the spin
                                        // value, so each step down issues a database query.
                                        e.Cancel = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(repoSpinQty_EditValueChanging), ex);
            }
        }

        private void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var cb = sender as ComboBoxEdit;
                if (cb == null) return;

                CLS_PURINV row = gridViewItems.GetFocusedRow() as CLS_PURINV;
                if (row == null) return;

                string unitName = cb.EditValue?.ToString();
                // An empty selection or the line's current unit needs no work, avoiding a re-price
                // on re-selecting the same unit.
                if (string.IsNullOrEmpty(unitName) || unitName == row.ProdUnit)
                    return;

                // The unit is stored on the line whether or not price tracking is on; only Cost
                // depends on the checkbox.
                row.ProdUnit = unitName;

                // If price change with unit is enabled, update the cost dynamically
                if (chkPriceChange.Checked)
                {
                    // Uses the same store fallback to 1 as when adding products, so prices come
                    // from the same Product_Qty row.
                    int currentStoreId = (cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int s)) ? s : 1;
                    string q = @"
                        SELECT 
                            ISNULL(pq.Buy_Price, ISNULL(p.Buy_Price, 0)) AS BuyPrice, 
                            ISNULL(p.Buy_UnitName, 'قطعة') AS BuyUnit 
                        FROM Products p
                        LEFT JOIN Product_Qty pq ON p.Prod_ID = pq.Prod_ID AND pq.Store_ID = @storeId
                        WHERE p.Prod_ID = @pid";
                    var p = new Dictionary<string, object> { { "@pid", row.ProdID }, { "@storeId", currentStoreId } };
                    DataTable dt = _db.GetData(q, p);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        decimal buyPrice = Convert.ToDecimal(dt.Rows[0]["BuyPrice"]);
                        string baseUnit = dt.Rows[0]["BuyUnit"].ToString();

                        // Choosing the buy unit, compared case-insensitively against Buy_UnitName
                        // or the fallback literal, restores the plain buy price.
                        if (string.Equals(baseUnit, unitName, StringComparison.OrdinalIgnoreCase))
                        {
                            row.Cost = buyPrice;
                        }
                        else
                        {
                            // QtyInMain for the selected alternative unit scales the buy price; a
                            // missing row or NULL factor becomes 1.
                            string q2 = "SELECT ISNULL(QtyInMain, 1) FROM Product_Unit WHERE Prod_ID = @pid AND Unit_Name = @uname";
                            var p2 = new Dictionary<string, object> { { "@pid", row.ProdID }, { "@uname", unitName } };
                            DataTable dt2 = _db.GetData(q2, p2);

                            decimal factor = (dt2 != null && dt2.Rows.Count > 0 && dt2.Rows[0][0] != DBNull.Value)
                                ? Convert.ToDecimal(dt2.Rows[0][0])
                                : 1m;

                            // Example: buy price 5.00 and QtyInMain 12 gives Cost 60.00; a factor
                            // of 0 or below is treated as 1, leaving 5.00.
                            row.Cost = buyPrice * (factor > 0 ? factor : 1m);
                        }
                    }
                }

                // Recalculation runs even when the cost did not change, so tax and total stay in
                // step with the current VAT settings.
                RecalculateItem(row);
                UpdateTotals();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(repoUnitComboBox_EditValueChanged), ex);
            }
        }

        private void repoBtnDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DeleteFocusedRow();
        }

        private void DeleteFocusedRow()
        {
            try
            {
                CLS_PURINV row = gridViewItems.GetFocusedRow() as CLS_PURINV;
                if (row == null)
                    return;

                // Deletion always asks for confirmation first, and any answer other than Yes
                // leaves the line in place.
                var result = frmConfirmDialog.ShowConfirmation(
                    this,
                    "حذف صنف من الفاتورة",
                    "هل أنت متأكد من حذف الصنف:\n(" + row.ProdName + ") من الفاتورة؟",
                    "حذف (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Danger,
                    null);

                if (result != DialogResult.Yes)
                    return;

                // Strict zero-stock guard for deletion (Anti-Drop negative)
                if (IsEditMode && EditInvoiceId > 0)
                {
                    // The whole line quantity is treated as the reduction, since deleting the line
                    // removes all of it from the invoice.
                    decimal reduceQtySmall = GetProductSmallUnitQty(row.ProdID, row.ProdUnit, row.Qty);
                    string q = @"SELECT ISNULL(Prod_Qty, 0) FROM Products WHERE Prod_ID = @pid";
                    var p = new Dictionary<string, object> { { "@pid", row.ProdID } };
                    DataTable dt = _db.GetData(q, p);

                    if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        decimal availableStock = Convert.ToDecimal(dt.Rows[0][0]);
                        // Example: line quantity equal to 6 small units against a stored 4 gives 4
                        // - 6 < 0, so deletion is refused with a warning.
                        if (availableStock - reduceQtySmall < 0m)
                        {
                            _alert.goAlert(string.Format("لا يمكن حذف الصنف [{0}] لأن رصيد المخزن الحالي ({1}) سيصبح سالباً بعد الحذف.", row.ProdName, availableStock), "تحذير", frmAlertNotifications.enmType.warning);
                            return;
                        }
                    }
                }

                // Removes by reference, so the exact focused line object goes; RecalculateAllRows
                // then closes the gap in line numbers.
                _itemList.Remove(row);
                RecalculateAllRows();
                SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(DeleteFocusedRow), ex);
            }
        }

        // ==========================================
        // 6. PURCHASE CALCULATION ENGINE
        // ==========================================

        private void RecalculateItem(CLS_PURINV item)
        {
            if (item == null) return;

            // VAT applies only while the toggle is on; when it is off, tax is zero and
            // PriceWithVat equals Cost.
            decimal vatPercent = tglVat.IsOn ? spnVatPercent.Value : 0m;
            // Tax is per unit and rounded to two places before use, so totals are built from the
            // rounded figure.
            item.TaxValue = Math.Round(item.Cost * (vatPercent / 100m), 2);
            item.PriceWithVat = item.Cost + item.TaxValue;
            // Discount is a per-line amount subtracted after multiplying, not per unit. Example:
            // Cost 10, VAT 15% gives tax 1.50, PriceWithVat 11.50; Qty 3 and Discount 2 give Total
            // 32.50.
            item.Total = Math.Round((item.PriceWithVat * item.Qty) - item.Discount, 2);
        }

        private void RecalculateAllRows()
        {
            // _isUpdatingTotals blocks re-entry, so a call made while a pass is running returns
            // immediately instead of recursing.
            if (_isUpdatingTotals)
                return;

            _isUpdatingTotals = true;
            try
            {
                for (int i = 0; i < _itemList.Count; i++)
                {
                    _itemList[i].LineNum = i + 1;
                    RecalculateItem(_itemList[i]);
                }

                gridViewItems.RefreshData();
                UpdateTotals();
            }
            finally
            {
                // The flag is cleared in finally so an exception inside the pass does not leave
                // later recalculations permanently blocked.
                _isUpdatingTotals = false;
            }
        }

        private void UpdateTotals()
        {
            try
            {
                decimal totalMain = 0m;
                decimal vatTotal = 0m;
                decimal totalQty = 0m;
                int itemCount = _itemList.Count;

                // The grand total sums line totals after discount, while the VAT total is tax per
                // unit times quantity and ignores discounts.
                foreach (var item in _itemList)
                {
                    totalMain += item.Total;
                    vatTotal += item.TaxValue * item.Qty;
                    totalQty += item.Qty;
                }

                // Primary currency name from combo
                string primaryCurrName = cbxCurrency.Text;
                lblLedPrimaryCurr.Text = !string.IsNullOrWhiteSpace(primaryCurrName) ? primaryCurrName : "";

                lblLedTotalMain.Text = totalMain.ToString("N2");
                lblVatTotal.Text = vatTotal.ToString("N2");
                lblItemCount.Text = itemCount.ToString();

                // Dual Currency Display Card visibility and conversion from Invoice settings
                if (Settings.Default.Show2ndTot && _dtCurrencies != null && _dtCurrencies.Rows.Count > 1)
                {
                    pnlLedCardSecondary.Visible = true;

                    // A missing selection yields id 0, so the first currency row with any other id
                    // becomes the secondary one.
                    int selectedCurrId = (cbxCurrency.EditValue != null && cbxCurrency.EditValue != DBNull.Value) ? Convert.ToInt32(cbxCurrency.EditValue) : 0;
                    // An unparsable, zero or negative factor in the factor box is treated as 1 so
                    // the conversion below never divides by zero.
                    decimal primaryFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1m;

                    DataRow secondaryRow = null;
                    // The secondary currency is the first row, in table order, whose id differs
                    // from the selected one.
                    foreach (DataRow r in _dtCurrencies.Rows)
                    {
                        if (Convert.ToInt32(r["Curr_ID"]) != selectedCurrId)
                        {
                            secondaryRow = r;
                            break;
                        }
                    }

                    if (secondaryRow != null)
                    {
                        string secondaryCurrName = secondaryRow["Curr_Name"]?.ToString() ?? "";
                        decimal secondaryFactor = decimal.TryParse(secondaryRow["Curr_Factor"]?.ToString(), out decimal sf) && sf > 0 ? sf : 1m;

                        lblLedSecondaryCurr.Text = secondaryCurrName;
                        // Converts through the factors: total 300.00 with primary factor 1 and
                        // secondary factor 0.5 shows 150.00.
                        decimal secondaryTotal = totalMain / primaryFactor * secondaryFactor;
                        lblLedTotalSub.Text = secondaryTotal.ToString("N2");
                    }
                    else
                    {
                        // If every currency row matches the selected id, there is no second
                        // currency to show and the card is hidden.
                        pnlLedCardSecondary.Visible = false;
                    }
                }
                else
                {
                    pnlLedCardSecondary.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePurchase), nameof(UpdateTotals), ex);
            }
        }
    }
}
