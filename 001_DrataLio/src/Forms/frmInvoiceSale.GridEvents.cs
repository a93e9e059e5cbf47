/*
 * Drives the item grid and header controls of a sale invoice: editing quantity, price, discount
 * and unit per line, checking stock, deleting lines, keyboard flow back to the barcode box, and
 * showing totals. Each grid edit runs RecalculateItem on the changed line and then UpdateTotals,
 * which re-reads the whole _itemList to fill the total labels and the second-currency card, and
 * locks the sale type and currency selectors once lines exist. Quantity and unit changes are
 * checked in base units against available stock, summed over every line of the same product.
 * Currency, sale type, credit, VAT and global discount controls re-price or recalculate the shared
 * _itemList and then refresh the grid and totals.
 */
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : DevExpress.XtraEditors.XtraForm
    {
        #region Totals Calculation

        /// <summary>
        /// Rebuilds every total from _itemList rather than adjusting running sums, so it can be
        /// called after any change: an edit, a delete, a re-price or a currency switch.
        /// </summary>
        private void UpdateTotals()
        {
            // Re-entry guard: a nested call made while totals are being written returns at once
            // instead of recursing.
            if (_isUpdatingTotals) return;
            _isUpdatingTotals = true;

            try
            {
                // Counts lines, not quantities: three lines with quantity 5 each show 3.
                decimal itemCount = _itemList.Count;
                decimal subTotal = _itemList.Sum(x => x.Qty * x.Price);
                decimal totalDiscount = _itemList.Sum(x => x.Discount);
                decimal totalVat = _itemList.Sum(x => x.TaxValue);
                decimal grandTotal = _itemList.Sum(x => x.Total);

                lblItemCount.Text = itemCount.ToString();
                lblVatTotal.Text = totalVat.ToString("N2");

                // 1st Level Global Total Display (Primary Currency)
                string primaryCurrName = cbxCurrency.Text;
                lblLedPrimaryCurr.Text = !string.IsNullOrWhiteSpace(primaryCurrName) ? primaryCurrName : "";
                lblLedTotalMain.Text = grandTotal.ToString("N2");

                // 2nd Level Global Total Display (Dynamic Exchange Display)
                if (DrataLio.Properties.Settings.Default.Show2ndTot && _dtCurrencies != null && _dtCurrencies.Rows.Count > 1)
                {
                    // The second-currency card appears only when the setting is on and at least
                    // two currencies are loaded; every other path hides it.
                    pnlLedCardSecondary.Visible = true;

                    // Get currently selected currency factor
                    int selectedCurrId = cbxCurrency.EditValue != null && cbxCurrency.EditValue != DBNull.Value ? Convert.ToInt32(cbxCurrency.EditValue) : 0;
                    // An empty, non-numeric, zero or negative factor falls back to 1, which keeps
                    // the division below from failing.
                    decimal selectedCurrFactor = decimal.TryParse(txtCurrFactor.Text, out decimal tempCF) && tempCF > 0 ? tempCF : 1m;

                    // Find the first currency other than the selected one
                    DataRow otherRow = null;
                    // Takes the first currency row whose id differs from the selection; when
                    // nothing is selected (id 0), this is simply the first row.
                    foreach (DataRow dr in _dtCurrencies.Rows)
                    {
                        if (Convert.ToInt32(dr["Curr_ID"]) != selectedCurrId)
                        {
                            otherRow = dr;
                            break;
                        }
                    }

                    if (otherRow != null)
                    {
                        string otherCurrName = otherRow["Curr_Name"]?.ToString() ?? "";
                        // The other currency's factor gets the same rule: unreadable or not
                        // positive becomes 1.
                        decimal otherCurrFactor = decimal.TryParse(otherRow["Curr_Factor"]?.ToString(), out decimal factTemp) && factTemp > 0 ? factTemp : 1m;

                        lblLedSecondaryCurr.Text = otherCurrName;
                        // Calculate exchange
                        decimal converted = (grandTotal / selectedCurrFactor) * otherCurrFactor;
                        // Converts through the factors: a grand total of 1000 with a selected
                        // factor of 4 and another factor of 1 shows 1000 / 4 × 1 = 250.00.
                        lblLedTotalSub.Text = converted.ToString("N2");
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

                // Lock sale type & currency selectors if items exist to avoid price recalculation bugs
                bool hasNoItems = _itemList.Count == 0;
                // Both selectors are enabled again only once the last line is removed, because
                // prices depend on sale type and currency.
                rgSaleType.Enabled = hasNoItems;
                cbxCurrency.Enabled = hasNoItems;
            }
            finally
            {
                // Clearing the flag in finally means an exception while writing labels cannot
                // leave totals frozen for later calls.
                _isUpdatingTotals = false;
            }
        }

        /// <summary>
        /// Runs after a cell commits; negative row handles belong to group or new-item rows and are
        /// skipped.
        /// </summary>
        private void gridViewItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.RowHandle < 0) return;
            var item = gridViewItems.GetRow(e.RowHandle) as CLS_SALEINV;
            if (item == null) return;

            // A committed quantity of zero or less becomes 1. This settles the transient 0 that
            // the spin editor's changing handler lets through.
            if (e.Column.FieldName == "Qty" && item.Qty <= 0) item.Qty = 1;

            // Only the three fields that feed line math trigger recalculation. The row is
            // refreshed before the totals so the grid shows the new line values.
            if (e.Column.FieldName == "Qty" || e.Column.FieldName == "Price" || e.Column.FieldName == "Discount")
            {
                RecalculateItem(item);
                gridViewItems.RefreshRow(e.RowHandle);
                UpdateTotals();
            }
        }

        /// <summary>
        /// Checks each keystroke in the quantity spin before it is accepted. Setting e.Cancel keeps
        /// the previous value in the editor.
        /// </summary>
        private void repoSpinQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // With no real focused row there is nothing to check, so the change passes
                // through.
                if (gridViewItems.FocusedRowHandle < 0) return;
                var item = gridViewItems.GetFocusedRow() as CLS_SALEINV;
                if (item == null) return;

                // Validate quantity is numerical and non-negative
                if (e.NewValue == null || !decimal.TryParse(e.NewValue.ToString(), out decimal newQty) || newQty < 0)
                {
                    // Blank, non-numeric or negative input is rejected outright.
                    e.Cancel = true;
                    return;
                }

                // Allow temporary quantity 0, editor will reject it on exiting editing mode
                if (newQty == 0) return;

                // Get available base stock quantity for this product (in base/smallest units)
                decimal availableBaseStock = GetProductAvailableStock(item.ProdID);

                // Calculate base quantity already committed by OTHER rows of this same product in the invoice
                decimal otherRowsBaseQty = 0m;
                // Sums the other lines of the same product, because one product can appear on
                // several lines in different units, and all of them draw on one stock balance.
                var otherRows = _itemList.Where(x => x.ProdID == item.ProdID && x != item);
                foreach (var r in otherRows)
                {
                    // Every line is converted to base units, so lines in different units can be
                    // added together.
                    otherRowsBaseQty += GetProductSmallUnitQty(r.ProdID, r.ProdUnit, r.Qty);
                }

                // Calculate base quantity for the new typing quantity of the current focused row
                decimal newRowBaseQty = GetProductSmallUnitQty(item.ProdID, item.ProdUnit, newQty);
                // Example: with 10 base units available, other lines using 6 and the new value
                // converting to 5, the total of 11 exceeds 10 and the keystroke is cancelled.
                decimal totalRequestedBaseQty = otherRowsBaseQty + newRowBaseQty;

                // Check against available base stock
                if (totalRequestedBaseQty > availableBaseStock)
                {
                    // Shows the available and requested amounts in base units, so the user can
                    // compare them whatever unit the line uses.
                    _alert.goAlert($"الكمية المطلوبة تتجاوز الرصيد المتوفر بالمخزن!\nالصنف: {item.ProdName}\nالمتوفر: {availableBaseStock:0.##} (بالوحدة الصغرى)\nالمطلوب إجمالاً: {totalRequestedBaseQty:0.##}", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex) { Logger.LogException("frmInvoiceSale", "repoSpinQty_EditValueChanging", ex); }
        }

        /// <summary>
        /// Runs every time an in-cell editor opens. It tailors that editor to the focused column.
        /// </summary>
        private void gridViewItems_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                var item = gridViewItems.GetFocusedRow() as CLS_SALEINV;
                if (item == null) return;

                // 1. Dynamic units ComboBox population
                if (gridViewItems.FocusedColumn == colProdUnit && gridViewItems.ActiveEditor is ComboBoxEdit cmb)
                {
                    // The unit list is rebuilt per row on opening, because each product has its
                    // own set of units.
                    AddUnits(item.ProdID, cmb);
                }
                else
                {
                    // 2. Select all text on focus for all spin controls (Qty, Price, Discount)
                    if (gridViewItems.ActiveEditor is SpinEdit spin)
                    {
                        // The select-all is posted rather than called directly, so it runs after
                        // the editor has finished its own focus handling.
                        spin.BeginInvoke(new Action(() => spin.SelectAll()));

                        // Auto-select on mouse click
                        spin.MouseUp -= Editor_Click;
                        // Each handler is removed before it is added, so reopening editors never
                        // stacks duplicate subscriptions.
                        spin.MouseUp += Editor_Click;
                        spin.Click -= Editor_Click;
                        spin.Click += Editor_Click;
                        spin.Enter -= Editor_Click;
                        spin.Enter += Editor_Click;
                    }
                }

                // 3. Register Enter key handler on the active editor to jump to barcode after cell editing is complete
                if (gridViewItems.ActiveEditor != null)
                {
                    // The same remove-then-add pattern keeps exactly one Enter handler per editor.
                    gridViewItems.ActiveEditor.KeyDown -= GridActiveEditor_KeyDown;
                    gridViewItems.ActiveEditor.KeyDown += GridActiveEditor_KeyDown;
                }
            }
            catch (Exception ex) { Logger.LogException("frmInvoiceSale", "gridViewItems_ShownEditor", ex); }
        }

        /// <summary>
        /// Shared handler for click, mouse-up and enter on grid spin editors. It posts a select-all
        /// so typing replaces the whole value.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender is SpinEdit spin)
                {
                    spin.BeginInvoke(new Action(() => spin.SelectAll()));
                }
            }
            catch (Exception ex) { Logger.LogException("frmInvoiceSale", "Editor_Click", ex); }
        }

        /// <summary>
        /// Walks the control tree recursively. A matched NumericUpDown or SpinEdit is hooked and
        /// not searched further; any other container with children is descended into.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // The handlers are lambdas, so they cannot be unsubscribed later.
                if (control is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (control is DevExpress.XtraEditors.SpinEdit spin)
                {
                    spin.Enter += (s, e) => SelectAllNumericText(s);
                    spin.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (control.HasChildren)
                {
                    // Recursive search for NumericUpDown inside panels/layouts
                    HookNumericUpDownEvents(control);
                }
            }
        }

        /// <summary>
        /// Selects the whole text of a standalone numeric editor so that the next keystroke
        /// overwrites it.
        /// </summary>
        private void SelectAllNumericText(object sender)
        {
            if (sender is NumericUpDown nud)
            {
                // A NumericUpDown keeps its text in an inner TextBox child; only the first one
                // found is selected.
                foreach (Control ctrl in nud.Controls)
                {
                    if (ctrl is TextBox tb)
                    {
                        tb.SelectAll();
                        break;
                    }
                }
            }
            else if (sender is DevExpress.XtraEditors.SpinEdit spin)
            {
                // A SpinEdit gets a posted SelectAll, as in the grid editor handlers.
                spin.BeginInvoke(new Action(() => spin.SelectAll()));
            }
        }

        /// <summary>
        /// Enter inside a cell editor commits the value and returns focus to the barcode box for
        /// the next scan.
        /// </summary>
        private void GridActiveEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // CloseEditor posts the editor value to the cell, and UpdateCurrentRow commits the
                // row. This order raises CellValueChanged and the totals update before focus
                // moves.
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();
                // The focus change is posted so it happens after the grid finishes processing the
                // key.
                this.BeginInvoke(new Action(() => {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
        }

        /// <summary>
        /// Grid-level keys: Enter behaves like the editor's Enter handler, and Delete removes the
        /// focused line.
        /// </summary>
        private void gridItems_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                gridViewItems.CloseEditor();
                gridViewItems.UpdateCurrentRow();
                this.BeginInvoke(new Action(() => {
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }));
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete is taken over only when no cell is being edited, so inside an editor it
                // still erases text. The null event args are not read by the delete handler.
                if (!gridViewItems.IsEditing)
                {
                    e.Handled = true;
                    repoBtnDelete_ButtonClick(sender, null);
                }
            }
        }

        /// <summary>
        /// Fills one row's unit dropdown with the product's sale unit and its extra packing units.
        /// Each name is also added once to the shared repository combo so every row's stored unit
        /// can be displayed.
        /// </summary>
        private void AddUnits(int prodId, ComboBoxEdit cmb)
        {
            try
            {
                if (cmb == null) return;

                // Cleared first so units from the last product edited do not carry over.
                cmb.Properties.Items.Clear();

                // Base unit from Products (Sale_UnitName)
                string qMain = "SELECT ISNULL(Sale_UnitName, ISNULL(Main_UnitName, 'PCS')) AS MainUnit FROM dbo.Products WHERE Prod_ID = @id";
                // The sale unit falls back to the main unit and then to 'PCS', so one name is
                // normally returned when the product exists.
                var pMain = new Dictionary<string, object> { { "@id", prodId } };
                var dtMain = _db.GetData(qMain, pMain);
                if (dtMain != null && dtMain.Rows.Count > 0)
                {
                    string mainUnit = dtMain.Rows[0]["MainUnit"].ToString();
                    if (!string.IsNullOrEmpty(mainUnit))
                    {
                        cmb.Properties.Items.Add(mainUnit);
                        // Add to global repo collection for grid display rendering
                        if (!repoUnitComboBox.Items.Contains(mainUnit))
                        {
                            repoUnitComboBox.Items.Add(mainUnit);
                        }
                    }
                }

                // Alternative packing units
                string qAlt = "SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @id";
                // The same parameter dictionary serves both queries, since both filter on the same
                // product id.
                var dtAlt = _db.GetData(qAlt, pMain);
                if (dtAlt != null)
                {
                    foreach (DataRow r in dtAlt.Rows)
                    {
                        string unitName = r["Unit_Name"].ToString();
                        // Names are de-duplicated in both lists, so a packing unit equal to the
                        // sale unit appears only once.
                        if (!cmb.Properties.Items.Contains(unitName))
                        {
                            cmb.Properties.Items.Add(unitName);
                        }
                        if (!repoUnitComboBox.Items.Contains(unitName))
                        {
                            repoUnitComboBox.Items.Add(unitName);
                        }
                    }
                }
            }
            catch (Exception ex) { Logger.LogException("frmInvoiceSale", "AddUnits", ex); }
        }

        /// <summary>
        /// Occurs when user changes unit type from the dropdown menu inside the grid
        /// </summary>
        private async void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            var editor = sender as ComboBoxEdit;
            if (editor == null) return;

            var item = gridViewItems.GetFocusedRow() as CLS_SALEINV;
            if (item == null) return;

            string selectedUnit = editor.EditValue?.ToString();
            if (string.IsNullOrEmpty(selectedUnit)) return;

            // The old unit is kept so the editor can be put back if the stock check fails.
            string oldUnit = item.ProdUnit;

            // Get available base stock quantity for this product (in base/smallest units)
            decimal availableBaseStock = await GetProductAvailableStockAsync(item.ProdID);

            // Calculate base quantity committed by OTHER rows
            decimal otherRowsBaseQty = 0m;
            // The same base-unit stock rule as the quantity check, but here the current line's
            // quantity stays fixed and its unit changes.
            var otherRows = _itemList.Where(x => x.ProdID == item.ProdID && x != item);
            foreach (var r in otherRows)
            {
                // Each conversion is awaited in turn, so the lines are summed one after another.
                otherRowsBaseQty += await GetProductSmallUnitQtyAsync(r.ProdID, r.ProdUnit, r.Qty);
            }

            // Calculate base quantity for current row's new unit selection
            decimal newRowBaseQty = await GetProductSmallUnitQtyAsync(item.ProdID, selectedUnit, item.Qty);
            decimal totalRequestedBaseQty = otherRowsBaseQty + newRowBaseQty;

            // Check against available base stock
            if (totalRequestedBaseQty > availableBaseStock)
            {
                // On failure the item itself is left unchanged and only the editor value is
                // reverted.
                _alert.goAlert($"لا يوجد رصيد كافٍ لتغيير الوحدة إلى ({selectedUnit})!", "تحذير", frmAlertNotifications.enmType.warning);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);

                // Revert edit value back to previous unit
                editor.EditValue = oldUnit;
                return;
            }

            // The unit is stored before the price lookup, and the price then depends on the new
            // unit and the current sale type.
            item.ProdUnit = selectedUnit;
            // The price is recalculated for the new unit, so switching to a larger pack also
            // changes the line price.
            item.Price = await GetUnitPriceBySaleTypeAsync(item.ProdID, selectedUnit, _currentSaleTypeId); // Re-fetch correct price
            RecalculateItem(item);
            gridViewItems.RefreshData();
            UpdateTotals();
        }

        /// <summary>
        /// Deletes the focused line only after the user confirms.
        /// </summary>
        private void repoBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var item = gridViewItems.GetFocusedRow() as CLS_SALEINV;
            if (item != null)
            {
                // Every other dialog result leaves the invoice untouched.
                if (DrataLio.Forms.frmConfirmDialog.ShowConfirmation(this, "حذف صنف من الفاتورة", $"هل أنت متأكد من حذف الصنف:\n({item.ProdName}) من الفاتورة؟", "حذف (Enter)", "إلغاء (Esc)", ConfirmDialogType.Danger) == DialogResult.Yes)
                {
                    _itemList.Remove(item);
                    int counter = 1;
                    foreach (var i in _itemList) i.LineNum = counter++;
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    DrataLio.CLS.SoundHelper.BEEP(DrataLio.CLS.SoundHelper.BeepType.ItemDeleted);
                    this.BeginInvoke(new Action(() => {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            }
        }

        #endregion

        #region Dynamic Events

        /// <summary>
        /// Switches between credit and cash invoices. Credit excludes the cash customer and enables
        /// the due date.
        /// </summary>
        private void tglIsCredit_Toggled(object sender, EventArgs e)
        {
            // Ignored while the form is loading data, so populating controls does not reload
            // customers.
            if (_isLoadingData) return;
            dtpDueDate.Enabled = tglIsCredit.IsOn;

            // The selection is captured before LoadCustomers, which can replace it while
            // reloading.
            object curEdit = cbxCustomer.EditValue;

            if (tglIsCredit.IsOn)
            {
                // Filter out Cash Customer
                LoadCustomers(filterOutCash: true);

                // Auto-open customer dropdown for Credit Invoice if no customer selected yet
                if (cbxCustomer.EditValue == null || cbxCustomer.EditValue == DBNull.Value)
                {
                    // Opening the dropdown is posted so it happens after the toggle finishes its
                    // own event.
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        cbxCustomer.Focus();
                        cbxCustomer.ShowPopup();
                    });
                }
            }
            else
            {
                // Auto-set Cash Customer if it is a new cash invoice and no customer selected yet
                bool autoCash = !IsEditMode && (curEdit == null || curEdit == DBNull.Value);
                // The cash customer is selected automatically only for a new invoice with no
                // customer chosen.
                LoadCustomers(filterOutCash: false, forceSelectCash: autoCash);

                // Any customer chosen earlier is put back after the reload.
                if (curEdit != null && curEdit != DBNull.Value)
                {
                    cbxCustomer.EditValue = curEdit;
                }
            }
        }

        /// <summary>
        /// Enforces that a credit invoice cannot use the cash customer.
        /// </summary>
        private void cbxCustomer_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoadingData) return;

            // Prevent selecting Cash Customer in Credit Invoices
            if (tglIsCredit.IsOn && _cashCustomerId > 0 && cbxCustomer.EditValue != null && cbxCustomer.EditValue != DBNull.Value && Convert.ToInt32(cbxCustomer.EditValue) == _cashCustomerId)
            {
                // The selection is cleared after the warning, so a credit invoice is left without
                // a customer until a valid one is picked.
                _alert.goAlert("لا يمكن اختيار الزبون النقدي في الفواتير الآجلة!", "تنبيه", frmAlertNotifications.enmType.warning);
                cbxCustomer.EditValue = null;
            }
        }

        /// <summary>
        /// Loads the chosen currency's factor into txtCurrFactor, which UpdateTotals parses for the
        /// second-currency display.
        /// </summary>
        private void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            // A missing currency selection skips the whole refresh.
            if (cbxCurrency.EditValue == null || cbxCurrency.EditValue == DBNull.Value) return;
            try
            {
                int curId = Convert.ToInt32(cbxCurrency.EditValue);
                string cfQuery = "SELECT ISNULL(Curr_Factor, 1) AS Curr_Factor FROM Currency WHERE Curr_ID = @id";
                var cfParam = new Dictionary<string, object> { { "@id", curId } };

                var dtCF = _db.GetData(cfQuery, cfParam);
                if (dtCF != null && dtCF.Rows.Count > 0)
                {
                    // The factor is set before UpdateTotals so that the conversion uses the new
                    // value.
                    txtCurrFactor.Text = dtCF.Rows[0]["Curr_Factor"].ToString();
                }

                // Refresh totals and lock states
                UpdateTotals();

                // Reload products according to the selected currency even if cart is empty
                LoadProducts();
            }
            catch (Exception ex) { Logger.LogException("frmInvoiceSale", "cbxCurrency_EditValueChanged", ex); }
        }

        /// <summary>
        /// Stores the new sale type and re-prices every line from its product, unit and type.
        /// </summary>
        private async void rgSaleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgSaleType.EditValue == null) return;
            // _currentSaleTypeId is also read when a line's unit changes, so it is kept current
            // even when there are no lines.
            _currentSaleTypeId = Convert.ToInt32(rgSaleType.EditValue);

            // If items exist, we should recalculate prices based on new sale type!
            if (_itemList.Count > 0)
            {
                try
                {
                    foreach (var item in _itemList)
                    {
                        // Prices are fetched one line at a time. The grid and totals refresh once
                        // after all lines are updated.
                        item.Price = await GetUnitPriceBySaleTypeAsync(item.ProdID, item.ProdUnit, _currentSaleTypeId);
                        RecalculateItem(item);
                    }
                    gridViewItems.RefreshData();
                    UpdateTotals();
                }
                catch (Exception ex) { Logger.LogException("frmInvoiceSale", "rgSaleType_SelectedIndexChanged", ex); }
            }
        }

        /// <summary>
        /// Shows the VAT percent spin only when VAT is on, then recalculates all rows.
        /// </summary>
        private void tglVat_Toggled(object sender, EventArgs e)
        {
            spnVatPercent.Visible = tglVat.IsOn;
            spnVatPercent.Enabled = tglVat.IsOn;
            RecalculateAllRows(); // Re-trigger calcs on toggle
        }

        /// <summary>
        /// Spreads one discount across all lines, either as a percentage of each line or as an
        /// amount shared by line value.
        /// </summary>
        private void btnApplyGlobalDiscount_Click(object sender, EventArgs e)
        {
            try
            {
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا توجد عناصر في الفاتورة لتطبيق الخصم عليها", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Negative values are rejected. Zero is a special case that clears every line's
                // discount.
                decimal discountValue = Convert.ToDecimal(spnGlobalDiscountValue.EditValue);
                if (discountValue < 0)
                {
                    _alert.goAlert("يرجى إدخال قيمة خصم صالحة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Computed before the zero case, but only the branches below use it.
                decimal subTotal = _itemList.Sum(x => x.Qty * x.Price);

                // Handle value 0: clear all discounts and reset to 0
                if (discountValue == 0)
                {
                    foreach (var item in _itemList)
                    {
                        item.Discount = 0;
                        RecalculateItem(item);
                    }
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    _alert.goAlert("تم تصفير وإلغاء الخصم لجميع بنود الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.info);
                    return;
                }

                // A non-positive subtotal stops here silently; this also avoids dividing by zero
                // in the amount branch.
                if (subTotal <= 0) return;

                if (tglDiscountType.IsOn) // Percentage (%)
                {
                    // Percentages above 100 are capped, so a discount never exceeds the line
                    // value.
                    if (discountValue > 100) discountValue = 100;

                    foreach (var item in _itemList)
                    {
                        decimal itemTotalLine = item.Qty * item.Price;
                        // Example: a 10% discount on a line of 3 × 50 = 150 gives a discount of
                        // 15.00.
                        item.Discount = Math.Round(itemTotalLine * (discountValue / 100m), 2);
                        RecalculateItem(item);
                    }
                }
                else // Cash Amount (مبلغ)
                {
                    foreach (var item in _itemList)
                    {
                        decimal itemTotalLine = item.Qty * item.Price;
                        // Each line takes its share of the subtotal: with lines of 150 and 50
                        // (subtotal 200), a discount of 20 splits into 15 and 5.
                        decimal ratio = itemTotalLine / subTotal;
                        item.Discount = Math.Round(discountValue * ratio, 2);
                        RecalculateItem(item);
                    }
                }

                gridViewItems.RefreshData();
                UpdateTotals();
                // The input is reset to 0 after applying, so pressing the button again clears all
                // discounts instead of applying them twice.
                spnGlobalDiscountValue.EditValue = 0; // Reset spin
                _alert.goAlert("تم تطبيق الخصم على بنود الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.info);
            }
            catch (Exception ex) { Logger.LogException("frmInvoiceSale", "btnApplyGlobalDiscount_Click", ex); }
        }

        #endregion
    }
}
