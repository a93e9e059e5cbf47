/*
 * Handles the item side of a sales-return form: choosing the origin invoice, importing its lines,
 * editing the items grid, keeping totals current and saving. Picking a customer reloads the
 * origin-invoice lookup for that customer's name. Picking an invoice reloads the product lookup,
 * sets the customer to match, and imports the invoice lines if the list is empty. Grid edits
 * recompute line totals and then the form totals, and the save validates the form before calling
 * ReturnsHelper. The methods share _itemList and the guard flags _isLoadingData,
 * _isSyncingCustomer and _isUpdatingTotals, which stop event handlers from re-entering each other
 * while the form changes its own controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms.Returns
{
    public partial class frmReturnSale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Finds the customer's display name by matching EditValue against Cust_ID in the lookup's
        /// data source, which may be a DataTable or a DataView. If no match is found, it falls back
        /// to the editor's display text and then to its raw text. Each row's Cust_ID goes through
        /// Convert.ToInt32, so a DBNull id in the source throws here. For example, EditValue 7 and
        /// a row with Cust_ID 7 and Cust_Name "Sami" give "Sami".
        /// </summary>
        private string GetSelectedCustomerName()
        {
            // Null means no customer is selected. The invoice filter passes this null on to the
            // loader, and two null results in a row count as equal in its cache check.
            if (cbxCustomer.EditValue == null || cbxCustomer.EditValue == DBNull.Value)
            {
                return null;
            }

            if (cbxCustomer.Properties.DataSource is DataTable customersTable)
            {
                var row = customersTable.AsEnumerable()
                    .FirstOrDefault(r => Convert.ToInt32(r["Cust_ID"]) == Convert.ToInt32(cbxCustomer.EditValue));
                if (row != null && row["Cust_Name"] != DBNull.Value)
                {
                    return row["Cust_Name"].ToString();
                }
            }
            else if (cbxCustomer.Properties.DataSource is DataView customersView)
            {
                var row = customersView.Cast<DataRowView>()
                    .FirstOrDefault(r => Convert.ToInt32(r["Cust_ID"]) == Convert.ToInt32(cbxCustomer.EditValue));
                if (row != null && row["Cust_Name"] != DBNull.Value)
                {
                    return row["Cust_Name"].ToString();
                }
            }

            // Reached when the data source is neither a DataTable nor a DataView, when no row
            // matches, or when the matched name is DBNull.
            var displayText = cbxCustomer.Properties.GetDisplayText(cbxCustomer.EditValue);
            if (!string.IsNullOrWhiteSpace(displayText))
            {
                return displayText;
            }

            // The null-conditional returns null when Text is null, instead of throwing.
            return cbxCustomer.Text?.Trim();
        }

        /// <summary>
        /// Reloads the origin-invoice lookup for the selected customer's name and caches that name
        /// so the same customer is not reloaded again. The name comparison ignores case, so "Ali"
        /// followed by "ALI" skips the reload. forceReload bypasses the cache. Failures are logged
        /// only, with no alert, so awaiting callers always continue.
        /// </summary>
        private async Task FilterOriginInvoicesBySelectedCustomerAsync(bool forceReload = false)
        {
            try
            {
                var selectedCustomerName = GetSelectedCustomerName();
                // The data-source check makes sure the first call always loads, even when the
                // cached name already equals the selection (for example, both null).
                if (!forceReload &&
                    string.Equals(_lastLoadedCustomerName, selectedCustomerName, StringComparison.OrdinalIgnoreCase) &&
                    slkOriginInvoice.Properties.DataSource != null)
                {
                    return;
                }

                // The name is stored before the load runs, so it stays recorded even if the load
                // throws and the exception is caught below.
                _lastLoadedCustomerName = selectedCustomerName;

                await ReturnsHelper.LoadOriginSaleInvoicesLookupAsync(
                    slkOriginInvoice,
                    selectedCustomerName);

                // After filtering, an invoice chosen for another customer may no longer be in the
                // list. In that case the selection is cleared and the Available Qty column is
                // hidden to match.
                if (slkOriginInvoice.EditValue != null)
                {
                    var invoicesTable = slkOriginInvoice.Properties.DataSource as DataTable;
                    if (invoicesTable != null)
                    {
                        var currentVal = Convert.ToInt32(slkOriginInvoice.EditValue);
                        var stillVisible = invoicesTable.AsEnumerable().Any(r => Convert.ToInt32(r["SaleOrder_ID"]) == currentVal);
                        if (!stillVisible)
                        {
                            slkOriginInvoice.EditValue = null;
                            UpdateAvailableQtyColumnVisibility();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnSale", "FilterOriginInvoicesBySelectedCustomerAsync", ex);
            }
        }

        /// <summary>
        /// The handler returns early while data is loading, and also while
        /// OnOriginInvoiceSelectedAsync is setting the customer itself. Without that guard,
        /// choosing an invoice would refilter the invoice list under the customer it was just
        /// synced from.
        /// </summary>
        private async void cbxCustomer_EditValueChanged(object sender, EventArgs e)
        {
            if (_isLoadingData || _isSyncingCustomer)
            {
                return;
            }

            await FilterOriginInvoicesBySelectedCustomerAsync(false);
        }

        /// <summary>
        /// Edit mode locks all three origin controls. Otherwise the origin can only change while
        /// the item list is empty. For example, with 0 items and the toggle on, all three are
        /// enabled; with 2 items, all three are disabled.
        /// </summary>
        public void UpdateInvoiceOriginControlsLockState()
        {
            if (this.IsDisposed)
            {
                return;
            }

            if (IsEditMode)
            {
                tglFromInvoice.Enabled = false;
                slkOriginInvoice.Enabled = false;
                btnImportInvoice.Enabled = false;
                return;
            }

            var hasItems = _itemList.Count > 0;
            tglFromInvoice.Enabled = !hasItems;
            slkOriginInvoice.Enabled = !hasItems && tglFromInvoice.IsOn;
            btnImportInvoice.Enabled = !hasItems && tglFromInvoice.IsOn;
        }

        private async void tglFromInvoice_Toggled(object sender, EventArgs e)
        {
            if (_isLoadingData)
            {
                return;
            }

            // With items present or in edit mode, the handler does not revert the toggle. It only
            // reapplies the enabled states through UpdateInvoiceOriginControlsLockState.
            if (IsEditMode || _itemList.Count > 0)
            {
                UpdateInvoiceOriginControlsLockState();
                return;
            }

            var isFromInvoice = tglFromInvoice.IsOn;
            slkOriginInvoice.Enabled = isFromInvoice;
            btnImportInvoice.Enabled = isFromInvoice;

            UpdateAvailableQtyColumnVisibility();

            if (isFromInvoice)
            {
                // A non-forced call, so the invoice list is reloaded only if the customer changed
                // since the last load.
                await FilterOriginInvoicesBySelectedCustomerAsync(false);
            }

            if (!isFromInvoice)
            {
                // Turning the toggle off drops the chosen invoice. Reloading with origin id 0
                // makes the product lookup independent of any invoice.
                slkOriginInvoice.EditValue = null;
                UpdateAvailableQtyColumnVisibility();
                foreach (var item in _itemList)
                {
                    item.AvailableQty = 99999;
                }
                gridViewItems.RefreshData();

                await ReloadProductsLookupAsync(0);
            }
        }

        /// <summary>
        /// Returns 0 when the toggle is off, when no invoice is chosen, or when the value is not an
        /// integer. Callers pass this 0 on to mean "no origin invoice".
        /// </summary>
        private int GetCurrentOriginOrderId()
        {
            if (tglFromInvoice != null && tglFromInvoice.IsOn &&
                slkOriginInvoice != null && slkOriginInvoice.EditValue != null &&
                int.TryParse(slkOriginInvoice.EditValue.ToString(), out int id))
            {
                return id;
            }
            return 0;
        }

        /// <summary>
        /// Reads the currency factor from txtCurrFactor and reloads the product lookup for sales
        /// with that factor and the given origin invoice. A blank, unparsable or non-positive
        /// factor falls back to 0.1: "1500" gives 1500, while "-2" or "abc" gives 0.1. Errors are
        /// logged and swallowed.
        /// </summary>
        private async Task ReloadProductsLookupAsync(int originOrderId = 0)
        {
            try
            {
                decimal currFactor = 0.1m;
                if (!string.IsNullOrWhiteSpace(txtCurrFactor.Text) &&
                    decimal.TryParse(txtCurrFactor.Text, out var factor) && factor > 0)
                {
                    currFactor = factor;
                }

                await ReturnsHelper.LoadProductsLookupAsync(slkProduct, currFactor, originOrderId, "SALE");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnSale", "ReloadProductsLookupAsync", ex);
            }
        }

        /// <summary>
        /// Column visibility is updated before the loading check, so a restored invoice selection
        /// still shows or hides Available Qty correctly during a data load.
        /// </summary>
        private async Task OnOriginInvoiceSelectedAsync()
        {
            UpdateAvailableQtyColumnVisibility();
            if (_isLoadingData)
                return;

            // Clearing the invoice sets each line's AvailableQty back to 99999. The grid shows
            // that value as "-", and the quantity editor's upper limit applies only while the
            // toggle is on.
            if (slkOriginInvoice.EditValue == null)
            {
                foreach (var item in _itemList)
                {
                    item.AvailableQty = 99999;
                }
                gridViewItems.RefreshData();

                await ReloadProductsLookupAsync(0);
                return;
            }

            // A non-integer EditValue is ignored, and nothing further happens.
            if (int.TryParse(slkOriginInvoice.EditValue.ToString(), out int orderId))
            {
                await ReloadProductsLookupAsync(orderId);

                // Sync customer dropdown
                var table = slkOriginInvoice.Properties.DataSource as DataTable;
                if (table != null)
                {
                    // Only the first row with the matching Order_ID is used, and only when its
                    // customer name is not DBNull.
                    var rows = table.Select($"Order_ID = {orderId}");
                    if (rows.Length > 0 && rows[0]["Cust_Name"] != DBNull.Value)
                    {
                        var invoiceCustomerName = rows[0]["Cust_Name"].ToString();
                        var customersTable = cbxCustomer.Properties.DataSource as DataTable;
                        if (customersTable != null)
                        {
                            // Doubling single quotes escapes them inside the DataTable.Select
                            // string literal. For example, O'Neil becomes 'O''Neil'. The customer
                            // is matched by name, so when two customers share a name, the first
                            // one is chosen.
                            var customerRows = customersTable.Select("Cust_Name = '" + invoiceCustomerName.Replace("'", "''") + "'");
                            if (customerRows.Length > 0)
                            {
                                try
                                {
                                    // The flag makes cbxCustomer_EditValueChanged skip this
                                    // programmatic change. The finally block clears the flag even
                                    // if the assignment throws.
                                    _isSyncingCustomer = true;
                                    cbxCustomer.EditValue = customerRows[0]["Cust_ID"];
                                }
                                finally
                                {
                                    _isSyncingCustomer = false;
                                }
                            }
                        }
                    }
                }

                // Lines are imported automatically only into an empty list, so this path never
                // reaches the replace-confirmation dialog inside ImportOriginInvoiceAsync.
                if (_itemList.Count == 0)
                {
                    await ImportOriginInvoiceAsync(orderId);
                }
            }
        }

        /// <summary>
        /// The Available Qty column is shown only when lines come from an invoice and a real
        /// invoice value (not null or DBNull) is selected.
        /// </summary>
        private void UpdateAvailableQtyColumnVisibility()
        {
            var shouldShow = tglFromInvoice.IsOn &&
                            slkOriginInvoice.EditValue != null &&
                            slkOriginInvoice.EditValue != DBNull.Value;

            colAvailableQty.Visible = shouldShow;

            if (shouldShow)
            {
                // Ensure there is a visible position for the available Qty column immediately after Qty
                colAvailableQty.VisibleIndex = 4;
            }
        }

        private void gridViewItems_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == colLineNum || (e.Column != null && string.Equals(e.Column.FieldName, "LineNum", StringComparison.OrdinalIgnoreCase)))
            {
                // The row number comes from the view's row handle, so it follows the displayed
                // order rather than the stored LineNum. For example, source row 3 shown first
                // displays "1". A negative handle falls back to the source index plus one.
                int rowHandle = gridViewItems.GetRowHandle(e.ListSourceRowIndex);
                int displayVal = (rowHandle >= 0) ? rowHandle + 1 : e.ListSourceRowIndex + 1;
                if (displayVal > 0)
                {
                    e.DisplayText = displayVal.ToString();
                }
            }
            else if (e.Column == colAvailableQty)
            {
                if (e.Value != null && decimal.TryParse(e.Value.ToString(), out decimal val))
                {
                    // Values of 99999 or more, which are set when no invoice limits the quantity,
                    // are shown as "-". For example, 5 shows "5".
                    if (val >= 99999)
                    {
                        e.DisplayText = "-";
                    }
                }
            }
        }

        /// <summary>
        /// Builds the return lines from the rows of the origin sale invoice that still have
        /// quantity available, replacing any current lines after the user confirms. Each line's
        /// quantity starts at the full available amount with no discount. Order ids of zero or less
        /// are ignored. An empty result only shows a warning. Any exception is logged and reported
        /// in an alert.
        /// </summary>
        private async Task ImportOriginInvoiceAsync(int orderId)
        {
            try
            {
                if (orderId <= 0)
                    return;

                var invoiceTable = await ReturnsHelper.GetSaleInvoiceForReturnAsync(orderId);
                if (invoiceTable == null || invoiceTable.Rows.Count == 0)
                {
                    _alert.goAlert($"فاتورة المبيعات #{orderId} لا تحتوي على أصناف متاحة للإرجاع.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (_itemList.Count > 0)
                {
                    var res = frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد الاستيراد",
                        "استيراد أصناف الفاتورة الأصلية سيستبدل الأصناف الحالية في القائمة. هل تريد المتابعة؟",
                        "نعم، استيراد (Enter)",
                        "إلغاء (Esc)");

                    if (res != DialogResult.Yes)
                        return;
                }

                _itemList.Clear();
                int importedCount = 0;

                foreach (DataRow row in invoiceTable.Rows)
                {
                    decimal availableQty = 0;
                    // The available quantity comes from the first of four columns that exists and
                    // is not null: Available_Qty, AvailableQty, SoldQty, then Sale_Qty. When none
                    // of them qualifies, it stays 0.
                    if (row.Table.Columns.Contains("Available_Qty") && row["Available_Qty"] != DBNull.Value)
                    {
                        availableQty = Convert.ToDecimal(row["Available_Qty"]);
                    }
                    else if (row.Table.Columns.Contains("AvailableQty") && row["AvailableQty"] != DBNull.Value)
                    {
                        availableQty = Convert.ToDecimal(row["AvailableQty"]);
                    }
                    else if (row.Table.Columns.Contains("SoldQty") && row["SoldQty"] != DBNull.Value)
                    {
                        availableQty = Convert.ToDecimal(row["SoldQty"]);
                    }
                    else if (row.Table.Columns.Contains("Sale_Qty") && row["Sale_Qty"] != DBNull.Value)
                    {
                        availableQty = Convert.ToDecimal(row["Sale_Qty"]);
                    }

                    // Rows with zero or negative availability are skipped, and so are rows where
                    // none of the four columns applies.
                    if (availableQty <= 0)
                        continue;

                    var prodId = Convert.ToInt32(row["Prod_ID"]);
                    var barcode = row.Table.Columns.Contains("Barcode") ? (row["Barcode"]?.ToString() ?? "") : "";
                    var prodName = row.Table.Columns.Contains("Prod_Name") ? (row["Prod_Name"]?.ToString() ?? "") : "";
                    var unitName = (row.Table.Columns.Contains("Unit_Name") && row["Unit_Name"] != DBNull.Value) ? row["Unit_Name"].ToString() : "قطعة";
                    
                    decimal salePrice = 0;
                    // The price is read from Price first, then Sale_Price, and defaults to 0 when
                    // neither has a value.
                    if (row.Table.Columns.Contains("Price") && row["Price"] != DBNull.Value)
                    {
                        salePrice = Convert.ToDecimal(row["Price"]);
                    }
                    else if (row.Table.Columns.Contains("Sale_Price") && row["Sale_Price"] != DBNull.Value)
                    {
                        salePrice = Convert.ToDecimal(row["Sale_Price"]);
                    }

                    var taxValue = (row.Table.Columns.Contains("Tax_Value") && row["Tax_Value"] != DBNull.Value) ? Convert.ToDecimal(row["Tax_Value"]) : 0;
                    var costValue = (row.Table.Columns.Contains("Cost") && row["Cost"] != DBNull.Value) ? Convert.ToDecimal(row["Cost"]) : 0;

                    var item = new CLS_RETSALEINV
                    {
                        LineNum = _itemList.Count + 1,
                        ProdID = prodId,
                        Barcode = barcode,
                        ProdName = prodName,
                        ProdUnit = unitName,
                        AvailableQty = availableQty,
                        Qty = availableQty,
                        Price = salePrice,
                        TaxValue = taxValue,
                        Cost = costValue,
                        Discount = 0m,
                        Total = ReturnsHelper.CalculateLineTotal(availableQty, salePrice, 0m)
                    };

                    _itemList.Add(item);
                    importedCount++;
                }

                // The grid is refreshed before UpdateTotals. importedCount counts only the lines
                // added, not the rows skipped.
                gridViewItems.RefreshData();
                UpdateTotals();
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                _alert.goAlert($"تم استيراد {importedCount} صنف من فاتورة المبيعات #{orderId}", "نجاح", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnSale", "ImportOriginInvoiceAsync", ex);
                _alert.goAlert("خطأ أثناء استيراد الفاتورة الأصلية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void gridItems_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Marking the key as handled keeps the grid from processing Delete itself, so the key
            // and the delete button both go through the same confirmed removal.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                DeleteFocusedRow();
            }
        }

        private void repoBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DeleteFocusedRow();
        }

        private void DeleteFocusedRow()
        {
            var item = gridViewItems.GetFocusedRow() as CLS_RETSALEINV;
            if (item != null)
            {
                var res = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد الحذف",
                    "هل أنت متأكد من حذف الصنف (" + item.ProdName + ") من المرتجع؟",
                    "نعم، حذف الصنف (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Danger);

                if (res == DialogResult.Yes)
                {
                    _itemList.Remove(item);

                    for (int i = 0; i < _itemList.Count; i++)
                    {
                        _itemList[i].LineNum = i + 1;
                    }

                    gridViewItems.RefreshData();
                    UpdateTotals();
                    txtBarcode.Focus();
                }
            }
        }

        private void repoSpinQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Non-numeric values and values of zero or less are cancelled, so the editor keeps its
            // old value.
            if (decimal.TryParse(e.NewValue?.ToString(), out decimal val))
            {
                if (val <= 0)
                {
                    e.Cancel = true;
                    return;
                }

                // The focused row is taken to be the one being edited. With an origin invoice, a
                // quantity above that row's AvailableQty is rejected: if 4 are available, 5 is
                // refused and 4 is accepted.
                if (tglFromInvoice.IsOn)
                {
                    var item = gridViewItems.GetFocusedRow() as CLS_RETSALEINV;
                    if (item != null && val > item.AvailableQty)
                    {
                        e.Cancel = true;
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        _alert.goAlert($"الكمية المرتجعة لا يمكن أن تتجاوز الكمية المتاحة في الفاتورة الأصلية ({item.AvailableQty})", "تنبيه", frmAlertNotifications.enmType.warning);
                    }
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void gridViewItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Skipped while UpdateTotals is running, so totals work never re-enters through cell
            // events.
            if (_isUpdatingTotals)
                return;

            if (gridViewItems.GetRow(e.RowHandle) is CLS_RETSALEINV item)
            {
                // Every column change recomputes the line total from Qty, Price and Discount. The
                // row is then redrawn and the form totals refreshed.
                item.Total = ReturnsHelper.CalculateLineTotal(item.Qty, item.Price, item.Discount);
                gridViewItems.RefreshRow(e.RowHandle);
                UpdateTotals();
            }
        }

        private void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.ComboBoxEdit combo &&
                gridViewItems.GetFocusedRow() is CLS_RETSALEINV focusedItem)
            {
                // If the combo has no selected item, the current unit is kept. Only Cost is looked
                // up again for the new unit, and Price and Total stay as they are.
                var selectedUnit = combo.SelectedItem?.ToString() ?? focusedItem.ProdUnit;
                focusedItem.ProdUnit = selectedUnit;

                focusedItem.Cost = ReturnsHelper.GetProductCostByUnit(focusedItem.ProdID, selectedUnit);

                gridViewItems.RefreshData();
                UpdateTotals();
            }
        }

        private async void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxCurrency.EditValue == null || _dtCurrencies == null)
                return;

            try
            {
                // The currency id is placed directly into the Select filter. If no row matches or
                // Curr_Factor does not parse, nothing changes.
                var selectedRows = _dtCurrencies.Select($"Curr_ID = {cbxCurrency.EditValue}");
                if (selectedRows.Length > 0 && decimal.TryParse(selectedRows[0]["Curr_Factor"].ToString(), out decimal factor))
                {
                    if (factor <= 0) factor = 0.1m;
                    // A non-positive factor becomes 0.1. The "0.####" format keeps at most four
                    // decimals, so 1500.5 shows as "1500.5" and 0.123456 as "0.1235". The product
                    // lookup is then reloaded with the new factor, keeping the current origin
                    // invoice.
                    txtCurrFactor.Text = factor.ToString("0.####");

                    await ReloadProductsLookupAsync(GetCurrentOriginOrderId());

                    UpdateTotals();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnSale", "cbxCurrency_EditValueChanged", ex);
            }
        }

        private async void tglPaymentType_Toggled(object sender, EventArgs e)
        {
            if (_isLoadingData)
                return;

            var isCredit = tglPaymentType.IsOn;
            // The toggle on means credit. The customer list is reloaded for that mode, and the
            // helper's return value is kept as the cash customer id, which the credit check in
            // SaveReturnInvoiceAsync uses.
            _cashCustomerId = await ReturnsHelper.LoadCustomersLookupAsync(cbxCustomer, isCredit);

            if (isCredit)
            {
                // A credit return cannot stay on the cash customer, so that selection is cleared.
                // A cash return with no customer defaults to the cash customer.
                if (cbxCustomer.EditValue != null &&
                    Convert.ToInt32(cbxCustomer.EditValue) == _cashCustomerId)
                {
                    cbxCustomer.EditValue = null;
                }
            }
            else
            {
                if (cbxCustomer.EditValue == null)
                {
                    cbxCustomer.EditValue = _cashCustomerId;
                }
            }
        }

        /// <summary>
        /// Sums the line totals in the primary currency, converts the sum to the secondary currency
        /// through ReturnsHelper, and fills the total and item-count labels. The _isUpdatingTotals
        /// flag blocks nested calls, and gridViewItems_CellValueChanged checks it too. The finally
        /// block always clears the flag.
        /// </summary>
        private void UpdateTotals()
        {
            if (_isUpdatingTotals)
                return;

            try
            {
                _isUpdatingTotals = true;

                decimal netTotalPrimary = _itemList.Sum(x => x.Total);

                // Same fallback as in ReloadProductsLookupAsync: a blank, unparsable or
                // non-positive factor becomes 0.1.
                decimal currFactor = 0.1m;
                if (!string.IsNullOrWhiteSpace(txtCurrFactor.Text) &&
                    decimal.TryParse(txtCurrFactor.Text, out var factor) && factor > 0)
                {
                    currFactor = factor;
                }

                // "$" is shown when no currency is selected or the selected id has no row in
                // _dtCurrencies.
                string primaryCurrName = "$";
                if (cbxCurrency.EditValue != null && _dtCurrencies != null)
                {
                    var rows = _dtCurrencies.Select($"Curr_ID = {cbxCurrency.EditValue}");
                    if (rows.Length > 0)
                    {
                        primaryCurrName = rows[0]["Curr_Name"].ToString();
                    }
                }

                ReturnsHelper.CalculateDualCurrency(
                    netTotalPrimary,
                    currFactor,
                    _dtCurrencies,
                    out decimal netTotalSecondary,
                    out string secondaryCurrName,
                    out decimal factorUsed);

                // N2 formats with two decimals and group separators for the current culture. For
                // example, 1234.5 shows as "1,234.50" under an English culture.
                lblLedTotalMain.Text = netTotalPrimary.ToString("N2");
                lblLedPrimaryCurr.Text = primaryCurrName;

                lblLedTotalSub.Text = netTotalSecondary.ToString("N2");
                lblLedSecondaryCurr.Text = secondaryCurrName;

                lblItemCount.Text = _itemList.Count.ToString();
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }

        /// <summary>
        /// Checks permission, items, quantities, customer, the payment/customer combination and the
        /// store, in that order. The first failure shows an alert and returns. Once all checks
        /// pass, it sends the whole return to ReturnsHelper in one call. After a successful save it
        /// may offer printing, then either closes the form in edit mode or resets it for a new
        /// return.
        /// </summary>
        private async Task SaveReturnInvoiceAsync()
        {
            try
            {
                var permCode = IsEditMode ? "SaleReturnEdit" : "SaleReturnAdd";
                // The specific add or edit permission is enough, and so is the general SaleReturn
                // permission.
                if (!clsFillData.HasPermission("Returns", permCode) &&
                    !clsFillData.HasPermission("Returns", "SaleReturn"))
                {
                    _alert.goAlert(IsEditMode ? "ليس لديك الصلاحية لتعديل فاتورة مرتجع المبيعات." : "ليس لديك الصلاحية لإضافة فاتورة مرتجع مبيعات جديدة.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف في فاتورة المرتجع لحفظها.", "تحذير", frmAlertNotifications.enmType.warning);
                    txtBarcode.Focus();
                    return;
                }

                if (_itemList.Any(x => x.Qty <= 0))
                {
                    _alert.goAlert("يجب أن تكون كمية جميع الأصناف المرتجعة أكبر من صفر.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxCustomer.EditValue == null || cbxCustomer.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار الزبون قبل الحفظ.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxCustomer.Focus();
                    cbxCustomer.ShowPopup();
                    return;
                }

                // The customer is passed to the save by its display text, not by its id.
                var customerName = cbxCustomer.Text.Trim();
                if (string.IsNullOrWhiteSpace(customerName))
                {
                    _alert.goAlert("يرجى اختيار الزبون قبل الحفظ.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxCustomer.Focus();
                    return;
                }

                var isCash = !tglPaymentType.IsOn;
                // A credit return cannot be charged to the cash customer id that
                // tglPaymentType_Toggled stored.
                if (!isCash && cbxCustomer.EditValue != null && Convert.ToInt32(cbxCustomer.EditValue) == _cashCustomerId)
                {
                    _alert.goAlert("لا يمكن حفظ مرتجع آجل على حساب الزبون النقدي العام. يرجى اختيار زبون محدد.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxCustomer.Focus();
                    return;
                }

                if (cbxStores.EditValue == null || cbxStores.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار المستودع قبل الحفظ.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxStores.Focus();
                    return;
                }

                // Text that does not parse gives invoice id 0. This id is passed together with
                // IsEditMode.
                int invoiceId = int.TryParse(txtInvoiceId.Text, out int parsedId) ? parsedId : 0;
                var invoiceDate = dtpInvoiceDate.DateTime;
                // The origin id is null unless lines come from an invoice and a valid integer
                // invoice is selected.
                int? originOrderId = (tglFromInvoice.IsOn && slkOriginInvoice.EditValue != null && int.TryParse(slkOriginInvoice.EditValue.ToString(), out int originOrderIdVal))
                    ? (int?)originOrderIdVal
                    : null;
                
                int storeId = Convert.ToInt32(cbxStores.EditValue);
                var storeName = cbxStores.Text.Trim();

                // With no currency selected, the id defaults to 1. The factor follows the same 0.1
                // fallback used elsewhere.
                int currId = (cbxCurrency.EditValue != null) ? Convert.ToInt32(cbxCurrency.EditValue) : 1;
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out var factor) && factor > 0 
                    ? factor 
                    : 0.1m;

                var netTotalPrimary = _itemList.Sum(x => x.Total);
                ReturnsHelper.CalculateDualCurrency(netTotalPrimary, currFactor, _dtCurrencies, out decimal netTotalSecondary, out var secondaryCurrName, out var factorSecondary);

                var notes = txtNotes.Text.Trim();
                var userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";

                // Disabled only while the save request runs. The finally block re-enables it on
                // every exit, including early validation returns.
                btnSaveReturn.Enabled = false;

                var result = await ReturnsHelper.SaveSaleReturnTransactionAsync(
                    invoiceId,
                    invoiceDate,
                    originOrderId,
                    customerName,
                    storeId,
                    storeName,
                    currId,
                    currFactor,
                    netTotalPrimary,
                    netTotalSecondary,
                    factorSecondary,
                    secondaryCurrName,
                    isCash,
                    notes,
                    _itemList,
                    IsEditMode,
                    userName);

                // On failure, the items and inputs stay in place so the user can correct them and
                // save again.
                if (!result.Success)
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert("فشل حفظ مرتجع المبيعات: " + result.ErrorMessage, "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Play beep and notification
                SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                _alert.goAlert($"تم حفظ مرتجع المبيعات #{result.ReturnOrderId} بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);

                // Print if configured
                var printerConfig = PrinterHelper.GetConfig();
                // Printing is offered only when the printer config's AutoPrintSaleBill flag is
                // set, and it still waits for the user to confirm.
                if (printerConfig.AutoPrintSaleBill)
                {
                    var printRes = frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد الطباعة",
                        "هل تريد طباعة إشعار المرتجع الآن؟",
                        "طباعة الإشعار (Enter)",
                        "تخطي (Esc)");

                    if (printRes == DialogResult.Yes)
                    {
                        PrinterHelper.PrintReturnSaleBill(result.ReturnOrderId, false);
                    }
                }

                // In edit mode the form closes with OK. Otherwise it is reset for the next return.
                if (IsEditMode)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    ResetForm();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmReturnSale", "SaveReturnInvoiceAsync", ex);
                _alert.goAlert("خطأ أثناء حفظ المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSaveReturn.Enabled = true;
            }
        }
    }
}
