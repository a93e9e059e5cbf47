/*
 * Part of the supplier order form: it manages in-grid editor behaviour, the unit choices for each
 * line, and the line-level VAT and discount maths, and it writes the totals into the summary
 * labels, including a second currency. Per-line amounts come from each item's own Calculate, and
 * RecalculateTotals then sums _itemList into the labels. Work that changes lines refreshes the
 * grid and, where needed, the totals. LoadExistingOrderAsync and ResetFormForNewOrder fill or
 * clear the same state: the order id, status, linked invoice id and item list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;

namespace DrataLio.Forms.SupplierOrders
{
    public partial class frmSupplierOrder : DevExpress.XtraEditors.XtraForm
    {
        private void gridViewItems_ShownEditor(object? sender, EventArgs e)
        {
            try
            {
                // Editor tweaks apply only to real order lines; any other focused row leaves the
                // editor untouched.
                if (gridViewItems.GetFocusedRow() is not CLS_SupplierOrderItem item) return;

                if (gridViewItems.FocusedColumn == colProdUnit && gridViewItems.ActiveEditor is DevExpress.XtraEditors.ComboBoxEdit cmb)
                {
                    // The unit combo's list is rebuilt each time it opens, so it always matches
                    // the product on the focused line.
                    AddUnits(item.ProductId, cmb);
                }
                else if (gridViewItems.ActiveEditor is DevExpress.XtraEditors.SpinEdit spin)
                {
                    // BeginInvoke delays SelectAll until the current event finishes, so the
                    // editor's own caret placement cannot undo the selection.
                    spin.BeginInvoke(new Action(() => spin.SelectAll()));
                    // Each handler is removed before it is added, so showing the same editor many
                    // times still leaves exactly one subscription per event.
                    spin.MouseUp -= Editor_Click;
                    spin.MouseUp += Editor_Click;
                    spin.Click -= Editor_Click;
                    spin.Click += Editor_Click;
                    spin.Enter -= Editor_Click;
                    spin.Enter += Editor_Click;
                }

                // Every active editor, not only spin editors, gets the key handler, again with
                // remove-then-add to prevent duplicates.
                if (gridViewItems.ActiveEditor != null)
                {
                    gridViewItems.ActiveEditor.KeyDown -= GridActiveEditor_KeyDown;
                    gridViewItems.ActiveEditor.KeyDown += GridActiveEditor_KeyDown;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmSupplierOrder), "gridViewItems_ShownEditor", ex);
            }
        }

        /// <summary>
        /// Shared handler for MouseUp, Click and Enter on grid spin editors; it re-selects the
        /// whole value after any of these moves the caret.
        /// </summary>
        private void Editor_Click(object? sender, EventArgs e)
        {
            try
            {
                if (sender is DevExpress.XtraEditors.SpinEdit spin)
                {
                    spin.BeginInvoke(new Action(() => spin.SelectAll()));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmSupplierOrder), "Editor_Click", ex);
            }
        }

        /// <summary>
        /// Builds the unit list from two lookups: the product's buy unit, or its main unit if that
        /// is blank, then extra units from Product_Unit. Duplicates are skipped, and the list is
        /// never left empty.
        /// </summary>
        private void AddUnits(int prodId, DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            try
            {
                // A missing editor or a non-positive product id leaves the current items as they
                // are.
                if (cmb == null || prodId <= 0) return;

                cmb.Properties.Items.Clear();

                string fetchProductUnitsQuery = "SELECT ISNULL(Buy_UnitName, 'قطعة') AS BuyUnit, ISNULL(Main_UnitName, 'قطعة') AS MainUnit FROM dbo.Products WHERE Prod_ID = @pid";
                var pProductUnits = new Dictionary<string, object> { { "@pid", prodId } };
                DataTable dt = _db.GetData(fetchProductUnitsQuery, pProductUnits, false, null);

                string primaryUnit = "قطعة";
                if (dt != null && dt.Rows.Count > 0)
                {
                    // An empty buy unit falls back to the main unit. The SQL already supplies the
                    // default unit name for NULL columns.
                    primaryUnit = dt.Rows[0]["BuyUnit"]?.ToString() ?? "";
                    if (string.IsNullOrWhiteSpace(primaryUnit))
                    {
                        primaryUnit = dt.Rows[0]["MainUnit"]?.ToString() ?? "قطعة";
                    }
                }

                if (!string.IsNullOrWhiteSpace(primaryUnit))
                {
                    cmb.Properties.Items.Add(primaryUnit);
                }

                string fetchMultiUnitsQuery = "SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @pid";
                var pMultiUnits = new Dictionary<string, object> { { "@pid", prodId } };
                DataTable dtMulti = _db.GetData(fetchMultiUnitsQuery, pMultiUnits, false, null);

                if (dtMulti != null && dtMulti.Rows.Count > 0)
                {
                    foreach (DataRow row in dtMulti.Rows)
                    {
                        // Names are trimmed before the duplicate check, so " Box" and "Box" count
                        // as the same unit.
                        string uName = row["Unit_Name"]?.ToString().Trim() ?? "";
                        if (!string.IsNullOrEmpty(uName) && !cmb.Properties.Items.Contains(uName))
                        {
                            cmb.Properties.Items.Add(uName);
                        }
                    }
                }

                // If both lookups produce nothing, the default unit is added so the combo always
                // has a choice.
                if (cmb.Properties.Items.Count == 0)
                {
                    cmb.Properties.Items.Add("قطعة");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmSupplierOrder), "AddUnits", ex);
            }
        }

        /// <summary>
        /// Walks the control tree recursively, so numeric editors inside panels or groups are also
        /// found. A NumericUpDown or SpinEdit is not searched further. Each call adds new lambda
        /// subscriptions, so each tree should be hooked only once.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is NumericUpDown ud)
                {
                    ud.Enter += (s, e) => SelectAllNumericText(s);
                    ud.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (c is DevExpress.XtraEditors.SpinEdit spin)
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

        private void SelectAllNumericText(object? sender)
        {
            if (sender is NumericUpDown ud)
            {
                // A NumericUpDown holds its text in an inner TextBox child. Selection uses the
                // first one found.
                foreach (Control inner in ud.Controls)
                {
                    if (inner is TextBox tb)
                    {
                        tb.SelectAll();
                        break;
                    }
                }
            }
            else if (sender is DevExpress.XtraEditors.SpinEdit spin)
            {
                spin.BeginInvoke(new Action(() => spin.SelectAll()));
            }
        }

        private void gridViewItems_DoubleClick(object? sender, EventArgs e)
        {
            try
            {
                // The position comes from DXMouseEventArgs. Any other event args are ignored.
                if (e is not DevExpress.Utils.DXMouseEventArgs ea) return;
                if (sender is not DevExpress.XtraGrid.Views.Grid.GridView view) return;

                GridHitInfo hitInfo = view.CalcHitInfo(ea.Location);
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    // A negative row handle marks a group or service row rather than a data row,
                    // so it is skipped.
                    if (hitInfo.RowHandle >= 0)
                    {
                        if (view.GetRow(hitInfo.RowHandle) is CLS_SupplierOrderItem item)
                        {
                            if (item.ProductId > 0)
                            {
                                // Double-clicking a line loads its product back into the product
                                // lookup. Focus then moves to the add button after the
                                // double-click has finished processing.
                                slkProduct.EditValue = item.ProductId;
                                
                                this.BeginInvoke(new Action(() =>
                                {
                                    btnAddProduct.Focus();
                                }));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmSupplierOrder), "gridViewItems_DoubleClick", ex);
            }
        }

        private async Task HandleShiftEnterAsync()
        {
            try
            {
                object? prodVal = slkProduct.EditValue;
                // EditValue is parsed as text, so both a boxed int and a numeric string count.
                // Null, non-numeric or non-positive values do nothing.
                if (prodVal != null && int.TryParse(prodVal.ToString(), out int prodId) && prodId > 0)
                {
                    await AddSelectedProductAsync();
                    // The lookup popup is closed only after the add completes. Focus then returns
                    // to the barcode box with its text selected, ready for the next scan.
                    slkProduct.ClosePopup();

                    this.BeginInvoke(new Action(() =>
                    {
                        txtBarcode.Focus();
                        txtBarcode.SelectAll();
                    }));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmSupplierOrder), "HandleShiftEnterAsync", ex);
            }
        }

        private void UpdateLineItemsVatRate()
        {
            // When VAT is off, every line is set to 0%, not left at its previous rate.
            decimal vatRate = tglVat.IsOn ? spnVatPercent.Value : 0m;

            foreach (var item in _itemList)
            {
                item.TaxPercent = vatRate;
                item.Calculate();
            }

            // Only the grid is refreshed here; the summary labels keep their old totals until
            // RecalculateTotals runs.
            gridItems.RefreshDataSource();
        }

        /// <summary>
        /// Spreads a header discount over the lines. In percentage mode each line gets the same
        /// percent. In amount mode the value is shared in proportion to each line's subtotal. For
        /// example, lines of 300 and 100 with a discount of 40 get 30 and 10.
        /// </summary>
        private void ApplyGlobalDiscount()
        {
            if (_itemList.Count == 0)
            {
                _alert.goAlert("لا توجد أصناف لتطبيق الخصم عليها", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            decimal discountVal = spnGlobalDiscountValue.Value;
            if (discountVal < 0m)
            {
                _alert.goAlert("قيمة الخصم غير صحيحة", "خطأ", frmAlertNotifications.enmType.error);
                return;
            }

            bool isPercentage = tglDiscountType.IsOn;

            // The subtotal is quantity times unit price, before existing discounts and tax. It is
            // the base for both modes.
            decimal grandSubTotal = _itemList.Sum(x => x.Quantity * x.UnitPrice);

            // A zero or negative grand subtotal would make the ratio meaningless, so the method
            // exits without changing anything.
            if (grandSubTotal <= 0m)
                return;

            foreach (var item in _itemList)
            {
                decimal lineSubTotal = item.Quantity * item.UnitPrice;

                if (isPercentage)
                {
                    // Example for percentage mode: a line of 5 × 20 = 100 with 10% gets a discount
                    // of 10.00.
                    item.DiscountAmount = Math.Round((lineSubTotal * discountVal) / 100, 2);
                }
                else
                {
                    decimal ratio = lineSubTotal / grandSubTotal;
                    // Each share is rounded to 2 decimals separately, so the sum can drift by
                    // cents. Three equal lines sharing 10 get 3.33 each, 9.99 in total.
                    item.DiscountAmount = Math.Round(discountVal * ratio, 2);
                }

                // Calculate must run after DiscountAmount changes so TaxAmount and LineTotal
                // reflect the new discount before the totals are summed.
                item.Calculate();
            }

            gridItems.RefreshDataSource();
            RecalculateTotals();
            _alert.goAlert("تم تطبيق الخصم بنجاح", "تم", frmAlertNotifications.enmType.success);
        }

        private void RecalculateTotals()
        {
            // The flag stays true while the labels are rewritten, and the finally block clears it
            // even if an exception is thrown.
            _isUpdatingTotals = true;
            try
            {
                decimal grandVatTotal = _itemList.Sum(x => x.TaxAmount);
                decimal finalNetInvoiceTotal = _itemList.Sum(x => x.LineTotal);
                decimal totalQuantity = _itemList.Sum(x => x.Quantity);

                // Shows the line count with the total quantity in brackets. Three lines with 12
                // units in all show as "3 (12)".
                lblItemCount.Text = $"{_itemList.Count} ({totalQuantity:N0})";
                lblVatTotal.Text = grandVatTotal.ToString("N2");
                lblLedTotalMain.Text = finalNetInvoiceTotal.ToString("N2");

                decimal currFactor = 1.0000m;
                if (!string.IsNullOrWhiteSpace(txtCurrFactor.Text))
                {
                    // A failed parse sets currFactor to 0, and the next check turns it into 1. Any
                    // text that is not a positive number therefore means no conversion.
                    decimal.TryParse(txtCurrFactor.Text, out currFactor);
                    if (currFactor <= 0m) currFactor = 1.0000m;
                }

                // The net total is divided by the factor. A net total of 375 with a factor of 3.75
                // shows 100.00 in the secondary currency.
                decimal foreignNetTotal = currFactor != 0 ? (finalNetInvoiceTotal / currFactor) : finalNetInvoiceTotal;
                lblLedTotalSub.Text = foreignNetTotal.ToString("N2");
                lblLedSecondaryCurr.Text = $"الإجمالي بـ ({cbxCurrency.Text})";
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }

        private void CbxCurrency_EditValueChanged(object? sender, EventArgs e)
        {
            if (cbxCurrency.EditValue != null && cbxCurrency.Properties.DataSource is DataTable currDt)
            {
                // The currency row is matched by comparing Curr_ID and EditValue as strings, so
                // the boxed numeric types need not match.
                var row = currDt.AsEnumerable().FirstOrDefault(r => r["Curr_ID"].ToString() == cbxCurrency.EditValue.ToString());
                if (row != null)
                {
                    // The factor is written with four decimals, then the totals are recomputed
                    // from it.
                    txtCurrFactor.Text = Convert.ToDecimal(row["Curr_Factor"]).ToString("F4");
                    RecalculateTotals();
                }
            }
        }

        private void ResetFormForNewOrder()
        {
            // The linked invoice id is cleared before UpdateStatusBadge, and _itemList is cleared
            // before RecalculateTotals, so the badge and totals reflect a blank order.
            CurrentOrderId = 0;
            CurrentStatus = "Pending";
            LinkedPurchaseInvoiceId = null;
            txtOrderId.Text = "(جديد)";
            dtpOrderDate.DateTime = DateTime.Now;
            // A new order's delivery date defaults to seven days after today.
            dtpDeliveryDate.DateTime = DateTime.Now.AddDays(7);
            memoNotes.Text = string.Empty;
            spnGlobalDiscountValue.Value = 0m;
            UpdateStatusBadge("Pending");
            _itemList.Clear();
            RecalculateTotals();
            this.Text = "أمر شراء / طلب توريد جديد";
            txtBarcode.Focus();
        }

        private void UpdateStatusBadge(string status)
        {
            // Sets CurrentStatus as well as the badge, so callers need not assign both. Any status
            // other than Converted or Cancelled shows as pending.
            CurrentStatus = status;
            switch (status)
            {
                case "Converted":
                    // The Converted text includes LinkedPurchaseInvoiceId, so that value must be
                    // set before this call.
                    lblStatusBadge.Text = $"الحالة: تم التحويل لفاتورة شراء (رقم {LinkedPurchaseInvoiceId})";
                    lblStatusBadge.Appearance.BackColor = Color.FromArgb(209, 250, 229);
                    lblStatusBadge.Appearance.ForeColor = Color.FromArgb(4, 120, 87);
                    break;
                case "Cancelled":
                    lblStatusBadge.Text = "الحالة: ملغي";
                    lblStatusBadge.Appearance.BackColor = Color.FromArgb(254, 226, 226);
                    lblStatusBadge.Appearance.ForeColor = Color.FromArgb(185, 28, 28);
                    break;
                default:
                    lblStatusBadge.Text = "الحالة: قيد الانتظار (مفتوح)";
                    lblStatusBadge.Appearance.BackColor = Color.FromArgb(254, 243, 199);
                    lblStatusBadge.Appearance.ForeColor = Color.FromArgb(180, 83, 9);
                    break;
            }
        }

        private async Task LoadExistingOrderAsync(int orderId)
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@OrderId", orderId }
                };

                // 1. جلب بيانات الرأس
                DataTable dtHeader = await _db.GetDataAsync("SELECT * FROM dbo.SupplierOrders WHERE OrderId = @OrderId", parameters, true, null);
                // A missing order shows an error and returns with the form's fields and item list
                // unchanged.
                if (dtHeader == null || dtHeader.Rows.Count == 0)
                {
                    _alert.goAlert("لم يتم العثور على أمر الشراء المطلوب", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                DataRow row = dtHeader.Rows[0];

                // تعبئة حقول الواجهة بالقيم المحملة من قاعدة البيانات
                txtOrderId.Text = row["OrderCode"]?.ToString() ?? $"PO-{orderId:D6}";
                // OrderDate is converted without a DBNull check, so the column must be non-null. A
                // missing delivery date falls back to today plus seven days.
                dtpOrderDate.DateTime = Convert.ToDateTime(row["OrderDate"]);
                dtpDeliveryDate.DateTime = row["DeliveryDate"] != DBNull.Value ? Convert.ToDateTime(row["DeliveryDate"]) : DateTime.Now.AddDays(7);

                cbxSupplier.EditValue = row["SupplierId"];
                cbxStores.EditValue = row["StoreId"];
                // Setting the currency may replace the factor text from the currency list. The
                // stored factor is written after it, so the saved order's rate is the one kept.
                cbxCurrency.EditValue = row["CurrencyId"];
                txtCurrFactor.Text = Convert.ToDecimal(row["CurrencyFactor"]).ToString("F4");
                memoNotes.Text = row["Notes"]?.ToString() ?? "";
                CurrentStatus = row["Status"]?.ToString() ?? "Pending";
                // The linked invoice id is read before UpdateStatusBadge, so a converted order's
                // badge can show the invoice number.
                LinkedPurchaseInvoiceId = row["LinkedPurchaseInvoiceId"] != DBNull.Value ? Convert.ToInt32(row["LinkedPurchaseInvoiceId"]) : (int?)null;

                UpdateStatusBadge(CurrentStatus);

                // 2. جلب بيانات التفاصيل
                DataTable dtDetails = await _db.GetDataAsync("SELECT * FROM dbo.SupplierOrderDetails WHERE OrderId = @OrderId ORDER BY LineNumber ASC", parameters, true, null);
                // The list is cleared even if the detail query returns null, so lines from a
                // previously shown order never remain.
                _itemList.Clear();

                if (dtDetails != null)
                {
                    foreach (DataRow r in dtDetails.Rows)
                    {
                        // Stored amounts, including tax and line total, are copied as saved rather
                        // than recomputed, so the displayed lines match the saved order.
                        _itemList.Add(new CLS_SupplierOrderItem
                        {
                            DetailId = Convert.ToInt32(r["DetailId"]),
                            OrderId = Convert.ToInt32(r["OrderId"]),
                            LineNumber = Convert.ToInt32(r["LineNumber"]),
                            ProductId = Convert.ToInt32(r["ProductId"]),
                            ProductBarcode = r["ProductBarcode"]?.ToString() ?? "",
                            ProductName = r["ProductName"]?.ToString() ?? "",
                            UnitName = r["UnitName"]?.ToString() ?? "حبة",
                            Quantity = Convert.ToDecimal(r["Quantity"]),
                            UnitPrice = Convert.ToDecimal(r["UnitPrice"]),
                            DiscountAmount = Convert.ToDecimal(r["DiscountAmount"]),
                            TaxPercent = Convert.ToDecimal(r["TaxPercent"]),
                            TaxAmount = Convert.ToDecimal(r["TaxAmount"]),
                            UnitPriceWithTax = Convert.ToDecimal(r["UnitPriceWithTax"]),
                            LineTotal = Convert.ToDecimal(r["LineTotal"]),
                            Notes = r["Notes"]?.ToString() ?? ""
                        });
                    }
                }

                // The summary labels are recomputed from the loaded lines, not read from the
                // header row.
                RecalculateTotals();
                this.Text = $"تعديل أمر شراء رقم: {txtOrderId.Text}";
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmSupplierOrder), "LoadExistingOrderAsync", ex);
                // Read failures are logged and also shown to the user with the exception message.
                // The form keeps whatever it had loaded before the failure.
                _alert.goAlert("خطأ في قراءة بيانات أمر الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
