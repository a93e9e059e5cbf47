/*
 * Handles the sale invoice screen's product entry and its save path. Adding a product goes through
 * AddProd2Grid, which loads the product row, checks stock, picks a unit and a converted price,
 * then either raises an existing line's quantity or appends a new line, and both paths finish with
 * UpdateTotal. Saving starts at AddBill, which validates the invoice and collects payment through
 * a modal dialog over a dimming overlay, then hands over to AddBillActions. AddBillActions builds
 * the line table, opens one connection and transaction, deletes the stored order in edit mode,
 * calls InsertSaleOrder, commits and resets the screen. Application settings (madfo3, baqy,
 * matlop, PayVisa, isPressEnter, isSaveBill) act as shared state between this form and its
 * dialogs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_Sale : XtraForm
    {
        #region Custom SP helpers (replaced entity functions)

        // Insert sale order (replicates sp_InsertSaleOrder call)
        private bool InsertSaleOrder(SqlConnection conn, SqlTransaction tx,
            (int SaleOrderID, string CustName, int CustID, int SaleTypeID, string SaleDate, string ReminderDate, string InvTime, string UserName, int CurrID, decimal CurrFactor, decimal TotalVAT, string IsTaxText) meta,
            decimal paid, decimal due, bool payVisa, int safeId, DataTable detailsTvp)
        {
            try
            {
                // Sends one call to sp_InsertSaleOrder on the caller's connection and transaction,
                // with the header fields from the meta tuple, the payment amounts and the line
                // table as a single parameter. The store is fixed at ID 1. @AllowPriceUpdate is
                // the inverse of the no-price-change checkbox: checked sends 0 and unchecked sends
                // 1. The method returns true only when the procedure's first result row carries
                // Success = 1. Otherwise it rolls back, logs and alerts, then returns false.
                var parameters = new Dictionary<string, object>
                {
                    ["@SaleOrder_ID"] = meta.SaleOrderID,
                    ["@Cust_ID"] = meta.CustID,
                    ["@Cust_Name"] = meta.CustName,
                    ["@SaleTypeID"] = meta.SaleTypeID,
                    ["@Sale_Date"] = meta.SaleDate,
                    ["@ReminderDate"] = meta.ReminderDate,
                    ["@Sale_Time"] = meta.InvTime,
                    ["@User_Name"] = meta.UserName,
                    ["@Curr_ID"] = meta.CurrID,
                    ["@Curr_Factor"] = meta.CurrFactor,
                    ["@TotalVAT"] = meta.TotalVAT,
                    ["@IsTaxText"] = meta.IsTaxText,
                    ["@Paid"] = paid,
                    ["@Due"] = due,
                    ["@PayVisa"] = payVisa ? 1 : 0,
                    ["@Safe_ID"] = safeId,
                    ["@StoreID"] = 1,
                    ["@StoreName"] = clsFillData.GetStoreName(1),
                    ["@Details"] = detailsTvp, // passing DataTable
                    ["@AllowPriceUpdate"] = chkNoPriceChange.Checked ? 0 : 1
                };

                // The procedure's answer is read as a DataTable. If excuteDataV4 returns anything
                // else, the cast gives null and the code below treats it as no result.
                DataTable result = db.excuteDataV4(
                    "sp_InsertSaleOrder",
                    parameters,
                    conn,
                    tx,
                    CommandType.StoredProcedure
                ) as DataTable;

                if (result != null && result.Rows.Count > 0)
                {
                    DataRow row = result.Rows[0];
                    // Convert.ToInt32 throws when the Success column is missing or holds a
                    // non-numeric value. That exception reaches the catch below like any other
                    // failure.
                    if (Convert.ToInt32(row["Success"]) == 1)
                    {
                        return true;
                    }

                    // A failure row without an ErrorMessage column still produces a message, with
                    // the generic text used instead.
                    string errorMessage = row.Table.Columns.Contains("ErrorMessage") ? row["ErrorMessage"].ToString() : "Unknown SQL error";
                    throw new ApplicationException("Sale insert failed: " + errorMessage);
                }

                throw new ApplicationException("No result returned from sp_InsertSaleOrder.");
            }
            catch (Exception ex)
            {
                // The rollback is wrapped so that an already finished transaction or a broken
                // connection cannot replace the original exception before it is logged and shown.
                try { tx.Rollback(); } catch { }
                DrataLio.CLS.Logger.LogException("frmINV_Sale", "InsertSaleOrder", ex);
                alert.goAlert("فشل حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // Exceptions are not rethrown. The caller learns of the failure only through this
                // false value, and by then the transaction has already been rolled back here.
                return false;
            }
        }

        private DataTable BuildSaleDetailsTable(GridView gridView)
        {
            var tvp = new DataTable();
            tvp.Columns.Add("Prod_ID", typeof(int));
            tvp.Columns.Add("Unit_Name", typeof(string));
            tvp.Columns.Add("Qty", typeof(decimal));
            tvp.Columns.Add("Price", typeof(decimal));
            tvp.Columns.Add("Discount", typeof(decimal));
            tvp.Columns.Add("Tax_Value", typeof(decimal));
            tvp.Columns.Add("PriceWithVat", typeof(decimal));
            tvp.Columns.Add("Total", typeof(decimal));
            tvp.Columns.Add("LineNum", typeof(int));

            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                // Each loop index is turned into a row handle by visible position. Handles below
                // zero, which the grid uses for group rows and other non-data rows, are skipped,
                // as is the uncommitted new-item row.
                int rowHandle = gridView.GetVisibleRowHandle(i);
                if (rowHandle < 0) continue;
                if (gridView.IsNewItemRow(rowHandle)) continue;

                // Convert turns a null cell into 0 but throws on DBNull or non-numeric text. Such
                // a throw escapes to AddBillActions' catch before any connection is opened.
                int prodId = Convert.ToInt32(gridView.GetRowCellValue(rowHandle, "ProdID"));
                string unitName = Convert.ToString(gridView.GetRowCellValue(rowHandle, "ProdUnit"));
                decimal qty = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, "Qty"));
                decimal price = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, "Price"));
                decimal discount = Convert.ToDecimal(gridView.GetRowCellValue(rowHandle, "Discount"));

                // Tax is taken per unit from the spVat percentage on screen, not from the grid.
                // For example, price 100 at 10% gives tax 10 and a taxed unit price of 110. With
                // qty 2 and discount 5, the line total is 110 × 2 − 5 = 215, so the discount comes
                // off once per line, after tax.
                decimal taxPerUnit = price * ((decimal)spVat.Value / 100m);
                decimal unitPriceWithTax = price + taxPerUnit;
                decimal total = unitPriceWithTax * qty - discount;
                int lineNum = Convert.ToInt32(gridView.GetRowCellValue(rowHandle, "Num"));

                // Totals computed here are sent unrounded, while the grid's Total column is
                // rounded to two decimals and excludes VAT.
                tvp.Rows.Add(prodId, unitName, qty, price, discount, taxPerUnit, unitPriceWithTax, total, lineNum);
            }
            return tvp;
        }

        #endregion

        #region Events and methods kept (renamed for local use)
        /// <summary>
        /// Saves the invoice in one transaction, then refreshes the screen and offers printing. It
        /// reads madfo3 and baqy from settings, which AddBill and the payment dialogs fill in
        /// before calling it.
        /// </summary>
        private void AddBillActions()
        {
            // Flow: open single conn -> begin tx -> call InsertSaleOrder(...) -> commit or rollback -> then run UI actions.
            SqlConnection conn = null;
            // Both are declared outside the try so that the catch can roll back and the finally
            // can close the connection, whichever step fails.
            SqlTransaction tx = null;

            try
            {
                // The mode is captured here because a successful save resets IsEditMode to false.
                bool isNewRecord = !IsEditMode;

                // Boundary: read metadata
                var invoiceInfo = GetInvoiceMetadata();

                // Item10 is the currency factor, the position that InsertSaleOrder's meta tuple
                // gives to CurrFactor.
                decimal currFactor = invoiceInfo.Item10;
                // The paid and due amounts are held in the screen currency and converted back by
                // dividing by the factor. For example, 1500 paid at factor 1500 is 1. A factor of zero
                // throws here, before any connection opens, and the outer catch reports it.
                decimal paid = Properties.Settings.Default.madfo3 / currFactor;
                decimal due = Properties.Settings.Default.baqy / currFactor;

                // Grab the exact 2nd-currency amount shown in UI (don't use 1st total + currFactor)
                decimal visibleTotal2nd = cbxCurrency.Text == "$"
                    ? Convert.ToDecimal(lblTotalBill.Text)
                    : Convert.ToDecimal(lblTotalBill2nd.Text);

                // The line table is built before the connection opens, so a bad grid cell fails
                // without touching the database.
                DataTable detailsTvp = BuildSaleDetailsTable(DGV_INV);

                // Open shared connection + tx
                conn = new SqlConnection(Database.getConnectionString());
                conn.Open();
                // One transaction spans the optional deletion and the insert. An edit therefore
                // either replaces the stored order completely or, after a rollback, leaves it as
                // it was.
                tx = conn.BeginTransaction();

                bool ok;
                if (isNewRecord)
                {
                    ok = InsertSaleOrder(conn, tx, invoiceInfo, paid, due,
                                         Properties.Settings.Default.PayVisa,
                                         Properties.Settings.Default.Safe_ID,
                                         detailsTvp);
                }
                else
                {
                    // In edit mode, the stored order identified by Item1 (SaleOrderID) is deleted
                    // first, using the on-screen second-currency total. The order is then inserted
                    // again under the same ID from the current grid.
                    bool delOk = clsFillData.DeleteSaleOrder(invoiceInfo.Item1, conn, tx, visibleTotal2nd);
                    if (!delOk)
                    {
                        // A refused deletion ends the save here. The finally block still closes
                        // the connection and refocuses the barcode box.
                        tx.Rollback();
                        return;
                    }

                    ok = InsertSaleOrder(conn, tx, invoiceInfo, paid, due,
                                         Properties.Settings.Default.PayVisa,
                                         Properties.Settings.Default.Safe_ID,
                                         detailsTvp);
                }

                if (!ok)
                {
                    tx.Rollback();
                    return;
                }

                // The commit comes before any UI work, so a failure in the refresh, alert or
                // printing below cannot undo the saved invoice.
                tx.Commit();

                // Update screen to new invoice
                IsEditMode = false;
                // After any save, including an edit, the form returns to new-invoice mode: the
                // title and label get the new-sale text and EditInvoiceID is cleared.
                this.Text = "فاتورة مبيعات";
                lbliNvoiceType.Text = "فاتورة مبيعات";
                EditInvoiceID = 0;

                // Refresh UI
                OnloadScreen();

                alert.goAlert("تم حفظ الفاتورة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);

                // DoEvents lets the success alert and the refreshed controls paint before the
                // blocking print question appears.
                Application.DoEvents();

                // Refresh UI caches first
                clsFillData.RefreshSalesRelatedForms();

                // ---- عرض حوار الطباعة ----
                try
                {
                    // Printing has its own try, so a print failure after a committed save is
                    // reported as a warning rather than through the outer error path.
                    if (Properties.Settings.Default.IsPrintSaleBill)
                    {
                        if (XtraMessageBox.Show(this, "هل تريد طباعة الفاتورة ؟", "تأكيد", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            // With a printer set and company data present, PrintBill runs
                            // SaleNumCopier times. A value of 0 or less prints nothing.
                            if (string.IsNullOrWhiteSpace(DrataLio.Properties.Settings.Default.printerNameA4))
                            {
                                alert.goAlert("لطباعة الفاتورة من فضلك اختر طابعة أولاً من شاشة الإعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
                            }
                            else
                            {
                                // Check store info
                                string query = @"SELECT 1 FROM Company_Info";

                                // The check only needs some row to exist in Company_Info. Its
                                // columns are not read.
                                DataTable storeInfo = db.readDataV2(query, null, false);

                                if (storeInfo == null || storeInfo.Rows.Count <= 0)
                                {
                                    alert.goAlert("لطباعة الفاتورة من فضلك أدخل بيانات الشركة أولاً من شاشة الإعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
                                    // This return skips printing but still runs the outer finally,
                                    // so the connection is closed and focus returns to the barcode
                                    // box.
                                    return;
                                }

                                // Printing logic
                                for (int i = 0; i < DrataLio.Properties.Settings.Default.SaleNumCopier; i++)
                                    PrintBill();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmINV_Sale", "PrintBill", ex);
                    alert.goAlert("تم حفظ الفاتورة بنجاح لكن حدث خطأ أثناء الطباعة: " + ex.Message, "تحذير طباعة", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "AddBillActions", ex);
                // tx may already be committed or rolled back, or may never have been created if
                // the error came before the connection opened. The null check and the empty catch
                // cover these cases.
                try { if (tx != null) tx.Rollback(); } catch { }
                alert.goAlert("حدث خطأ أثناء تنفيذ إجراءات الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Entry point of the save flow: it validates, recomputes totals, collects payment through
        /// a modal dialog and, if the payment is confirmed, calls AddBillActions. Settings carry
        /// values between the steps: madfo3 holds the paid amount, PayVisa the card flag and
        /// isPressEnter whether the dialog was confirmed.
        /// </summary>
        private void AddBill()
        {
            try
            {
                // An empty grid returns before btnPay is disabled. The finally still sets the
                // button enabled, which has no effect in that case.
                if (DGV_INV.DataRowCount <= 0) return;

                btnPay.Enabled = false;

                // isCashCust is stored as the opposite of the sale-type toggle, and it is saved
                // before the customer check. It is therefore updated even when the method stops
                // there.
                Properties.Settings.Default.isCashCust = !tglSaleType.IsOn;
                Properties.Settings.Default.Save();

                if (cbxCustomer.SelectedIndex < 0)
                {
                    alert.goAlert("من فضلك قم باختيار عميل", "تحذير", frmAlertNotifications.enmType.warning);
                    cbxCustomer.Select();
                    cbxCustomer.DroppedDown = true;
                    return;
                }

                // Totals are recomputed from the grid before payment is collected.
                UpdateTotal();

                // In edit mode, madfo3 is seeded with the amount already paid on the stored order,
                // looked up by the ID in TextID. A new invoice starts at 0. A non-numeric TextID
                // makes Convert.ToInt32 throw, and the catch below reports it.
                Properties.Settings.Default.madfo3 = IsEditMode ? clsFillData.GetSaleOrderPayment(Convert.ToInt32(TextID.Text), null, null) : 0M;
                Properties.Settings.Default.Save();

                // A borderless, 70% opaque, black, maximized, topmost window dims the screen and
                // owns the payment dialog. The using block disposes it once the dialog closes.
                using (var form = new Form())
                {
                    form.StartPosition = FormStartPosition.Manual;
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.Opacity = 0.7d;
                    form.BackColor = System.Drawing.Color.Black;
                    form.WindowState = FormWindowState.Maximized;
                    form.TopMost = true;
                    form.Location = this.Location;
                    form.ShowInTaskbar = false;

                    form.Show();

                    if (Properties.Settings.Default.ShowCashReturnCalculator)
                    {
                        // frm_Pay receives matlop, the currency ID, factor and symbols, and the
                        // sale type. A confirmed dialog overwrites madfo3 and PayVisa. A cancel
                        // keeps the earlier madfo3 and sets isPressEnter false.
                        using (var frm = new frm_Pay(Properties.Settings.Default.matlop, Convert.ToInt32(cbxCurrency.SelectedValue),
                                                              Convert.ToDecimal(CurrFac.Text), cbxCurrency.Text.Trim(),
                                                              TxtCurr2.Text.Trim(), tglSaleType.IsOn))
                        {
                            frm.Owner = form;
                            frm.ShowDialog();

                            if (frm.Confirmed)
                            {
                                Properties.Settings.Default.madfo3 = frm.PaidAmount;
                                Properties.Settings.Default.PayVisa = frm.PayByVisa;
                                Properties.Settings.Default.isPressEnter = true;
                            }
                            else
                            {
                                Properties.Settings.Default.isPressEnter = false;
                            }
                            Properties.Settings.Default.Save();
                        }
                    }
                    else
                    {
                        // With the calculator disabled, frmPayBillCust is shown instead. This
                        // method then writes no settings itself, so isPressEnter is read as the
                        // settings hold it after that dialog closes.
                        using (var frm = new frmPayBillCust())
                        {
                            frm.Owner = form;
                            frm.ShowDialog();
                        }
                    }
                }

                // Only a confirmed payment continues to saving. When isSaveBillByUser is set, a
                // second dialog runs first, and its isSaveBill setting decides whether
                // AddBillActions runs.
                if (Properties.Settings.Default.isPressEnter)
                {
                    if (Properties.Settings.Default.isSaveBillByUser)
                    {
                        using (var frm = new frmSaveBillByUser())
                        {
                            frm.ShowDialog();
                        }

                        if (Properties.Settings.Default.isSaveBill)
                        {
                            AddBillActions();
                        }
                    }
                    else
                    {
                        AddBillActions();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ AddBill >> Exception for Invoice ID: " + TextID.Text + " >> " + ex.Message);
                Logger.LogException("frmINV_Sale", "AddBill", ex);
                alert.goAlert("فشل إنشاء الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // btnPay is re-enabled on every exit path, including the early returns and
                // exceptions. It stays disabled only while the checks and dialogs run.
                btnPay.Enabled = true;
            }
        }

        /// <summary>
        /// Clears every line's discount, recomputes each Total as qty × price rounded to two
        /// decimals, and stores their sum in matlop before opening frmDiscountAllItems. It returns
        /// false only when a row has a missing, zero or negative quantity or price. An empty grid
        /// and a caught exception both return true.
        /// </summary>
        private bool ApplyINVDiscount()
        {
            try
            {
                if (DGV_INV.DataRowCount == 0)
                {
                    alert.goAlert("لا توجد عناصر في الفاتورة لتطبيق الخصم", "تحذير", frmAlertNotifications.enmType.warning);
                    return true;
                }

                decimal matlop = 0M;

                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    // The loop index is used directly as the row handle.
                    var qtyObj = DGV_INV.GetRowCellValue(i, "Qty");
                    var priceObj = DGV_INV.GetRowCellValue(i, "Price");

                    if (qtyObj == null || priceObj == null)
                    {
                        alert.goAlert("العنصر يحتوي على قيمة غير صالحة للكمية أو السعر", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    decimal qty = Convert.ToDecimal(qtyObj);
                    decimal price = Convert.ToDecimal(priceObj);

                    // Rows are validated and reset in the same pass. If a later row fails, the
                    // earlier rows have already had their discount cleared and Total recomputed,
                    // while matlop is left unchanged.
                    if (qty <= 0)
                    {
                        alert.goAlert("الكمية المطلوبة غير صحيحة، يرجى إدخال كمية أكبر من الصفر", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    if (price <= 0)
                    {
                        alert.goAlert("السعر غير صالح، يرجى إدخال سعر أكبر من الصفر", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    DGV_INV.SetRowCellValue(i, "Discount", 0m);

                    // Example: qty 3 at price 2.499 gives 7.497, which is stored as 7.50 and added
                    // to matlop as 7.50.
                    decimal total = Math.Round((qty * price), 2);
                    DGV_INV.SetRowCellValue(i, "Total", total);
                    matlop += total;
                }

                // matlop is written only after every row has passed validation.
                Properties.Settings.Default.matlop = matlop;

                // The same dimming overlay as in AddBill serves as the owner of
                // frmDiscountAllItems.
                using (var form = new Form())
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.FormBorderStyle = FormBorderStyle.None;
                    form.Opacity = 0.7d;
                    form.BackColor = System.Drawing.Color.Black;
                    form.WindowState = FormWindowState.Maximized;
                    form.TopMost = true;
                    form.Location = this.Location;
                    form.ShowInTaskbar = false;

                    form.Show();

                    using (var frm = new frmDiscountAllItems())
                    {
                        frm.Owner = form;
                        frm.ShowDialog();
                    }

                    form.Dispose();
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ ApplyINVDiscount >> Exception occurred during invoice discount application >> " + ex.Message);
                Logger.Log($"📊 Grid row count: {DGV_INV.DataRowCount}, Matlop: {Properties.Settings.Default.matlop}");
                Logger.Log("📜 StackTrace: " + ex.StackTrace);

                alert.goAlert("فشل تطبيق الخصم على عناصر الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            return true;
        }

        /// <summary>
        /// Reads one product row using a parameterized query. On error it alerts and returns an
        /// empty table, so AddProd2Grid treats the product as not found and shows its own alert as
        /// well.
        /// </summary>
        private DataTable LoadProductInfo(int productID)
        {
            try
            {
                string query = @"
                    SELECT Prod_ID, Prod_Name, Prod_Barcode, Prod_Qty, Sale_UnitName 
                    FROM Products 
                    WHERE Prod_ID = @ProdID";

                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", productID }
                };

                return db.readDataV2(query, parameters, false);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "LoadProductInfo", ex);
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المنتج", "خطأ", frmAlertNotifications.enmType.error);
                return new DataTable();
            }
        }

        /// <summary>
        /// For products that ProdHasMultiUnits reports as single-unit, the unit comes from the
        /// first Product_Unit row for that product. Otherwise it is the product's Sale_UnitName. A
        /// missing unit row or any error yields the fixed fallback label.
        /// </summary>
        private string DetermineSaleUnit(DataRow productRow)
        {
            try
            {
                int productID = Convert.ToInt32(productRow["Prod_ID"]);
                if (!clsFillData.ProdHasMultiUnits(productID))
                {
                    string query = "SELECT TOP 1 Unit_Name FROM Product_Unit WHERE Prod_ID = @ProdID";
                    var parameters = new Dictionary<string, object>
                    {
                        { "@ProdID", productID }
                    };
                    DataTable unitTable = db.readDataV2(query, parameters, false);
                    return unitTable.Rows.Count > 0 ? unitTable.Rows[0]["Unit_Name"].ToString() : "الوحدة";
                }
                else
                {
                    return productRow["Sale_UnitName"].ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Log($"❌ DetermineSaleUnit >> Failed for Prod_ID: {productRow["Prod_ID"]} >> {ex.Message}");
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تحديد وحدة البيع للمنتج", "خطأ", frmAlertNotifications.enmType.error);
                return "الوحدة";
            }
        }

        /// <summary>
        /// Converts the unit price to the invoice currency by multiplying by the factor text in
        /// CurrFac and rounding to three decimals; for example, 2.5 × 1500 = 3750.000. Any error
        /// alerts and returns 0, so the caller gets a price of 0 instead of an exception.
        /// </summary>
        private decimal GetConvertedPrice(int productID, string unitName, int saleType)
        {
            try
            {
                decimal priceInUSD = clsFillData.GetPriceByUnit(productID, unitName, saleType);
                decimal currFactor = Convert.ToDecimal(CurrFac.Text);
                return Math.Round(priceInUSD * currFactor, 3);
            }
            catch (FormatException ex)
            {
                Logger.Log("❌ GetConvertedPrice >> Format error in currency factor: " + ex.Message);
                Logger.Log($"📍 CurrFac.Text = '{CurrFac.Text}', Prod_ID = {productID}, Unit = {unitName}, Type = {saleType}");
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("صيغة عامل التحويل غير صحيحة", "خطأ", frmAlertNotifications.enmType.error);
                return 0m;
            }
            catch (Exception ex)
            {
                Logger.Log("❌ GetConvertedPrice >> Unexpected error: " + ex.Message);
                Logger.Log($"📍 Prod_ID = {productID}, Unit = {unitName}, Type = {saleType}");
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تحويل السعر", "خطأ", frmAlertNotifications.enmType.error);
                return 0m;
            }
        }

        /// <summary>
        /// Adds one to the row's quantity and recomputes Total as newQty × price − discount,
        /// rounded to two decimals. For example, qty 2, price 4.5 and discount 1 give 3 × 4.5 − 1 =
        /// 12.50. An out-of-range index returns silently.
        /// </summary>
        private void IncrementGridQty(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= DGV_INV.DataRowCount)
                return;

            try
            {
                decimal qty = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Qty"));
                decimal price = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Price"));
                decimal discount = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Discount"));

                decimal newQty = qty + 1;
                decimal newTotal = Math.Round(newQty * price - discount, 2);

                DGV_INV.SetRowCellValue(rowIndex, "Qty", newQty);
                DGV_INV.SetRowCellValue(rowIndex, "Total", newTotal);

                // EndEdit commits the edited values to the grid's data source before UpdateTotal
                // reads them.
                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);
                UpdateTotal();

                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
            }
            catch (Exception ex)
            {
                Logger.Log($"❌ IncrementGridQty >> Failed to update quantity for row index: {rowIndex} >> {ex.Message}");
                Logger.Log("📜 StackTrace: " + ex.StackTrace);
                alert.goAlert("فشل في تعديل الكمية للصف المحدد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Appends a line with quantity 1 and no discount, so Total is the price rounded to two
        /// decimals. Values go to the new-item row handle after AddNewRow. EndEdit then commits
        /// that row so it becomes a data row counted by DataRowCount.
        /// </summary>
        private void InsertProductIntoGrid(DataRow productRow, string unitName, decimal price)
        {
            try
            {
                decimal qty = 1;
                decimal discount = 0;
                decimal total = Math.Round(qty * price - discount, 2);

                int prodId = Convert.ToInt32(productRow["Prod_ID"]);
                string barcode = productRow["Prod_Barcode"].ToString();
                string prodName = productRow["Prod_Name"].ToString();

                DGV_INV.AddNewRow();
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "ProdID", prodId);
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Barcode", barcode);
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "ProdName", prodName);
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "ProdUnit", unitName);
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Qty", qty);
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Price", price);
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Discount", discount);
                DGV_INV.SetRowCellValue(DevExpress.XtraGrid.GridControl.NewItemRowHandle, "Total", total);

                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);

                UpdateTotal();

                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "InsertProductIntoGrid", ex);
                alert.goAlert("فشل إضافة الصنف إلى الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Returns the index of the first row whose ProdID matches, regardless of its unit, or -1
        /// when none does. An error also returns -1, which AddProd2Grid treats as not yet in the
        /// grid, so it adds a new line.
        /// </summary>
        private int ProductAlreadyInGrid(int productID)
        {
            try
            {
                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    object prodIdObj = DGV_INV.GetRowCellValue(i, "ProdID");
                    if (prodIdObj != null && Convert.ToInt32(prodIdObj) == productID)
                    {
                        return i;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "ProductAlreadyInGrid", ex);
                alert.goAlert("حدث خطأ أثناء التحقق من وجود المنتج في الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
                return -1;
            }
        }

        /// <summary>
        /// Adds one unit of a product to the invoice. The steps run in order: load the row, check
        /// stock, choose the unit and price, then either raise an existing line or insert a new
        /// one.
        /// </summary>
        private void AddProd2Grid(int productID)
        {
            try
            {
                var productInfo = LoadProductInfo(productID);
                if (productInfo.Rows.Count == 0)
                {
                    alert.goAlert("لم يتم العثور على بيانات المنتج", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                var productRow = productInfo.Rows[0];

                // ProdHasQtyPlus with 0 is a first stock check made before any unit is chosen. If
                // it fails, no line is added.
                if (!clsFillData.ProdHasQtyPlus(productID, 0))
                {
                    alert.goAlert("لا يوجد كمية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    txtBarcode.Focus();
                    return;
                }

                string unitSale = DetermineSaleUnit(productRow);
                int saleType = Convert.ToInt32(SaleTypeID.Text);
                decimal price = GetConvertedPrice(productID, unitSale, saleType);

                int existingRowIndex = ProductAlreadyInGrid(productID);
                if (existingRowIndex >= 0)
                {
                    decimal oldQty = Convert.ToDecimal(DGV_INV.GetRowCellValue(existingRowIndex, "Qty"));
                    string oldUnitName = DGV_INV.GetRowCellValue(existingRowIndex, "ProdUnit").ToString();

                    // Stock is checked in main units, using the existing line's unit rather than
                    // the newly chosen one. Example: a line of 2 in a unit worth 12 main units
                    // needs 2 × 12 + 12 = 36.
                    decimal eachUnitQty = clsFillData.GetQtyinMain(productID, oldUnitName);
                    decimal newQty = (oldQty * eachUnitQty) + eachUnitQty;

                    if (!clsFillData.ProductHasEnoughQty(productID, newQty))
                    {
                        alert.goAlert("لا يوجد كمية كافية من هذا الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                        SoundHelper.BEEP(SoundHelper.BeepType.Error);
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                        return;
                    }

                    // Only the quantity rises here; the line keeps its existing unit and price.
                    IncrementGridQty(existingRowIndex);
                }
                else
                {
                    // A new line needs the main-unit equivalent of one chosen sale unit to be in
                    // stock.
                    decimal qtyToCheck = clsFillData.GetQtyinMain(productID, unitSale);
                    if (!clsFillData.ProductHasEnoughQty(productID, qtyToCheck))
                    {
                        alert.goAlert("الكمية غير كافية لإضافة الصنف", "تحذير", frmAlertNotifications.enmType.warning);
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                        return;
                    }

                    InsertProductIntoGrid(productRow, unitSale, price);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "AddProd2Grid", ex);
                alert.goAlert("خطأ أثناء إضافة الصنف إلى الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private bool IsEditInv()
        {
            try
            {
                return IsEditMode;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "IsEditInv", ex);
                alert.goAlert("حدث خطأ أثناء التحقق من نوع الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        /// <summary>
        /// Shows the user name, loads the screen through OnloadScreen and moves focus to the
        /// barcode box. The null-conditional call skips the focus step if txtBarcode is null.
        /// </summary>
        private void frmINV_Sale_Load(object sender, EventArgs e)
        {
            try
            {
                lblUser.Text = "Welcome : " + clsFillData.GetUser();
                OnloadScreen();
                txtBarcode?.Select();
            }
            catch (Exception ex)
            {
                Logger.Error("frmINV_Sale_Load >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل تحميل الشاشة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void sl_Product_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Only the editor's Plus button reacts, by raising btnAddProduct's click. All
                // other buttons are ignored.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    btnAddProduct?.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("sl_Product_Properties_ButtonClick >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل إضافة المنتج من خلال الزر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Turning VAT on shows the rate controls and sets the rate to 10; turning it off hides
        /// them and sets 0. BuildSaleDetailsTable reads spVat.Value at save time, so with VAT off
        /// every saved line has zero tax and PriceWithVat equal to Price.
        /// </summary>
        private void tgl_Vat_Toggled(object sender, EventArgs e)
        {
            try
            {
                bool vatOn = tgl_Vat.IsOn;

                lblgrpVAT.Visible = vatOn;
                spVat.Visible = vatOn;
                spVat.EditValue = vatOn ? 10 : 0;
                tgl_Vat.ForeColor = vatOn ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_Sale", "tgl_Vat_Toggled", ex);
                alert.goAlert("فشل تغيير حالة ضريبة القيمة المضافة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion
    }
}
