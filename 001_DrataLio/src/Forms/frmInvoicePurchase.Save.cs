/*
 * Runs the purchase-invoice form's totals footer, its credit, VAT and currency toggles, the
 * invoice-wide discount and the save path. Changes to _itemList feed UpdateTotals, which shows the
 * sum in the selected currency and, when the setting allows, the same sum converted into the first
 * other row of _dtCurrencies. SaveAndPayAsync checks the form, takes payment through
 * frmInvoicePayment, then calls SavePurchaseToDatabaseAsync. That method uses one SQL transaction:
 * in edit mode it first deletes the stored invoice, then inserts it again through
 * sp_InsertPurchaseOrder, with the lines sent as a table-valued parameter. LoadInvoiceForEdit and
 * ResetFormForNewInvoice set the shared _isLoadingData flag while they fill controls, so the
 * credit toggle handler does nothing during those loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmInvoicePurchase : DevExpress.XtraEditors.XtraForm
    {
        // ═══════════════════════════════════════════════════════════
        //  CALCULATION & FOOTER UPDATE (2-CURRENCY SUPPORT)
        // ═══════════════════════════════════════════════════════════
        private void UpdateTotals()
        {
            // Rebuilds the footer from _itemList on every call, so it is safe to call after any
            // line change, currency change or reset. Any exception is only logged, which can leave
            // some labels with their earlier values.
            try
            {
                decimal subTotal = 0; // Primary Currency (Main Currency)
                // Each item's TaxValue is treated as tax per unit, so it is multiplied by Qty. For
                // example, TaxValue 1.5 and Qty 4 add 6 to the tax total.
                decimal totalTax = 0;
                decimal totalQty = 0;

                foreach (var item in _itemList)
                {
                    subTotal += item.Total;
                    totalTax += item.TaxValue * item.Qty;
                    totalQty += item.Qty;
                }

                // No charges are added on top of the line totals, so the grand total equals the
                // sum of item.Total.
                decimal grandTotal = subTotal; // الإجمالي بالعملة الرئيسية
                int itemCount = _itemList.Count;

                // تحديث تصاميم شاشة العداد الرئيسية (Primary LED Card)
                string mainCurrSymbol = cbxCurrency.Text;
                lblLedPrimaryCurr.Text = !string.IsNullOrWhiteSpace(mainCurrSymbol) ? mainCurrSymbol : "";
                lblLedTotalMain.Text = grandTotal.ToString("N2");
                lblVatTotal.Text = totalTax.ToString("N2");
                lblItemCount.Text = itemCount.ToString();

                // ── فحص الإعداد وإظهار أو إخفاء بطاقة الـ Secondary Currency ──
                if (Properties.Settings.Default.Show2ndTot && _dtCurrencies != null && _dtCurrencies.Rows.Count > 1)
                {
                    pnlLedCardSecondary.Visible = true;

                    // العثور على العملة الثانوية المقابلة للعملة المختارة
                    int selectedCurrId = cbxCurrency.EditValue != null && cbxCurrency.EditValue != DBNull.Value
                        ? Convert.ToInt32(cbxCurrency.EditValue)
                        : 0;

                    // A missing, unparsable or non-positive factor becomes 1, which keeps the
                    // division below away from zero.
                    decimal currentFactor = decimal.TryParse(txtCurrFactor.Text, out decimal factorTmp) && factorTmp > 0 ? factorTmp : 1m;

                    DataRow targetRow = null;
                    // Picks the first row whose ID differs from the selected currency, in table
                    // order. With more than two currencies, later rows are never shown.
                    foreach (DataRow r in _dtCurrencies.Rows)
                    {
                        if (Convert.ToInt32(r["Curr_ID"]) != selectedCurrId)
                        {
                            targetRow = r;
                            break;
                        }
                    }

                    if (targetRow != null)
                    {
                        string altCurrSymbol = targetRow["Curr_Name"]?.ToString() ?? "";
                        decimal altFactor = decimal.TryParse(targetRow["Curr_Factor"]?.ToString(), out decimal f) && f > 0 ? f : 1m;

                        lblLedSecondaryCurr.Text = altCurrSymbol;
                        // Divides by the current currency's factor, then multiplies by the other
                        // currency's factor. For example, total 200, current factor 2 and other
                        // factor 5 give (200 / 2) × 5 = 500.
                        decimal convertedTotal = (grandTotal / currentFactor) * altFactor;
                        lblLedTotalSub.Text = convertedTotal.ToString("N2");
                    }
                    else
                    {
                        // This is reached only when every row carries the selected ID, and then
                        // the card is hidden rather than left showing an old value.
                        pnlLedCardSecondary.Visible = false;
                    }
                }
                else
                {
                    // إذا كان إعداد Show2ndTot = false ، يتم إخفاء البطاقة
                    pnlLedCardSecondary.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "UpdateTotals", ex);
            }
        }

        // ═══════════════════════════════════════════════════════════
        //  TOGGLES & EVENTS
        // ═══════════════════════════════════════════════════════════
        private void tglIsCredit_Toggled(object sender, EventArgs e)
        {
            // _isLoadingData makes the handler idle while a load sets the toggle in code.
            // _isTogglingCredit stops re-entry while LoadSuppliers and the supplier reset below
            // run.
            if (_isLoadingData || _isTogglingCredit) return;

            _isTogglingCredit = true;
            try
            {
                // The due date matters only for credit invoices, so it is editable only while the
                // toggle is on.
                dtpDueDate.Enabled = tglIsCredit.IsOn;

                // Remember current supplier selection before filtering
                object previousSupplierValue = cbxSupplier.EditValue;

                if (tglIsCredit.IsOn)
                {
                    // A credit invoice needs a named supplier, so the list is reloaded without the
                    // cash supplier. A cash supplier that was selected before is then cleared,
                    // because SaveAndPayAsync rejects that combination.
                    LoadSuppliers(filterOutCash: true, forceSelectCash: false); // Exclude Cash Supplier
                    // Auto-reset if it was cash supplier
                    if (cbxSupplier.EditValue != null && Convert.ToInt32(cbxSupplier.EditValue) == _cashSupplierId)
                    {
                        cbxSupplier.EditValue = null;
                    }

                    // Auto open supplier dropdown popup to make user selection much easier
                    this.BeginInvoke(new Action(() =>
                    {
                        cbxSupplier.Focus();
                        cbxSupplier.ShowPopup();
                    }));
                }
                else
                {
                    // Switch back to cash, select cash supplier by default if no previous selection
                    bool shouldSelectCash = !IsEditMode && (previousSupplierValue == null || previousSupplierValue == DBNull.Value);
                    LoadSuppliers(filterOutCash: false, forceSelectCash: shouldSelectCash);
                    // Any earlier supplier is put back after the reload, because reloading the
                    // list can replace the selection.
                    if (previousSupplierValue != null && previousSupplierValue != DBNull.Value)
                    {
                        cbxSupplier.EditValue = previousSupplierValue;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "tglIsCredit_Toggled", ex);
            }
            finally
            {
                // Reset in finally, so that an exception cannot leave the handler blocked for the
                // rest of the form's life.
                _isTogglingCredit = false;
            }
        }

        private void cbxSupplier_EditValueChanged(object sender, EventArgs e)
        {
            // No special behaviors on select
        }

        private void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Only null is checked here. A DBNull value would reach Convert.ToInt32 and end up
                // in the catch below.
                if (cbxCurrency.EditValue == null) return;
                int selectedCurrId = Convert.ToInt32(cbxCurrency.EditValue);
                if (_dtCurrencies != null)
                {
                    // Copies the chosen currency's stored factor into txtCurrFactor, where
                    // UpdateTotals and the save path read it. If the ID is not found, the factor
                    // and the totals are left as they were.
                    DataRow[] rows = _dtCurrencies.Select($"Curr_ID = {selectedCurrId}");
                    if (rows.Length > 0)
                    {
                        txtCurrFactor.Text = rows[0]["Curr_Factor"].ToString();
                        UpdateTotals(); // تحديث الإجماليات والعملة الثانوية فورًا عند تغيير العملة
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "cbxCurrency_EditValueChanged", ex);
            }
        }

        /// <summary>
        /// Shows or hides the VAT percent and the two tax columns together, then recalculates every
        /// row so the totals follow the new VAT state.
        /// </summary>
        private void tglVat_Toggled(object sender, EventArgs e)
        {
            spnVatPercent.Visible = tglVat.IsOn;
            spnVatPercent.Enabled = tglVat.IsOn;
            colTaxValue.Visible = tglVat.IsOn;
            colPriceWithVat.Visible = tglVat.IsOn;
            RecalculateAllRows();
        }

        // ═══════════════════════════════════════════════════════════
        //  GLOBAL DISCOUNT
        // ═══════════════════════════════════════════════════════════
        private void btnApplyGlobalDiscount_Click(object sender, EventArgs e)
        {
            // Spreads one discount over all lines, either as a percentage of each line or as a
            // fixed amount shared in proportion to line size. The discount is worked on gross
            // values that include VAT (PriceWithVat × Qty).
            try
            {
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا توجد عناصر في الفاتورة لتطبيق الخصم عليها", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                decimal val = spnGlobalDiscountValue.Value;
                if (val < 0)
                {
                    _alert.goAlert("يرجى إدخال قيمة خصم صالحة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // A value of 0 means "remove": every line's discount is cleared and the method
                // returns before either mode runs.
                if (val == 0)
                {
                    // Reset discount to 0 on all items
                    foreach (var item in _itemList)
                    {
                        item.Discount = 0;
                        RecalculateItem(item);
                    }
                    RecalculateAllRows();
                    _alert.goAlert("تم تصفير وإلغاء الخصم لجميع بنود الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.info);
                    return;
                }

                // Percentages above 100 are capped at 100. For example, 10% on a line with
                // PriceWithVat 11.50 and Qty 4 gives 46 × 0.10 = 4.60.
                if (tglDiscountType.IsOn) // Percentage Mode
                {
                    if (val > 100) val = 100;
                    foreach (var item in _itemList)
                    {
                        decimal lineGross = item.PriceWithVat * item.Qty;
                        item.Discount = Math.Round(lineGross * (val / 100m), 2);
                        RecalculateItem(item);
                    }
                }
                else // Fixed Decimals Amount Mode (prorated)
                {
                    // Each line gets its share of the total. For example, 30 spread over lines
                    // with gross values 100 and 50 (subtotal 150) gives 20 and 10. Rounding each
                    // share to 2 places can make the shares differ from the entered amount by a
                    // cent.
                    decimal grossSubtotal = _itemList.Sum(i => i.PriceWithVat * i.Qty);
                    // When the gross subtotal is 0, no line changes, but the value is still
                    // cleared and the success alert below still appears.
                    if (grossSubtotal > 0)
                    {
                        foreach (var item in _itemList)
                        {
                            decimal lineGross = item.PriceWithVat * item.Qty;
                            item.Discount = Math.Round((lineGross / grossSubtotal) * val, 2);
                            RecalculateItem(item);
                        }
                    }
                }

                RecalculateAllRows();
                // The input is cleared after it is applied, so pressing the button again starts
                // from zero rather than repeating the discount.
                spnGlobalDiscountValue.Value = 0.00m;
                _alert.goAlert("تم تطبيق الخصم على الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "btnApplyGlobalDiscount_Click", ex);
            }
        }

        // ═══════════════════════════════════════════════════════════
        //  SAVE & CHARGE SYSTEM (DATATABLE SECONDARY CALCULATION)
        // ═══════════════════════════════════════════════════════════
        private async Task SaveAndPayAsync()
        {
            // The checks run in order and stop at the first failure, focusing the control that
            // needs attention: lines, quantities, supplier, store, currency, then the
            // credit-with-cash-supplier rule. The invoice is written only after the payment dialog
            // is confirmed.
            try
            {
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا يمكن حفظ فاتورة مشتريات فارغة", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Validation: Ensure Qty >= 0.1 for all items
                if (_itemList.Any(i => i.Qty < 0.1m))
                {
                    _alert.goAlert("الكمية لجميع الأصناف في الفاتورة يجب أن لا تقل عن 0.1", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxSupplier.EditValue == null)
                {
                    _alert.goAlert("يرجى اختيار المورد", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxSupplier.Focus();
                    return;
                }

                if (cbxStores.EditValue == null)
                {
                    _alert.goAlert("يرجى اختيار المخزن", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxStores.Focus();
                    return;
                }

                if (cbxCurrency.EditValue == null)
                {
                    _alert.goAlert("يرجى اختيار العملة", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxCurrency.Focus();
                    return;
                }

                bool isCredit = tglIsCredit.IsOn;
                int selectedSupplierId = Convert.ToInt32(cbxSupplier.EditValue);

                if (isCredit && selectedSupplierId == _cashSupplierId)
                {
                    _alert.goAlert("لا يمكن حفظ فاتورة آجل باسم مورد نقدي. يرجى اختيار مورد محدد.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxSupplier.Focus();
                    return;
                }

                // The grand total is recomputed from the lines here rather than read from the
                // footer label, so it stays in the selected currency.
                decimal grandTotal = _itemList.Sum(i => i.Total);
                int currentCurrId = Convert.ToInt32(cbxCurrency.EditValue);
                decimal currentFactor = 1m;
                // Unlike UpdateTotals, this accepts any parsed factor, including zero or negative
                // values.
                if (decimal.TryParse(txtCurrFactor.Text, out decimal parsedFactor)) currentFactor = parsedFactor;

                // Get selected main currency name for payment dialog
                string mainCurrSymbol = cbxCurrency.Text;

                // Open Payment Popup Dialog
                // In edit mode, credit invoices pass the previously paid amount
                decimal? editPaid = IsEditMode ? (isCredit ? _loadedPaidAmount : (decimal?)null) : null;
                using (frmInvoicePayment frmPay = new frmInvoicePayment(grandTotal, currentCurrId, currentFactor, mainCurrSymbol, "", isCredit, editPaid, InvoiceType.Purchase))
                {
                    if (frmPay.ShowDialog(this) != DialogResult.OK || !frmPay.Confirmed)
                        return;

                    decimal paidAmount = frmPay.PaidAmount;
                    // Paying more than the total gives a due amount of 0, never a negative one.
                    // For example, total 100 and paid 120 give 0.
                    decimal dueAmount = Math.Max(0, grandTotal - paidAmount);
                    bool payVisa = frmPay.PayByVisa;
                    int safeId = await GetCurrentUserSafeIdAsync();

                    // The safe balance is checked only for cash invoices with a payment. The paid
                    // amount is divided by the currency factor first, for example paid 150 at
                    // factor 1.5 checks 100.
                    if (!isCredit && paidAmount > 0)
                    {
                        if (!await CheckSafeBalanceAsync(paidAmount / currentFactor)) return;
                    }

                    if (await SavePurchaseToDatabaseAsync(grandTotal, paidAmount, dueAmount, payVisa, safeId))
                    {
                        // txtInvoiceId holds the saved ID in both modes: LoadInvoiceForEdit set it
                        // for edits, and GetNextInvoiceId inside SavePurchaseToDatabaseAsync sets
                        // it for new invoices.
                        int savedOrderId = Convert.ToInt32(txtInvoiceId.Text);
                        SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                        _alert.goAlert($"تم حفظ فاتورة المشتريات #{savedOrderId} بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                        // The order update runs after the invoice transaction has committed and
                        // outside it. A failure here is only logged, and the invoice stays saved.
                        if (ConvertedSupplierOrderId > 0)
                        {
                            try
                            {
                                string updateOrderSql = @"UPDATE dbo.SupplierOrders 
                                                          SET Status = 'Converted', ConvertedPurchaseInvoiceId = @invId, ConvertedDate = GETDATE(), UpdatedAt = GETDATE()
                                                          WHERE OrderId = @orderId";
                                var orderParams = new Dictionary<string, object> { { "@invId", savedOrderId }, { "@orderId", ConvertedSupplierOrderId } };
                                _db.GetData(updateOrderSql, orderParams);
                            }
                            catch (Exception ex)
                            {
                                Logger.LogException("frmInvoicePurchase", "UpdateConvertedSupplierOrderStatus", ex);
                            }
                        }

                        DialogResult res = frmConfirmDialog.ShowConfirmation(this, "تأكيد طباعة الفاتورة",
                            "تم حفظ الفاتورة بنجاح.\nهل ترغب في طباعة الفاتورة الآن؟",
                            "طباعة (Enter)", "تخطي (Esc)", ConfirmDialogType.Question);
                        if (res == DialogResult.Yes)
                        {
                            clsFillData.PrintPurchaseBill(savedOrderId);
                        }

                        // Refresh all purchase-related forms to reflect changes without manual refresh
                        clsFillData.RefreshPurchaseRelatedForms();

                        // Refresh open purchase report forms
                        for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                        {
                            if (Application.OpenForms[i] is frmPurchaseReports rptForm)
                            {
                                rptForm.FillPurchaseReportClass();
                            }
                        }

                        // An edit closes the form. A new invoice resets the form so the next
                        // invoice can be entered.
                        if (IsEditMode) this.Close();
                        else ResetFormForNewInvoice();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "SaveAndPayAsync", ex);
                // Shows the exception text, which includes any ErrorMessage that
                // SavePurchaseToDatabaseAsync rethrows from the stored procedure.
                _alert.goAlert("فشل حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private DataTable BuildPurchaseDetailsTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Prod_ID", typeof(int));
            dt.Columns.Add("Unit_Name", typeof(string));
            dt.Columns.Add("Qty", typeof(decimal));
            dt.Columns.Add("Price", typeof(decimal));
            dt.Columns.Add("Discount", typeof(decimal));
            dt.Columns.Add("Tax_Value", typeof(decimal));
            dt.Columns.Add("PriceWithVat", typeof(decimal));
            dt.Columns.Add("Total", typeof(decimal));
            dt.Columns.Add("LineNum", typeof(int));

            for (int i = 0; i < _itemList.Count; i++)
            {
                var item = _itemList[i];
                dt.Rows.Add(
                    item.ProdID,
                    item.ProdUnit,
                    item.Qty,
                    item.Cost,
                    item.Discount,
                    item.TaxValue,
                    item.PriceWithVat,
                    item.Total,
                    i + 1
                );
            }
            return dt;
        }

        /// <summary>
        /// Returns true only after a commit. Any failure rolls back and is rethrown to
        /// SaveAndPayAsync, so a false result never actually comes from this code.
        /// </summary>
        private async Task<bool> SavePurchaseToDatabaseAsync(decimal grandTotal, decimal paidAmount, decimal dueAmount, bool payVisa, int safeId)
        {
            int orderId;
            // Edits keep the existing invoice number. New invoices take the next number, which
            // GetNextInvoiceId writes into txtInvoiceId before it is read back.
            if (IsEditMode && EditInvoiceId > 0)
            {
                orderId = EditInvoiceId;
            }
            else
            {
                GetNextInvoiceId();
                orderId = Convert.ToInt32(txtInvoiceId.Text);
            }

            int supId = Convert.ToInt32(cbxSupplier.EditValue);
            string supName = cbxSupplier.Text;
            int storeId = Convert.ToInt32(cbxStores.EditValue);
            string storeName = cbxStores.Text;
            int currId = Convert.ToInt32(cbxCurrency.EditValue);
            decimal currFactor = 1m;
            if (decimal.TryParse(txtCurrFactor.Text, out decimal parsedFactor)) currFactor = parsedFactor;

            decimal grandTax = _itemList.Sum(i => i.TaxValue * i.Qty);
            string isTaxText = (tglVat.IsOn) ? "نعم" : "لا";
            // If the session has no user name, the Windows user name is used, then "Admin".
            string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";

            DataTable detailsTvp = BuildPurchaseDetailsTable();

            string cs = Database.getConnectionString();
            using (var conn = new System.Data.SqlClient.SqlConnection(cs))
            {
                await conn.OpenAsync();
                // The delete for an edit and the insert share this transaction, so a failed insert
                // rolls back the delete and the original invoice survives.
                using (var tx = conn.BeginTransaction())
                {
                    try
                    {
                        if (IsEditMode && EditInvoiceId > 0)
                        {
                            DeletePurchaseFromDb(EditInvoiceId, conn, tx);
                        }

                        // ── حساب قيمة العملة الثانوية بشكل مضمون وآمن ──
                        string msec = "LBP";
                        // These defaults are overwritten in every path below, except when the
                        // table has several rows but none differs from the current currency. In
                        // that case totalSec stays equal to paid plus due.
                        decimal fsec = 90000m;
                        decimal totalSec = paidAmount + dueAmount;

                        if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 1)
                        {
                            DataRow targetRow = null;
                            foreach (DataRow r in _dtCurrencies.Rows)
                            {
                                if (Convert.ToInt32(r["Curr_ID"]) != currId)
                                {
                                    targetRow = r;
                                    break;
                                }
                            }
                            if (targetRow != null)
                            {
                                msec = targetRow["Curr_Name"]?.ToString() ?? "LBP";
                                fsec = decimal.TryParse(targetRow["Curr_Factor"]?.ToString(), out decimal f) && f > 0 ? f : 1m;
                                decimal safeBaseFactor = currFactor > 0 ? currFactor : 1m;
                                // This is the same conversion as in UpdateTotals, rounded to 2
                                // places. For example, paid 60 and due 40 at current factor 2 and
                                // other factor 3 give (100 / 2) × 3 = 150.
                                totalSec = Math.Round(((paidAmount + dueAmount) / safeBaseFactor) * fsec, 2);
                            }
                        }
                        else
                        {
                            decimal tempTotal;
                            // With one currency row or none, the helper supplies the secondary
                            // name, factor and total through its out parameters.
                            clsFillData.CalculateSecondaryCurrencySnapshot(paidAmount + dueAmount, currId, out msec, out fsec, out tempTotal);
                            totalSec = tempTotal;
                        }

                        // Dates go in as text, where the "/" in the format is the current
                        // culture's date separator, and the time uses the 12-hour clock. @Details
                        // is passed as a ready-made structured parameter, so the line table
                        // travels as the dbo.PurchaseDetailType table type.
                        var sp = new Dictionary<string, object>
                        {
                            ["@BuyOrder_ID"] = orderId,
                            ["@Sup_ID"] = supId,
                            ["@Sup_Name"] = supName,
                            ["@Buy_Date"] = dtpPurchaseDate.DateTime.ToString("yyyy/MM/dd"),
                            ["@ReminderDate"] = dtpDueDate.DateTime.ToString("yyyy/MM/dd"),
                            ["@Buy_Time"] = DateTime.Now.ToString("hh:mm tt"),
                            ["@User_Name"] = userName,
                            ["@Curr_ID"] = currId,
                            ["@Curr_Factor"] = currFactor,
                            ["@TotalVAT"] = grandTax,
                            ["@IsTaxText"] = isTaxText,
                            ["@StoreID"] = storeId,
                            ["@StoreName"] = storeName,
                            ["@Paid"] = paidAmount,
                            ["@Due"] = dueAmount,
                            ["@PayVisa"] = payVisa ? 1 : 0,
                            ["@Safe_ID"] = safeId,
                            ["@Details"] = new System.Data.SqlClient.SqlParameter("@Details", SqlDbType.Structured)
                            {
                                TypeName = "dbo.PurchaseDetailType",
                                Value = detailsTvp
                            },
                            ["@AllowPriceUpdate"] = chkPriceChange.Checked ? 1 : 0,
                            ["@Curr_2ndTotal"] = totalSec,
                            ["@Curr_2ndFactor"] = fsec,
                            ["@Curr_2ndName"] = msec
                        };

                        var dt = _db.excuteDataV4("sp_InsertPurchaseOrder", sp, conn, tx, CommandType.StoredProcedure) as DataTable;
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            var dr = dt.Rows[0];
                            // A missing or null Success column counts as success, and so does an
                            // empty or null result. Only an explicit value other than 1 aborts the
                            // save.
                            int success = (dr.Table.Columns.Contains("Success") && dr["Success"] != DBNull.Value) ? Convert.ToInt32(dr["Success"]) : 1;
                            if (success != 1)
                            {
                                throw new ApplicationException((dr.Table.Columns.Contains("ErrorMessage") && dr["ErrorMessage"] != DBNull.Value) ? dr["ErrorMessage"].ToString() : "فشل حفظ فاتورة المشتريات");
                            }
                        }

                        tx.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Rolls back the whole transaction, including the delete made for an edit,
                        // then rethrows so the caller shows the message.
                        tx.Rollback();
                        Logger.LogException("frmInvoicePurchase", "SavePurchaseToDatabase_Tx", ex);
                        throw;
                    }
                }
            }
        }

        private void DeletePurchaseFromDb(int orderId, System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction tx)
        {
            // Uses the caller's connection and transaction so the delete commits or rolls back
            // with the insert. editMode: true sends @IsEditMode = 1, as for an edit.
            try
            {
                // Delegate to central delete routine inside the same transaction
                clsFillData.DeletePurchaseOrder(orderId, conn, tx, 0m, editMode: true);
            }
            catch (Exception ex)
            {
                // Rethrown so the catch in SavePurchaseToDatabaseAsync rolls back the shared
                // transaction.
                Logger.LogException("frmInvoicePurchase", "DeletePurchaseFromDb", ex);
                throw;
            }
        }

        private void ResetFormForNewInvoice()
        {
            // _isLoadingData keeps tglIsCredit_Toggled idle while the toggle is set in code. That
            // is why the due date and the supplier list are reset here directly.
            _isLoadingData = true;
            try
            {
                _itemList.Clear();
                GetNextInvoiceId();
                dtpPurchaseDate.DateTime = DateTime.Now;
                // New invoices default to a due date 30 days after today.
                dtpDueDate.DateTime = DateTime.Now.AddDays(30);
                tglIsCredit.IsOn = false;
                dtpDueDate.Enabled = false;
                LoadSuppliers(filterOutCash: false, forceSelectCash: true);
                chkPriceChange.Checked = true;
                tglDiscountType.IsOn = true;
                spnGlobalDiscountValue.Value = 0.00m;
                ConvertedSupplierOrderId = 0; // مسح حالة الفاتورة المحولة
                // Runs after the list is cleared, so the footer shows zero totals for the empty
                // invoice.
                UpdateTotals();
            }
            finally
            {
                _isLoadingData = false;
                // Runs in finally, so the flag is cleared and the barcode box gets focus even if a
                // step above throws.
                txtBarcode.Focus();
            }
        }

        private void LoadInvoiceForEdit(int invoiceId)
        {
            try
            {
                // Fills the form from the stored invoice. It reads the header first, then replaces
                // _itemList with the stored lines. The flag keeps the credit toggle handler idle
                // while tglIsCredit is set.
                _isLoadingData = true;
                // TOP 1 keeps a single header row even if the joined tables hold several rows for
                // the invoice.
                string sqlHeader = @"
                    SELECT TOP 1
                        b.BuyOrder_ID,
                        b.Buy_Date,
                        b.Sup_ID,
                        bd.Sup_Name,
                        bd.Curr_ID,
                        bd.Curr_Factor,
                        bd.Madfo3 AS Paid,
                        bd.Baqy AS Due,
                        bd.BillTotal,
                        sm.ReminderDate,
                        tr.Total_Tax
                    FROM Buy b
                    LEFT JOIN Buy_Details bd ON b.BuyOrder_ID = bd.BuyOrder_ID
                    LEFT JOIN Suppliers_Money sm ON b.BuyOrder_ID = sm.BuyOrder_ID
                    LEFT JOIN Taxes_Report tr ON b.BuyOrder_ID = tr.Bill_ID AND tr.Bill_Type = N'فاتورة مشتريات'
                    WHERE b.BuyOrder_ID = @id";

                var parms = new Dictionary<string, object> { { "@id", invoiceId } };
                DataTable dt = _db.GetData(sqlHeader, parms);

                // A missing invoice closes the form, since there is nothing to edit.
                if (dt == null || dt.Rows.Count == 0)
                {
                    _alert.goAlert($"فاتورة المشتريات #{invoiceId} غير موجودة", "خطأ", frmAlertNotifications.enmType.error);
                    this.Close();
                    return;
                }

                DataRow row = dt.Rows[0];
                txtInvoiceId.Text = invoiceId.ToString();

                if (row["Buy_Date"] != DBNull.Value && DateTime.TryParse(row["Buy_Date"].ToString(), out DateTime bDate))
                {
                    dtpPurchaseDate.DateTime = bDate;
                }

                if (row["ReminderDate"] != DBNull.Value && DateTime.TryParse(row["ReminderDate"].ToString(), out DateTime rDate))
                {
                    dtpDueDate.DateTime = rDate;
                }

                if (row["Sup_ID"] != DBNull.Value)
                {
                    cbxSupplier.EditValue = Convert.ToInt32(row["Sup_ID"]);
                }

                if (row["Curr_ID"] != DBNull.Value)
                {
                    // Setting the currency can fire cbxCurrency_EditValueChanged, which fills
                    // txtCurrFactor from the currency table. Writing the stored factor after it
                    // keeps the rate saved with the invoice.
                    cbxCurrency.EditValue = Convert.ToInt32(row["Curr_ID"]);
                }

                if (row["Curr_Factor"] != DBNull.Value)
                {
                    txtCurrFactor.Text = row["Curr_Factor"].ToString();
                }

                // Kept in a field so that SaveAndPayAsync can pass it to the payment dialog when a
                // credit invoice is saved again.
                _loadedPaidAmount = row["Paid"] != DBNull.Value ? Convert.ToDecimal(row["Paid"]) : 0m;
                decimal dueAmount = row["Due"] != DBNull.Value ? Convert.ToDecimal(row["Due"]) : 0m;

                // The credit state is not stored directly. An invoice with an amount still due is
                // loaded as credit.
                tglIsCredit.IsOn = dueAmount > 0;

                decimal taxVal = row["Total_Tax"] != DBNull.Value ? Convert.ToDecimal(row["Total_Tax"]) : decimal.Zero;
                // VAT is treated as on when the stored tax total is above zero.
                tglVat.IsOn = (taxVal > decimal.Zero);
                spnVatPercent.Visible = tglVat.IsOn;
                spnVatPercent.Enabled = tglVat.IsOn;

                string sqlDetails = @"
                    SELECT 
                        bd.Prod_ID, 
                        ISNULL(p.Prod_Name, N'') AS Prod_Name, 
                        ISNULL(p.Prod_Barcode, N'') AS Prod_Barcode,
                        ISNULL(bd.Unit_Name, N'قطعة') AS Unit_Name,
                        ISNULL(bd.Buy_Qty, 1) AS Buy_Qty,
                        ISNULL(bd.Buy_Price, 0) AS Buy_Price,
                        ISNULL(bd.Discount, 0) AS Discount,
                        ISNULL(bd.Tax_Value, 0) AS Tax_Value,
                        ISNULL(bd.Price_ByTax, bd.Buy_Price) AS Price_ByTax,
                        ISNULL(bd.Total, 0) AS Total,
                        ISNULL(bd.LineNum, 1) AS LineNum
                    FROM Buy_Details bd
                    LEFT JOIN Products p ON bd.Prod_ID = p.Prod_ID
                    WHERE bd.BuyOrder_ID = @id
                    ORDER BY bd.LineNum";

                DataTable dtDetails = _db.GetData(sqlDetails, parms);
                _itemList.Clear();

                if (dtDetails != null && dtDetails.Rows.Count > 0)
                {
                    // Lines are renumbered from 1 in the order read, sorted by stored LineNum,
                    // rather than copying the stored numbers.
                    int lineNum = 1;
                    foreach (DataRow dr in dtDetails.Rows)
                    {
                        int prodId = Convert.ToInt32(dr["Prod_ID"]);
                        string name = dr["Prod_Name"]?.ToString() ?? string.Empty;
                        string barcode = dr["Prod_Barcode"]?.ToString() ?? string.Empty;
                        string unit = dr["Unit_Name"]?.ToString() ?? "قطعة";
                        decimal qty = Convert.ToDecimal(dr["Buy_Qty"]);
                        decimal price = Convert.ToDecimal(dr["Buy_Price"]);
                        decimal disc = dr["Discount"] != DBNull.Value ? Convert.ToDecimal(dr["Discount"]) : 0m;
                        decimal tax = dr["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(dr["Tax_Value"]) : 0m;
                        decimal priceWithVat = dr["Price_ByTax"] != DBNull.Value ? Convert.ToDecimal(dr["Price_ByTax"]) : (price + tax);
                        // The fallback total is gross minus discount. For example, PriceWithVat
                        // 12, Qty 3 and discount 2 give 34.
                        decimal total = dr["Total"] != DBNull.Value ? Convert.ToDecimal(dr["Total"]) : (priceWithVat * qty) - disc;

                        CLS_PURINV itm = new CLS_PURINV
                        {
                            LineNum = lineNum++,
                            ProdID = prodId,
                            Barcode = barcode,
                            ProdName = name,
                            ProdUnit = unit,
                            Qty = qty,
                            Cost = price,
                            Discount = disc,
                            TaxValue = tax,
                            PriceWithVat = priceWithVat,
                            Total = total
                        };
                        _itemList.Add(itm);
                    }
                }

                // Recalculates every row after the reload, so the grid and totals match the loaded
                // lines.
                RecalculateAllRows();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "LoadInvoiceForEdit", ex);
                _alert.goAlert("فشل تحميل بيانات الفاتورة للتعديل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoadingData = false;
            }
        }

        /// <summary>
        /// Opens another purchase form as an MDI child when this form has an MDI parent, and as a
        /// standalone form otherwise.
        /// </summary>
        private void OpenNewPurchaseWindow()
        {
            try
            {
                Form mdiParent = this.MdiParent;
                if (mdiParent != null)
                {
                    clsFillData.OpenMdiForm<frmInvoicePurchase>(mdiParent, "Purchases", "Buy");
                }
                else
                {
                    clsFillData.OpenForm<frmInvoicePurchase>("Purchases", "Buy");
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "OpenNewPurchaseWindow", ex);
            }
        }
    }
}
