/*
 * Manages currency selection, line pricing and totals for the sales-return form, plus the cash and
 * stock steps around saving a return. FillCurrnecy binds the Currency table to cbxCurrency and
 * chooses which currency is selected. OnloadScreen fills the lookups and stores the chosen
 * currency in the settings. Grid edits, unit changes and VAT changes recompute the row Total and
 * then call UpdateTotal, which sums the rows, adds VAT, stores the result in Settings.matlop and
 * locks the currency once rows exist. The save helpers work on a caller's open SqlConnection and
 * SqlTransaction. UpSafeBalanceBeforeUpdate and UpQtyBeforeUpdate undo an old return's cash-out
 * and stock, DeductMoneyFromSafe records the new cash-out, and all three rethrow after alerting so
 * the failure reaches the code that owns the transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnSale : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Binds all currencies to cbxCurrency, then picks the selection and whether the user may
        /// change it, based on edit mode, the selected invoice and the form's Name.
        /// </summary>
        private void FillCurrnecy()
        {
            try
            {
                string strSql = "SELECT Curr_ID, Curr_Name, Curr_Factor, Curr_Type FROM Currency";
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                DataTable dt = db.readDataV2(strSql, parameters, false, null);
                // With no currency rows the method leaves without binding anything, so the combo
                // keeps its old source and Enabled state.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }
                object prevCurr = cbxCurrency.SelectedValue;
                object prevFac = CurrFac.EditValue;
                cbxCurrency.DataSource = dt;
                cbxCurrency.DisplayMember = "Curr_Name";
                cbxCurrency.ValueMember = "Curr_ID";
                // Rebinding resets the selection, so an edited return gets its currency and
                // factor back.
                if (IsEditMode && prevCurr != null)
                {
                    cbxCurrency.SelectedValue = prevCurr;
                    CurrFac.EditValue = prevFac;
                }
                // An empty or non-numeric invoice selection stops here, so the selection stays as
                // bound (or as restored in edit mode) and Enabled is not touched.
                if (SLE_INV.EditValue == null || !int.TryParse(SLE_INV.EditValue.ToString(), out int invId))
                {
                    return;
                }
                // Only a form whose Name equals FNAME lets the user pick a currency; under any
                // other name the combo is disabled below, whatever the invoice.
                if (Name == FNAME)
                {
                    // With the invoice toggle off, the return is not tied to an invoice, so the
                    // saved default currency is selected and stays editable.
                    if (!tgliNV.IsOn)
                    {
                        cbxCurrency.SelectedValue = Properties.Settings.Default.CurrentCurrency;
                        cbxCurrency.Enabled = true;
                    }
                    else if (!string.IsNullOrEmpty(SLE_INV.Text) && !SLE_INV.Text.Equals(SLE_INV.Properties.NullText, StringComparison.Ordinal))
                    {
                        // Reached when the toggle is on and the invoice editor shows real text
                        // rather than its NullText placeholder; the return must use the invoice's
                        // currency, so the combo is locked.
                        cbxCurrency.SelectedValue = GetInvCurrID(invId);
                        cbxCurrency.Enabled = false;
                    }
                    else
                    {
                        // The toggle is on but no invoice is shown, so this falls back to the
                        // default currency like the toggle-off case.
                        cbxCurrency.SelectedValue = Properties.Settings.Default.CurrentCurrency;
                        cbxCurrency.Enabled = true;
                    }
                }
                else
                {
                    cbxCurrency.Enabled = false;
                }
            }
            catch (FormatException fe)
            {
                // None of these handlers rethrows; after logging and alerting, the form keeps
                // whatever binding and selection were reached before the failure.
                Logger.Error("🔢 FormatException in FillCurrnecy >> " + fe.Message);
                Logger.Error("📜 StackTrace >> " + fe.StackTrace);
                alert.goAlert("خطأ في تنسيق البيانات: " + fe.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (NullReferenceException nre)
            {
                Logger.Error("⚠️ NullReference in FillCurrnecy >> " + nre.Message);
                Logger.Error("📜 StackTrace >> " + nre.StackTrace);
                alert.goAlert("حدث خطأ في عنصر غير مُهيأ: " + nre.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            catch (Exception ex)
            {
                Logger.Error("❌ Unexpected Exception in FillCurrnecy >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ غير متوقع أثناء تعبئة العملات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prepares the form for use: fills stores and customers, stores the current currency and
        /// its factor, sets up the second-currency display, and either resets the fields for a new
        /// return or reloads the grid for an edited one.
        /// </summary>
        private void OnloadScreen()
        {
            try
            {
                cbxCustomer.Enabled = true;
                lblUser.Text = "Welcome : " + clsFillData.GetUser();
                clsFillData.Check2ndTotStatus(TxtCurr2, lblTotalBill2nd);
                clsFillData.FillStore(cbxStores);
                clsFillData.FillCustomers(cbxCustomer);
                // Convert.ToInt32 on a null SelectedValue gives 0, so if no currency is selected
                // yet, 0 is saved as the current currency.
                Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
                Properties.Settings.Default.Save();
                // The factor is looked up by the currency's display text, not by its ID.
                CurrFac.EditValue = clsFillData.GetCurrFactByCName(cbxCurrency.Text);
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                // A new return gets a fresh ID from GetNewInvID, both toggles off, today's date in
                // yyyy/MM/dd form and zeroed totals; an edited return only reloads its grid
                // source, so its loaded values are kept.
                if (!IsEditMode)
                {
                    TextID.Text = GetNewInvID().ToString();
                    tglPaymentType.IsOn = false;
                    tgliNV.IsOn = false;
                    LoadDGVSource();
                    dtpPurcBill.Text = DateTime.Now.ToString("yyyy/MM/dd");
                    TotVAT.Text = "0";
                    lblTotalBill.Text = "0";
                    lblCount.Text = "0";
                    FillSearchProd();
                }
                else
                {
                    LoadDGVSource();
                }
                // The barcode focus is queued with BeginInvoke so it runs after the current load
                // message finishes, leaving the cursor in the barcode box when the form appears.
                this.BeginInvoke(new Action(() =>
                {
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }));
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnSale", "OnloadScreen", ex);
                alert.goAlert("حدث خطأ أثناء تحميل الشاشة. الرجاء المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // ===============================
        // ⚙️ الأحداث الأساسية
        // ===============================

        private void sl_Product_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Only the editor's Up-kind button adds the product, by raising the add button's
                // click; other buttons on the editor do nothing here.
                if (e.Button.Kind == ButtonPredefines.Up)
                {
                    btnAddProduct.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("sl_Product_Properties_ButtonClick Exception >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء الضغط على زر الإضافة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Shows or hides the VAT controls and recalculates totals.
        /// </summary>
        private void tgl_Vat_Toggled(object sender, EventArgs e)
        {
            try
            {
                bool isOn = tgl_Vat.IsOn;
                lblgrpVAT.Visible = isOn;
                spVat.Visible = isOn;
                // 10 is a percentage: UpdateTotal divides spVat.Value by 100, so 10 adds 10% of
                // the line sum. Turning VAT off sets 0.
                spVat.EditValue = isOn ? 10 : 0;
                tgl_Vat.ForeColor = isOn ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.Error("tgl_Vat_Toggled Exception >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تبديل حالة الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Recomputes a row's Total when its Qty, Price or Discount changes, matching the column
        /// either by Name or by FieldName, then refreshes the bill total.
        /// </summary>
        private void DGV_INV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                string colName = e.Column?.Name ?? "";
                string fieldName = e.Column?.FieldName ?? "";
                bool isQtyPriceDiscountChange = colName == "Qty" || colName == "Price" || colName == "Discount" ||
                                                fieldName == "Qty" || fieldName == "Price" || fieldName == "Discount";
                if (isQtyPriceDiscountChange)
                {
                    decimal qty = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Qty"));
                    decimal price = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Price"));
                    decimal discount = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                    // Total is quantity times price minus the discount, rounded to 2 places; for
                    // example qty 3, price 12.5 and discount 2.25 give 37.5 - 2.25 = 35.25.
                    decimal total = Math.Round((qty * price) - discount, 2);
                    DGV_INV.SetFocusedRowCellValue("Total", total);
                    UpdateTotal();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DGV_INV_CellValueChanged Exception >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تعديل القيم داخل الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Runs each time a cell editor opens. It loads the focused product's units through
        /// AddUnits and, for numeric cells, makes the editor select its whole value.
        /// </summary>
        private void DGV_INV_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                if (int.TryParse(DGV_INV.GetFocusedRowCellValue("ProdID")?.ToString(), out int prodID))
                {
                    AddUnits(prodID);
                }
                else
                {
                    // A row whose ProdID is empty or not an integer only gets a warning; the
                    // numeric-editor setup below still runs.
                    alert.goAlert("رقم المنتج غير صالح أو مفقود.", "خطأ في البيانات", frmAlertNotifications.enmType.warning);
                }
                var fieldName = DGV_INV.FocusedColumn.FieldName;
                if (fieldName == "Qty" || fieldName == "Price" || fieldName == "Discount")
                {
                    var editor = DGV_INV.ActiveEditor as SpinEdit;
                    if (editor != null)
                    {
                        // SelectAll is queued so it runs after the editor has finished showing;
                        // called at once, the editor's own caret placement could undo it.
                        editor.BeginInvoke((Action)(() =>
                        {
                            editor.SelectAll();
                        }));
                        // Removing the handler before adding it keeps a single subscription even
                        // when the grid hands back the same SpinEdit instance on later openings.
                        editor.Click -= Editor_Click;
                        editor.Click += Editor_Click;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnSale", "DGV_INV_ShownEditor", ex);
                alert.goAlert("حدث خطأ أثناء عرض محرر المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reselects the whole value after a mouse click inside a numeric editor; the call is
        /// queued so it runs after the click has placed the caret. Errors here are only logged, not
        /// shown.
        /// </summary>
        private void Editor_Click(object sender, EventArgs e)
        {
            try
            {
                var editor = sender as SpinEdit;
                editor?.BeginInvoke((Action)(() =>
                {
                    editor.SelectAll();
                }));
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnSale", "Editor_Click", ex);
            }
        }

        private void spVat_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.Error("spVat_EditValueChanged Exception >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تعديل قيمة الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reprices the focused row when its unit changes: it fetches the unit price for the
        /// product, converts it by the currency factor and recomputes Total.
        /// </summary>
        private void cbxUNT_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to reprice.
                if (DGV_INV.FocusedRowHandle < 0)
                {
                    return;
                }
                string unit = (sender as DevExpress.XtraEditors.ComboBoxEdit)?.EditValue?.ToString();
                object qtyObj = DGV_INV.GetFocusedRowCellValue("Qty");
                object prodIDObj = DGV_INV.GetFocusedRowCellValue("ProdID");
                if (string.IsNullOrWhiteSpace(unit) || qtyObj == null || prodIDObj == null)
                {
                    return;
                }
                int prodID = Convert.ToInt32(prodIDObj);
                decimal qty = clsFillData.SafeDecimal(qtyObj);
                // Price type 2 is used when tglPriceType exists and is on; otherwise (including
                // when it is null) type 1.
                int priceType = (tglPriceType != null && tglPriceType.IsOn) ? 2 : 1;
                decimal fetchedPrice = clsFillData.GetPriceByUnit(prodID, unit, priceType);
                decimal currencyFactor = clsFillData.SafeDecimal(CurrFac.Text);
                // A factor of zero or below is replaced by 1, so the fetched price is used as is
                // instead of becoming 0.
                if (currencyFactor <= 0) currencyFactor = 1m;
                decimal price = Math.Round(fetchedPrice * currencyFactor, 2);
                decimal discount = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                // Example: a fetched price of 50 with factor 0.25 gives a price of 12.5; with qty
                // 4 and discount 5 the row total is 12.5 * 4 - 5 = 45.
                decimal total = Math.Round((price * qty) - discount, 2);
                DGV_INV.SetFocusedRowCellValue("ProdUnit", unit);
                DGV_INV.SetFocusedRowCellValue("Price", price);
                DGV_INV.SetFocusedRowCellValue("Total", total);
                UpdateTotal();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnSale", "cbxUNT_SelectedValueChanged", ex);
                alert.goAlert("حدث خطأ أثناء تغيير وحدة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// When the unit combo loses focus with an empty value, its previous value is put back so
        /// the row never keeps a blank unit.
        /// </summary>
        private void cbxUNT_Leave(object sender, EventArgs e)
        {
            try
            {
                var combo = (DevExpress.XtraEditors.ComboBoxEdit)sender;
                string selectedValue = combo.EditValue?.ToString();
                int prodID = Convert.ToInt32(DGV_INV.GetFocusedRowCellValue("ProdID"));
                if (string.IsNullOrEmpty(selectedValue))
                {
                    combo.EditValue = combo.OldEditValue;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("cbxUNT_Leave Exception >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء التحقق من وحدة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Reacts to any change of the selected currency, including changes made in code: reformats
        /// the grid, shows the currency name in LC1, reloads the factor by name and refreshes the
        /// second-currency total.
        /// </summary>
        private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                ChangeGridFormat();
                LC1.Text = cbxCurrency.Text;
                CurrFac.EditValue = clsFillData.GetCurrFactByCName(cbxCurrency.Text);
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                if (Name == FNAME)
                {
                    // The product search list is refilled only on the FNAME form, the same
                    // condition under which FillCurrnecy lets the user choose a currency.
                    FillSearchProd();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("cbxCurrency_SelectedValueChanged Exception >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تغيير العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only when the user picks an item, not when
        /// SelectedValue is set in code, so only the user's own choice is saved as the default
        /// currency.
        /// </summary>
        private void cbxCurrency_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.CurrentCurrency = Convert.ToInt32(cbxCurrency.SelectedValue);
                Properties.Settings.Default.Save();
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
            }
            catch (Exception ex)
            {
                Logger.Error("Currency selection commit failed >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("تعذر حفظ العملة المحددة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Recomputes the bill: sums the Total of every data row, adds VAT when it is on, and shows
        /// the row count, VAT and grand total. It also locks the currency and invoice toggle once
        /// the grid has rows, and returns focus to the barcode box.
        /// </summary>
        private void UpdateTotal()
        {
            try
            {
                // Amounts show three decimals only when the currency text is exactly "$";
                // otherwise N0 rounds them to whole numbers, so a total of 35.25 is shown as "35".
                string format = cbxCurrency.Text == "$" ? "N3" : "N0";
                decimal total = 0;
                int rowCount = DGV_INV.DataRowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    object value = DGV_INV.GetRowCellValue(i, "Total");
                    if (decimal.TryParse(value?.ToString(), out decimal rowValue))
                    {
                        total += rowValue;
                    }
                    else
                    {
                        // A row whose Total does not parse is left out of the sum and logged,
                        // rather than stopping the calculation.
                        Logger.Warn($"⚠️ Row {i} 'Total' value is not a valid decimal: {value}");
                    }
                }
                lblCount.Text = rowCount.ToString("N0");
                decimal vatAmount = 0;
                if (tgl_Vat.IsOn)
                {
                    // Example: a line sum of 200 with spVat at 10 gives a rate of 0.10, a VAT
                    // amount of 20 and a grand total of 220, shown as "220.000" under "$".
                    decimal vat = Convert.ToDecimal(spVat.Value / 100);
                    vatAmount = total * vat;
                }
                // matlop keeps the unrounded grand total; only the displayed texts are rounded to
                // 3 places and formatted.
                Properties.Settings.Default.matlop = total + vatAmount;
                decimal vatPart = Math.Round(vatAmount, 3);
                decimal totalWithVat = Math.Round(total + vatAmount, 3);
                TotVAT.Text = vatPart.ToString(format);
                lblTotalBill.Text = totalWithVat.ToString(format);
                // The lock is based on RowCount while the displayed count uses DataRowCount; with
                // at least one row, neither the currency nor the invoice toggle can change, so
                // lines are not priced in two currencies.
                bool isLocked = DGV_INV.RowCount > 0;
                cbxCurrency.Enabled = !isLocked;
                tgliNV.ReadOnly = isLocked;
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error("UpdateTotal Exception >> " + ex.Message);
                Logger.Error("📜 StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تحديث الإجمالي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prints the return with the highest RetOrder_ID that has detail rows for the current
        /// user; no ID is passed in.
        /// </summary>
        private void PrintBill()
        {
            try
            {
                string username = clsFillData.GetUser();
                string query = @"SELECT MAX(RetOrder_ID) FROM Returns_Details WHERE User_Name = @UserName";
                var parameters = new Dictionary<string, object> { { "@UserName", username } };
                DataTable dt = db.readDataV2(query, parameters, false, null);
                // When the user has no rows, MAX still returns one row holding NULL; its text is
                // empty, TryParse fails and the warning is shown.
                if (dt.Rows.Count > 0 && int.TryParse(dt.Rows[0][0]?.ToString(), out int lastInvoiceID))
                {
                    clsFillData.PrintReturnSaleInv(lastInvoiceID);
                }
                else
                {
                    alert.goAlert("لا توجد فاتورة مرتجعة للطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("PrintBill (readDataV2 Dictionary) Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل عرض الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Returns how many main units one UNIT of the product holds, read inside the given
        /// transaction. A missing row or a value that does not parse gives 0, and so does an error,
        /// which is also alerted; callers treat 0 as unknown.
        /// </summary>
        private decimal GetQtyInMain_Local(int PID, string unitName, SqlTransaction trans)
        {
            try
            {
                string query = @"SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @ProdID AND Unit_Name = @UnitName";
                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", PID },
                    { "@UnitName", unitName }
                };
                DataTable dt = db.readDataV3(query, parameters, false, trans).Item1;
                if (dt.Rows.Count > 0 && decimal.TryParse(dt.Rows[0]["QtyInMain"]?.ToString(), out var qtyInMain))
                {
                    return qtyInMain;
                }
                return 0m;
            }
            catch (Exception ex)
            {
                Logger.LogException("GetQtyInMain_Local", "GetQtyInMain_Local", ex);
                alert.goAlert("فشل جلب كمية المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0m;
            }
        }

        /// <summary>
        /// Returns the buy price for one unit of UNIT. When the buy unit is not UNIT, the price is
        /// divided by the buy unit's QtyInMain and multiplied by UNIT's. For example, a buy price
        /// of 120 for a unit holding 12 gives 10 for a piece. A missing product or an error
        /// returns 0.
        /// </summary>
        private decimal GetProductCostByUnit_Local(int PID, string UNIT, SqlTransaction trans)
        {
            try
            {
                string query = @"SELECT Buy_Price, Buy_UnitName FROM Products WHERE Prod_ID = @ProdID";
                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", PID }
                };
                DataTable dt = db.readDataV3(query, parameters, false, trans).Item1;
                if (dt.Rows.Count == 0) return 0;
                string buyUnit = dt.Rows[0]["Buy_UnitName"]?.ToString();
                // A NULL Buy_Price makes Convert.ToDecimal throw, which ends in the catch below
                // and gives 0.
                decimal buyPrice = Convert.ToDecimal(dt.Rows[0]["Buy_Price"]);
                // The unit names are compared with exact, case-sensitive string equality, so only
                // an identical name skips the conversion.
                if (buyUnit != UNIT)
                {
                    decimal qtyInBuyUnit = GetQtyInMain_Local(PID, buyUnit, trans);
                    decimal qtyInUnit = GetQtyInMain_Local(PID, UNIT, trans);
                    // If either quantity comes back as 0, the conversion is skipped and the
                    // buy-unit price is returned unchanged, which avoids a division by zero.
                    if (qtyInBuyUnit > 0 && qtyInUnit > 0)
                        buyPrice = buyPrice / qtyInBuyUnit * qtyInUnit;
                }
                return buyPrice;
            }
            catch (Exception ex)
            {
                Logger.LogException("GetProductCostByUnit_Local", "GetProductCostByUnit_Local", ex);
                alert.goAlert("فشل جلب تكلفة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return 0m;
            }
        }

        /// <summary>
        /// Checks that the user's safe can cover the amount to pay back: Settings.madfo3 divided by
        /// the currency factor is compared with Safe_Money of the safe linked to the current user.
        /// </summary>
        private bool checkEnoughMoneyInSafe()
        {
            try
            {
                // A factor that does not parse, or is zero, returns false before the division, so
                // no DivideByZeroException can occur.
                if (!decimal.TryParse(CurrFac.Text, out decimal currenctfact) || currenctfact == 0)
                {
                    alert.goAlert("عامل تحويل العملة غير صالح أو صفر", "خطأ", frmAlertNotifications.enmType.warning);
                    return false;
                }
                decimal amountToDeVal = Properties.Settings.Default.madfo3 / currenctfact;
                int safeId = clsFillData.GetUSRSafeID(clsFillData.GetUser());
                string query = "SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = @SafeID";
                var parameters = new Dictionary<string, object> { { "@SafeID", safeId } };
                DataTable dt = db.readDataV2(query, parameters, false, null);
                if (dt.Rows.Count == 0 || !decimal.TryParse(dt.Rows[0][0]?.ToString(), out decimal availableBalance))
                {
                    alert.goAlert("تعذر الحصول على رصيد الخزنة.", "خطأ", frmAlertNotifications.enmType.error);
                    return false;
                }
                // Example: madfo3 500 with factor 2 needs 250; a balance of 240 fails, while a
                // balance of exactly 250 passes, since only a larger amount is refused.
                if (amountToDeVal > availableBalance)
                {
                    alert.goAlert("المبلغ المتاح في الخزنة غير كافي لدفع قيمة الفاتورة", "رصيد غير كافي", frmAlertNotifications.enmType.warning);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error("checkEnoughMoneyInSafe Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء التحقق من الرصيد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Before an edited return is saved again, puts the money of its earlier cash-out back into
        /// the safe and deletes that cash-out record, all inside the caller's transaction.
        /// </summary>
        private void UpSafeBalanceBeforeUpdate(int returnid, int? SLINV, SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                // This reason text has the same form that DeductMoneyFromSafe builds, so the
                // lookup finds the cash-out row it inserted; Others holds the return number that
                // DeductMoneyFromSafe took from TextID.
                string reason = (SLINV != null)
                    ? $"مرتجع مبيعات فاتورة رقم {SLINV.Value}"
                    : "مرتجع مبيعات بدون فاتورة";
                var parameters = new Dictionary<string, object>
                {
                    { "@id", returnid },
                    { "@Reason", reason }
                };
                string query = @"
                        SELECT Safe_ID, Safe_Money 
                        FROM SafeMoney_Cashout 
                        WHERE Safe_Reason = @Reason AND Others = @id";
                DataTable dt = db.readDataV3(query, parameters, false, trans).Item1;
                // No matching cash-out, as when DeductMoneyFromSafe skipped a zero amount, means
                // there is nothing to refund.
                if (dt.Rows.Count < 1) return;
                int safeId = Convert.ToInt32(dt.Rows[0]["Safe_ID"]);
                decimal moneyBack = Convert.ToDecimal(dt.Rows[0]["Safe_Money"]);
                var updateParams = new Dictionary<string, object>
                {
                    { "@Money", moneyBack },
                    { "@ID", safeId }
                };
                string updateQuery = @"
                        UPDATE Safe_Balance 
                        SET Safe_Money = Safe_Money + @Money 
                        WHERE Safe_ID = @ID";
                // The refund is added to the safe recorded on the cash-out row, not to the current
                // user's safe.
                db.excuteDataV3(updateQuery, updateParams, conn, trans, CommandType.Text);
                string deleteQuery = @"
                        DELETE FROM SafeMoney_Cashout 
                        WHERE Safe_Reason = @Reason AND Others = @id";
                // Deleting after the refund keeps the balance and the records consistent: the
                // money is back in the safe and its cash-out record is gone in the same
                // transaction.
                db.excuteDataV3(deleteQuery, parameters, conn, trans, CommandType.Text);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnSale", "UpSafeBalanceBeforeUpdate", ex);
                alert.goAlert("فشل تحديث رصيد الخزنة قبل التعديل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // Rethrown after alerting, so the caller's transaction does not carry on after a
                // failed refund.
                throw;
            }
        }

        /// <summary>
        /// Before an edited return is saved again, this takes the quantities of the old return back
        /// out of stock. Every detail line is subtracted through sp_AdjustProductStock from the store
        /// its last RETURN_SALE stock movement went into (the selected store if none is found).
        /// </summary>
        private void UpQtyBeforeUpdate(int RETOID, SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                var parameters = new Dictionary<string, object> { { "@RetID", RETOID } };
                string queryDetails = @"
                            SELECT Prod_ID, Unit_Name, Ret_Qty 
                            FROM Returns_Details 
                            WHERE RetOrder_ID = @RetID";
                var details = db.readDataV3(queryDetails, parameters, false, trans);
                foreach (DataRow row in details.Item1.Rows)
                {
                    int prodId = Convert.ToInt32(row["Prod_ID"]);
                    string unitName = Convert.ToString(row["Unit_Name"]);
                    decimal revertQty = Convert.ToDecimal(row["Ret_Qty"]);
                    // The newest RETURN_SALE movement for this product and return, by History_ID,
                    // gives the store the quantity was put into.
                    DataTable storeRow = db.readDataV3("SELECT TOP 1 Store_ID FROM Products_Qty_History WHERE Prod_ID = @ProdID AND Doc_ID = @RetID AND Doc_Type = N'RETURN_SALE' ORDER BY History_ID DESC",
                        new Dictionary<string, object> { { "@ProdID", prodId }, { "@RetID", RETOID } }, false, trans).Item1;
                    // If no movement is found, or its Store_ID is NULL, the store currently
                    // selected in cbxStores is used instead.
                    var spParams = new Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Store_ID", storeRow.Rows.Count > 0 && storeRow.Rows[0][0] != DBNull.Value ? Convert.ToInt32(storeRow.Rows[0][0]) : Convert.ToInt32(cbxStores.SelectedValue) },
                        { "@Unit_Name", unitName },
                        { "@Qty", revertQty },
                        { "@Operation", "SUBTRACT" },
                        { "@Doc_Type", "REVERT_RETURN_SALE" },
                        { "@Doc_ID", RETOID },
                        { "@User_Name", clsFillData.GetUser() },
                        { "@Notes", $"إلغاء كمية مرتجع مبيعات سابق قبل التعديل #{RETOID}" }
                    };
                    bool success = db.excuteDataV3("sp_AdjustProductStock", spParams, conn, trans, CommandType.StoredProcedure);
                    // A false result from the procedure is turned into an exception, so one failed
                    // line stops the whole revert instead of leaving the stock partly undone.
                    if (!success)
                    {
                        Logger.Log($"⚠️ Stock revert failed for Return Sale | Prod_ID={prodId} | RetOrder_ID={RETOID}", "");
                        throw new ApplicationException($"Failed to revert stock for product #{prodId}");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ UpQtyBeforeUpdate >> Exception: " + ex.Message, "");
                Logger.Log("📜 StackTrace: " + ex.StackTrace, "");
                alert.goAlert("فشل تحديث الكمية قبل الحفظ: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // Rethrown so the caller's transaction sees the failure; the alert alone does not
                // stop the save.
                throw;
            }
        }

        /// <summary>
        /// Records the money paid back on this return: it inserts a cash-out row for the safe in
        /// Settings.Safe_ID and subtracts the same amount from that safe's balance, both inside the
        /// caller's transaction.
        /// </summary>
        private void DeductMoneyFromSafe(SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                // With the invoice toggle on, the reason names the invoice number in OID;
                // otherwise it marks the return as having no invoice. UpSafeBalanceBeforeUpdate
                // looks the record up by this text.
                string docSuffix = tgliNV.IsOn ? $" فاتورة رقم {OID}" : " بدون فاتورة";
                string desc = TextID.Text;
                decimal exRate = Convert.ToDecimal(CurrFac.Text);
                // Example: madfo3 300 with factor 1.5 gives 200. A factor text that is not a
                // number throws FormatException, and a factor of 0 throws DivideByZeroException
                // into the general handler.
                decimal amountLocal = Convert.ToDecimal(Properties.Settings.Default.madfo3) / exRate;
                string docDate = dtpPurcBill.Text;
                string username = clsFillData.GetUser();
                string type = "مرتجع مبيعات";
                string reason = type + docSuffix;
                // A zero or negative amount writes nothing, so a return with no refund leaves no
                // cash-out record for UpSafeBalanceBeforeUpdate to find later.
                if (amountLocal <= 0)
                {
                    return;
                }
                var insertParams = new Dictionary<string, object>
                {
                    { "@SafeID", Properties.Settings.Default.Safe_ID },
                    { "@Money", amountLocal },
                    { "@Date", docDate },
                    { "@Name", username },
                    { "@Type", type },
                    { "@Reason", reason },
                    { "@PV", DBNull.Value },
                    { "@Others", desc }
                };
                string queryInsert = @"
                        INSERT INTO SafeMoney_Cashout 
                        (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, PV_ID, Others) 
                        VALUES (@SafeID, @Money, @Date, @Name, @Type, @Reason, @PV, @Others)
                    ";
                db.excuteDataV3(queryInsert, insertParams, conn, trans, CommandType.Text);
                var updateParams = new Dictionary<string, object>
                {
                    { "@SafeID", Properties.Settings.Default.Safe_ID },
                    { "@Money", amountLocal }
                };
                string queryUpdate = @"
                        UPDATE Safe_Balance 
                        SET Safe_Money = Safe_Money - @Money 
                        WHERE Safe_ID = @SafeID
                    ";
                // Run after the insert on the same transaction, so the record and the balance
                // change are committed or rolled back together. If no Safe_Balance row matches,
                // the UPDATE changes nothing.
                db.excuteDataV3(queryUpdate, updateParams, conn, trans, CommandType.Text);
            }
            catch (FormatException fe)
            {
                Logger.Error("DeductMoneyFromSafe FormatException >> " + fe.Message);
                alert.goAlert("فشل خصم المبلغ من الخزنة بسبب خطأ في التنسيق: " + fe.Message, "خطأ في التنسيق", frmAlertNotifications.enmType.error);
                // Both handlers rethrow after alerting, so a failed deduction reaches the code
                // that owns the transaction.
                throw;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnSale", "DeductMoneyFromSafe", ex);
                alert.goAlert("فشل خصم المبلغ من الخزنة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }
    }
}
