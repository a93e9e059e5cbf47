/*
 * Runs a point-of-sale screen whose invoice lines sit in the GRD_INV grid view, bound to a list of
 * CLS_SALEPOS rows. Lines arrive by barcode lookup or by recalling a held sale, and the editors on
 * the focused row reprice that line when its quantity or unit changes, checking stock through
 * clsFillData. The discount, hold, pay, clear and delete actions work on the whole grid and then
 * call UpdateTotal to refresh the bill total. OnloadScreen resets the form for a new invoice by
 * loading currency, groups and an empty grid source, and it runs again after a sale is held. Most
 * handlers catch exceptions, log them through Logger and show an alert instead of letting them
 * escape.
 */
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DrataLio.CLS;
using DrataLio.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmPOS : Form
    {
        #region Events and Methods

        /// <summary>
        /// Runs while the quantity spinner is being edited, before the new value is committed. The
        /// entered quantity, in the line's unit, is converted to a stock amount with
        /// GetProdSmallUnitQty and compared with GetProdQty. If stock is enough, the line total is
        /// recomputed. If not, the change is cancelled and the row's Qty is set back.
        /// </summary>
        private void spnQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // The spinner may not exist yet while the form is being built, so the handler does
                // nothing in that case.
                if (spnQty == null) return;

                // The pattern match binds the editor that later gets its MaxValue. Events from any
                // other sender type are ignored.
                if (!(sender is SpinEdit editor)) return;

                // Validate input
                if (!decimal.TryParse(e.NewValue?.ToString(), out decimal enteredQty))
                    throw new Exception("Invalid quantity input");

                string unitName = Convert.ToString(GRD_INV.GetFocusedRowCellValue("Unit_Name"));

                // Defensive check on ProdID
                var prodObj = GRD_INV.GetFocusedRowCellValue("ProdID");
                // A missing or non-integer ProdID throws, and the catch block then cancels the
                // edit, so the row keeps its old quantity.
                if (prodObj == null || !int.TryParse(prodObj.ToString(), out int prodId))
                    throw new Exception("Missing or invalid ProdID");

                // Holds the entered quantity after conversion by GetProdSmallUnitQty, based on the
                // line's unit name. It is the figure tested against stock below, while the price
                // uses the raw entered quantity.
                decimal factor = clsFillData.GetProdSmallUnitQty(prodId, unitName, enteredQty);
                decimal availableQty = clsFillData.GetProdQty(prodId);

                // The spinner's upper bound is reset to the current stock figure on every change.
                editor.Properties.MaxValue = availableQty;

                // Equality passes, so a quantity that uses exactly the remaining stock is
                // accepted.
                if (availableQty >= factor)
                {
                    decimal price = SafeDecimal(GRD_INV.GetFocusedRowCellValue("Price"));
                    decimal discount = SafeDecimal(GRD_INV.GetFocusedRowCellValue("Discount"));
                    // For example, a price of 2.5, an entered quantity of 4 and a discount of 1
                    // give 2.5 × 4 − 1 = 9.000, rounded to three decimals.
                    decimal total = Math.Round(price * enteredQty - discount, 3);

                    GRD_INV.SetFocusedRowCellValue("Total", total);
                    SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                }
                else
                {
                    alert.goAlert("لا يوجد كمية كافية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                    // Cancelling keeps the old value in the editor. The grid cell is also written
                    // back to e.OldValue so the row and the editor agree.
                    e.Cancel = true;
                    GRD_INV.SetFocusedRowCellValue("Qty", e.OldValue);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                }
            }
            catch (Exception ex)
            {
             // Any failure, including unparsable text, cancels the edit, so a rejected value never
             // reaches the row.
             Logger.LogException(nameof(frmPOS), nameof(spnQty_EditValueChanging), ex);
                alert.goAlert("فشل التحقق من الكمية", "خطأ", frmAlertNotifications.enmType.error);
                e.Cancel = true;
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
            }
        }
        /// <summary>
        /// Reprices the focused line when its unit changes. The price is fetched for one of the new
        /// unit in the bill's currency, then multiplied by the line's existing quantity, less the line's discount.
        /// </summary>
        private void cbxUNT_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                var comboBox = sender as ComboBoxEdit;
                // A cleared combo (null value) returns quietly, whereas blank text throws below
                // and goes through the catch block's reset.
                if (comboBox == null || comboBox.EditValue == null) return;

                string selectedUnit = comboBox.EditValue.ToString().Trim();
                if (string.IsNullOrEmpty(selectedUnit))
                    throw new Exception("Selected unit is empty");

                // The new unit is written before ProdID and Qty are checked. If a later check
                // fails, the catch block resets the combo to the product's sale unit.
                GRD_INV.SetFocusedRowCellValue("Unit_Name", selectedUnit);

                var prodObj = GRD_INV.GetFocusedRowCellValue("ProdID");
                var qtyObj = GRD_INV.GetFocusedRowCellValue("Qty");
                if (prodObj == null || !int.TryParse(prodObj.ToString(), out int prodId))
                    throw new Exception("Invalid ProdID");
                // An empty quantity throws and sends control to the catch block; a recalled line
                // holds its quantity as a decimal (2.000).
                if (qtyObj == null || !decimal.TryParse(qtyObj.ToString(), out decimal prev_qty))
                    throw new Exception("Invalid quantity");

                decimal price = GetConvertedPrice(prodId, selectedUnit, 1);
                decimal discount = SafeDecimal(GRD_INV.GetFocusedRowCellValue("Discount"));
                // For example, a unit price of 12.5 with a previous quantity of 3 and a discount of
                // 2 gives a total of 35.500.
                decimal total = Math.Round(price * prev_qty - discount, 3);

                // Price holds the price for one unit, so later recalculations can multiply it by
                // Qty again.
                GRD_INV.SetFocusedRowCellValue("Price", price);
                GRD_INV.SetFocusedRowCellValue("Total", total);
                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            catch (Exception ex)
            {
    Logger.LogException(nameof(frmPOS), nameof(cbxUNT_SelectedValueChanged), ex);
                // On failure the combo falls back to the product's sale unit from GetSaleUnit.
                // This happens only when the focused row has a parsable ProdID.
                var prodObj = GRD_INV.GetFocusedRowCellValue("ProdID");
                if (prodObj != null && int.TryParse(prodObj.ToString(), out int prodId))
                    ((ComboBoxEdit)sender).EditValue = clsFillData.GetSaleUnit(prodId);

                alert.goAlert("فشل تحديث الوحدة أو السعر", "خطأ", frmAlertNotifications.enmType.error);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
            }
        }
        /// <summary>
        /// Runs when focus leaves the unit combo. A blank unit is put back to the editor's previous
        /// value, and otherwise the handler only checks that the row has a valid ProdID. Nothing is
        /// written to the grid here.
        /// </summary>
        private void cbxUNT_Leave(object sender, EventArgs e)
        {
            try
            {
                var comboBox = sender as ComboBoxEdit;
                if (comboBox == null || comboBox.EditValue == null) return;

                if (string.IsNullOrEmpty(comboBox.EditValue.ToString().Trim()))
                {
                    comboBox.EditValue = comboBox.OldEditValue;
                    return;
                }

                var prodObj = GRD_INV.GetFocusedRowCellValue("ProdID");
                if (prodObj == null || !int.TryParse(prodObj.ToString(), out int prodId))
                    throw new Exception("Invalid ProdID");
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(cbxUNT_Leave), ex);
                alert.goAlert("فشل التحقق من الوحدة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Ticking or clearing VAT only refreshes the VAT field state. OnloadScreen calls the same
        /// method after it resets the checkbox.
        /// </summary>
        private void chkVat_CheckedChanged(object sender, EventArgs e)
        {
            SetVatFieldStatus();
        }
        /// <summary>
        /// Adds a product to the invoice when a barcode is confirmed. While no currency is chosen,
        /// every key press shows the warning and moves focus to the currency box, so no line can be
        /// added without a currency.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (cbxCurrency.Text.Trim() == string.Empty)
                {
                    alert.goAlert("من فضلك اختر عملة أولا", "تحذير .. بيانات غير مكتملة", frmAlertNotifications.enmType.warning);
                    cbxCurrency.Focus();
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                // Only a plain Enter, a carriage return with Shift not held, starts the lookup.
                // All other keys go on to the text box as usual.
                if ((Control.ModifierKeys & Keys.Shift) != Keys.Shift && e.KeyChar == '\r')
                {
                    string barcode = txtBarcode.Text.Trim();
                    if (string.IsNullOrEmpty(barcode))
                    {
                        alert.goAlert("هذا الباركود غير موجود في قائمة الاصناف", "باركود غير صحيح", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        return;
                    }
                    // dt is a form-level table. It is cleared and then replaced by the query
                    // result.
                    dt.Clear();
                    string strSQL =@"
                            SELECT 
                                p.Prod_ID 
                            FROM 
                                products AS p 
                            WHERE 
                                p.prod_barcode = @barcode
                        ";
                    // The barcode goes to readDataV2 as a named parameter rather than being joined
                    // into the SQL text.
                    Dictionary<string, object> parameters = new Dictionary<string, object>{
                        { "@barcode",  barcode}
                    };
                    dt = db.readDataV2(strSQL,parameters);

                    // The first column of the first row is taken as the product id, so when
                    // several products share a barcode the first one returned wins.
                    if (dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0].ToString(), out int prodId))

                        AddProd2Grid(prodId);
                    else
                    {
                        // An unknown barcode clears the box and puts focus back in it, ready for
                        // the next scan.
                        alert.goAlert("هذا الباركود غير موجود في قائمة الاصناف", "باركود غير صحيح", frmAlertNotifications.enmType.warning);
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    }
                }
            }
            catch (Exception ex)
            {
              Logger.LogException(nameof(frmPOS), nameof(txtBarcode_KeyPress), ex);
                alert.goAlert("فشل قراءة الباركود", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Keeps the hidden CusID in step with the customer name by looking up the id with
        /// GetCusID. A blank name leaves CusID as it was.
        /// </summary>
        private void txtCustomer_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string cusName = txtCustomer.Text?.Trim();
                if (string.IsNullOrEmpty(cusName)) return;

                int cusId = clsFillData.GetCusID(cusName);
                CusID.EditValue = cusId; // hidden field for posting
            }
            catch (Exception ex)
            {
            Logger.LogException(nameof(frmPOS), nameof(txtCustomer_EditValueChanged), ex);
                alert.goAlert("فشل تحديد العميل", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// After confirmation, LoadDGVSource binds a fresh empty list, which discards every line.
        /// The total is then refreshed and the customer is reset to CASH.
        /// </summary>
        private void btnClearGrid_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("هل انت متاكد من حذف كافة السجلات ؟", "حذف الكل", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                LoadDGVSource();
                UpdateTotal();
                txtCustomer.Text = "CASH";
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
            }
            catch (Exception ex)
            {
          Logger.LogException(nameof(frmPOS), nameof(btnClearGrid_Click), ex);
                alert.goAlert("فشل مسح الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// After confirmation, removes the rows selected in the grid view and recomputes the bill
        /// total.
        /// </summary>
        private void btn_DelRow_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟", "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                GRD_INV.DeleteSelectedRows();
                UpdateTotal();
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
            }
            catch (Exception ex)
            {
       Logger.LogException(nameof(frmPOS), nameof(btn_DelRow_ButtonClick), ex);
                alert.goAlert("فشل حذف السجل", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Applies a discount to the whole invoice. The IsDiscountInSale setting must allow it.
        /// ApplyINVDiscount then resets every line and shows the invoice discount dialog, and the
        /// configured DiscountPercent is applied to each row afterwards.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // Check if discount in sales invoice is allowed
            if (!Properties.Settings.Default.IsDiscountInSale)
            {
                alert.goAlert("لا يمكنك تنفيذ الخصم على فاتورة المبيعات\nمن فضلك راجع مدير النظام",
                              "تحذير", frmAlertNotifications.enmType.warning);
                return;
            }

            // Apply any existing invoice-level discount first
            if (!ApplyINVDiscount()) return;

            // If grid is empty, just update total and exit
            if (GRD_INV.DataRowCount == 0)
            {
                UpdateTotal();
                return;
            }

            try
            {
                // Per-row discount (percentage)
                decimal discountPercent = Properties.Settings.Default.DiscountPercent;

                // Walks the data rows by handle from 0 up to DataRowCount − 1.
                for (int row = 0; row < GRD_INV.DataRowCount; row++)
                {
                    // Total line amount before discount
                    decimal lineTotal = SafeDecimal(GRD_INV.GetRowCellValue(row, "Total"));

                    // Calculate discount amount for this row
                    decimal lineDiscount = Math.Round(lineTotal * (discountPercent / 100m), 2);

                    // Apply discount to the row
                    GRD_INV.SetRowCellValue(row, "Discount", lineDiscount);

                    // Recalculate total after discount
                    decimal qty = SafeDecimal(GRD_INV.GetRowCellValue(row, "Qty"));
                    decimal price = SafeDecimal(GRD_INV.GetRowCellValue(row, "Price"));
                    // Totals here are rounded to two decimals.
                    decimal discountedTotal = Math.Round(qty * price - lineDiscount, 2);
                    GRD_INV.SetRowCellValue(row, "Total", discountedTotal);
                }
            }
            catch (Exception ex)
            {
            Logger.LogException(nameof(frmPOS), nameof(btnDiscount_Click), ex);
                alert.goAlert("فشل تطبيق الخصم على الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
            }

            // Runs after the loop even when a row failed, so the bill total matches whatever rows
            // were updated.
            UpdateTotal();
        }
        /// <summary>
        /// Reloads the main product groups.
        /// </summary>
        private void btn_AllProducts_Click(object sender, EventArgs e)
        {
            FillMainGroup();
        }
        /// <summary>
        /// Closing is refused while this user has held sales, and the held-sales list is opened for
        /// them. Closing is also refused while the current invoice still has lines.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (clsFillData.UserHoldSalesExist())
                {
                    alert.goAlert("يوجد لديك فواتير قيد الانتظار يرجى اقفالها اولا", "تنبيـــه", frmAlertNotifications.enmType.info);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    btnOpenOnHold.PerformClick();
                    return;
                }

                if (GRD_INV.RowCount > 0)
                {
                    alert.goAlert("عليك اقفال الفاتورة الحالية اولا", "تنبيـــه", frmAlertNotifications.enmType.info);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                Close();
            }
            catch (Exception ex)
            {
      Logger.LogException(nameof(frmPOS), nameof(btnClose_Click), ex);
                alert.goAlert("حدث خطأ أثناء محاولة إغلاق الشاشة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Holds the invoice through HoldINV, then OnloadScreen resets the form for a new invoice.
        /// If HoldINV throws, the reset is skipped and the lines stay on screen.
        /// </summary>
        private void btnHoldOrder_Click(object sender, EventArgs e)
        {
            try
            {
                HoldINV();
                OnloadScreen();
            }
            catch (Exception ex)
            {
         Logger.LogException(nameof(frmPOS), nameof(btnHoldOrder_Click), ex);
                alert.goAlert("حدث خطأ أثناء تعليق الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Opens the held-sales dialog modally, but only when the grid is empty, so recalled lines
        /// are not mixed into an open invoice.
        /// </summary>
        private void btnOpenOnHold_Click(object sender, EventArgs e)
        {
            try
            {
                // Do nothing while the current invoice has rows
                if (GRD_INV.DataRowCount > 0)
                {
                    alert.goAlert("عليك اقفال الفاتورة الحالية اولا", "تنبيـــه", frmAlertNotifications.enmType.info);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return;
                }

                var onHoldForm = new frmOnHoldSales();
                onHoldForm.ShowDialog();
            }
            catch (Exception ex)
            {
         Logger.LogException(nameof(frmPOS), nameof(btnOpenOnHold_Click), ex);
                alert.goAlert("حدث خطأ أثناء فتح الفواتير المعلقة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Stops the blinking started by btnPay_Click, restores the customer box colour, and opens
        /// the customer picker as a modal dialog.
        /// </summary>
        private void btnAddCus_Click(object sender, EventArgs e)
        {
            try
            {
                // Stop blinking if it's active
                if (blinkTimer.Enabled)
                    blinkTimer.Stop();

                // Reset the customer field appearance
                txtCustomer.BackColor = System.Drawing.Color.Black;

                // Open the customer selection form
                frmSelectCustomer select = new frmSelectCustomer();
                select.ShowDialog();
            }
            catch (Exception ex)
            {
        Logger.LogException(nameof(frmPOS), nameof(btnAddCus_Click), ex);
                alert.goAlert("حدث خطأ أثناء اختيار العميل", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// On means a delayed sale that needs a named customer, so the picker opens when the
        /// customer is CASH or blank. Off puts the sale back to CASH and clears any blinking.
        /// </summary>
        private void tglSaleType_Toggled(object sender, EventArgs e)
        {
            try
            {
                if (tglSaleType.IsOn)
                {
                    // Open customer selection if no customer selected
                    if (txtCustomer.Text == "CASH" || string.IsNullOrWhiteSpace(txtCustomer.Text))
                    {
                        btnAddCus.PerformClick();
                    }
                }
                else
                {
                    // Stop blinking when switching back to CASH
                    if (blinkTimer.Enabled)
                        blinkTimer.Stop();

                    txtCustomer.BackColor = System.Drawing.Color.Black;
                    txtCustomer.Text = "CASH";
                }
            }
            catch (Exception ex)
            {
        Logger.LogException(nameof(frmPOS), nameof(tglSaleType_Toggled), ex);
                alert.goAlert("حدث خطأ أثناء تبديل نوع البيع", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// A delayed sale still set to CASH is refused, and blinkTimer is started to draw attention
        /// to the customer field. btnAddCus_Click and switching the toggle off stop it. Otherwise
        /// AddBill posts the invoice.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                // Check if delayed sale requires a selected customer
                if (tglSaleType.IsOn && txtCustomer.Text == "CASH")
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    alert.goAlert("عليك اختيار عميل لفاتورة الآجل", "تحذير", frmAlertNotifications.enmType.warning);

                    if (!blinkTimer.Enabled)
                        blinkTimer.Start();

                    return;
                }

                // Add bill
                AddBill();
            }
            catch (Exception ex)
            {
            Logger.LogException(nameof(frmPOS), nameof(btnPay_Click), ex);
                alert.goAlert("حدث خطأ أثناء تنفيذ عملية الدفع", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Prints through PrintBill.
        /// </summary>
        private void btnPrintLastInv_Click(object sender, EventArgs e)
        {
            PrintBill();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Resets the screen for a new invoice. Currency must be loaded before CurrFac, because the
        /// factor is looked up by the chosen currency id.
        /// </summary>
        private void OnloadScreen()
        {
            try
            {
                // Set new invoice ID
                txtID.EditValue = GetNewInvID();

                // Default customer
                txtCustomer.Text = "CASH";
                // CusID is set directly from the CASH customer's id.
                CusID.EditValue = clsFillData.GetCusID(txtCustomer.Text);

                // Clear total
                lblTotalBill.Text = "0.00";

                // Reset row count
                lblCount.Text = "0";

                // Current date
                string DateTimeS = DateTime.Now.ToString("yyyy/MM/dd");

                // Load currency
                cbxCurrency.Enabled = true;
                clsFillData.GetDEFSaleCurrency(cbxCurrency);
                // When no currency is selected, the id becomes 0. That value is saved into the
                // CurrentCurrency setting.
                int currency = cbxCurrency.SelectedValue == null ? 0 : Convert.ToInt32(cbxCurrency.SelectedValue);
                Properties.Settings.Default.CurrentCurrency = currency;
                Properties.Settings.Default.Save();

                // Load currency factor
                CurrFac.EditValue = clsFillData.GetCurrFactByCID(currency);

                // Load product groups and search data
                FillMainGroup();
                fillSearchProd();

                // Load invoice grid source
                LoadDGVSource();

                // Default toggles
                tglSaleType.IsOn = false;
                chkVat.Checked = false;
                spVat.Value = 0m;
                // Runs after VAT is unchecked and zeroed, so the VAT fields show the off state.
                SetVatFieldStatus();

                // Prepare barcode entry
                txtBarcode.Clear();
                // Focus goes to the barcode box so the next scan goes straight in.
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
        Logger.LogException(nameof(frmPOS), nameof(OnloadScreen), ex);
                alert.goAlert("فشل تحميل شاشة نقطة البيع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Each call binds a new empty List&lt;CLS_SALEPOS&gt; through a new BindingSource.
        /// Previous rows are dropped with the old source rather than cleared in place.
        /// </summary>
        private void LoadDGVSource()
        {
            try
            {
                // Initialize empty list for invoice details
                var invoices = new List<CLS_SALEPOS>();

                // Bind the list to DataGridView via BindingSource
                var bindingSrc = new BindingSource
                {
                    DataSource = invoices
                };

                DGVInv.DataSource = bindingSrc;
            }
            catch (Exception ex)
            {
Logger.LogException(nameof(frmPOS), nameof(LoadDGVSource), ex);
                alert.goAlert("فشل تحميل بيانات الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Sets the customer name and its CusID together. A blank or whitespace name is rejected
        /// with a warning and changes nothing.
        /// </summary>
        public void UpdateCustomer(string cusName)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(cusName))
                {
                Logger.Warn("UpdateCustomer called with empty or null name");
                    alert.goAlert("اسم الزبون غير صالح", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                txtCustomer.Text = cusName;
                CusID.EditValue = clsFillData.GetCusID(cusName);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmPOS), nameof(UpdateCustomer), ex);
                alert.goAlert("فشل تحديث اسم الزبون: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// The next hold id is MAX(Hold_ID) + 1, so a table whose highest id is 41 gives 42. An
        /// empty table, where MAX returns NULL, gives 1.
        /// </summary>
        private int GetNewHoldID()
        {
            try
            {
                // Fetch the last Hold_ID
                string sql = "SELECT MAX(Hold_ID) AS LastID FROM Sales_OnHold";

                DataTable dt = db.readDataV2(sql); 
                // A result with no rows is treated the same as a NULL maximum.
                object result = dt.Rows.Count == 0 ? null : dt.Rows[0]["LastID"];

                // Convert and increment safely
                return (result == DBNull.Value || result == null) ? 1 : Convert.ToInt32(result) + 1;
            }
            catch (Exception ex)
            {
Logger.LogException("frmPOS", "GetNewHoldID", ex);
                alert.goAlert("فشل الحصول على رقم التعليق الجديد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // If the query fails, 1 is returned after the error alert.
                return 1; // fallback to default starting point
            }
        }
        /// <summary>
        /// Reads a grid cell as a decimal. It returns false, with value 0, for a null cell, text
        /// that does not parse, or an exception from the grid.
        /// </summary>
        private bool TryGetDecimal(int rowIndex, string columnName, out decimal value)
        {
            value = 0m;
            try
            {
                object cellValue = GRD_INV.GetRowCellValue(rowIndex, columnName);
                return cellValue != null && decimal.TryParse(cellValue.ToString(), out value);
            }
            catch
            {
                return false;
            }
        }
        // Shows a semi-transparent overlay with a discount form
        private void ShowDiscountOverlay()
        {
            // The overlay is created outside the try block so the finally block can always dispose
            // it.
            Form overlayForm = new Form();

            try
            {
                // The using block disposes the discount dialog once it closes.
                using (frmDiscountAllItems discountForm = new frmDiscountAllItems())
                {
                    overlayForm.StartPosition = FormStartPosition.CenterScreen;
                    overlayForm.FormBorderStyle = FormBorderStyle.None;
                    overlayForm.Opacity = 0.7;
                    overlayForm.BackColor = System.Drawing.Color.Black;
                    overlayForm.WindowState = FormWindowState.Maximized;
                    // The overlay is a maximized, topmost, 70 percent opaque black form.
                    overlayForm.TopMost = true;
                    overlayForm.Location = this.Location;
                    overlayForm.ShowInTaskbar = false;
                    overlayForm.Show();

                    // The overlay owns the modal discount dialog, which keeps the dialog above it.
                    discountForm.Owner = overlayForm;
                    discountForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                
                Logger.LogException(nameof(frmPOS), nameof(ShowDiscountOverlay), ex);
                alert.goAlert("فشل عرض نافذة الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The overlay is disposed whether the dialog closed normally or threw.
                if (overlayForm != null)
                    overlayForm.Dispose();
            }
        }
        // Resets row discounts, recalculates row totals and shows the invoice discount form
        private bool ApplyINVDiscount()
        {
            // An empty grid returns true at once, without opening the dialog.
            if (GRD_INV.DataRowCount == 0)
                return true;

            decimal invoiceTotalSum = 0m;

            try
            {
                for (int rowHandle = 0; rowHandle < GRD_INV.DataRowCount; rowHandle++)
                {
                    // Validate quantity
                    if (!TryGetDecimal(rowHandle, "Qty", out decimal qty) || qty <= 0)
                    {
                        alert.goAlert("الكمية المطلوبة غير صحيحة من فضلك اختر كمية صحيحة", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    // Validate unit price
                    if (!TryGetDecimal(rowHandle, "Price", out decimal unitPrice) || unitPrice <= 0)
                    {
                        alert.goAlert("من فضلك ادخل سعر مناسب", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    // Reset discount for this row
                    GRD_INV.SetRowCellValue(rowHandle, "Discount", "0.00");

                    // Calculate line total (Qty × Price)
                    decimal lineTotal = Math.Round(qty * unitPrice, 2);

                    // Store total for this row
                    GRD_INV.SetRowCellValue(rowHandle, "Total", lineTotal);

                    // Add to invoice sum
                    invoiceTotalSum += lineTotal;
                }

                // Save for later use
                Properties.Settings.Default.matlop = invoiceTotalSum;

                // Show overlay for invoice-level discount
                ShowDiscountOverlay();
            }
            catch (Exception ex)
            {
           Logger.LogException(nameof(frmPOS), nameof(ApplyINVDiscount), ex);
                alert.goAlert("حدث خطأ أثناء تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            // Also reached after a logged exception, so callers go on as if validation passed.
            return true;
        }
        /// <summary>
        /// Loads the held invoice whose id is in HoldInvoiceID into the grid. The customer, tax and
        /// currency come from the first row only, and all rows become CLS_SALEPOS lines.
        /// </summary>
        public void GetOnHoldINVDetails()
        {
            try
            {
                int holdID = this.HoldInvoiceID;

                // Query the full invoice with product info
                string sql = @"
                        SELECT 
                            Sales_OnHold.LineNum,
                            Sales_OnHold.ProdID,
                            Products.Prod_Barcode AS Barcode,
                            Products.Prod_Name AS ProdName,
                            Sales_OnHold.Unit_Name,
                            Sales_OnHold.Qty,
                            Sales_OnHold.Sale_Price AS Price,
                            Sales_OnHold.Discount,
                            Sales_OnHold.Total,
                            Sales_OnHold.Cust_Name,
                            Sales_OnHold.Curr_ID,
                            Sales_OnHold.Tax_Value
                        FROM Sales_OnHold
                        INNER JOIN Products ON Sales_OnHold.ProdID = Products.Prod_ID
                        WHERE Sales_OnHold.Hold_ID = @holdID";

                Dictionary<string, object> parameters = new Dictionary<string, object>{
                    { "@holdID", holdID }
                };

                DataTable dt = db.readDataV2(sql, parameters); 

                // An unknown hold id leaves the grid and every field as they were.
                if (dt.Rows.Count == 0)
                {
                    alert.goAlert("لا يوجد بيانات لهذه الفاتورة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Set customer
                string cusName = dt.Rows[0]["Cust_Name"].ToString();
                txtCustomer.Text = cusName;

                // Any named customer other than CASH switches the sale to delayed.
                if (cusName != "CASH" && !string.IsNullOrWhiteSpace(cusName))
                    tglSaleType.IsOn = true;

                // Apply VAT if exists
                decimal vatValue = Convert.ToDecimal(dt.Rows[0]["Tax_Value"]);
                if (vatValue > 0)
                {
                    chkVat.Checked = true;
                    spVat.Value = vatValue;
                }

                // Set currency
                cbxCurrency.SelectedValue = Convert.ToInt32(dt.Rows[0]["Curr_ID"]);

                // Convert to CLS_SALEPOS
                var invoiceList = dt.ToList<CLS_SALEPOS>();

                // Bind to DataGridView via BindingSource
                var bindingSrc = new BindingSource
                {
                    DataSource = invoiceList
                };

                // The recalled rows replace the grid source, and the bill total is then recomputed
                // from them.
                DGVInv.DataSource = bindingSrc;

                // Update totals
                UpdateTotal();
            }
            catch (Exception ex)
            {
         Logger.LogException(nameof(frmPOS), nameof(GetOnHoldINVDetails), ex);
                alert.goAlert("فشل تحميل بيانات الفاتورة المحفوظة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion

    }
}
