/*
 * Runs the purchase invoice form's editing and saving logic, working on the shared line list
 * _itemList together with the header controls. The credit toggle swaps the supplier list between
 * including and excluding the cash supplier, while the currency, VAT and global discount handlers
 * update the factor, the visible columns and the line discounts. SaveAndPayAsync checks the form,
 * collects payment through frmInvoicePayment, checks the safe balance for cash payments and then
 * calls SavePurchaseToDatabaseAsync. That method writes the header and a table-valued detail set
 * through one stored procedure inside one transaction, and in edit mode it first deletes the old
 * invoice in that same transaction. LoadInvoiceForEdit fills the controls and _itemList from the
 * database, with _isLoadingData set so the credit toggle handler does nothing while it runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    public partial class frmInvoicePurchase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Switches the supplier choices between credit mode and cash mode. Credit mode offers
        /// every supplier, including the cash one, and makes the user pick one. Cash mode hides the
        /// cash supplier and falls back to it when nothing valid is selected.
        /// </summary>
        private void tglIsCredit_Toggled(object sender, EventArgs e)
        {
            // Both flags stop re-entry: loading code sets IsOn directly, and changing EditValue in
            // here could raise this handler again. The finally block always clears
            // _isTogglingCredit, even after an exception.
            if (_isLoadingData || _isTogglingCredit) return;
            _isTogglingCredit = true;
            try
            {
                if (tglIsCredit.IsOn)
                {
                    LoadSuppliers(includeCashSupplier: true);
                    // A credit invoice cannot be saved against the cash supplier (SaveAndPayAsync
                    // rejects it), so that selection is cleared here.
                    if (_cashSupplierByName && cbxSupplier.EditValue != null && Convert.ToInt32(cbxSupplier.EditValue) == _cashSupplierId)
                    {
                        cbxSupplier.EditValue = null;
                    }
                    // BeginInvoke posts the focus and popup calls to run after the toggle event
                    // has finished, so the popup opens once the toggle's own handling is done.
                    this.BeginInvoke(new Action(() => {
                        cbxSupplier.Focus();
                        cbxSupplier.ShowPopup();
                    }));
                }
                else
                {
                    LoadSuppliers(includeCashSupplier: false);
                    // The null and DBNull checks come first and short-circuit, so Convert.ToInt32
                    // never sees DBNull here.
                    if (cbxSupplier.EditValue == null || cbxSupplier.EditValue == DBNull.Value || Convert.ToInt32(cbxSupplier.EditValue) <= 0)
                    {
                        // Only assigned when a cash supplier id is known; otherwise the selection
                        // stays empty.
                        if (_cashSupplierId > 0) cbxSupplier.EditValue = _cashSupplierId;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "tglIsCredit_Toggled", ex);
            }
            finally
            {
                _isTogglingCredit = false;
            }
        }

        private void cbxSupplier_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the chosen Curr_ID in the cached _dtCurrencies table and copies its Curr_Factor
        /// into txtCurrFactor, then recomputes totals. If the table is not loaded or has no
        /// matching row, the factor text is left as it was.
        /// </summary>
        private void cbxCurrency_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxCurrency.EditValue == null) return;
                int currId = Convert.ToInt32(cbxCurrency.EditValue);
                if (_dtCurrencies != null)
                {
                    DataRow[] rows = _dtCurrencies.Select(string.Format("Curr_ID = {0}", currId));
                    if (rows.Length > 0)
                    {
                        txtCurrFactor.Text = rows[0]["Curr_Factor"].ToString();
                        UpdateTotals();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "cbxCurrency_EditValueChanged", ex);
            }
        }

        /// <summary>
        /// Shows or hides the VAT percent spinner and the two tax grid columns together, then
        /// recalculates every row so the line values follow the new VAT state.
        /// </summary>
        private void tglVat_Toggled(object sender, EventArgs e)
        {
            spnVatPercent.Visible = tglVat.IsOn;
            spnVatPercent.Enabled = tglVat.IsOn;
            colTaxValue.Visible = tglVat.IsOn;
            colPriceWithVat.Visible = tglVat.IsOn;
            RecalculateAllRows();
        }

        /// <summary>
        /// Spreads one discount across every line and overwrites each line's existing Discount.
        /// Empty invoices and values of zero or less are rejected with a warning.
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
                decimal val = spnGlobalDiscountValue.Value;
                if (val <= 0)
                {
                    _alert.goAlert("يرجى إدخال قيمة خصم صالحة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Percent mode caps the value at 100. For example, with PriceWithVat 50, Qty 3 and
                // 10%, the gross is 150 and the discount is 15.00.
                if (tglDiscountType.IsOn)
                {
                    if (val > 100) val = 100;
                    foreach (var item in _itemList)
                    {
                        decimal original = (item.PriceWithVat * item.Qty);
                        item.Discount = Math.Round(original * (val / 100m), 2);
                        RecalculateItem(item);
                    }
                }
                else
                {
                    // Fixed-amount mode splits the value by each line's share of the gross total.
                    // For example, lines of 100 and 300 with a 40 discount get 10 and 30. Each
                    // share is rounded to 2 places, so three equal lines sharing 10 get 3.33 each.
                    decimal invoiceTotal = _itemList.Sum(i => (i.PriceWithVat * i.Qty));
                    // When the gross total is zero, no line is changed.
                    if (invoiceTotal > 0)
                    {
                        foreach (var item in _itemList)
                        {
                            decimal original = (item.PriceWithVat * item.Qty);
                            item.Discount = Math.Round((original / invoiceTotal) * val, 2);
                            RecalculateItem(item);
                        }
                    }
                }
                RecalculateAllRows();
                _alert.goAlert("تم تطبيق الخصم على الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "btnApplyGlobalDiscount_Click", ex);
            }
        }
        /// <summary>
        /// Runs the whole save: it checks the form, shows the payment dialog, checks the safe for
        /// cash payments, writes to the database and then either closes the form (edit) or resets
        /// it (new). Every failed check shows a warning and returns before anything is written.
        /// </summary>
        private async Task SaveAndPayAsync()
        {
            try
            {
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("لا يمكن حفظ فاتورة مشتريات فارغة", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                // Every line must have a quantity of at least 0.1.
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
                int validSupId = Convert.ToInt32(cbxSupplier.EditValue);
                // Checked again here because the supplier can be changed after the credit toggle's
                // handler has run.
                if (isCredit && _cashSupplierByName && validSupId == _cashSupplierId)
                {
                    _alert.goAlert("لا يمكن حفظ فاتورة آجل باسم مورد نقدي. يرجى اختيار مورد محدد.", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxSupplier.Focus();
                    return;
                }

                // The grand total is the sum of each line's Total, so line discounts are already
                // taken off.
                decimal grandTotal = _itemList.Sum(i => i.Total);
                int currId = Convert.ToInt32(cbxCurrency.EditValue);
                decimal currFactor = 1.0m;
                // If the factor text does not parse as a decimal, 1.0 is used;
                // SavePurchaseToDatabaseAsync applies the same fallback.
                if (!decimal.TryParse(txtCurrFactor.Text, out currFactor)) currFactor = 1.0m;
                string currName = cbxCurrency.Text;

                // Only an edited credit invoice passes its previously loaded paid amount to the
                // payment dialog; every other case passes null.
                decimal? existingPaid = null;
                if (IsEditMode)
                    existingPaid = isCredit ? (decimal?)_loadedPaidAmount : null;

                using (frmInvoicePayment frmPay = new frmInvoicePayment(grandTotal, currId, currFactor, currName, "", isCredit, existingPaid, InvoiceType.Purchase))
                {
                    DialogResult drPay = frmPay.ShowDialog(this);
                    // Cancelling or closing the dialog without confirming leaves the invoice
                    // unsaved.
                    if (drPay != DialogResult.OK || !frmPay.Confirmed) return;

                    decimal paidAmount = frmPay.PaidAmount;
                    // The due amount is never negative; for example, a total of 500 with 600 paid
                    // gives a due of 0.
                    decimal dueAmount = Math.Max(0, grandTotal - paidAmount);
                    bool payVisa = frmPay.PayByVisa;

                    int safeId = await GetCurrentUserSafeIdAsync();
                    // The safe balance is checked only for cash invoices with a positive payment.
                    // A false result aborts the save.
                    if (!isCredit && paidAmount > 0)
                    {
                        bool hasSafeFunds = await CheckSafeBalanceAsync(paidAmount);
                        if (!hasSafeFunds) return;
                    }

                    // SavePurchaseToDatabaseAsync either returns true or rethrows its exception,
                    // so failures end up in the catch block below.
                    bool ok = await SavePurchaseToDatabaseAsync(grandTotal, paidAmount, dueAmount, payVisa, safeId);
                    if (ok)
                    {
                        // txtInvoiceId holds the saved id: GetNextInvoiceId filled it for a new
                        // invoice, and LoadInvoiceForEdit filled it for an edited one.
                        int savedId = Convert.ToInt32(txtInvoiceId.Text);
                        SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                        _alert.goAlert(string.Format("تم حفظ فاتورة المشتريات #{0} بنجاح", savedId), "نجاح", frmAlertNotifications.enmType.success);
                        if (Properties.Settings.Default.IsPrintBuyBill)
                        {
                            DialogResult printDialog = frmConfirmDialog.ShowConfirmation(
                                this,
                                "تأكيد طباعة الفاتورة",
                                "تم حفظ الفاتورة بنجاح.\nهل ترغب في طباعة الفاتورة الآن؟",
                                "طباعة (Enter)",
                                "تخطي (Esc)",
                                ConfirmDialogType.Question);
                            if (printDialog == DialogResult.Yes) clsFillData.PrintPurchaseBill(savedId);
                        }
                        clsFillData.RefreshPurchaseRelatedForms();
                        // Walks the open forms backwards and refreshes every open
                        // frmPurchaseReports.
                        for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                        {
                            if (Application.OpenForms[i] is frmPurchaseReports purchaseReportForm)
                                purchaseReportForm.FillPurchaseReportClass();
                        }
                        if (IsEditMode) this.Close();
                        else ResetFormForNewInvoice();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "SaveAndPayAsync", ex);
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
                CLS_PURINV el = _itemList[i];
                dt.Rows.Add(
                    el.ProdID,
                    el.ProdUnit,
                    el.Qty,
                    el.Cost,
                    el.Discount,
                    el.TaxValue,
                    el.PriceWithVat,
                    el.Total,
                    i + 1
                );
            }

            return dt;
        }

        /// <summary>
        /// Writes the invoice through sp_InsertPurchaseOrder on its own connection and transaction.
        /// It commits and returns true, or rolls back and rethrows.
        /// </summary>
        private async Task<bool> SavePurchaseToDatabaseAsync(decimal grandTotal, decimal paidAmount, decimal dueAmount, bool payVisa,
            int safeId)
        {
            int orderId = 0;
            // For a new invoice, GetNextInvoiceId writes the next id into txtInvoiceId, which is
            // then read back as the order id.
            if (IsEditMode && EditInvoiceId > 0) { orderId = EditInvoiceId; } else { GetNextInvoiceId(); orderId = Convert.ToInt32(txtInvoiceId.Text); }
            int supId = Convert.ToInt32(cbxSupplier.EditValue);
            string supName = cbxSupplier.Text;
            int storeId = Convert.ToInt32(cbxStores.EditValue);
            string storeName = cbxStores.Text;
            int currId = Convert.ToInt32(cbxCurrency.EditValue);
            decimal currFactor = 1.0m; if (!decimal.TryParse(txtCurrFactor.Text, out currFactor)) currFactor = 1.0m;
            // TaxValue is multiplied by Qty, so it is treated as a per-unit amount; for example,
            // 7.5 tax on 4 units gives 30.
            decimal grandTax = _itemList.Sum(i => i.TaxValue * i.Qty);
            string isTaxText = tglVat.IsOn ? "نعم" : "لا";
            // The user name falls back to the Windows user name, and then to a fixed name, when
            // the session has none.
            string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
            DataTable detailsTvp = BuildPurchaseDetailsTable();
            string connString = Database.getConnectionString();
            using (SqlConnection conn = new SqlConnection(connString))
            {
                await conn.OpenAsync();
                using (SqlTransaction tx = conn.BeginTransaction())
                {
                    try
                    {
                        // The old invoice is deleted inside the same transaction as the new
                        // insert, so the delete and the re-insert commit or roll back together.
                        if (IsEditMode && EditInvoiceId > 0) DeletePurchaseFromDb(EditInvoiceId, conn, tx);
                        // @Details is already a SqlParameter typed as Structured with the TypeName
                        // dbo.PurchaseDetailType. The other entries are plain values, and the
                        // dates and time are passed as formatted strings.
                        Dictionary<string, object> parameters = new Dictionary<string, object>
                        {
                            { "@BuyOrder_ID", orderId },
                            { "@Sup_ID", supId },
                            { "@Sup_Name", supName },
                            { "@Buy_Date", dtpPurchaseDate.DateTime.ToString("yyyy/MM/dd") },
                            { "@ReminderDate", dtpDueDate.DateTime.ToString("yyyy/MM/dd") },
                            { "@Buy_Time", DateTime.Now.ToString("hh:mm tt") },
                            { "@User_Name", userName },
                            { "@Curr_ID", currId },
                            { "@Curr_Factor", currFactor },
                            { "@TotalVAT", grandTax },
                            { "@IsTaxText", isTaxText },
                            { "@StoreID", storeId },
                            { "@StoreName", storeName },
                            { "@Paid", paidAmount },
                            { "@Due", dueAmount },
                            {
                                "@PayVisa",
                                payVisa ? 1 : 0
                            },
                            {
                                "@Safe_ID",
                                safeId
                            },
                            {
                                "@Details",
                                new SqlParameter("@Details", SqlDbType.Structured)
                                {
                                    TypeName = "dbo.PurchaseDetailType",
                                    Value = detailsTvp
                                }
                            },
                            {
                                "@AllowPriceUpdate",
                                chkPriceChange.Checked ? 1 : 0
                            }
                        };
                        // The procedure may return a status row. A missing or null Success column,
                        // or a null or empty result, counts as success. Any other Success value
                        // throws, using ErrorMessage when present, so the transaction is rolled
                        // back below.
                        DataTable resultTable = _db.excuteDataV4("sp_InsertPurchaseOrder", parameters, conn, tx, CommandType.StoredProcedure) as DataTable;
                        if (resultTable != null && resultTable.Rows.Count > 0)
                        {
                            DataRow r = resultTable.Rows[0];
                            int success = r.Table.Columns.Contains("Success") && r["Success"] != DBNull.Value ? Convert.ToInt32(r["Success"]) : 1;
                            if (success != 1)
                            {
                                string errorMessage = r.Table.Columns.Contains("ErrorMessage") && r["ErrorMessage"] != DBNull.Value ? r["ErrorMessage"].ToString() : "فشل حفظ فاتورة المشتريات";
                                throw new ApplicationException(errorMessage);
                            }
                        }
                        tx.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The rollback runs before the rethrow, so SaveAndPayAsync can report the
                        // error while no partial change stays in the database.
                        tx.Rollback(); 
                        Logger.LogException("frmInvoicePurchase", "SavePurchaseToDatabase_Tx", ex);
                        throw; 
                    }
                }
            }
        }

        /// <summary>
        /// Deletes an invoice on the caller's connection and transaction. It logs and rethrows any
        /// exception so the caller's transaction is rolled back.
        /// </summary>
        private void DeletePurchaseFromDb(int orderId, SqlConnection conn, SqlTransaction tx)
        {
            try { clsFillData.DeletePurchaseOrder(orderId, conn, tx, 0m, true); }
            catch (Exception ex) { Logger.LogException("frmInvoicePurchase", "DeletePurchaseFromDb", ex); throw; }
        }

        /// <summary>
        /// Clears the form for a new cash invoice. _isLoadingData is set so that setting
        /// tglIsCredit.IsOn to false does not run the credit handler, which would reload the
        /// suppliers again. The finally block clears the flag and puts focus back on the barcode
        /// box.
        /// </summary>
        private void ResetFormForNewInvoice()
        {
            _isLoadingData = true;
            try
            {
                _itemList.Clear();
                GetNextInvoiceId();
                dtpPurchaseDate.DateTime = DateTime.Now;
                dtpDueDate.DateTime = DateTime.Now.AddDays(30);
                // The cash supplier is selected only after the list without it in credit mode has
                // been reloaded.
                LoadSuppliers(includeCashSupplier: false);
                cbxSupplier.EditValue = _cashSupplierId;
                tglIsCredit.IsOn = false;
                chkPriceChange.Checked = true;
                tglDiscountType.IsOn = true;
                spnGlobalDiscountValue.Value = 0;
                UpdateTotals();
            }
            finally
            {
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Fills the header controls and _itemList from an existing invoice for editing. The header
        /// query uses LEFT JOINs, so columns from the joined tables can be null, and TOP 1 keeps
        /// only one row even if a join matches several.
        /// </summary>
        private void LoadInvoiceForEdit(int invoiceId)
        {
            try
            {
                _isLoadingData = true;
                string queryHeader = @"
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
                Dictionary<string, object> prm = new Dictionary<string, object> { { "@id", invoiceId } };
                DataTable tblHeader = _db.GetData(queryHeader, prm);
                // If the invoice does not exist, an alert is shown and the form closes.
                if (tblHeader == null || tblHeader.Rows.Count == 0)
                {
                    _alert.goAlert(string.Format("فاتورة المشتريات #{0} غير موجودة", invoiceId), "خطأ", frmAlertNotifications.enmType.error);
                    this.Close();
                    return;
                }

                DataRow row = tblHeader.Rows[0];
                txtInvoiceId.Text = invoiceId.ToString();
                if (row["Buy_Date"] != DBNull.Value && DateTime.TryParse(row["Buy_Date"].ToString(), out var bdt)) dtpPurchaseDate.DateTime = bdt;
                if (row["ReminderDate"] != DBNull.Value && DateTime.TryParse(row["ReminderDate"].ToString(), out var rdt)) dtpDueDate.DateTime = rdt;
                if (row["Sup_ID"] != DBNull.Value) cbxSupplier.EditValue = Convert.ToInt32(row["Sup_ID"]);
                if (row["Curr_ID"] != DBNull.Value) cbxCurrency.EditValue = Convert.ToInt32(row["Curr_ID"]);
                if (row["Curr_Factor"] != DBNull.Value) txtCurrFactor.Text = row["Curr_Factor"].ToString();
                // _loadedPaidAmount is kept so SaveAndPayAsync can pass it to the payment dialog
                // when a credit invoice is edited.
                _loadedPaidAmount = row["Paid"] != DBNull.Value ? Convert.ToDecimal(row["Paid"]) : 0;
                decimal dueAmount = row["Due"] != DBNull.Value ? Convert.ToDecimal(row["Due"]) : 0;
                // Credit mode is inferred from a positive due amount, and VAT mode from a positive
                // Total_Tax.
                tglIsCredit.IsOn = dueAmount > 0;
                decimal totalTax = row["Total_Tax"] != DBNull.Value ? Convert.ToDecimal(row["Total_Tax"]) : 0;
                tglVat.IsOn = totalTax > 0;
                spnVatPercent.Visible = tglVat.IsOn;
                spnVatPercent.Enabled = tglVat.IsOn;

                // ISNULL in the query already supplies defaults, so the DBNull checks in the loop
                // below are only fallbacks.
                string queryDetails = @"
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
                DataTable tblDetails = _db.GetData(queryDetails, prm);
                _itemList.Clear();
                if (tblDetails != null && tblDetails.Rows.Count > 0)
                {
                    // Lines are renumbered from 1 in the order of the stored LineNum, not copied
                    // from it.
                    int lineNum = 1;
                    foreach (DataRow dr in tblDetails.Rows)
                    {
                        int pId = Convert.ToInt32(dr["Prod_ID"]);
                        string pName = dr["Prod_Name"]?.ToString() ?? string.Empty;
                        string barcode = dr["Prod_Barcode"]?.ToString() ?? string.Empty;
                        string unit = dr["Unit_Name"]?.ToString() ?? "قطعة";
                        decimal qty = Convert.ToDecimal(dr["Buy_Qty"]);
                        decimal price = Convert.ToDecimal(dr["Buy_Price"]);
                        decimal discount = dr["Discount"] != DBNull.Value ? Convert.ToDecimal(dr["Discount"]) : 0;
                        decimal taxValue = dr["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(dr["Tax_Value"]) : 0;
                        decimal taxedPrice = dr["Price_ByTax"] != DBNull.Value ? Convert.ToDecimal(dr["Price_ByTax"]) : (price + taxValue);
                        // When no stored total exists, it is worked out as taxed price times
                        // quantity minus discount; for example, 11.5 × 2 − 3 = 20.
                        decimal rowTotal = dr["Total"] != DBNull.Value ? Convert.ToDecimal(dr["Total"]) : ((taxedPrice * qty) - discount);
                        CLS_PURINV item = new CLS_PURINV
                        {
                            LineNum = lineNum++,
                            ProdID = pId,
                            Barcode = barcode,
                            ProdName = pName,
                            ProdUnit = unit,
                            Qty = qty,
                            Cost = price,
                            Discount = discount,
                            TaxValue = taxValue,
                            PriceWithVat = taxedPrice,
                            Total = rowTotal
                        };
                        _itemList.Add(item);
                    }
                }
                // Recalculates the loaded rows after the list has been rebuilt.
                RecalculateAllRows();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "LoadInvoiceForEdit", ex);
                _alert.goAlert("فشل تحميل بيانات الفاتورة للتعديل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally { _isLoadingData = false; }
        }
        /// <summary>
        /// Opens another purchase form, as an MDI child when this form has an MDI parent and as a
        /// standalone form otherwise.
        /// </summary>
        private void OpenNewPurchaseWindow()
        {
            try
            {
                Form parentForm = this.MdiParent as Form;
                if (parentForm != null) clsFillData.OpenMdiForm<frmInvoicePurchase>(parentForm, "Purchases", "Buy");
                else clsFillData.OpenForm<frmInvoicePurchase>("Purchases", "Buy");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "OpenNewPurchaseWindow", ex);
            }
        }

        private void PrintCurrentInvoice()
        {
            try
            {
                // Prints only when txtInvoiceId holds a positive integer.
                if (int.TryParse(txtInvoiceId.Text, out int purchaseId) && purchaseId > 0)
                {
                    clsFillData.PrintPurchaseBill(purchaseId);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "PrintCurrentInvoice", ex);
            }
        }

        private void btnLastInvoices_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows frmLast5Pur as a modal dialog; the using block disposes it when the dialog
                // closes.
                using (frmLast5Pur frm = new frmLast5Pur()) frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "btnLastInvoices_Click", ex);
            }
        }
        /// <summary>
        /// Disposes the designer's component container only when disposing from managed code, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
