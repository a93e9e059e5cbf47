/*
 * Handles in-grid editing and order-level calculations for a supplier order form. When a grid cell
 * editor opens, the unit dropdown is filled from the product tables, or a spin editor is made to
 * select its whole text, and the editor's KeyDown is wired to GridActiveEditor_KeyDown. Discounts
 * and VAT are written onto each line in _itemList, each line recomputes itself through Calculate,
 * and RecalculateTotals then sums the list into the footer labels, converting by the factor held
 * in txtCurrFactor. Loading an existing order fills the header controls, status badge and
 * _itemList from the database, then runs the same totals pass.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.SupplierOrders
{
    public partial class frmSupplierOrder : DevExpress.XtraEditors.XtraForm
    {
        #region Component Events Subscriptions

        private void gridViewItems_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                var view = gridViewItems;
                // Rows that are not supplier order items, such as a null focused row, leave the
                // editor untouched.
                if (!(view.GetFocusedRow() is CLS_SupplierOrderItem item)) return;

                // The unit list depends on the row's product, so the dropdown is rebuilt every
                // time the unit cell editor opens rather than once per form.
                if (view.FocusedColumn == colProdUnit && view.ActiveEditor is ComboBoxEdit cmb)
                {
                    AddUnits(item.ProductId, cmb);
                }
                else
                {
                    BaseEdit activeEdit = view.ActiveEditor;
                    if (activeEdit is SpinEdit spin)
                    {
                        // The selection is posted with BeginInvoke so it runs after the current
                        // event finishes processing; a direct call could be undone by the editor's
                        // own focus handling.
                        spin.BeginInvoke(new Action(() => spin.SelectAll()));
                        // Each handler is removed before it is added, so if the same editor
                        // instance is shown again it still carries exactly one copy of each
                        // handler. Editor_Click takes EventArgs, so it also fits MouseEventHandler
                        // because MouseEventArgs derives from EventArgs.
                        spin.MouseUp -= new MouseEventHandler(Editor_Click);
                        spin.MouseUp += new MouseEventHandler(Editor_Click);
                        spin.Click -= new EventHandler(Editor_Click);
                        spin.Click += new EventHandler(Editor_Click);
                        spin.Enter -= new EventHandler(Editor_Click);
                        spin.Enter += new EventHandler(Editor_Click);
                    }
                }

                if (view.ActiveEditor != null)
                {
                    // Same remove-then-add pattern as above, so repeated openings never stack
                    // duplicate KeyDown handlers on one editor.
                    view.ActiveEditor.KeyDown -= new KeyEventHandler(GridActiveEditor_KeyDown);
                    view.ActiveEditor.KeyDown += new KeyEventHandler(GridActiveEditor_KeyDown);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "gridViewItems_ShownEditor", ex);
            }
        }

        /// <summary>
        /// Shared by the MouseUp, Click and Enter subscriptions above. Any sender other than a
        /// SpinEdit is ignored.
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
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "Editor_Click", ex);
            }
        }

        /// <summary>
        /// Rebuilds the combo items in three steps: the product's base unit, then its extra units
        /// from Product_Unit without duplicates, then a fallback entry if nothing was added.
        /// Example: BuyUnit blank, MainUnit "Box", and sub units "Box" and "Carton" give the items
        /// Box, Carton.
        /// </summary>
        private void AddUnits(int prodId, ComboBoxEdit cmb)
        {
            try
            {
                // An invalid product id returns before Clear, so the combo keeps whatever items it
                // already had.
                if (cmb == null || prodId <= 0) return;
                cmb.Properties.Items.Clear();

                // ISNULL substitutes the default unit name in SQL, so a null column reaches the
                // code as that name and never as DBNull.
                string prodSql = @"SELECT ISNULL(Buy_UnitName, 'قطعة') AS BuyUnit, ISNULL(Main_UnitName, 'قطعة') AS MainUnit 
                                   FROM dbo.Products WHERE Prod_ID = @pid";
                var parameters = new Dictionary<string, object> { { "@pid", prodId } };
                DataTable dt = _db.GetData(prodSql, parameters);

                string baseUnit = "قطعة";
                if (dt != null && dt.Rows.Count > 0)
                {
                    // The buy unit is preferred. The main unit is used only when the buy unit is
                    // blank or whitespace.
                    baseUnit = dt.Rows[0]["BuyUnit"]?.ToString() ?? "";
                    if (string.IsNullOrWhiteSpace(baseUnit))
                    {
                        baseUnit = dt.Rows[0]["MainUnit"]?.ToString() ?? "قطعة";
                    }
                }
                if (!string.IsNullOrWhiteSpace(baseUnit))
                {
                    cmb.Properties.Items.Add(baseUnit);
                }

                string subUnitSql = @"SELECT Unit_Name FROM dbo.Product_Unit WHERE Prod_ID = @pid";
                var parameters2 = new Dictionary<string, object> { { "@pid", prodId } };
                DataTable dt2 = _db.GetData(subUnitSql, parameters2);
                if (dt2 != null && dt2.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt2.Rows)
                    {
                        string uName = dr["Unit_Name"]?.ToString().Trim() ?? "";
                        // The Contains check stops a sub unit that repeats the base unit, or an
                        // earlier sub unit, from appearing twice.
                        if (!string.IsNullOrEmpty(uName) && !cmb.Properties.Items.Contains(uName))
                        {
                            cmb.Properties.Items.Add(uName);
                        }
                    }
                }

                // This guarantees the dropdown is never empty, even when the product has no rows
                // in either table.
                if (cmb.Properties.Items.Count == 0)
                {
                    cmb.Properties.Items.Add("قطعة");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "AddUnits", ex);
            }
        }

        /// <summary>
        /// Walks the control tree recursively and attaches select-all behaviour to every
        /// NumericUpDown and SpinEdit under parent. The handlers are anonymous lambdas, so they
        /// cannot be removed later, and each call attaches them again.
        /// </summary>
        private void HookNumericUpDownEvents(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is NumericUpDown nud)
                {
                    nud.Enter += (s, e) => SelectAllNumericText(s);
                    nud.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (c is SpinEdit spin)
                {
                    spin.Enter += (s, e) => SelectAllNumericText(s);
                    spin.MouseClick += (s, e) => SelectAllNumericText(s);
                }
                else if (c.HasChildren)
                {
                    // Recursion only enters containers that are neither numeric editor, so the
                    // inner child controls of a NumericUpDown or SpinEdit are not walked.
                    HookNumericUpDownEvents(c);
                }
            }
        }

        private void SelectAllNumericText(object sender)
        {
            if (sender is NumericUpDown nud)
            {
                // A NumericUpDown has no SelectAll of its own, so its embedded TextBox child is
                // found and selected instead. The loop stops at the first one found.
                foreach (Control innerC in nud.Controls)
                {
                    if (innerC is TextBox tb)
                    {
                        tb.SelectAll();
                        break;
                    }
                }
            }
            else if (sender is SpinEdit spin)
            {
                spin.BeginInvoke(new Action(() => spin.SelectAll()));
            }
        }

        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var args = e as DevExpress.Utils.DXMouseEventArgs;
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null || args == null) return;

                // Hit testing uses the mouse location, so a double-click on headers, the footer or
                // empty space has no effect.
                GridHitInfo hitInfo = view.CalcHitInfo(args.Location);
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    // Negative handles belong to group rows and the new-item row, which have no
                    // item object behind them.
                    if (hitInfo.RowHandle >= 0)
                    {
                        if (view.GetRow(hitInfo.RowHandle) is CLS_SupplierOrderItem item)
                        {
                            if (item.ProductId > 0)
                            {
                                // This puts the clicked line's product back into the product
                                // picker. Focus moves to the add button afterwards, posted so that
                                // it runs after the grid finishes processing the double-click.
                                slkProduct.EditValue = item.ProductId;
                                this.BeginInvoke(new Action(() => btnAddProduct.Focus()));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "gridViewItems_DoubleClick", ex);
            }
        }

        private async Task HandleShiftEnterAsync()
        {
            try
            {
                // The picker value must parse to a positive integer. An empty or non-numeric
                // selection adds nothing and leaves focus where it is.
                if (slkProduct.EditValue != null && int.TryParse(slkProduct.EditValue.ToString(), out int id) && id > 0)
                {
                    // The add is awaited before the popup closes and focus returns to the barcode
                    // box, so the next scan starts only after the line is added.
                    await AddSelectedProductAsync();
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
                Logger.LogException("frmSupplierOrder", "HandleShiftEnterAsync", ex);
            }
        }

        private void UpdateLineItemsVatRate()
        {
            // Turning the VAT toggle off writes a zero rate onto every line instead of leaving the
            // old percent in place.
            decimal vatRate = tglVat.IsOn ? spnVatPercent.Value : 0m;
            foreach (var item in _itemList)
            {
                item.TaxPercent = vatRate;
                // Calculate is called per line so that each line's derived tax and total values
                // match the new rate before the grid redraws.
                item.Calculate();
            }
            gridItems.RefreshDataSource();
        }

        /// <summary>
        /// Spreads one discount across all lines and overwrites each line's existing
        /// DiscountAmount. In percent mode every line gets the same percent of its own gross. In
        /// fixed mode the amount is split by each line's share of the order gross.
        /// </summary>
        private void ApplyGlobalDiscount()
        {
            if (_itemList.Count == 0)
            {
                _alert.goAlert("لا توجد أصناف لتطبيق الخصم عليها", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            decimal discountVal = spnGlobalDiscountValue.Value;
            if (discountVal < 0)
            {
                _alert.goAlert("قيمة الخصم غير صحيحة", "خطأ", frmAlertNotifications.enmType.error);
                return;
            }

            bool isPercentType = tglDiscountType.IsOn;
            decimal totalGross = _itemList.Sum(x => x.Quantity * x.UnitPrice);
            // A zero or negative order gross returns silently. This also keeps the fixed-mode
            // proportion below from dividing by zero.
            if (totalGross <= 0) return;

            foreach (var item in _itemList)
            {
                decimal lineGross = item.Quantity * item.UnitPrice;
                if (isPercentType)
                {
                    // Example: a line of 5 × 50 = 250 at 10 % gets 25.00.
                    item.DiscountAmount = Math.Round(((lineGross * discountVal) / 100m), 2);
                }
                else
                {
                    // Example: with lines grossing 100 and 300 and a discount of 40, the shares
                    // are 0.25 and 0.75, giving 10.00 and 30.00. Rounding each line to 2 places
                    // can make the sum differ from the entered amount by a few hundredths.
                    decimal lineProportion = lineGross / totalGross;
                    item.DiscountAmount = Math.Round(discountVal * lineProportion, 2);
                }
                item.Calculate();
            }

            gridItems.RefreshDataSource();
            RecalculateTotals();
            _alert.goAlert("تم تطبيق الخصم بنجاح", "تم", frmAlertNotifications.enmType.success);
        }

        private void RecalculateTotals()
        {
            // The flag stays raised while the labels are rewritten. The finally block lowers it
            // even if formatting throws.
            _isUpdatingTotals = true;
            try
            {
                decimal grossTotal = _itemList.Sum(x => x.Quantity * x.UnitPrice);
                decimal discountTotal = _itemList.Sum(x => x.DiscountAmount);
                decimal vatTotal = _itemList.Sum(x => x.TaxAmount);
                decimal subTotal = _itemList.Sum(x => x.LineTotal);
                decimal itemQtyCount = _itemList.Sum(x => x.Quantity);

                // This shows the number of lines, with the summed quantity in parentheses.
                // Example: 3 lines with quantities 2, 5 and 1 show "3 (8)".
                lblItemCount.Text = string.Format("{0} ({1:N0})", _itemList.Count, itemQtyCount);
                lblVatTotal.Text = vatTotal.ToString("N2");
                lblLedTotalMain.Text = subTotal.ToString("N2");

                decimal currFactor = 1m;
                // Text that does not parse, or a factor of zero or less, falls back to 1, so the
                // secondary total then equals the main total.
                if (decimal.TryParse(txtCurrFactor.Text, out decimal f) && f > 0) currFactor = f;

                // The main total is divided by the factor. Example: 1000 with factor 3.75 shows
                // 266.67.
                decimal secondaryTotal = currFactor > 0 ? (subTotal / currFactor) : subTotal;
                lblLedTotalSub.Text = secondaryTotal.ToString("N2");
                lblLedSecondaryCurr.Text = "الإجمالي بـ (" + cbxCurrency.Text + ")";
            }
            finally
            {
                _isUpdatingTotals = false;
            }
        }

        private void CbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxCurrency.EditValue != null)
            {
                DataTable dtCurr = cbxCurrency.Properties.DataSource as DataTable;
                if (dtCurr != null)
                {
                    // The selected currency is matched against the combo's own DataTable by
                    // comparing Curr_ID as strings, so no database call is made. If no row
                    // matches, the factor and totals stay unchanged.
                    DataRow rowCurr = dtCurr.AsEnumerable().FirstOrDefault(r => r["Curr_ID"].ToString() == cbxCurrency.EditValue.ToString());
                    if (rowCurr != null)
                    {
                        // The factor is written with four decimals and read back by
                        // RecalculateTotals, so txtCurrFactor is the single place the conversion
                        // rate is held.
                        txtCurrFactor.Text = Convert.ToDecimal(rowCurr["Curr_Factor"]).ToString("F4");
                        RecalculateTotals();
                    }
                }
            }
        }

        private void ResetFormForNewOrder()
        {
            // A zero id and a null invoice link mark the form as holding an unsaved order.
            CurrentOrderId = 0;
            CurrentStatus = "Pending";
            LinkedPurchaseInvoiceId = null;
            
            txtOrderId.Text = "(جديد)";
            dtpOrderDate.DateTime = DateTime.Now;
            dtpDeliveryDate.DateTime = DateTime.Now.AddDays(7);
            memoNotes.Text = string.Empty;
            spnGlobalDiscountValue.Value = 0;
            
            // Status is reset before the items are cleared, and the totals pass runs after the
            // clear, so the labels show zeros for the empty list.
            UpdateStatusBadge("Pending");
            _itemList.Clear();
            RecalculateTotals();
            this.Text = "أمر شراء / طلب توريد جديد";
            txtBarcode.Focus();
        }

        /// <summary>
        /// Any status other than Converted or Cancelled, including unknown text, is shown with the
        /// pending look. CurrentStatus is assigned the exact text passed in.
        /// </summary>
        private void UpdateStatusBadge(string status)
        {
            CurrentStatus = status;
            switch (status)
            {
                case "Converted":
                    // LinkedPurchaseInvoiceId must be set before this call, because its value is
                    // built into the badge text.
                    lblStatusBadge.Text = "الحالة: تم التحويل لفاتورة شراء (رقم " + LinkedPurchaseInvoiceId + ")";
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
                // The same parameter dictionary is used for both the header query and the details
                // query.
                var parameters = new Dictionary<string, object> { { "@OrderId", orderId } };
                DataTable dtHeader = await _db.GetDataAsync(@"
                    SELECT * FROM dbo.SupplierOrders WHERE OrderId = @OrderId", parameters, true);

                // A missing header alerts and returns before any control or the item list is
                // changed.
                if (dtHeader == null || dtHeader.Rows.Count == 0)
                {
                    _alert.goAlert("لم يتم العثور على أمر الشراء المطلوب", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                DataRow row = dtHeader.Rows[0];
                txtOrderId.Text = row["OrderCode"]?.ToString() ?? string.Format("PO-{0:D6}", orderId);
                dtpOrderDate.DateTime = Convert.ToDateTime(row["OrderDate"]);
                // A null delivery date is shown as one week from now, matching the default for a
                // new order.
                dtpDeliveryDate.DateTime = row["DeliveryDate"] != DBNull.Value ? Convert.ToDateTime(row["DeliveryDate"]) : DateTime.Now.AddDays(7);
                cbxSupplier.EditValue = row["SupplierId"];
                cbxStores.EditValue = row["StoreId"];
                // If setting the currency raises the currency change handler, the next line then
                // replaces that factor with the one stored on the order.
                cbxCurrency.EditValue = row["CurrencyId"];
                txtCurrFactor.Text = Convert.ToDecimal(row["CurrencyFactor"]).ToString("F4");
                memoNotes.Text = row["Notes"]?.ToString() ?? "";
                CurrentStatus = row["Status"]?.ToString() ?? "Pending";
                // The invoice link is read before UpdateStatusBadge so that a Converted badge can
                // include the invoice number.
                LinkedPurchaseInvoiceId = row["LinkedPurchaseInvoiceId"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["LinkedPurchaseInvoiceId"]);
                UpdateStatusBadge(CurrentStatus);

                DataTable dtDetails = await _db.GetDataAsync(@"
                    SELECT * FROM dbo.SupplierOrderDetails WHERE OrderId = @OrderId ORDER BY LineNumber ASC", parameters, true);

                _itemList.Clear();
                if (dtDetails != null)
                {
                    foreach (DataRow drItem in dtDetails.Rows)
                    {
                        // The stored tax, price-with-tax and line total values are copied as
                        // saved; Calculate is not called here, so the lines are not recomputed on
                        // load.
                        var item = new CLS_SupplierOrderItem
                        {
                            DetailId = Convert.ToInt32(drItem["DetailId"]),
                            OrderId = Convert.ToInt32(drItem["OrderId"]),
                            LineNumber = Convert.ToInt32(drItem["LineNumber"]),
                            ProductId = Convert.ToInt32(drItem["ProductId"]),
                            ProductBarcode = drItem["ProductBarcode"]?.ToString() ?? "",
                            ProductName = drItem["ProductName"]?.ToString() ?? "",
                            UnitName = drItem["UnitName"]?.ToString() ?? "حبة",
                            Quantity = Convert.ToDecimal(drItem["Quantity"]),
                            UnitPrice = Convert.ToDecimal(drItem["UnitPrice"]),
                            DiscountAmount = Convert.ToDecimal(drItem["DiscountAmount"]),
                            TaxPercent = Convert.ToDecimal(drItem["TaxPercent"]),
                            TaxAmount = Convert.ToDecimal(drItem["TaxAmount"]),
                            UnitPriceWithTax = Convert.ToDecimal(drItem["UnitPriceWithTax"]),
                            LineTotal = Convert.ToDecimal(drItem["LineTotal"]),
                            Notes = drItem["Notes"]?.ToString() ?? ""
                        };
                        _itemList.Add(item);
                    }
                }

                // The totals are rebuilt from the loaded lines and are not read from any header
                // total columns.
                RecalculateTotals();
                this.Text = "تعديل أمر شراء رقم: " + txtOrderId.Text;
            }
            catch (Exception ex)
            {
                // Errors are both logged and shown to the user with the exception message. A
                // failure part way through can leave the header filled while the items are
                // incomplete.
                Logger.LogException("frmSupplierOrder", "LoadExistingOrderAsync", ex);
                _alert.goAlert("خطأ في قراءة بيانات أمر الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion
    }
}
