/*
 * Saves, loads and resets a sales invoice on the form, and opens related windows and reports.
 * Saving reads the invoice header from the form's controls and totals from `_itemList`, then sends
 * them with the line details to `sp_InsertSaleOrder` inside one SQL transaction. In edit mode the
 * stored invoice is first removed through `DeleteInvoiceFromDb` in that same transaction.
 * `LoadInvoiceForEdit` does the reverse: it fills the controls and `_itemList` from the Sale,
 * Sale_Details and Customers_Money tables, and sets `_loadedPaidAmount`, which the next edit-mode
 * save passes to the delete. `ResetFormForNewInvoice` clears that shared state so the form can
 * take a new invoice.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using DrataLio.Forms;
using DrataLio.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DrataLio.CLS.CustomMessageBox;
using Alert = DrataLio.CLS.Alert;

namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : DevExpress.XtraEditors.XtraForm
    {
        #region Database Save Method (Body Only)

        /// <summary>
        /// Returns true when the transaction commits and false on any failure. Failures are logged
        /// both inside the transaction block and here, and never reach the caller as exceptions.
        /// `paidAmount` is in the form's base amount and is divided by the currency factor before
        /// it is stored. `remainingReturn` is not read here.
        /// </summary>
        private async Task<bool> SaveInvoiceToDatabaseAsync(int orderId, decimal paidAmount, decimal remainingReturn, bool payByVisa, DataTable dtDetails)
        {
            try
            {
                string saleDate = dtpInvoiceDate.DateTime.ToString("yyyy/MM/dd");
                string reminderDate = dtpDueDate.DateTime.ToString("yyyy/MM/dd");
                string custName = cbxCustomer.Text.Trim();
                int custId = Convert.ToInt32(cbxCustomer.EditValue);
                int currId = Convert.ToInt32(cbxCurrency.EditValue);
                // A factor that is missing, not numeric, zero or negative falls back to 1, so the
                // divisions below never divide by zero.
                decimal currFactor = (decimal.TryParse(txtCurrFactor.Text, out decimal cf) && cf > 0) ? cf : 1m;
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                string saleTime = DateTime.Now.ToString("hh:mm:ss tt");
                int currentUserSafeId = await GetCurrentUserSafeIdAsync();

                // Despite the name, this is the sum of the line tax values, and it is sent as
                // `@TotalVAT`.
                decimal synchronousTotal = _itemList.Sum(x => x.TaxValue);
                decimal synchronousGrandTotal = _itemList.Sum(x => x.Total);
                // The amount still owed is clamped at zero, so overpayment never produces a
                // negative due. For example, a total of 200 with 150 paid gives 50.
                decimal synchronousCustomerBaqy = (synchronousGrandTotal - paidAmount) > 0 ? (synchronousGrandTotal - paidAmount) : 0;

                // Both amounts are converted into the invoice currency. With a factor of 1.5, a
                // payment of 150 becomes 100 and a due of 50 becomes 33.33. `LoadInvoiceForEdit`
                // multiplies by the factor to reverse this.
                decimal synchronousPaidConverted = currFactor > 0 ? Math.Round(paidAmount / currFactor, 2) : paidAmount;
                decimal synchronousDueConverted = currFactor > 0 ? Math.Round(synchronousCustomerBaqy / currFactor, 2) : synchronousCustomerBaqy;

                string taxText = tglVat.IsOn ? "خاضع للضريبة" : "غير خاضع للضريبة";
                int allowPriceUpdateInt = chkPriceChange.Checked ? 1 : 0;

                // The detail rows travel as a table-valued parameter. `dtDetails` must have the
                // column layout of `dbo.SaleDetailType`.
                var pDetails = new SqlParameter("@Details", SqlDbType.Structured)
                {
                    TypeName = "dbo.SaleDetailType",
                    Value = dtDetails
                };

                // Store 1 is used when no store is selected or its value is not an integer.
                int storeId = 1;
                if (cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int sId))
                    storeId = sId;
                // The store name is looked up by id only when the combo box shows no text.
                string storeName = !string.IsNullOrWhiteSpace(cbxStores.Text) ? cbxStores.Text : clsFillData.GetStoreName(storeId);

                var parameters = new Dictionary<string, object>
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
                    { "@TotalVAT", synchronousTotal },
                    { "@IsTaxText", taxText },
                    { "@Paid", synchronousPaidConverted },
                    { "@Due", synchronousDueConverted },
                    { "@PayVisa", payByVisa ? 1 : 0 },
                    { "@Safe_ID", currentUserSafeId },
                    { "@StoreID", storeId },
                    { "@StoreName", storeName },
                    { "@Details", pDetails },
                    { "@AllowPriceUpdate", allowPriceUpdateInt }
                };

                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    conn.Open();
                    using (var transaction = conn.BeginTransaction())
                    {
                        try
                        {
                            // In edit mode the old invoice is deleted inside the same transaction
                            // before the new one is inserted under the same order id. If that
                            // delete fails, the exception rolls both steps back.
                            if (IsEditMode && !DeleteInvoiceFromDb(orderId, _loadedPaidAmount, transaction))
                                throw new System.ApplicationException("فشل حفظ الفاتورة في قاعدة البيانات");

                            var resultTable = _db.excuteDataV4("sp_InsertSaleOrder", parameters, conn, transaction, CommandType.StoredProcedure) as DataTable;
                            if (resultTable != null && resultTable.Rows.Count > 0)
                            {
                                var row = resultTable.Rows[0];
                                // A result without a Success column counts as success.
                                bool success = resultTable.Columns.Contains("Success") ? Convert.ToInt32(row["Success"]) == 1 : true;
                                if (success)
                                {
                                    transaction.Commit();
                                    return true;
                                }
                                else
                                {
                                    // A stored-procedure failure becomes an exception, so it takes
                                    // the rollback path below. The procedure's ErrorMessage is
                                    // used when it returns one.
                                    throw new System.ApplicationException(resultTable.Columns.Contains("ErrorMessage") ? row["ErrorMessage"].ToString() : "فشل حفظ الفاتورة في قاعدة البيانات");
                                }
                            }
                            else
                            {
                                // No result set also counts as success, and the transaction is
                                // committed.
                                transaction.Commit();
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rolls back the delete and the insert together, then rethrows so the
                            // outer handler returns false.
                            transaction.Rollback();
                            DrataLio.CLS.Logger.LogException(nameof(frmInvoiceSale), "SaveInvoiceToDatabase_Tx", ex);
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(frmInvoiceSale), "SaveInvoiceToDatabaseAsync", ex);
                return false;
            }
        }

        #endregion Database Save Method (Body Only)

        #region Edit / Load Invoice & Reset Form

        /// <summary>
        /// Errors show an alert instead of propagating. `_isLoadingData` stays true for the whole
        /// load and is reset in `finally`, including on the early return for a missing invoice.
        /// </summary>
        private void LoadInvoiceForEdit(int invoiceId)
        {
            try
            {
                _isLoadingData = true;
                string query = @"SELECT TOP 1 * FROM Sale WHERE SaleOrder_ID = @id";
                var parameters = new Dictionary<string, object> { { "@id", invoiceId } };
                var dt = _db.GetData(query, parameters);

                if (dt == null || dt.Rows.Count == 0)
                {
                    _alert.goAlert("الفاتورة غير موجودة!", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                var row = dt.Rows[0];
                txtInvoiceId.Text = invoiceId.ToString();

                if (DateTime.TryParse(row["Sale_Date"]?.ToString(), out DateTime saleDate))
                {
                    dtpInvoiceDate.DateTime = saleDate;
                }

                decimal baqyValue = 0;
                decimal madfo3Value = 0;
                decimal loadedCurrFactor = 1m;

                // Payment figures are read from the first detail row of the order, with nulls
                // mapped to 0 and a null factor mapped to 1.
                string detailsQuery = @"
                    SELECT TOP 1 
                        ISNULL(Baqy, 0) AS Baqy, 
                        ISNULL(Madfo3, 0) AS Madfo3, 
                        ISNULL(Curr_Factor, 1) AS Curr_Factor,
                        Curr_ID
                    FROM Sale_Details 
                    WHERE Order_ID = @id";
                
                var detailRow = _db.GetData(detailsQuery, parameters);
                if (detailRow != null && detailRow.Rows.Count > 0)
                {
                    var dr = detailRow.Rows[0];
                    baqyValue = dr["Baqy"] != DBNull.Value ? Convert.ToDecimal(dr["Baqy"]) : 0;
                    madfo3Value = dr["Madfo3"] != DBNull.Value ? Convert.ToDecimal(dr["Madfo3"]) : 0;
                    // A stored factor of zero or less becomes 1, matching the fallback used when
                    // saving.
                    loadedCurrFactor = (dr["Curr_Factor"] != DBNull.Value && Convert.ToDecimal(dr["Curr_Factor"]) > 0) 
                        ? Convert.ToDecimal(dr["Curr_Factor"]) : 1m;
                    
                    if (dr["Curr_ID"] != DBNull.Value)
                    {
                        // The currency and factor text are changed only when the row has a
                        // currency id.
                        cbxCurrency.EditValue = Convert.ToInt32(dr["Curr_ID"]);
                        txtCurrFactor.Text = loadedCurrFactor.ToString();
                    }
                }

                string remainingQuery = @"SELECT TOP 1 ISNULL(Remaining_Money, 0) AS Remaining_Money, ReminderDate FROM Customers_Money WHERE SaleOrder_ID = @id";
                var addDt = _db.GetData(remainingQuery, parameters);
                bool isCreditFromRemainingMoney = false;
                if (addDt != null && addDt.Rows.Count > 0)
                {
                    decimal dbRemaining = addDt.Rows[0]["Remaining_Money"] != DBNull.Value ? Convert.ToDecimal(addDt.Rows[0]["Remaining_Money"]) : 0;
                    // A positive Remaining_Money marks the invoice as credit, and the larger of it
                    // and Baqy is kept.
                    if (dbRemaining > 0)
                    {
                        isCreditFromRemainingMoney = true;
                        baqyValue = Math.Max(baqyValue, dbRemaining);
                    }

                    if (DateTime.TryParse(addDt.Rows[0]["ReminderDate"]?.ToString(), out DateTime reminderDt))
                    {
                        dtpDueDate.DateTime = reminderDt;
                    }
                }

                bool isCredit = (baqyValue > 0) || isCreditFromRemainingMoney;
                // Converts the stored paid amount back to the base amount. Madfo3 100 with factor
                // 1.5 gives 150. This value is handed to `DeleteInvoiceFromDb` on the next
                // edit-mode save.
                _loadedPaidAmount = Math.Round(madfo3Value * loadedCurrFactor, 2);
                
                tglIsCredit.IsOn = isCredit;
                dtpDueDate.Enabled = isCredit;
                // The customer list is reloaded for the credit mode before the customer value is
                // assigned below.
                LoadCustomers(isCredit);

                string custName = row["Cust_Name"]?.ToString();
                if (!string.IsNullOrEmpty(custName))
                {
                    // The customer is matched by name, not by stored id. If two customers share a
                    // name, the first row returned is used. If no customer matches, the selection
                    // is cleared.
                    string qCust = "SELECT TOP 1 Cust_ID FROM Customers WHERE Cust_Name = @name";
                    var dtCust = _db.GetData(qCust, new Dictionary<string, object> { { "@name", custName } });
                    if (dtCust != null && dtCust.Rows.Count > 0)
                    {
                        cbxCustomer.EditValue = dtCust.Rows[0]["Cust_ID"];
                    }
                    else
                    {
                        cbxCustomer.EditValue = null;
                    }
                }

                // The sale type is left unchanged when the stored value is null.
                if (row["SaleTypeID"] != DBNull.Value)
                {
                    _currentSaleTypeId = Convert.ToInt32(row["SaleTypeID"]);
                    rgSaleType.EditValue = _currentSaleTypeId;
                }

                string detailsQueryItems = @"SELECT sd.*, p.Prod_Name, ISNULL(p.Prod_Barcode, '') AS Prod_Barcode 
                                      FROM Sale_Details sd
                                      INNER JOIN Products p ON sd.Prod_ID = p.Prod_ID
                                      WHERE sd.Order_ID = @id
                                      ORDER BY sd.LineNum";
                var dtDetailsRow = _db.GetData(detailsQueryItems, parameters);
                
                // Lines are rebuilt from the database in LineNum order, replacing whatever the
                // grid held.
                _itemList.Clear();
                bool hasVat = false;
                if (dtDetailsRow != null)
                {
                    foreach (DataRow dataRow in dtDetailsRow.Rows)
                    {
                        decimal taxVal = dataRow["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(dataRow["Tax_Value"]) : 0m;
                        if (taxVal > 0) hasVat = true;

                        var item = new CLS_SALEINV
                        {
                            LineNum = Convert.ToInt32(dataRow["LineNum"]),
                            ProdID = Convert.ToInt32(dataRow["Prod_ID"]),
                            Barcode = dataRow["Prod_Barcode"].ToString(),
                            ProdName = dataRow["Prod_Name"].ToString(),
                            ProdUnit = dataRow["Unit_Name"].ToString(),
                            Qty = Convert.ToDecimal(dataRow["Sale_Qty"]),
                            Price = Convert.ToDecimal(dataRow["Sale_Price"]),
                            Discount = dataRow["Discount"] != DBNull.Value ? Convert.ToDecimal(dataRow["Discount"]) : 0m,
                            TaxValue = taxVal,
                            PriceWithVat = dataRow["Sale_PriceWithTax"] != DBNull.Value ? Convert.ToDecimal(dataRow["Sale_PriceWithTax"]) : Convert.ToDecimal(dataRow["Sale_Price"]),
                            Total = Convert.ToDecimal(dataRow["Total"])
                        };
                        _itemList.Add(item);
                    }
                }

                // VAT is only switched on when a line carries tax. It is never switched off here,
                // so a previous state persists for tax-free invoices.
                if (hasVat)
                {
                    tglVat.IsOn = true;
                    spnVatPercent.Visible = true;
                    spnVatPercent.Enabled = true;
                }

                gridViewItems.RefreshData();
                UpdateTotals();
                return;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(frmInvoiceSale), "LoadInvoiceForEdit", ex);
                _alert.goAlert("خطأ في قراءة بيانات الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return;
            }
            finally
            {
                _isLoadingData = false;
            }
        }

        /// <summary>
        /// Can run alone or inside the caller's transaction, which is passed through to `GetData`.
        /// The credit and VAT flags come from the toggles' current state, so the caller must have
        /// them set for the stored invoice.
        /// </summary>
        private bool DeleteInvoiceFromDb(int orderId, decimal paidAmount = 0, SqlTransaction transaction = null)
        {
            try
            {
                int currentUserSafeId = GetCurrentUserSafeId();

                var outParam = new SqlParameter("@Result", SqlDbType.Bit) { Direction = ParameterDirection.Output };

                var sqlParams = new Dictionary<string, object>
                {
                    { "@OrderID", orderId },
                    { "@PaidAmount", paidAmount },
                    { "@ResponsibleSafeId", currentUserSafeId },
                    { "@IsCredit", tglIsCredit.IsOn },
                    { "@IsVAT", tglVat.IsOn },
                    { "@Result", outParam }
                };

                var resultTable = _db.GetData("sp_DeleteSaleOrder", sqlParams, true, transaction);

                // The result is taken from the first of these that is present: a Success column in
                // the result set, then the @Result output parameter. Otherwise the delete is
                // treated as successful.
                if (resultTable != null && resultTable.Rows.Count > 0 && resultTable.Columns.Contains("Success"))
                {
                    return Convert.ToInt32(resultTable.Rows[0]["Success"]) == 1;
                }
                else if (outParam.Value != DBNull.Value)
                {
                    return Convert.ToBoolean(outParam.Value);
                }
                return true;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(frmInvoiceSale), "DeleteInvoiceFromDb", ex);
                // An exception yields false. Inside the save, that false is turned into an
                // exception that rolls back the transaction.
                return false;
            }
        }

        /// <summary>
        /// Clears the edit state so the next save inserts rather than deleting first.
        /// `_loadedPaidAmount` is zeroed so no old payment is carried over.
        /// </summary>
        private void ResetFormForNewInvoice()
        {
            _itemList.Clear();
            gridViewItems.RefreshData();
            UpdateTotals();

            IsEditMode = false;
            EditInvoiceId = 0;
            _loadedPaidAmount = 0m;

            this.Text = "فاتورة مبيعات";
            string currentUserName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
            lblStatusUserInfo.Text = $"فاتورة مبيعات | المستخدم: {currentUserName}";
            btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";

            dtpInvoiceDate.DateTime = DateTime.Now;
            dtpDueDate.DateTime = DateTime.Now;
            tglIsCredit.IsOn = false;
            // Sale type 1 is set both on the control and in the field used by the save parameters.
            rgSaleType.EditValue = 1;
            _currentSaleTypeId = 1;
            chkPriceChange.Checked = false;

            LoadProducts();
            LoadCustomers(false);
            // Reloads products and customers in non-credit mode, then fetches the next invoice
            // number before focusing the barcode box.
            GetNextInvoiceId();

            txtBarcode.Focus();
        }

        private void OpenNewSaleInvoiceWindow()
        {
            try
            {
                // When this form has no MDI parent, the first open main form is used. With
                // neither, the new invoice opens as a standalone window.
                Form mainParent = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (mainParent != null)
                {
                    clsFillData.OpenMdiForm<frmInvoiceSale>(mainParent, "Sales", "Sale");
                }
                else
                {
                    clsFillData.OpenForm<frmInvoiceSale>("Sales", "Sale");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the user sees nothing.
                DrataLio.CLS.Logger.LogException(nameof(frmInvoiceSale), "OpenNewSaleInvoiceWindow", ex);
            }
        }

        private void PrintCurrentInvoice()
        {
            // Printing happens only when the invoice id box holds a positive integer, so an
            // unsaved or empty form prints nothing.
            if (int.TryParse(txtInvoiceId.Text, out int orderId) && orderId > 0)
            {
                clsFillData.PrintSaleBill(orderId);
            }
        }

        private void btnLastInvoices_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the recent-sales window modally, so this form waits until it closes.
                frmLast5Sale f2 = new frmLast5Sale();
                f2.ShowDialog();
                return;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(nameof(frmInvoiceSale), "btnLastInvoices_Click", ex);
                return;
            }
        }

        #endregion Edit / Load Invoice & Reset Form

        /// <summary>
        /// Disposes the designer's component container on explicit disposal, then lets the base
        /// form release its resources.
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
