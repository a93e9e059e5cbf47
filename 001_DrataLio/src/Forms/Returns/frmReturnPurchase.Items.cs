/*
 * Handles the item grid and the origin-invoice workflow of a purchase-return form. Choosing a
 * supplier filters the origin purchase-invoice lookup. Picking an origin invoice reloads the
 * product lookup for that invoice, sets the supplier from the invoice's supplier name, and imports
 * its returnable lines into _itemList when the list is empty. Grid edits recompute the line total
 * and then call UpdateTotals, which uses the _isUpdatingTotals flag to block re-entry. The origin
 * toggle, invoice lookup and import button are locked in edit mode or once items exist.
 * SaveReturnInvoiceAsync checks permission and inputs in a fixed order, passes everything to
 * ReturnsHelper, and then either closes the form (edit mode) or resets it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Returns
{
    public partial class frmReturnPurchase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reloads the origin-invoice lookup for the supplier in cbxSupplier, then clears the
        /// current selection if it is no longer among the loaded rows. A missing or non-numeric
        /// supplier value is passed on as 0. Errors are only logged, so the caller continues with
        /// whatever lookup state remains.
        /// </summary>
        private async Task FilterOriginInvoicesBySelectedSupplierAsync()
        {
            try
            {
                int supId = 0;
                if (cbxSupplier.EditValue != null && int.TryParse(cbxSupplier.EditValue.ToString(), out int parsed))
                {
                    supId = parsed;
                }

                // تحميل فواتير المشتريات الأصلية للمورد المحدد
                await ReturnsHelper.LoadOriginPurchaseInvoicesLookupAsync(slkOriginInvoice, supId);

                // After the reload the lookup can still hold an invoice from the previous
                // supplier. Its ID is compared with BuyOrder_ID in the new data source; for
                // example, selection 57 against rows 12 and 30 is cleared.
                if (slkOriginInvoice.EditValue != null)
                {
                    var table = slkOriginInvoice.Properties.DataSource as DataTable;
                    if (table != null)
                    {
                        int currentVal = Convert.ToInt32(slkOriginInvoice.EditValue);
                        bool stillExists = table.AsEnumerable().Any(r => Convert.ToInt32(r["BuyOrder_ID"]) == currentVal);
                        if (!stillExists)
                        {
                            slkOriginInvoice.EditValue = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmReturnPurchase), nameof(FilterOriginInvoicesBySelectedSupplierAsync), ex);
            }
        }

        /// <summary>
        /// In edit mode all three origin controls are disabled. Otherwise the toggle is enabled
        /// only while _itemList is empty, and the lookup and import button also require the toggle
        /// to be on. For example, with two items all three are disabled whatever the toggle shows.
        /// Once the form is disposed the method returns before touching any control.
        /// </summary>
        public void UpdateInvoiceOriginControlsLockState()
        {
            if (this.IsDisposed)
            {
                return;
            }

            if (this.IsEditMode)
            {
                tglFromInvoice.Enabled = false;
                slkOriginInvoice.Enabled = false;
                btnImportInvoice.Enabled = false;
                return;
            }

            bool hasItems = _itemList.Count > 0;
            tglFromInvoice.Enabled = !hasItems;
            slkOriginInvoice.Enabled = !hasItems && tglFromInvoice.IsOn;
            btnImportInvoice.Enabled = !hasItems && tglFromInvoice.IsOn;
        }

        /// <summary>
        /// Does nothing while _isLoadingData is set.
        /// </summary>
        private async void tglFromInvoice_Toggled(object sender, EventArgs e)
        {
            if (_isLoadingData) return;

            // In edit mode or with items present nothing is reloaded or cleared.
            // UpdateInvoiceOriginControlsLockState just resets the enabled flags to match the
            // list.
            if (this.IsEditMode || _itemList.Count > 0)
            {
                UpdateInvoiceOriginControlsLockState();
                return;
            }

            bool isFromInvoice = tglFromInvoice.IsOn;
            slkOriginInvoice.Enabled = isFromInvoice;
            btnImportInvoice.Enabled = isFromInvoice;

            // The invoice lookup is loaded on demand when the toggle is switched on and the lookup
            // has no table or an empty one. The cast assumes a non-null data source is a
            // DataTable.
            if (isFromInvoice && (slkOriginInvoice.Properties.DataSource == null || ((DataTable)slkOriginInvoice.Properties.DataSource).Rows.Count == 0))
            {
                await FilterOriginInvoicesBySelectedSupplierAsync();
            }

            // Switching to a return without an origin invoice clears the lookup selection. It then
            // reloads the product lookup with the default origin ID 0.
            if (!isFromInvoice)
            {
                slkOriginInvoice.EditValue = null;
                
                foreach (var item in _itemList)
                {
                    item.AvailableQty = 99999m;
                }
                gridViewItems.RefreshData();

                await ReloadProductsLookupAsync();
            }
        }

        /// <summary>
        /// Returns the selected origin invoice ID only when the toggle is on and the lookup value
        /// parses as an int. Otherwise it returns 0, which ReloadProductsLookupAsync passes on as
        /// "no origin order".
        /// </summary>
        private int GetCurrentOriginOrderId()
        {
            if (tglFromInvoice != null && tglFromInvoice.IsOn 
                && slkOriginInvoice != null 
                && slkOriginInvoice.EditValue != null 
                && int.TryParse(slkOriginInvoice.EditValue.ToString(), out int val))
            {
                return val;
            }
            return 0;
        }

        /// <summary>
        /// Loads the product lookup for the "PURCHASE" return type, using the currency factor from
        /// txtCurrFactor. Blank, non-numeric, zero or negative text falls back to 1.0; for example,
        /// "0" gives 1.0 and "1.5" gives 1.5. Failures are logged and swallowed.
        /// </summary>
        private async Task ReloadProductsLookupAsync(int originOrderId = 0)
        {
            try
            {
                decimal factor = 1.0m;
                if (!string.IsNullOrWhiteSpace(txtCurrFactor.Text) && decimal.TryParse(txtCurrFactor.Text, out decimal parsed) && parsed > 0m)
                {
                    factor = parsed;
                }

                await ReturnsHelper.LoadProductsLookupAsync(slkProduct, factor, originOrderId, "PURCHASE");
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmReturnPurchase), nameof(ReloadProductsLookupAsync), ex);
            }
        }

        /// <summary>
        /// A cleared selection reloads products with ID 0. A numeric ID reloads products for that
        /// invoice, matches the invoice row's Sup_Name against the supplier lookup to set
        /// cbxSupplier, and imports the invoice only if the list is still empty. A non-numeric
        /// value does nothing.
        /// </summary>
        private async Task OnOriginInvoiceSelectedAsync()
        {
            if (_isLoadingData)
            {
                return;
            }

            if (slkOriginInvoice.EditValue == null)
            {
                await ReloadProductsLookupAsync(0);
                return;
            }

            if (int.TryParse(slkOriginInvoice.EditValue.ToString(), out int orderId))
            {
                await ReloadProductsLookupAsync(orderId);

                // تعيين المورد آلياً بناءً على فاتورة المشتريات الأصلية
                var invoicesTable = slkOriginInvoice.Properties.DataSource as DataTable;
                if (invoicesTable != null)
                {
                    // The invoice row only provides Sup_Name, so the supplier is matched by name.
                    // If several suppliers share that name, the first matching row of the supplier
                    // table is used.
                    var foundRows = invoicesTable.Select($"BuyOrder_ID = {orderId}");
                    if (foundRows.Length > 0 && foundRows[0]["Sup_Name"] != DBNull.Value)
                    {
                        string supName = foundRows[0]["Sup_Name"].ToString();
                        var supTable = cbxSupplier.Properties.DataSource as DataTable;
                        if (supTable != null)
                        {
                            // Single quotes in the name are doubled so the value stays one string
                            // literal inside the DataTable.Select filter.
                            var supRows = supTable.Select($"Sup_Name = '{supName.Replace("'", "''")}'");
                            if (supRows.Length > 0)
                            {
                                cbxSupplier.EditValue = supRows[0]["Sup_ID"];
                            }
                        }
                    }
                }

                // Import runs automatically only into an empty list, so on this path
                // ImportOriginInvoiceAsync never shows its replace confirmation.
                if (_itemList.Count == 0)
                {
                    await ImportOriginInvoiceAsync(orderId);
                }
            }
        }

        /// <summary>
        /// Replaces _itemList with the returnable lines of the given purchase invoice. An ID of 0
        /// or less returns silently. A null or empty result shows a warning and leaves the list
        /// unchanged. When the list already has items, the user must answer Yes before it is
        /// cleared.
        /// </summary>
        private async Task ImportOriginInvoiceAsync(int orderId)
        {
            try
            {
                if (orderId <= 0) return;

                DataTable purInvoice = await ReturnsHelper.GetPurchaseInvoiceForReturnAsync(orderId);
                if (purInvoice == null || purInvoice.Rows.Count == 0)
                {
                    _alert.goAlert($"فاتورة المشتريات #{orderId} لا تحتوي على أصناف متاحة للإرجاع.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (_itemList.Count > 0)
                {
                    var result = frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد الاستيراد",
                        "استيراد أصناف الفاتورة الأصلية سيستبدل الأصناف الحالية في القائمة. هل تريد المتابعة؟",
                        "نعم، استيراد (Enter)",
                        "إلغاء (Esc)",
                        ConfirmDialogType.Question);
                    if (result != DialogResult.Yes) return;
                }

                _itemList.Clear();
                int importedCount = 0;

                // Available quantity comes from the first present, non-null column in the order
                // Available_Qty, AvailableQty, PurchasedQty, Buy_Qty, or else 0. Lines at 0 or
                // less are skipped. For example, Available_Qty 0 skips the line even when Buy_Qty
                // is 10.
                foreach (DataRow row in purInvoice.Rows)
                {
                    decimal available = 0;
                    if (row.Table.Columns.Contains("Available_Qty") && row["Available_Qty"] != DBNull.Value)
                    {
                        available = Convert.ToDecimal(row["Available_Qty"]);
                    }
                    else if (row.Table.Columns.Contains("AvailableQty") && row["AvailableQty"] != DBNull.Value)
                    {
                        available = Convert.ToDecimal(row["AvailableQty"]);
                    }
                    else if (row.Table.Columns.Contains("PurchasedQty") && row["PurchasedQty"] != DBNull.Value)
                    {
                        available = Convert.ToDecimal(row["PurchasedQty"]);
                    }
                    else if (row.Table.Columns.Contains("Buy_Qty") && row["Buy_Qty"] != DBNull.Value)
                    {
                        available = Convert.ToDecimal(row["Buy_Qty"]);
                    }

                    if (available <= 0) continue; // منع إرجاع ما سبق وتم إرجاعه بالكامل

                    int prodId = Convert.ToInt32(row["Prod_ID"]);
                    // Barcode and Prod_Name default to empty text when their columns are missing.
                    // Unit_Name falls back to the fixed default unit name when the column is
                    // missing or null.
                    string barcode = row.Table.Columns.Contains("Barcode") ? row["Barcode"]?.ToString() ?? "" : "";
                    string prodName = row.Table.Columns.Contains("Prod_Name") ? row["Prod_Name"]?.ToString() ?? "" : "";
                    string unitName = row.Table.Columns.Contains("Unit_Name") && row["Unit_Name"] != DBNull.Value ? row["Unit_Name"].ToString() : "قطعة";

                    // Price is read from Price, then Buy_Price, or else 0. Cost falls back to that
                    // price when the Cost column is missing or null, and TaxValue falls back to 0.
                    decimal price = 0;
                    if (row.Table.Columns.Contains("Price") && row["Price"] != DBNull.Value)
                        price = Convert.ToDecimal(row["Price"]);
                    else if (row.Table.Columns.Contains("Buy_Price") && row["Buy_Price"] != DBNull.Value)
                        price = Convert.ToDecimal(row["Buy_Price"]);

                    decimal taxValue = row.Table.Columns.Contains("Tax_Value") && row["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(row["Tax_Value"]) : 0m;
                    decimal cost = row.Table.Columns.Contains("Cost") && row["Cost"] != DBNull.Value ? Convert.ToDecimal(row["Cost"]) : price;

                    // Each imported line starts with Qty equal to its full available quantity and
                    // no discount. Its Total is therefore CalculateLineTotal(available, price, 0);
                    // for example, 3 units at 5.00 pass (3, 5.00, 0).
                    var item = new CLS.CLS_RETPURINV
                    {
                        ProdID = prodId,
                        Barcode = barcode,
                        ProdName = prodName,
                        ProdUnit = unitName,
                        AvailableQty = available,
                        Qty = available,
                        Price = price,
                        TaxValue = taxValue,
                        Cost = cost,
                        Discount = 0m,
                        Total = ReturnsHelper.CalculateLineTotal(available, price, 0m)
                    };

                    _itemList.Add(item);
                    importedCount++;
                }

                // The grid is refreshed and the totals recomputed once after the loop.
                // importedCount counts only the lines that passed the available-quantity check.
                gridViewItems.RefreshData();
                UpdateTotals();
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                _alert.goAlert($"تم استيراد {importedCount} صنف من فاتورة المشتريات #{orderId}", "نجاح", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmReturnPurchase), nameof(ImportOriginInvoiceAsync), ex);
                _alert.goAlert("خطأ أثناء استيراد الفاتورة الأصلية: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Delete is marked handled so the grid does not process the key itself. It then goes
        /// through the same confirmed removal as the row's delete button.
        /// </summary>
        private void gridItems_ProcessGridKey(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Removes the focused line only after the user answers Yes in the danger-style
        /// confirmation. It then refreshes the grid and totals and moves focus back to txtBarcode.
        /// With no focused item nothing happens.
        /// </summary>
        private void DeleteFocusedRow()
        {
            var item = gridViewItems.GetFocusedRow() as CLS.CLS_RETPURINV;
            if (item != null)
            {
                var result = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد الحذف",
                    $"هل أنت متأكد من حذف الصنف ({item.ProdName}) من المرتجع؟",
                    "نعم، حذف الصنف (Enter)",
                    "إلغاء (Esc)",
                    ConfirmDialogType.Danger);
                if (result == DialogResult.Yes)
                {
                    _itemList.Remove(item);
                    gridViewItems.RefreshData();
                    UpdateTotals();
                    txtBarcode.Focus();
                }
            }
        }

        /// <summary>
        /// Cancels any quantity edit that is null, non-numeric, zero or negative. While the origin
        /// toggle is on, a value above the line's AvailableQty is also cancelled, with an error
        /// beep and a warning. For example, AvailableQty 4 rejects 5 but accepts 4.
        /// </summary>
        private void repoSpinQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue == null || !decimal.TryParse(e.NewValue.ToString(), out decimal val) || val <= 0m)
            {
                e.Cancel = true;
                return;
            }

            if (tglFromInvoice.IsOn)
            {
                var item = gridViewItems.GetFocusedRow() as CLS.CLS_RETPURINV;
                if (item != null && val > item.AvailableQty)
                {
                    e.Cancel = true;
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert($"الكمية المرتجعة لا يمكن أن تتجاوز الكمية المتاحة في الفاتورة الأصلية ({item.AvailableQty})", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
            }
        }

        /// <summary>
        /// Recomputes the edited row's Total from Qty, Price and Discount, then refreshes that row
        /// and the overall totals. Does nothing while _isUpdatingTotals is set.
        /// </summary>
        private void gridViewItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (_isUpdatingTotals) return;

            var item = gridViewItems.GetRow(e.RowHandle) as CLS.CLS_RETPURINV;
            if (item != null)
            {
                item.Total = ReturnsHelper.CalculateLineTotal(item.Qty, item.Price, item.Discount);
                gridViewItems.RefreshRow(e.RowHandle);
                UpdateTotals();
            }
        }

        /// <summary>
        /// Applies the unit chosen in the grid's combo editor to the focused line and reloads its
        /// Cost for that unit. If the combo has no selected item, the current unit is kept. Price
        /// and Total are not recomputed here.
        /// </summary>
        private void repoUnitComboBox_EditValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit combo = sender as ComboBoxEdit;
            if (combo != null)
            {
                var item = gridViewItems.GetFocusedRow() as CLS.CLS_RETPURINV;
                if (item != null)
                {
                    string selectedUnit = combo.SelectedItem?.ToString() ?? item.ProdUnit;
                    item.ProdUnit = selectedUnit;
                    item.Cost = ReturnsHelper.GetProductCostByUnit(item.ProdID, selectedUnit);
                    gridViewItems.RefreshData();
                    UpdateTotals();
                }
            }
        }

        /// <summary>
        /// Copies the chosen currency's Curr_Factor into txtCurrFactor, replacing zero or negative
        /// values with 1. It is formatted with up to four decimals, so 1.50000 shows as "1.5". The
        /// product lookup is then reloaded for the current origin invoice and the totals refreshed.
        /// A missing row or unparsable factor changes nothing.
        /// </summary>
        private async void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxCurrency.EditValue == null || _dtCurrencies == null) return;
            try
            {
                DataRow[] foundRows = _dtCurrencies.Select($"Curr_ID = {cbxCurrency.EditValue}");
                if (foundRows.Length > 0 && decimal.TryParse(foundRows[0]["Curr_Factor"].ToString(), out decimal factor))
                {
                    if (factor <= 0m) factor = 1.0m;
                    txtCurrFactor.Text = factor.ToString("0.####");
                    await ReloadProductsLookupAsync(GetCurrentOriginOrderId());
                    UpdateTotals();
                }
            }
            catch (Exception ex) 
            { 
                CLS.Logger.LogException(nameof(frmReturnPurchase), nameof(cbxCurrency_EditValueChanged), ex);
            }
        }

        /// <summary>
        /// Reloads the supplier lookup for credit mode (toggle on) or cash mode and stores the
        /// returned cash-supplier ID. In credit mode a selected cash supplier is cleared. In cash
        /// mode an empty selection defaults to the cash supplier.
        /// </summary>
        private async void tglPaymentType_Toggled(object sender, EventArgs e)
        {
            if (_isLoadingData) return;

            bool isCredit = tglPaymentType.IsOn;
            _cashSupplierId = await ReturnsHelper.LoadSuppliersLookupAsync(cbxSupplier, isCredit);

            if (isCredit)
            {
                if (cbxSupplier.EditValue != null && Convert.ToInt32(cbxSupplier.EditValue) == _cashSupplierId)
                {
                    cbxSupplier.EditValue = null;
                }
            }
            else
            {
                if (cbxSupplier.EditValue == null)
                {
                    cbxSupplier.EditValue = _cashSupplierId;
                }
            }
        }

        /// <summary>
        /// Shows the sum of line totals, the selected currency's Curr_Name ("$" when no row
        /// matches), the amount converted by CalculateDualCurrency with its currency name, and the
        /// line count. The finally block resets the re-entry flag even after an exception.
        /// </summary>
        private void UpdateTotals()
        {
            if (_isUpdatingTotals) return;
            try
            {
                _isUpdatingTotals = true;

                decimal totalMain = _itemList.Sum(x => x.Total);
                decimal factor = 1.0m;
                if (decimal.TryParse(txtCurrFactor.Text, out decimal parsedFactor) && parsedFactor > 0m)
                {
                    factor = parsedFactor;
                }

                string primaryCurr = "$";
                if (cbxCurrency.EditValue != null && _dtCurrencies != null)
                {
                    DataRow[] foundRows = _dtCurrencies.Select($"Curr_ID = {cbxCurrency.EditValue}");
                    if (foundRows.Length > 0)
                        primaryCurr = foundRows[0]["Curr_Name"].ToString();
                }

                ReturnsHelper.CalculateDualCurrency(totalMain, factor, _dtCurrencies, out decimal totalAlt, out string secondaryCurr, out _);

                lblLedTotalMain.Text = totalMain.ToString("N2");
                lblLedPrimaryCurr.Text = primaryCurr;
                lblLedTotalSub.Text = totalAlt.ToString("N2");
                lblLedSecondaryCurr.Text = secondaryCurr;

                lblItemCount.Text = _itemList.Count.ToString();
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }

        /// <summary>
        /// Validates in this order: permission (the add or edit right, or the general
        /// PurchaseReturn right), at least one line, every Qty above zero, a supplier value with
        /// non-blank text, no credit return on the cash supplier, and a store. Each failure shows a
        /// warning and returns before anything is saved.
        /// </summary>
        private async Task SaveReturnInvoiceAsync()
        {
            try
            {
                // صلاحية حفظ/تعديل مرتجع المشتريات
                string permRight = IsEditMode ? "PurchaseReturnEdit" : "PurchaseReturnAdd";
                if (!clsFillData.HasPermission("Returns", permRight) && !clsFillData.HasPermission("Returns", "PurchaseReturn"))
                {
                    _alert.goAlert(IsEditMode ? "ليس لديك الصلاحية لتعديل فاتورة مرتجع المشتريات." : "ليس لديك الصلاحية لإضافة فاتورة مرتجع مشتريات جديدة.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا توجد أصناف في فاتورة المرتجع لحفظها.", "تحذير", frmAlertNotifications.enmType.warning);
                    txtBarcode.Focus();
                    return;
                }

                if (_itemList.Any(x => x.Qty <= 0m))
                {
                    _alert.goAlert("يجب أن تكون كمية جميع الأصناف المرتجعة أكبر من صفر.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxSupplier.EditValue == null || cbxSupplier.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار المورد قبل الحفظ.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxSupplier.Focus();
                    cbxSupplier.ShowPopup();
                    return;
                }

                string supName = cbxSupplier.Text.Trim();
                if (string.IsNullOrWhiteSpace(supName))
                {
                    _alert.goAlert("يرجى اختيار المورد قبل الحفظ.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxSupplier.Focus();
                    return;
                }

                bool isCash = !tglPaymentType.IsOn;
                // Credit mode is tglPaymentType on. In that mode the cash-supplier ID loaded by
                // tglPaymentType_Toggled is rejected as the supplier.
                if (!isCash && cbxSupplier.EditValue != null && Convert.ToInt32(cbxSupplier.EditValue) == _cashSupplierId)
                {
                    _alert.goAlert("لا يمكن حفظ مرتجع آجل على حساب المورد النقدي العام. يرجى اختيار مورد محدد.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxSupplier.Focus();
                    return;
                }

                if (cbxStores.EditValue == null || cbxStores.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار المستودع قبل الحفظ.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxStores.Focus();
                    return;
                }

                // A non-numeric invoice ID becomes 0, and the origin ID is passed only when the
                // toggle is on (otherwise null). The currency defaults to ID 1, and the factor to
                // 1.0 when it is missing or not positive.
                int id = int.TryParse(txtInvoiceId.Text, out int parsedId) ? parsedId : 0;
                DateTime date = dtpInvoiceDate.DateTime;
                int? originOrderId = tglFromInvoice.IsOn && slkOriginInvoice.EditValue != null && int.TryParse(slkOriginInvoice.EditValue.ToString(), out int val) ? val : (int?)null;
                int storeId = Convert.ToInt32(cbxStores.EditValue);
                string storeName = cbxStores.Text.Trim();
                int currId = cbxCurrency.EditValue != null ? Convert.ToInt32(cbxCurrency.EditValue) : 1;
                decimal factor = decimal.TryParse(txtCurrFactor.Text, out decimal parsedFactor) && parsedFactor > 0m ? parsedFactor : 1.0m;
                decimal total = _itemList.Sum(x => x.Total);
                decimal totalAlt = 0m;
                string theOtherCurr = "$";
                decimal theOtherCurrFactor = 0m;

                ReturnsHelper.CalculateDualCurrency(total, factor, _dtCurrencies, out totalAlt, out theOtherCurr, out theOtherCurrFactor);

                string notes = txtNotes.Text.Trim();
                // The user name falls back from the session user to the OS user, and then to
                // "Admin".
                string user = SessionManager.UserName ?? System.Environment.UserName ?? "Admin";

                // The button stays disabled during the awaited save. The finally block re-enables
                // it on every path out of the method, including the early validation returns.
                btnSaveReturn.Enabled = false;

                var res = await ReturnsHelper.SavePurchaseReturnTransactionAsync(
                    id, date, originOrderId, supName, storeId, storeName, currId, factor,
                    total, totalAlt, theOtherCurrFactor, theOtherCurr,
                    isCash, notes, _itemList, IsEditMode, user);

                // Item1 of the result reports success, Item3 carries the failure message, and
                // Item2 is the saved return number used in the message and for printing.
                if (!res.Item1)
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert("فشل حفظ مرتجع المشتريات: " + res.Item3, "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                string successMsg = $"تم حفظ مرتجع المشتريات #{res.Item2} بنجاح.";
                _alert.goAlert(successMsg, "عملية ناجحة", frmAlertNotifications.enmType.success);

                // الطباعة التلقائية (لا يطبع إلا إذا كان مفعلاً في الإعدادات)
                if (PrinterHelper.GetConfig().AutoPrintPurchaseBill)
                {
                    var printResult = frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد الطباعة",
                        "هل تريد طباعة إشعار مرتجع المشتريات الآن؟",
                        "طباعة الإشعار (Enter)",
                        "تخطي (Esc)",
                        ConfirmDialogType.Question);
                    if (printResult == DialogResult.Yes)
                    {
                        PrinterHelper.PrintReturnPurchaseBill(res.Item2, false);
                    }
                }

                // In edit mode the form closes with DialogResult.OK. A new return instead resets
                // the form for the next entry.
                if (this.IsEditMode)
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
                CLS.Logger.LogException(nameof(frmReturnPurchase), nameof(SaveReturnInvoiceAsync), ex);
                _alert.goAlert("خطأ أثناء حفظ المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnSaveReturn.Enabled = true;
            }
        }
    }
}
