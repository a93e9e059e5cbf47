/*
 * Saves, loads and resets the sale-invoice screen of this form. SaveAndPayAsync checks the inputs,
 * gets the payment through frmInvoicePayment and builds a detail table from _itemList. It then
 * calls SaveInvoiceToDatabaseAsync, which runs sp_InsertSaleOrder in one SQL transaction; in edit
 * mode it first removes the stored order through DeleteInvoiceFromDb. LoadInvoiceForEdit and
 * LoadFromSaleOffer fill _itemList and the header controls from stored rows with _isLoadingData
 * raised, and LoadInvoiceForEdit also sets _loadedPaidAmount, which the later edit-mode delete
 * uses. After a good save, ResetFormForNewInvoice clears the edit and offer state and draws a
 * fresh invoice number.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DrataLio.CLS;
using System.Data.SqlClient;

namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs the whole save flow: checks the inputs, takes payment in a modal dialog, picks the
        /// order ID, turns the grid items into the detail table, writes to the database, then
        /// handles the follow-up steps (offer status, alert, refresh, optional print, reset). Every
        /// exception is logged and shown as an alert, so nothing reaches the caller.
        /// </summary>
        private async Task SaveAndPayAsync()
        {
            try
            {
                // The four checks run in order and the first failure shows a warning and stops. An
                // empty item list is caught before any combo box is read.
                if (_itemList.Count == 0)
                {
                    _alert.goAlert("يرجى إضافة أصناف إلى الفاتورة أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxCustomer.EditValue == null || cbxCustomer.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار الزبون", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxStores.EditValue == null || cbxStores.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار المخزن", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                if (cbxCurrency.EditValue == null || cbxCurrency.EditValue == DBNull.Value)
                {
                    _alert.goAlert("يرجى اختيار العملة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The gross total is the sum of line totals in the invoice currency. It goes to
                // the payment dialog together with the currency and its factor.
                decimal total = _itemList.Sum(x => x.Total);
                int currId = Convert.ToInt32(cbxCurrency.EditValue);
                string currName = cbxCurrency.Text;
                // A factor that fails to parse falls back to 1. Zero or negative values are passed
                // on as they are here; SaveInvoiceToDatabaseAsync applies its own fallback when it
                // re-reads the text box.
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) ? cf : 1m;

                bool isCredit = tglIsCredit.IsOn;
                decimal paidAmount = 0;
                decimal remainingReturn = 0;
                bool payByVisa = false;

                // Only an edited credit invoice preloads the dialog with the amount paid when the
                // invoice was loaded. New invoices and cash edits start the dialog empty.
                decimal? preloadedPaid = (IsEditMode && isCredit) ? (decimal?)_loadedPaidAmount : null;

                using (var frmPayment = new frmInvoicePayment(total, currId, currFactor, currName, "", isCredit, preloadedPaid, InvoiceType.Sale))
                {
                    // Cancelling, or closing without the dialog's own confirmation, ends the save
                    // before an order ID is taken or anything is written.
                    if (frmPayment.ShowDialog() != DialogResult.OK || !frmPayment.Confirmed)
                    {
                        return;
                    }

                    paidAmount = frmPayment.PaidAmount;
                    remainingReturn = frmPayment.RemainingReturn;
                    payByVisa = frmPayment.PayByVisa;
                }

                int orderId;
                if (IsEditMode)
                {
                    orderId = Convert.ToInt32(txtInvoiceId.Text);

                    // The stored invoice is removed through sp_DeleteSaleOrder inside the insert
                    // transaction in SaveInvoiceToDatabaseAsync. The insert then reuses the same ID.
                    // The paid amount passed in is the one captured when the invoice was loaded,
                    // not the one just entered.
                }
                else
                {
                    // A new invoice takes its number from GetNextInvoiceId, which writes it into
                    // txtInvoiceId. That is why the ID is read back from the text box on the next
                    // line.
                    GetNextInvoiceId();
                    orderId = Convert.ToInt32(txtInvoiceId.Text);
                }

                var dtDetails = CreateSaleDetailTypeTable();
                // Line numbers are renumbered from 1 in grid order, whatever LineNum the items
                // carry. For example, three items become 1, 2 and 3.
                int lineNum = 1;
                foreach (var item in _itemList)
                {
                    var row = dtDetails.NewRow();
                    row["Prod_ID"] = item.ProdID;
                    // A null unit becomes an empty string, so the string column never receives a
                    // null here.
                    row["Unit_Name"] = item.ProdUnit ?? "";
                    row["Qty"] = item.Qty;
                    row["Price"] = item.Price;
                    row["Discount"] = item.Discount;
                    row["Tax_Value"] = item.TaxValue;
                    row["PriceWithVat"] = item.PriceWithVat;
                    row["Total"] = item.Total;
                    row["LineNum"] = lineNum++;
                    dtDetails.Rows.Add(row);
                }

                var inserted = await SaveInvoiceToDatabaseAsync(orderId, paidAmount, remainingReturn, payByVisa, dtDetails);

                // A false result means SaveInvoiceToDatabaseAsync caught and logged an error and
                // the transaction was rolled back. Only the failure alert follows.
                if (inserted)
                {
                    // A positive ConvertedOfferId means the form was filled by LoadFromSaleOffer.
                    // The offer is marked converted and linked to the new order ID.
                    if (ConvertedOfferId > 0)
                    {
                        // This update runs after the invoice transaction has committed and outside
                        // it. If the update fails, it is only logged, and the saved invoice stays.
                        try
                        {
                            string updOfferQuery = @"UPDATE dbo.SaleOffers 
                                                      SET Status = 'Converted', ConvertedSaleInvoiceId = @invId, ConvertedDate = GETDATE() 
                                                      WHERE OfferId = @offId";
                            var uParams = new Dictionary<string, object>
                            {
                                { "@invId", orderId },
                                { "@offId", ConvertedOfferId }
                            };
                            _db.GetData(updOfferQuery, uParams);
                        }
                        catch (Exception ex)
                        {
                            DrataLio.CLS.Logger.LogException("frmInvoiceSale", "UpdateConvertedOfferStatus", ex);
                        }
                    }

                    _alert.goAlert("تم حفظ الفاتورة بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    DrataLio.CLS.SoundHelper.BEEP(DrataLio.CLS.SoundHelper.BeepType.SaveInvoice);

                    // Other open sales forms are refreshed before the print prompt, so they show
                    // the new invoice whatever the user chooses.
                    DrataLio.clsFillData.RefreshSalesRelatedForms();

                    var result = DrataLio.Forms.frmConfirmDialog.ShowConfirmation(
                        this,
                        "تأكيد طباعة الفاتورة",
                        "تم حفظ الفاتورة بنجاح.\nهل ترغب في طباعة الفاتورة الآن؟",
                        "طباعة (Enter)",
                        "تخطي (Esc)",
                        DrataLio.Forms.ConfirmDialogType.Question);

                    if (result == DialogResult.Yes)
                    {
                        DrataLio.clsFillData.PrintSaleBill(orderId);
                    }

                    // The form is reset whether or not the user printed. This clears
                    // ConvertedOfferId and edit mode, so a second save cannot reuse them.
                    ResetFormForNewInvoice();
                }
                else
                {
                    _alert.goAlert("فشل حفظ الفاتورة، يرجى المحاولة مرة أخرى", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "SaveAndPayAsync", ex);
                _alert.goAlert("حدث خطأ أثناء حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private DataTable CreateSaleDetailTypeTable()
        {
            return new DataTable
            {
                Columns =
                {
                    { "Prod_ID", typeof(int) },
                    { "Unit_Name", typeof(string) },
                    { "Qty", typeof(decimal) },
                    { "Price", typeof(decimal) },
                    { "Discount", typeof(decimal) },
                    { "Tax_Value", typeof(decimal) },
                    { "PriceWithVat", typeof(decimal) },
                    { "Total", typeof(decimal) },
                    { "LineNum", typeof(int) }
                }
            };
        }

        /// <summary>
        /// Reads the header values from the form controls, converts the payment to stored amounts,
        /// works out a secondary-currency snapshot, and runs the optional delete and the insert on
        /// one connection and transaction. It returns true only after a commit. Any exception from
        /// the transaction is logged, rolled back and rethrown to the outer catch, which logs again
        /// and returns false.
        /// </summary>
        private async Task<bool> SaveInvoiceToDatabaseAsync(int orderId, decimal paidAmount, decimal remainingReturn, bool payByVisa, DataTable dtDetails)
        {
            try
            {
                // Dates are sent as "yyyy/MM/dd" strings and the time as a 12-hour string with
                // AM/PM, all formatted with the current culture.
                string saleDate = dtpInvoiceDate.DateTime.ToString("yyyy/MM/dd");
                string reminderDate = dtpDueDate.DateTime.ToString("yyyy/MM/dd");
                string custName = cbxCustomer.Text.Trim();
                int custId = Convert.ToInt32(cbxCustomer.EditValue);
                int currId = Convert.ToInt32(cbxCurrency.EditValue);
                // Unlike the caller, this rejects zero or negative factors as well as unparsable
                // text, and uses 1 instead.
                decimal currFactor = decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0 ? cf : 1m;
                // The user name falls back from the session to the Windows account name and then
                // to a fixed name.
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                string saleTime = DateTime.Now.ToString("hh:mm:ss tt");
                int safeId = await GetCurrentUserSafeIdAsync();

                decimal totalVAT = _itemList.Sum(x => x.TaxValue);
                // Despite its name, paid is the gross invoice total, not the amount received. The
                // due amount is what the payment does not cover, floored at 0. For example, a
                // total of 100 with 60 paid gives a due of 40, and overpaying gives 0.
                decimal paid = _itemList.Sum(x => x.Total);
                decimal due = paid > paidAmount ? paid - paidAmount : 0;

                // Paid and due are divided by the invoice-currency factor and rounded to 2 places.
                // For example, with a factor of 2, paid 60 and due 40 become 30 and 20.
                // LoadInvoiceForEdit multiplies by the stored factor to turn the paid amount back.
                decimal paidSys = currFactor > 0 ? Math.Round(paidAmount / currFactor, 2) : paidAmount;
                decimal dueSys = currFactor > 0 ? Math.Round(due / currFactor, 2) : due;

                string isTaxText = tglVat.IsOn ? "خاضع للضريبة" : "غير خاضع للضريبة";
                int allowPriceUpd = chkPriceChange.Checked ? 1 : 0;

                var tvpParam = new SqlParameter("@Details", System.Data.SqlDbType.Structured)
                {
                    TypeName = "dbo.SaleDetailType",
                    Value = dtDetails
                };

                // These are the defaults for the secondary-currency snapshot, used when neither
                // branch below replaces them.
                string sec_Name = "LBP";
                decimal sec_Factor = 9e4m;
                decimal sec_Total = paidSys + dueSys;

                // With more than one currency loaded, the secondary currency is the first row
                // whose Curr_ID differs from the invoice currency. Its total is the gross total
                // divided by the invoice factor, times that currency's factor, rounded to 2
                // places. For example, with 100, a factor of 2 and a secondary factor of 1500: 100
                // / 2 × 1500 = 75000.
                if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 1)
                {
                    DataRow secRow = null;
                    foreach (DataRow r in _dtCurrencies.Rows)
                    {
                        if (Convert.ToInt32(r["Curr_ID"]) != currId)
                        {
                            secRow = r;
                            break;
                        }
                    }

                    if (secRow != null)
                    {
                        sec_Name = secRow["Curr_Name"]?.ToString() ?? "LBP";
                        // A missing, unparsable or non-positive factor on the secondary row
                        // becomes 1.
                        sec_Factor = decimal.TryParse(secRow["Curr_Factor"]?.ToString(), out decimal sf) && sf > 0 ? sf : 1m;
                        sec_Total = Math.Round(paid / (currFactor > 0 ? currFactor : 1m) * sec_Factor, 2);
                    }
                }
                else
                {
                    // With one currency or none loaded, the snapshot is taken from clsFillData,
                    // based on the sum of the stored paid and due amounts.
                    clsFillData.CalculateSecondaryCurrencySnapshot((paidSys + dueSys), currId, out sec_Name, out sec_Factor, out sec_Total);
                }

                // An unparsable store value falls back to store ID 1. The name comes from the
                // combo text when present, otherwise it is looked up by ID.
                int storeId = (cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out var ss)) ? ss : 1;
                string storeName = !string.IsNullOrWhiteSpace(cbxStores.Text) ? cbxStores.Text : clsFillData.GetStoreName(storeId);

                var queryParams = new Dictionary<string, object>
                {
                    { "@SaleOrder_ID", orderId },
                    { "@Cust_ID", custId },
                    { "@Cust_Name", custName },
                    { "@SaleTypeID", _currentSaleTypeId },
                    { "@Sale_Date", saleDate },
                    { "@ReminderDate", reminderDate },
                    { "@Sale_Time", saleTime },
                    { "@User_Name", userName },
                    { "@Curr_ID", currId },
                    { "@Curr_Factor", currFactor },
                    { "@TotalVAT", totalVAT },
                    { "@IsTaxText", isTaxText },
                    { "@Paid", paidSys },
                    { "@Due", dueSys },
                    { "@PayVisa", payByVisa ? 1 : 0 },
                    { "@Safe_ID", safeId },
                    { "@StoreID", storeId },
                    { "@StoreName", storeName },
                    { "@Details", tvpParam },
                    { "@AllowPriceUpdate", allowPriceUpd },
                    { "@Curr_2ndTotal", sec_Total },
                    { "@Curr_2ndFactor", sec_Factor },
                    { "@Curr_2ndName", sec_Name }
                };

                // The delete and the insert share this transaction, so an edit either replaces the
                // old invoice completely or leaves it untouched.
                using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
                {
                    conn.Open();
                    using (SqlTransaction trans = conn.BeginTransaction())
                    {
                        try
                        {
                            // A false result from DeleteInvoiceFromDb is turned into an exception,
                            // so the catch below rolls back before any insert is attempted.
                            if (IsEditMode && !DeleteInvoiceFromDb(orderId, _loadedPaidAmount, trans))
                            {
                                throw new ApplicationException("فشل حفظ الفاتورة في قاعدة البيانات");
                            }

                            var resultTable = _db.excuteDataV4("sp_InsertSaleOrder", queryParams, conn, trans, CommandType.StoredProcedure) as DataTable;

                            // If the procedure returns a row, its Success column decides the
                            // outcome; when the column is missing, the row counts as success. A
                            // non-1 flag throws with the procedure's ErrorMessage when that column
                            // exists.
                            if (resultTable != null && resultTable.Rows.Count > 0)
                            {
                                var firstRow = resultTable.Rows[0];
                                int successFlag = resultTable.Columns.Contains("Success") ? Convert.ToInt32(firstRow["Success"]) : 1;

                                if (successFlag == 1)
                                {
                                    trans.Commit();
                                    return true;
                                }
                                else
                                {
                                    throw new ApplicationException(resultTable.Columns.Contains("ErrorMessage") ? firstRow["ErrorMessage"].ToString() : "فشل حفظ الفاتورة في قاعدة البيانات");
                                }
                            }

                            // A null or empty result set from the procedure is also committed as
                            // success.
                            trans.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            DrataLio.CLS.Logger.LogException("frmInvoiceSale", "SaveInvoiceToDatabase_Tx", ex);
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "SaveInvoiceToDatabaseAsync", ex);
                return false;
            }
        }

        /// <summary>
        /// Loads a stored sale into the form for editing: the header from Sale, the currency and
        /// paid/remaining amounts from the first Sale_Details row, the credit state and due date
        /// from Customers_Money, then every item line in LineNum order. _isLoadingData stays true
        /// throughout and is cleared in finally, even on the early return when the invoice is
        /// missing or when an exception is caught and alerted.
        /// </summary>
        private void LoadInvoiceForEdit(int invoiceId)
        {
            try
            {
                _isLoadingData = true;

                string invQuery = "SELECT TOP 1 * FROM Sale WHERE SaleOrder_ID = @id";
                var pInv = new Dictionary<string, object> { { "@id", invoiceId } };
                var invDt = _db.GetData(invQuery, pInv);

                if (invDt == null || invDt.Rows.Count == 0)
                {
                    _alert.goAlert("الفاتورة غير موجودة!", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                DataRow invRow = invDt.Rows[0];

                txtInvoiceId.Text = invoiceId.ToString();
                if (DateTime.TryParse(invRow["Sale_Date"]?.ToString(), out DateTime dt))
                {
                    dtpInvoiceDate.DateTime = dt;
                }

                // These keep their defaults (0, 0 and a factor of 1) when no detail row is found.
                decimal remainingMoney = 0;
                decimal madfo3 = 0;
                decimal loadedFactor = 1m;

                string detQuery = @"
                    SELECT TOP 1 
                        ISNULL(Baqy, 0) AS Baqy, 
                        ISNULL(Madfo3, 0) AS Madfo3, 
                        ISNULL(Curr_Factor, 1) AS Curr_Factor,
                        Curr_ID
                    FROM Sale_Details 
                    WHERE Order_ID = @id";
                var detDt = _db.GetData(detQuery, pInv);
                if (detDt != null && detDt.Rows.Count > 0)
                {
                    var detRow = detDt.Rows[0];
                    remainingMoney = detRow["Baqy"] != DBNull.Value ? Convert.ToDecimal(detRow["Baqy"]) : 0;
                    madfo3 = detRow["Madfo3"] != DBNull.Value ? Convert.ToDecimal(detRow["Madfo3"]) : 0;
                    // A stored factor that is null, zero or negative is read as 1. The factor is
                    // also written into txtCurrFactor only when the row has a currency ID.
                    loadedFactor = detRow["Curr_Factor"] != DBNull.Value && Convert.ToDecimal(detRow["Curr_Factor"]) > 0
                        ? Convert.ToDecimal(detRow["Curr_Factor"]) : 1m;

                    if (detRow["Curr_ID"] != DBNull.Value)
                    {
                        cbxCurrency.EditValue = Convert.ToInt32(detRow["Curr_ID"]);
                        txtCurrFactor.Text = loadedFactor.ToString();
                    }
                }

                string cmQuery = "SELECT TOP 1 ISNULL(Remaining_Money, 0) AS Remaining_Money, ReminderDate FROM Customers_Money WHERE SaleOrder_ID = @id";
                var cmDt = _db.GetData(cmQuery, pInv);
                bool isCredit = false;
                if (cmDt != null && cmDt.Rows.Count > 0)
                {
                    decimal cmRem = cmDt.Rows[0]["Remaining_Money"] != DBNull.Value ? Convert.ToDecimal(cmDt.Rows[0]["Remaining_Money"]) : 0;
                    // A positive customer balance marks the invoice as credit. remainingMoney
                    // keeps the larger of the two stored remainders, and it is used only for the
                    // credit decision below.
                    if (cmRem > 0)
                    {
                        isCredit = true;
                        remainingMoney = Math.Max(remainingMoney, cmRem);
                    }

                    if (DateTime.TryParse(cmDt.Rows[0]["ReminderDate"]?.ToString(), out DateTime rd))
                    {
                        dtpDueDate.DateTime = rd;
                    }
                }

                isCredit = remainingMoney > 0 || isCredit;

                // The stored paid amount is in the form the save divided by the factor, so it is
                // multiplied back. For example, 30 stored at a factor of 2 gives 60.
                // SaveAndPayAsync preloads this value into the payment dialog, and
                // SaveInvoiceToDatabaseAsync passes it to the edit-mode delete.
                _loadedPaidAmount = Math.Round(madfo3 * loadedFactor, 2);

                tglIsCredit.IsOn = isCredit;
                dtpDueDate.Enabled = isCredit;
                // Customers are reloaded for the credit state before the customer is selected, so
                // the selection below is made against that list.
                LoadCustomers(isCredit, forceSelectCash: false);

                string custName = invRow["Cust_Name"]?.ToString();
                if (!string.IsNullOrEmpty(custName))
                {
                    // The customer is matched by name, not by a stored ID. If several customers
                    // share the name, the first row returned is used; if none match, the selection
                    // is left as it is.
                    string custIdQ = "SELECT TOP 1 Cust_ID FROM Customers WHERE Cust_Name = @name";
                    var pCust = new Dictionary<string, object> { { "@name", custName } };
                    var custDt = _db.GetData(custIdQ, pCust);
                    if (custDt != null && custDt.Rows.Count > 0)
                    {
                        cbxCustomer.EditValue = custDt.Rows[0]["Cust_ID"];
                    }
                }

                if (invRow["SaleTypeID"] != DBNull.Value)
                {
                    _currentSaleTypeId = Convert.ToInt32(invRow["SaleTypeID"]);
                    rgSaleType.EditValue = _currentSaleTypeId;
                }

                string itemsQuery = @"SELECT sd.*, p.Prod_Name, ISNULL(p.Prod_Barcode, '') AS Prod_Barcode 
                                      FROM Sale_Details sd
                                      INNER JOIN Products p ON sd.Prod_ID = p.Prod_ID
                                      WHERE sd.Order_ID = @id
                                      ORDER BY sd.LineNum";
                var itemsDt = _db.GetData(itemsQuery, pInv);

                _itemList.Clear();
                bool foundVat = false;

                if (itemsDt != null)
                {
                    foreach (DataRow row in itemsDt.Rows)
                    {
                        // Any line with a positive tax value switches the VAT toggle on after the
                        // loop. The toggle is never switched off here.
                        decimal taxVal = row["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(row["Tax_Value"]) : 0;
                        if (taxVal > 0) foundVat = true;

                        var item = new DrataLio.CLS.CLS_SALEINV
                        {
                            LineNum = Convert.ToInt32(row["LineNum"]),
                            ProdID = Convert.ToInt32(row["Prod_ID"]),
                            Barcode = row["Prod_Barcode"].ToString(),
                            ProdName = row["Prod_Name"].ToString(),
                            ProdUnit = row["Unit_Name"].ToString(),
                            Qty = Convert.ToDecimal(row["Sale_Qty"]),
                            Price = Convert.ToDecimal(row["Sale_Price"]),
                            Discount = row["Discount"] != DBNull.Value ? Convert.ToDecimal(row["Discount"]) : 0,
                            TaxValue = taxVal,
                            PriceWithVat = row["Sale_PriceWithTax"] != DBNull.Value ? Convert.ToDecimal(row["Sale_PriceWithTax"]) : Convert.ToDecimal(row["Sale_Price"]),
                            Total = Convert.ToDecimal(row["Total"])
                        };
                        _itemList.Add(item);
                    }
                }

                if (foundVat)
                {
                    tglVat.IsOn = true;
                    spnVatPercent.Visible = true;
                    spnVatPercent.Enabled = true;
                }

                gridViewItems.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "LoadInvoiceForEdit", ex);
                _alert.goAlert("خطأ في قراءة بيانات الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoadingData = false;
            }
        }

        /// <summary>
        /// Fills the form from a price offer, which is the only place in this file that sets
        /// ConvertedOfferId; SaveAndPayAsync uses it after a successful save to mark the offer
        /// converted. Header fields are applied only when their columns exist and hold values. The
        /// item lines are loaded even if the offer header row is missing.
        /// </summary>
        public void LoadFromSaleOffer(int offerId)
        {
            try
            {
                _isLoadingData = true;
                this.ConvertedOfferId = offerId;
                this.Text = $"فاتورة مبيعات - تحويل من عرض سعر #{offerId}";

                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                lblStatusUserInfo.Text = $"فاتورة مبيعات (تحويل عرض سعر #{offerId}) | المستخدم: {userName}";

                var pOffer = new Dictionary<string, object> { { "@OfferId", offerId } };

                string offerQ = @"SELECT TOP 1 * FROM dbo.SaleOffers WHERE OfferId = @OfferId";
                var offDt = _db.GetData(offerQ, pOffer);
                if (offDt != null && offDt.Rows.Count > 0)
                {
                    DataRow offRow = offDt.Rows[0];

                    // A customer ID on the offer wins. Otherwise the offer's customer name is
                    // matched to the first customer with that exact name.
                    if (offRow.Table.Columns.Contains("CustomerId") && offRow["CustomerId"] != DBNull.Value)
                    {
                        cbxCustomer.EditValue = Convert.ToInt32(offRow["CustomerId"]);
                    }
                    else if (offRow.Table.Columns.Contains("CustomerName") && offRow["CustomerName"] != DBNull.Value)
                    {
                        string customerName = offRow["CustomerName"].ToString();
                        var pCust = new Dictionary<string, object> { { "@name", customerName } };
                        var custDt = _db.GetData("SELECT TOP 1 Cust_ID FROM Customers WHERE Cust_Name = @name", pCust);
                        if (custDt != null && custDt.Rows.Count > 0)
                        {
                            cbxCustomer.EditValue = Convert.ToInt32(custDt.Rows[0]["Cust_ID"]);
                        }
                    }

                    if (offRow.Table.Columns.Contains("CurrencyId") && offRow["CurrencyId"] != DBNull.Value)
                    {
                        cbxCurrency.EditValue = Convert.ToInt32(offRow["CurrencyId"]);
                    }

                    if (offRow.Table.Columns.Contains("CurrencyFactor") && offRow["CurrencyFactor"] != DBNull.Value)
                    {
                        // The factor text is copied as stored, without parsing. SaveAndPayAsync
                        // and SaveInvoiceToDatabaseAsync parse it later and fall back to 1 when it
                        // is unusable.
                        txtCurrFactor.Text = offRow["CurrencyFactor"].ToString();
                    }
                }

                string detQuery = @"SELECT d.LineNumber, d.ProductId, d.ProductBarcode, d.ProductName, d.UnitName,
                                             d.Quantity, d.UnitPrice, d.DiscountAmount, d.TaxPercent, d.TaxAmount, d.UnitPriceWithTax, d.LineTotal
                                      FROM dbo.SaleOfferDetails d
                                      WHERE d.OfferId = @OfferId
                                      ORDER BY d.LineNumber";
                var detDt = _db.GetData(detQuery, pOffer);

                _itemList.Clear();
                bool foundVat = false;

                if (detDt != null)
                {
                    foreach (DataRow row in detDt.Rows)
                    {
                        decimal taxVal = row["TaxAmount"] != DBNull.Value ? Convert.ToDecimal(row["TaxAmount"]) : 0;
                        if (taxVal > 0) foundVat = true;

                        var item = new DrataLio.CLS.CLS_SALEINV
                        {
                            LineNum = Convert.ToInt32(row["LineNumber"]),
                            ProdID = Convert.ToInt32(row["ProductId"]),
                            Barcode = row["ProductBarcode"]?.ToString() ?? "",
                            ProdName = row["ProductName"]?.ToString() ?? "",
                            ProdUnit = row["UnitName"]?.ToString() ?? "",
                            Qty = Convert.ToDecimal(row["Quantity"]),
                            Price = Convert.ToDecimal(row["UnitPrice"]),
                            Discount = row["DiscountAmount"] != DBNull.Value ? Convert.ToDecimal(row["DiscountAmount"]) : 0,
                            TaxValue = taxVal,
                            PriceWithVat = row["UnitPriceWithTax"] != DBNull.Value ? Convert.ToDecimal(row["UnitPriceWithTax"]) : Convert.ToDecimal(row["UnitPrice"]),
                            Total = Convert.ToDecimal(row["LineTotal"])
                        };
                        _itemList.Add(item);
                    }
                }

                if (foundVat)
                {
                    tglVat.IsOn = true;
                    spnVatPercent.Visible = true;
                    spnVatPercent.Enabled = true;
                }

                gridViewItems.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "LoadFromSaleOffer", ex);
                _alert.goAlert("خطأ في قراءة بيانات عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoadingData = false;
            }
        }

        /// <summary>
        /// Runs sp_DeleteSaleOrder for one order, passing the paid amount, the user's safe, and the
        /// current credit and VAT toggles. When given a transaction, it passes it to the data
        /// layer, which is how SaveInvoiceToDatabaseAsync runs the delete inside its edit
        /// transaction. Exceptions are logged and returned as false, which that caller turns into a
        /// rollback.
        /// </summary>
        private bool DeleteInvoiceFromDb(int orderId, decimal paidAmount = 0, SqlTransaction transaction = null)
        {
            try
            {
                int safeId = GetCurrentUserSafeId();
                var outResultParam = new SqlParameter("@Result", System.Data.SqlDbType.Bit)
                {
                    Direction = System.Data.ParameterDirection.Output
                };

                var p = new Dictionary<string, object>
                {
                    { "@OrderID", orderId },
                    { "@PaidAmount", paidAmount },
                    { "@ResponsibleSafeId", safeId },
                    { "@IsCredit", tglIsCredit.IsOn },
                    { "@IsVAT", tglVat.IsOn },
                    { "@Result", outResultParam }
                };

                var dt = _db.GetData("sp_DeleteSaleOrder", p, isStoredProcedure: true, transaction: transaction);
                // A Success column in a returned row takes priority. Without it, the @Result
                // output decides, and a DBNull output counts as success.
                if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("Success"))
                {
                    return Convert.ToInt32(dt.Rows[0]["Success"]) == 1;
                }

                return outResultParam.Value == DBNull.Value || Convert.ToBoolean(outResultParam.Value);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "DeleteInvoiceFromDb", ex);
                return false;
            }
        }

        /// <summary>
        /// Puts the form back into new-invoice mode. Items and totals are cleared first, then edit
        /// and offer state, headings, dates, toggles and sale type are reset, and finally the
        /// product and customer lists and the next invoice number are reloaded. _isLoadingData
        /// covers every step and is cleared in finally, after which the barcode box takes focus.
        /// </summary>
        private void ResetFormForNewInvoice()
        {
            _isLoadingData = true;
            try
            {
                _itemList.Clear();
                gridViewItems.RefreshData();
                UpdateTotals();

                IsEditMode = false;
                EditInvoiceId = 0;
                ConvertedOfferId = 0;
                _loadedPaidAmount = 0;

                this.Text = "فاتورة مبيعات";
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                lblStatusUserInfo.Text = $"فاتورة مبيعات | المستخدم: {userName}";

                btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";

                dtpInvoiceDate.DateTime = DateTime.Now;
                dtpDueDate.DateTime = DateTime.Now;
                tglIsCredit.IsOn = false;
                dtpDueDate.Enabled = false;
                rgSaleType.EditValue = 1;
                _currentSaleTypeId = 1;
                chkPriceChange.Checked = false;

                LoadProducts();
                // forceSelectCash is true here, unlike in LoadInvoiceForEdit, so a new invoice
                // starts with the cash-customer selection that LoadCustomers makes for it.
                LoadCustomers(false, forceSelectCash: true);
                GetNextInvoiceId();
            }
            finally
            {
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Opens another sale-invoice form inside this form's MDI parent, or inside the first open
        /// frmMain. When neither exists, it opens a standalone window. Failures are only logged.
        /// </summary>
        private void OpenNewSaleInvoiceWindow()
        {
            try
            {
                var mainForm = this.MdiParent ?? System.Windows.Forms.Application.OpenForms.OfType<frmMain>().FirstOrDefault();

                if (mainForm != null)
                {
                    DrataLio.clsFillData.OpenMdiForm<frmInvoiceSale>(mainForm, "Sales", "Sale");
                }
                else
                {
                    DrataLio.clsFillData.OpenForm<frmInvoiceSale>("Sales", "Sale");
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "OpenNewSaleInvoiceWindow", ex);
            }
        }

        /// <summary>
        /// Prints the highest Order_ID in Sale_Details recorded for the current user. If there is
        /// none, it uses the highest Order_ID overall, and it shows a warning only when both give
        /// 0.
        /// </summary>
        private void PrintLastInvoice()
        {
            try
            {
                int lastOrderId = 0;
                // The session user name falls back to clsFillData.GetUser(). A blank result skips
                // the per-user query and goes straight to the overall maximum.
                string userName = SessionManager.UserName ?? clsFillData.GetUser();

                if (!string.IsNullOrWhiteSpace(userName))
                {
                    var pParams = new Dictionary<string, object> { { "@UserName", userName } };
                    var dtLast = _db.GetData("SELECT ISNULL(MAX(Order_ID), 0) AS LastID FROM dbo.Sale_Details WHERE User_Name = @UserName", pParams);
                    if (dtLast != null && dtLast.Rows.Count > 0 && dtLast.Rows[0]["LastID"] != DBNull.Value)
                    {
                        lastOrderId = Convert.ToInt32(dtLast.Rows[0]["LastID"]);
                    }
                }

                if (lastOrderId <= 0)
                {
                    var dtFbk = _db.GetData("SELECT ISNULL(MAX(Order_ID), 0) AS LastID FROM dbo.Sale_Details");
                    if (dtFbk != null && dtFbk.Rows.Count > 0 && dtFbk.Rows[0]["LastID"] != DBNull.Value)
                    {
                        lastOrderId = Convert.ToInt32(dtFbk.Rows[0]["LastID"]);
                    }
                }

                if (lastOrderId > 0)
                {
                    clsFillData.PrintSaleBill(lastOrderId);
                }
                else
                {
                    _alert.goAlert("لا توجد فواتير مبيعات سابقة للطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "PrintLastInvoice", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة آخر فاتورة مبيعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the last-sales window modally. Errors are logged without an alert.
        /// </summary>
        private void btnLastInvoices_Click(object sender, EventArgs e)
        {
            try
            {
                var frm = new DrataLio.Forms.Invoices.frmLast5Sale();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmInvoiceSale", "btnLastInvoices_Click", ex);
            }
        }
    }
}
