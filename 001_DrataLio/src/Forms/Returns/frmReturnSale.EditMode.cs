/*
 * Fills the return-sale form from a stored return so it can be edited, resets it to a blank new
 * return, and prints the return whose number is shown. LoadReturnForEditAsync reads every detail
 * row of one return. It takes header values (date, customer, origin invoice, currency, store,
 * payment type) from the first row, then rebuilds the item list from all rows. It raises
 * _isLoadingData and suspends grid updates for the whole load. Its finally block restores both and
 * reruns the column-visibility and lock-state updates, even after an early return or an exception.
 * ResetForm clears the same state and puts the next return number in txtInvoiceId, which
 * PrintCurrentReturn reads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DrataLio.CLS;
using System;
using System.Data;
using System.Linq;
using DevExpress.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace DrataLio.Forms.Returns
{
    public partial class frmReturnSale : DevExpress.XtraEditors.XtraForm
    {
        #region --- تحميل وتعبئة مرتجع للتعديل ---

        /// <summary>
        /// Each header field is applied only when its column exists and is not DBNull, so a missing
        /// value leaves that control as it was.
        /// </summary>
        public async Task LoadReturnForEditAsync(int returnOrderId)
        {
            try
            {
                // The flag and BeginUpdate are paired with the reset and EndUpdate in the finally
                // block, which also runs on the early return below.
                _isLoadingData = true;
                gridItems.BeginUpdate();

                DataTable dtDetails = await ReturnsHelper.GetReturnDetailsByOrderIdAsync(returnOrderId);
                // A null or empty result shows an error and returns without touching the item
                // list.
                if (dtDetails == null || dtDetails.Rows.Count == 0)
                {
                    _alert.goAlert($"لم يتم العثور على تفاصيل للمرتجع رقم #{returnOrderId}", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Header values are read from the first detail row only.
                DataRow first = dtDetails.Rows[0];

                // 1. التاريخ
                if (first.Table.Columns.Contains("Ret_Date") && first["Ret_Date"] != DBNull.Value &&
                    DateTime.TryParse(first["Ret_Date"].ToString(), out DateTime retDt))
                {
                    dtpInvoiceDate.DateTime = retDt;
                }

                // 2. العميل
                string custName = first.Table.Columns.Contains("Cust_Name") ? first["Cust_Name"]?.ToString() : "";
                // Guarantees a non-null string for the empty check and the filter below.
                custName = custName ?? "";

                if (!string.IsNullOrEmpty(custName) && cbxCustomer.Properties.DataSource is DataTable dtCust)
                {
                    // Single quotes are doubled for the DataTable.Select filter syntax, e.g. a'b
                    // becomes 'a''b' inside the expression.
                    string escapedName = custName.Replace("'", "''");
                    DataRow[] matchedRows = dtCust.Select($"Cust_Name = '{escapedName}'");
                    if (matchedRows.Length > 0)
                    {
                        // Only the first match is used; with no match the customer selection is
                        // left unchanged.
                        cbxCustomer.EditValue = matchedRows[0]["Cust_ID"];
                    }
                }
                else if (cbxCustomer.EditValue == null && _cashCustomerId > 0)
                {
                    // The cash customer is used only when no name was found (or the lookup source
                    // is not a DataTable) and nothing is selected yet.
                    cbxCustomer.EditValue = _cashCustomerId;
                }

                // 3. المرجعية
                int originOrderId = 0;
                // A positive Order_ID switches the form to invoice-based mode; zero, DBNull or
                // unparsable text takes the else branch.
                if (first.Table.Columns.Contains("Order_ID") && first["Order_ID"] != DBNull.Value &&
                    int.TryParse(first["Order_ID"].ToString(), out originOrderId) && originOrderId > 0)
                {
                    tglFromInvoice.IsOn = true;
                    // The origin-invoice lookup is filled for this customer before its EditValue
                    // is set, so the id has an entry to match.
                    await ReturnsHelper.LoadOriginSaleInvoicesLookupAsync(slkOriginInvoice, custName);
                    slkOriginInvoice.EditValue = originOrderId;
                    // Products are reloaded for the origin invoice; the else branch passes 0
                    // instead.
                    await ReloadProductsLookupAsync(originOrderId);
                }
                else
                {
                    tglFromInvoice.IsOn = false;
                    slkOriginInvoice.EditValue = null;
                    await ReloadProductsLookupAsync(0);
                }

                // 4. العملة
                if (first.Table.Columns.Contains("Curr_ID") && first["Curr_ID"] != DBNull.Value)
                {
                    // Convert.ToInt32 throws on a non-numeric value, which lands in the catch
                    // block.
                    cbxCurrency.EditValue = Convert.ToInt32(first["Curr_ID"]);
                }

                if (first.Table.Columns.Contains("Curr_Factor") && first["Curr_Factor"] != DBNull.Value &&
                    decimal.TryParse(first["Curr_Factor"].ToString(), out decimal factor) && factor > 0m)
                {
                    // Only a positive factor is shown, with at most four decimals: 1.25000
                    // displays as "1.25".
                    txtCurrFactor.Text = factor.ToString("0.####");
                }

                // 5. المستودع
                if (first.Table.Columns.Contains("Store_ID") && first["Store_ID"] != DBNull.Value)
                {
                    cbxStores.EditValue = Convert.ToInt32(first["Store_ID"]);
                }

                // 6. طريقة الدفع
                if (first.Table.Columns.Contains("Madfo3") && first["Madfo3"] != DBNull.Value)
                {
                    decimal madfo = Convert.ToDecimal(first["Madfo3"]);
                    // The toggle is on only when Madfo3 is exactly zero; any other amount turns it
                    // off.
                    tglPaymentType.IsOn = (madfo == 0);
                }

                // 7. بند الأصناف
                _itemList.Clear();
                // Each detail row becomes one item, in table order.
                foreach (DataRow row in dtDetails.Rows)
                {
                    // A missing LineNum falls back to position: with two items already added, the
                    // row gets 3.
                    int lineNo = row.Table.Columns.Contains("LineNum") && row["LineNum"] != DBNull.Value ? Convert.ToInt32(row["LineNum"]) : (_itemList.Count + 1);
                    int prodId = row.Table.Columns.Contains("Prod_ID") && row["Prod_ID"] != DBNull.Value ? Convert.ToInt32(row["Prod_ID"]) : 0;

                    string barcode = "";
                    // Prod_Barcode wins over Barcode; with neither, the barcode stays empty.
                    if (row.Table.Columns.Contains("Prod_Barcode") && row["Prod_Barcode"] != DBNull.Value) barcode = row["Prod_Barcode"].ToString();
                    else if (row.Table.Columns.Contains("Barcode") && row["Barcode"] != DBNull.Value) barcode = row["Barcode"].ToString();

                    string prodName = row.Table.Columns.Contains("Prod_Name") && row["Prod_Name"] != DBNull.Value ? row["Prod_Name"].ToString() : "";
                    // A missing unit name falls back to a fixed default unit label.
                    string unitName = row.Table.Columns.Contains("Unit_Name") && row["Unit_Name"] != DBNull.Value ? row["Unit_Name"].ToString() : "قطعة";

                    decimal qty = 0m;
                    // Ret_Qty wins over Qty; with neither, the quantity is 0.
                    if (row.Table.Columns.Contains("Ret_Qty") && row["Ret_Qty"] != DBNull.Value) qty = Convert.ToDecimal(row["Ret_Qty"]);
                    else if (row.Table.Columns.Contains("Qty") && row["Qty"] != DBNull.Value) qty = Convert.ToDecimal(row["Qty"]);

                    decimal priceWithVat = 0m;
                    if (row.Table.Columns.Contains("Ret_Price") && row["Ret_Price"] != DBNull.Value) priceWithVat = Convert.ToDecimal(row["Ret_Price"]);
                    else if (row.Table.Columns.Contains("Price") && row["Price"] != DBNull.Value) priceWithVat = Convert.ToDecimal(row["Price"]);

                    decimal cost = row.Table.Columns.Contains("Ret_Cost") && row["Ret_Cost"] != DBNull.Value ? Convert.ToDecimal(row["Ret_Cost"]) : 0m;
                    decimal tax = row.Table.Columns.Contains("Tax_Value") && row["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(row["Tax_Value"]) : 0m;
                    // A missing Price_Tax falls back to the row's price; this value is stored in
                    // PriceWithVat.
                    decimal priceNoVat = row.Table.Columns.Contains("Price_Tax") && row["Price_Tax"] != DBNull.Value ? Convert.ToDecimal(row["Price_Tax"]) : priceWithVat;
                    decimal discount = row.Table.Columns.Contains("Discount") && row["Discount"] != DBNull.Value ? Convert.ToDecimal(row["Discount"]) : 0m;
                    // A missing Total is computed: qty 2, price 15, discount 5 gives 2*15-5 = 25.
                    decimal total = row.Table.Columns.Contains("Total") && row["Total"] != DBNull.Value ? Convert.ToDecimal(row["Total"]) : (qty * priceWithVat) - discount;

                    // AvailableQty gets a fixed large value instead of one read from the data.
                    _itemList.Add(new CLS_RETSALEINV
                    {
                        LineNum = lineNo,
                        ProdID = prodId,
                        Barcode = barcode,
                        ProdName = prodName,
                        ProdUnit = unitName,
                        Qty = qty,
                        Price = priceWithVat,
                        Cost = cost,
                        TaxValue = tax,
                        PriceWithVat = priceNoVat,
                        Discount = discount,
                        Total = total,
                        AvailableQty = 99999m
                    });
                }

                // The grid is refreshed after the list is rebuilt, then totals are recomputed from
                // the new items.
                gridViewItems.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user, not rethrown, so callers awaiting this
                // method see it finish normally.
                DrataLio.CLS.Logger.LogException(nameof(frmReturnSale), nameof(LoadReturnForEditAsync), ex);
                _alert.goAlert($"خطأ في استرجاع بيانات المرتجع للتعديل: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridItems.EndUpdate();
                _isLoadingData = false;
                // These run after the flag is cleared, so they see the final loaded state.
                UpdateAvailableQtyColumnVisibility();
                UpdateInvoiceOriginControlsLockState();
            }
        }

        public void ResetForm()
        {
            _itemList.Clear();

            // The next return number comes from the helper with null arguments.
            int nextId = ReturnsHelper.GetNextReturnId(null, null);
            txtInvoiceId.Text = nextId.ToString();
            dtpInvoiceDate.DateTime = DateTime.Now;
            txtNotes.Clear();
            tglFromInvoice.IsOn = false;
            slkOriginInvoice.EditValue = null;
            UpdateAvailableQtyColumnVisibility();

            _lastLoadedCustomerName = null;
            slkProduct.EditValue = null;
            txtBarcode.Clear();
            // A new return starts with the payment toggle off, the state the load maps from a
            // non-zero Madfo3.
            tglPaymentType.IsOn = false;
            if (_cashCustomerId > 0)
            {
                // The customer is set only when a cash customer id is known; otherwise the
                // previous selection remains.
                cbxCustomer.EditValue = _cashCustomerId;
            }

            // Leaving edit mode restores the new-return title, status text and save button label.
            IsEditMode = false;
            EditInvoiceId = 0;
            this.Text = "مرتجع مبيعات";
            // The operator name falls back to the OS user name, then to a fixed label.
            string operatorName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
            lblStatusUserInfo.Text = $"مرتجع مبيعات جديد | المستخدم: {operatorName}";

            btnSaveReturn.Text = "💾 حفظ المرتجع (F9)";
            gridViewItems.RefreshData();
            UpdateTotals();
            UpdateInvoiceOriginControlsLockState();
            // Focus returns to the barcode box for the next entry.
            txtBarcode.Focus();
        }

        private void PrintCurrentReturn()
        {
            // Any positive integer in the id box goes to the print helper; empty, non-numeric or
            // non-positive text shows the warning.
            if (int.TryParse(txtInvoiceId.Text, out int retOrderId) && retOrderId > 0)
            {
                PrinterHelper.PrintReturnSaleBill(retOrderId, true);
            }
            else
            {
                _alert.goAlert("يرجى حفظ الفاتورة أولاً قبل الطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
