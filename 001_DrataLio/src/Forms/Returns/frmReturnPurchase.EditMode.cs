/*
 * Loads a saved purchase return into the form for editing, clears the form for a new return,
 * prints the current return and disposes the form's components. LoadReturnForEditAsync gets the
 * detail rows from ReturnsHelper. It fills the header controls from the first row only, then
 * rebuilds _itemList with one item per row. While it runs, the _isLoadingData flag is set and the
 * grid is inside a BeginUpdate/EndUpdate pair. ResetForm resets the same controls and list and
 * takes the next return id. Both methods end by refreshing the grid, recomputing totals and
 * calling UpdateInvoiceOriginControlsLockState.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms.Returns
{
    public partial class frmReturnPurchase : XtraForm
    {
        // ═══════════════════════════════════════════════════════
        //  تحميل بيانات المرتجع للتعديل (Edit Mode)
        // ═══════════════════════════════════════════════════════

        public async Task LoadReturnForEditAsync(int returnOrderId)
        {
            try
            {
                // The flag is raised before any control is changed, and the finally block clears
                // it on every exit path, including the early return when no details are found.
                _isLoadingData = true;
                // Paired with EndUpdate in the finally block, so the grid is never left locked,
                // even after an exception or the early return.
                gridItems.BeginUpdate();

                DataTable dtDetails = await ReturnsHelper.GetReturnDetailsByOrderIdAsync(returnOrderId);
                // A null or empty result shows an error and stops; the form keeps its previous
                // contents, and totals are not recomputed on this path.
                if (dtDetails == null || dtDetails.Rows.Count == 0)
                {
                    _alert.goAlert($"لم يتم العثور على تفاصيل للمرتجع رقم #{returnOrderId}", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // Header values (date, supplier, invoice link, currency, store, payment) are read
                // only from this first row.
                DataRow firstRow = dtDetails.Rows[0];

                // 1. تعبئة بيانات الرأس
                if (firstRow.Table.Columns.Contains("Ret_Date") && firstRow["Ret_Date"] != DBNull.Value)
                {
                    // Parsing goes through the string form of the value; if it cannot be parsed,
                    // the date picker keeps its current value.
                    if (DateTime.TryParse(firstRow["Ret_Date"].ToString(), out DateTime dt))
                    {
                        dtpInvoiceDate.DateTime = dt;
                    }
                }

                string supplierName = firstRow.Table.Columns.Contains("Sup_Name") ? firstRow["Sup_Name"]?.ToString() : "";
                bool supplierLookupDone = false;
                if (!string.IsNullOrEmpty(supplierName))
                {
                    DataTable suppliers = cbxSupplier.Properties.DataSource as DataTable;
                    if (suppliers != null)
                    {
                        // The supplier is matched by name in the lookup's own table, not by id.
                        // Single quotes are doubled so the Select filter stays valid, and the
                        // first match wins.
                        DataRow[] drs = suppliers.Select($"Sup_Name = '{supplierName.Replace("'", "''")}'");
                        if (drs.Length > 0)
                        {
                            cbxSupplier.EditValue = drs[0]["Sup_ID"];
                        }
                        // Set whenever the supplier table exists, even if no row matched, so the
                        // cash-supplier fallback below runs only when the name is empty or the
                        // lookup has no DataTable source.
                        supplierLookupDone = true;
                    }
                }
                // Falls back to the cash supplier only when no supplier is selected and a cash
                // supplier id is known.
                if (!supplierLookupDone && cbxSupplier.EditValue == null && _cashSupplierId > 0)
                {
                    cbxSupplier.EditValue = _cashSupplierId;
                }

                if (firstRow.Table.Columns.Contains("Order_ID") && firstRow["Order_ID"] != DBNull.Value &&
                    int.TryParse(firstRow["Order_ID"].ToString(), out int originInvId) && originInvId > 0)
                {
                    tglFromInvoice.IsOn = true;
                    // The supplier id is 0 when nothing is selected or the value does not parse.
                    // The origin-invoice lookup is loaded before its EditValue is set, so the id
                    // exists in its data source, and products are then reloaded for that invoice.
                    int supIdTemp = cbxSupplier.EditValue != null && int.TryParse(cbxSupplier.EditValue.ToString(), out int s) ? s : 0;
                    await ReturnsHelper.LoadOriginPurchaseInvoicesLookupAsync(slkOriginInvoice, supIdTemp);
                    slkOriginInvoice.EditValue = originInvId;
                    await ReloadProductsLookupAsync(originInvId);
                }
                else
                {
                    tglFromInvoice.IsOn = false;
                    slkOriginInvoice.EditValue = null;
                    // Without an origin invoice, the product lookup is reloaded with 0 as the
                    // invoice id.
                    await ReloadProductsLookupAsync(0);
                }

                // العملة
                if (firstRow.Table.Columns.Contains("Curr_ID") && firstRow["Curr_ID"] != DBNull.Value)
                {
                    cbxCurrency.EditValue = Convert.ToInt32(firstRow["Curr_ID"]);
                }
                if (firstRow.Table.Columns.Contains("Curr_Factor") && firstRow["Curr_Factor"] != DBNull.Value)
                {
                    // Only a positive factor is shown, formatted with up to four decimals: 1.2500
                    // becomes "1.25" and 1.0 becomes "1".
                    if (decimal.TryParse(firstRow["Curr_Factor"].ToString(), out decimal factor) && factor > 0)
                    {
                        txtCurrFactor.Text = factor.ToString("0.####");
                    }
                }

                // المخزن
                if (firstRow.Table.Columns.Contains("Store_ID") && firstRow["Store_ID"] != DBNull.Value)
                {
                    cbxStores.EditValue = Convert.ToInt32(firstRow["Store_ID"]);
                }

                // نوع الدفع (آجل أو نقدي)
                if (firstRow.Table.Columns.Contains("Madfo3") && firstRow["Madfo3"] != DBNull.Value)
                {
                    var madfo3Val = Convert.ToDecimal(firstRow["Madfo3"]);
                    // Any nonzero paid amount, negative included, turns the toggle off; a missing
                    // or null column leaves it unchanged.
                    tglPaymentType.IsOn = madfo3Val == 0; // إذا كان المدفوع 0، فهو آجل
                }

                // 2. تعبئة بنود الفاتورة (Grid Binding List)
                _itemList.Clear();
                // Each row yields one grid item. For several fields, a Ret_ column is preferred
                // and an alternative column name is used when it is absent or null.
                foreach (DataRow dr in dtDetails.Rows)
                {
                    // Without a LineNum, the row's position is used: the third row read gets 3.
                    int lineNum = dr.Table.Columns.Contains("LineNum") && dr["LineNum"] != DBNull.Value ? Convert.ToInt32(dr["LineNum"]) : (_itemList.Count + 1);
                    int prodId = dr.Table.Columns.Contains("Prod_ID") && dr["Prod_ID"] != DBNull.Value ? Convert.ToInt32(dr["Prod_ID"]) : 0;
                    // Prod_Barcode takes precedence over Barcode; if neither is present, the
                    // barcode stays empty.
                    string barcode = "";
                    if (dr.Table.Columns.Contains("Prod_Barcode") && dr["Prod_Barcode"] != DBNull.Value) barcode = dr["Prod_Barcode"].ToString();
                    else if (dr.Table.Columns.Contains("Barcode") && dr["Barcode"] != DBNull.Value) barcode = dr["Barcode"].ToString();
                    
                    string prodName = dr.Table.Columns.Contains("Prod_Name") && dr["Prod_Name"] != DBNull.Value ? dr["Prod_Name"].ToString() : "";
                    // Rows without a unit name get the default unit text.
                    string prodUnit = dr.Table.Columns.Contains("Unit_Name") && dr["Unit_Name"] != DBNull.Value ? dr["Unit_Name"].ToString() : "قطعة";
                    
                    decimal qty = 0;
                    if (dr.Table.Columns.Contains("Ret_Qty") && dr["Ret_Qty"] != DBNull.Value) qty = Convert.ToDecimal(dr["Ret_Qty"]);
                    else if (dr.Table.Columns.Contains("Qty") && dr["Qty"] != DBNull.Value) qty = Convert.ToDecimal(dr["Qty"]);

                    decimal priceWithoutVat = 0;
                    if (dr.Table.Columns.Contains("Ret_Price") && dr["Ret_Price"] != DBNull.Value) priceWithoutVat = Convert.ToDecimal(dr["Ret_Price"]);
                    else if (dr.Table.Columns.Contains("Price") && dr["Price"] != DBNull.Value) priceWithoutVat = Convert.ToDecimal(dr["Price"]);
                    
                    decimal cost = dr.Table.Columns.Contains("Ret_Cost") && dr["Ret_Cost"] != DBNull.Value ? Convert.ToDecimal(dr["Ret_Cost"]) : 0;
                    decimal taxValue = dr.Table.Columns.Contains("Tax_Value") && dr["Tax_Value"] != DBNull.Value ? Convert.ToDecimal(dr["Tax_Value"]) : 0;
                    // Without Price_Tax, the price with VAT equals the net price, so no tax is
                    // added.
                    decimal priceWithVat = dr.Table.Columns.Contains("Price_Tax") && dr["Price_Tax"] != DBNull.Value ? Convert.ToDecimal(dr["Price_Tax"]) : priceWithoutVat;
                    
                    decimal discount = dr.Table.Columns.Contains("Discount") && dr["Discount"] != DBNull.Value ? Convert.ToDecimal(dr["Discount"]) : 0;
                    // Without a stored Total, it is computed as qty × net price − discount, with
                    // no tax: 4 × 2.50 − 1 = 9.00.
                    decimal rowTotal = dr.Table.Columns.Contains("Total") && dr["Total"] != DBNull.Value ? Convert.ToDecimal(dr["Total"]) : ((qty * priceWithoutVat) - discount);

                    // AvailableQty is a fixed value here, not read from the returned rows.
                    var item = new CLS_RETPURINV
                    {
                        LineNum = lineNum,
                        ProdID = prodId,
                        Barcode = barcode,
                        ProdName = prodName,
                        ProdUnit = prodUnit,
                        Qty = qty,
                        Price = priceWithoutVat,
                        Cost = cost,
                        TaxValue = taxValue,
                        PriceWithVat = priceWithVat,
                        Discount = discount,
                        Total = rowTotal,
                        AvailableQty = 99999 // قيم افتراضية في وضع التعديل
                    };

                    _itemList.Add(item);
                }

                // The grid is refreshed only after the whole list is rebuilt; totals are then
                // recomputed from the new items.
                gridViewItems.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown but not rethrown, so the caller's await
                // completes normally.
                Logger.LogException("frmReturnPurchase", "LoadReturnForEditAsync", ex);
                _alert.goAlert("خطأ في استرجاع بيانات المرتجع للتعديل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridItems.EndUpdate();
                _isLoadingData = false;
                // The lock state is recomputed after the loading flag is cleared, on success,
                // failure and early return alike.
                UpdateInvoiceOriginControlsLockState();
            }
        }

        public void ResetForm()
        {
            _itemList.Clear();
            // A new return gets the next id from ReturnsHelper straight away, before anything is
            // saved.
            txtInvoiceId.Text = ReturnsHelper.GetNextReturnId(null, null).ToString();
            dtpInvoiceDate.DateTime = DateTime.Now;
            txtNotes.Clear();
            tglFromInvoice.IsOn = false;
            slkOriginInvoice.EditValue = null;
            slkProduct.EditValue = null;
            txtBarcode.Clear();
            tglPaymentType.IsOn = false;

            // Without a known cash supplier, the previously selected supplier stays in place.
            if (_cashSupplierId > 0)
            {
                cbxSupplier.EditValue = _cashSupplierId;
            }

            // Clearing these two values marks the form as a new return rather than an edit.
            IsEditMode = false;
            EditInvoiceId = 0;
            this.Text = "مرتجع مشتريات";
            // The user name comes from the session first, then the Windows account, then a fixed
            // fallback.
            string currentUser = SessionManager.UserName ?? Environment.UserName ?? "Admin";
            lblStatusUserInfo.Text = $"مرتجع مشتريات جديد | المستخدم: {currentUser}";
            btnSaveReturn.Text = "💾 حفظ المرتجع (F9)";
            
            gridViewItems.RefreshData();
            UpdateTotals();
            UpdateInvoiceOriginControlsLockState();
            // Focus goes to the barcode box so items can be scanned immediately.
            txtBarcode.Focus();
        }

        private void PrintCurrentReturn()
        {
            // Printing needs the id box to hold a positive integer; otherwise a warning is shown
            // and nothing is printed.
            if (int.TryParse(txtInvoiceId.Text, out int retId) && retId > 0)
            {
                PrinterHelper.PrintReturnPurchaseBill(retId, true);
            }
            else
            {
                _alert.goAlert("يرجى حفظ الفاتورة أولاً قبل الطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then defers
        /// to the base form.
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
