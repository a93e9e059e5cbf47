/*
 * Saves a supplier purchase order from the form's item list to SQL Server, and handles printing
 * it, opening the orders management form, converting it to a purchase invoice, and the form's
 * function-key shortcuts. Saving follows one path: check the inputs, block re-entry with
 * _isSaving, total the item lines, then either insert a new header or update the existing one and
 * delete its detail rows, re-insert every line, commit, and reset the form. CurrentOrderId decides
 * whether the header is inserted or updated, and printing and conversion both need it to be
 * positive. The key handler sends F-keys and a few other keys to these methods.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

// ======================
// System
// ======================
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.SupplierOrders
{
    public partial class frmSupplierOrder : DevExpress.XtraEditors.XtraForm
    {
        // ══════════════════════════════════════════════════════════
        //  حفظ أمر الشراء في قاعدة البيانات
        // ══════════════════════════════════════════════════════════
        #region Data Provider (إدارة الحفظ في قاعدة البيانات)
        private bool _isSaving;

        /// <summary>
        /// Both validation checks run before the re-entry guard, so they return without touching
        /// _isSaving. Any failure after the transaction opens is rolled back by the inner catch and
        /// rethrown to the outer catch. The outer catch logs it and shows an alert, so the
        /// exception never reaches the caller.
        /// </summary>
        private async Task SaveOrderAsync()
        {
            // 1. التحقق من صحة البيانات الأساسية
            if (cbxSupplier.EditValue == null || cbxSupplier.EditValue == DBNull.Value)
            {
                _alert.goAlert("يرجى اختيار المورد أولاً", "تنبيه", frmAlertNotifications.enmType.warning);
                cbxSupplier.Focus();
                return;
            }

            if (_itemList.Count == 0)
            {
                _alert.goAlert("لا يمكن حفظ أمر شراء فارغ بدون أصناف", "تنبيه", frmAlertNotifications.enmType.warning);
                txtBarcode.Focus();
                return;
            }

            // The method is awaited from an async void key handler, so pressing F9 or F12 again
            // during an await would start a second save. The flag is set before the first await,
            // which makes the second call return at once.
            if (_isSaving) return;
            _isSaving = true;
            try
            {
                // 2. حساب الإجماليات
                decimal subTotal = _itemList.Sum(x => x.Quantity * x.UnitPrice);
                // The discount, tax and grand totals add up the per-line values already stored on
                // each item rather than recomputing them. For example, lines of 2 × 10 and 1 × 5
                // with no discount give a subTotal of 25.
                decimal discountTotal = _itemList.Sum(x => x.DiscountAmount);
                decimal vatTotal = _itemList.Sum(x => x.TaxAmount);
                decimal grandTotal = _itemList.Sum(x => x.LineTotal);
                // An unparsable or non-positive rate falls back to 1.0. For example, "0" becomes 1
                // and "3.75" stays 3.75. The parse uses the current culture's number format.
                decimal factor = decimal.TryParse(txtCurrFactor.Text, out decimal f) && f > 0 ? f : 1.0m;

                // The name falls back to the session user, then the Windows account name, then the
                // literal "admin".
                string currentUserName = SessionManager.UserName ?? Environment.UserName ?? "admin";

                string cs = Database.getConnectionString();

                using (SqlConnection conn = new SqlConnection(cs))
                {
                    // The transaction can begin only after the connection is open. Every command
                    // below is built with both conn and trans, because SqlClient rejects a command
                    // on this connection that has no transaction while the local transaction is
                    // pending.
                    await conn.OpenAsync();
                    using (SqlTransaction trans = conn.BeginTransaction())
                    {
                        try
                        {
                            // Zero means the order has never been saved and takes the insert
                            // branch. Any other value updates that existing row.
                            int orderId = CurrentOrderId;

                            if (orderId == 0)
                            {
                                // إدراج أمر شراء جديد
                                using (SqlCommand cmd = new SqlCommand(@"
                                    INSERT INTO dbo.SupplierOrders
                                    (OrderDate, OrderTime, DeliveryDate, SupplierId, SupplierName, StoreId, CurrencyId, CurrencyFactor,
                                     SubTotal, DiscountAmount, TaxAmount, TotalAmount, Status, Notes, UserName, CreatedAt, UpdatedAt)
                                    VALUES
                                    (@OrderDate, @OrderTime, @DeliveryDate, @SupplierId, @SupplierName, @StoreId, @CurrencyId, @CurrencyFactor,
                                     @SubTotal, @DiscountAmount, @TaxAmount, @TotalAmount, @Status, @Notes, @UserName, GETDATE(), GETDATE());
                                    SELECT SCOPE_IDENTITY();", conn, trans))
                                {
                                    // OrderDate stores only the picker's date part. OrderTime is
                                    // taken from the current clock as a 24-hour "HH:mm:ss" string,
                                    // not from the picker.
                                    cmd.Parameters.AddWithValue("@OrderDate", dtpOrderDate.DateTime.Date);
                                    cmd.Parameters.AddWithValue("@OrderTime", DateTime.Now.ToString("HH:mm:ss"));
                                    // An empty delivery picker is stored as SQL NULL through
                                    // DBNull.Value.
                                    cmd.Parameters.AddWithValue("@DeliveryDate", dtpDeliveryDate.EditValue != null ? (object)dtpDeliveryDate.DateTime.Date : DBNull.Value);
                                    cmd.Parameters.AddWithValue("@SupplierId", Convert.ToInt32(cbxSupplier.EditValue));
                                    cmd.Parameters.AddWithValue("@SupplierName", cbxSupplier.Text);
                                    // When the store or currency combo has no value, id 1 is used.
                                    cmd.Parameters.AddWithValue("@StoreId", cbxStores.EditValue != null ? Convert.ToInt32(cbxStores.EditValue) : 1);
                                    cmd.Parameters.AddWithValue("@CurrencyId", cbxCurrency.EditValue != null ? Convert.ToInt32(cbxCurrency.EditValue) : 1);
                                    cmd.Parameters.AddWithValue("@CurrencyFactor", factor);
                                    cmd.Parameters.AddWithValue("@SubTotal", subTotal);
                                    cmd.Parameters.AddWithValue("@DiscountAmount", discountTotal);
                                    cmd.Parameters.AddWithValue("@TaxAmount", vatTotal);
                                    cmd.Parameters.AddWithValue("@TotalAmount", grandTotal);
                                    // Status is set only on insert. The update branch never
                                    // changes Status, OrderTime, UserName or CreatedAt.
                                    cmd.Parameters.AddWithValue("@Status", "Pending");
                                    cmd.Parameters.AddWithValue("@Notes", memoNotes.Text.Trim());
                                    cmd.Parameters.AddWithValue("@UserName", currentUserName);
                                    // SCOPE_IDENTITY() returns a numeric value, and it is
                                    // converted to int to become the new OrderId for the detail
                                    // rows.
                                    orderId = Convert.ToInt32(await cmd.ExecuteScalarAsync());
                                }

                                // توليد كود أمر الشراء الأنيق
                                using (SqlCommand cmdCode = new SqlCommand("UPDATE dbo.SupplierOrders SET OrderCode = N'PO-' + RIGHT('000000' + CAST(OrderId AS NVARCHAR(10)), 6) WHERE OrderId = @OrderId", conn, trans))
                                {
                                    // The code left-pads the id to six digits and keeps the last
                                    // six characters through RIGHT, so id 42 becomes PO-000042. It
                                    // runs in the same transaction, so a failed detail insert also
                                    // removes the code.
                                    cmdCode.Parameters.AddWithValue("@OrderId", orderId);
                                    await cmdCode.ExecuteNonQueryAsync();
                                }
                            }
                            else
                            {
                                // تحديث أمر شراء موجود
                                using (SqlCommand cmd = new SqlCommand(@"
                                    UPDATE dbo.SupplierOrders
                                    SET OrderDate = @OrderDate,
                                        DeliveryDate = @DeliveryDate,
                                        SupplierId = @SupplierId,
                                        SupplierName = @SupplierName,
                                        StoreId = @StoreId,
                                        CurrencyId = @CurrencyId,
                                        CurrencyFactor = @CurrencyFactor,
                                        SubTotal = @SubTotal,
                                        DiscountAmount = @DiscountAmount,
                                        TaxAmount = @TaxAmount,
                                        TotalAmount = @TotalAmount,
                                        Notes = @Notes,
                                        UpdatedAt = GETDATE()
                                    WHERE OrderId = @OrderId", conn, trans))
                                {
                                    // These parameters mirror the insert branch so the header is
                                    // rebuilt from the current form values.
                                    cmd.Parameters.AddWithValue("@OrderDate", dtpOrderDate.DateTime.Date);
                                    cmd.Parameters.AddWithValue("@DeliveryDate", dtpDeliveryDate.EditValue != null ? (object)dtpDeliveryDate.DateTime.Date : DBNull.Value);
                                    cmd.Parameters.AddWithValue("@SupplierId", Convert.ToInt32(cbxSupplier.EditValue));
                                    cmd.Parameters.AddWithValue("@SupplierName", cbxSupplier.Text);
                                    cmd.Parameters.AddWithValue("@StoreId", cbxStores.EditValue != null ? Convert.ToInt32(cbxStores.EditValue) : 1);
                                    cmd.Parameters.AddWithValue("@CurrencyId", cbxCurrency.EditValue != null ? Convert.ToInt32(cbxCurrency.EditValue) : 1);
                                    cmd.Parameters.AddWithValue("@CurrencyFactor", factor);
                                    cmd.Parameters.AddWithValue("@SubTotal", subTotal);
                                    cmd.Parameters.AddWithValue("@DiscountAmount", discountTotal);
                                    cmd.Parameters.AddWithValue("@TaxAmount", vatTotal);
                                    cmd.Parameters.AddWithValue("@TotalAmount", grandTotal);
                                    cmd.Parameters.AddWithValue("@Notes", memoNotes.Text.Trim());
                                    cmd.Parameters.AddWithValue("@OrderId", orderId);
                                    await cmd.ExecuteNonQueryAsync();
                                }

                                // حذف الأصناف القديمة لإعادة إدراجها
                                using (SqlCommand cmdDel = new SqlCommand("DELETE FROM dbo.SupplierOrderDetails WHERE OrderId = @OrderId", conn, trans))
                                {
                                    // The old detail rows are deleted and all lines are
                                    // re-inserted below, inside the same transaction. If any
                                    // insert fails, the rollback restores the previous lines.
                                    cmdDel.Parameters.AddWithValue("@OrderId", orderId);
                                    await cmdDel.ExecuteNonQueryAsync();
                                }
                            }

                            // إدراج الأصناف المحدثة
                            for (int i = 0; i < _itemList.Count; i++)
                            {
                                // Each line gets its own command, and LineNumber is i + 1. The
                                // lines are therefore numbered 1..n in the current list order, and
                                // a new number is given on every save.
                                var item = _itemList[i];
                                using (SqlCommand cmdItem = new SqlCommand(@"
                                INSERT INTO dbo.SupplierOrderDetails
                                (OrderId, LineNumber, ProductId, ProductBarcode, ProductName, UnitName, Quantity, UnitPrice,
                                 DiscountAmount, TaxPercent, TaxAmount, UnitPriceWithTax, LineTotal, Notes)
                                VALUES
                                (@OrderId, @LineNumber, @ProductId, @ProductBarcode, @ProductName, @UnitName, @Quantity, @UnitPrice,
                                 @DiscountAmount, @TaxPercent, @TaxAmount, @UnitPriceWithTax, @LineTotal, @Notes)", conn, trans))
                                {
                                    cmdItem.Parameters.AddWithValue("@OrderId", orderId);
                                    cmdItem.Parameters.AddWithValue("@LineNumber", i + 1);
                                    cmdItem.Parameters.AddWithValue("@ProductId", item.ProductId);
                                    // Null text fields are stored as empty strings. A null unit
                                    // name is stored as the literal default unit name.
                                    cmdItem.Parameters.AddWithValue("@ProductBarcode", item.ProductBarcode ?? "");
                                    cmdItem.Parameters.AddWithValue("@ProductName", item.ProductName ?? "");
                                    cmdItem.Parameters.AddWithValue("@UnitName", item.UnitName ?? "حبة");
                                    cmdItem.Parameters.AddWithValue("@Quantity", item.Quantity);
                                    cmdItem.Parameters.AddWithValue("@UnitPrice", item.UnitPrice);
                                    cmdItem.Parameters.AddWithValue("@DiscountAmount", item.DiscountAmount);
                                    cmdItem.Parameters.AddWithValue("@TaxPercent", item.TaxPercent);
                                    cmdItem.Parameters.AddWithValue("@TaxAmount", item.TaxAmount);
                                    cmdItem.Parameters.AddWithValue("@UnitPriceWithTax", item.UnitPriceWithTax);
                                    cmdItem.Parameters.AddWithValue("@LineTotal", item.LineTotal);
                                    cmdItem.Parameters.AddWithValue("@Notes", item.Notes ?? "");
                                    await cmdItem.ExecuteNonQueryAsync();
                                }
                            }

                            // Commit happens only after the header and every detail line have been
                            // written. Until then nothing is visible outside the transaction.
                            trans.Commit();
                            // The success message shows the database OrderId, whether it was just
                            // inserted or already existed.
                            SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice); _alert.goAlert($"تم حفظ أمر الشراء #{orderId} بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                            // The form is reset only after the commit succeeds. After a failure
                            // the form keeps the user's entries so the save can be retried.
                            ResetFormForNewOrder();
                        }
                        catch
                        {
                            // The rollback undoes the header insert or update, the code update and
                            // any detail changes. Rethrowing lets the outer catch report the
                            // error.
                            trans.Rollback();
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with form and method names, and its message is shown to
                // the user.
                Logger.LogException("frmSupplierOrder", "SaveOrderAsync", ex);
                _alert.goAlert($"فشل حفظ أمر الشراء: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The flag is cleared on success, validation-free failure and exception alike, so
                // a later save is never blocked.
                _isSaving = false;
            }
        }
        /// <summary>
        /// Printing needs a saved order id. The report loads its data by that id, and the ribbon
        /// preview opens with its parameters panel suppressed, so it shows what is stored in the
        /// database rather than unsaved edits.
        /// </summary>
        private void PrintCurrentOrder()
        {
            if (CurrentOrderId <= 0)
            {
                _alert.goAlert("يرجى حفظ أمر الشراء أولاً للتمكن من طباعته", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            try
            {
                var rpt = new RPT_SupplierOrder();
                rpt.LoadOrderData(CurrentOrderId);

                // ShowRibbonPreviewDialog is modal, so the print tool is disposed only after the
                // preview window closes.
                using (var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt, false))
                {
                    printTool.AutoShowParametersPanel = false;
                    rpt.RequestParameters = false;
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "PrintCurrentOrder", ex);
                _alert.goAlert($"حدث خطأ أثناء معاينة الطباعة: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion
        /// <summary>
        /// The management form opens once under this form's MDI parent, or under the first open
        /// frmMain when there is no parent. Failures are only logged, with no alert.
        /// </summary>
        private void OpenOrdersManagement()
        {
            try
            {
                // فتح الفورم الخاص بإدارة أوامر الشراء
                clsFillData.OpenMdiFormOnce<frmSupplierOrdersManagement>(
                    this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault(),
                    "Purchases", "SupplyOrderReport");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "OpenOrdersManagement", ex);
            }
        }
        #region Conversion (تحويل أمر الشراء إلى فاتورة مشتريات)
        /// <summary>
        /// Conversion needs a saved order that is not already "Converted". It opens a new purchase
        /// invoice carrying this order's id and then closes this form, so the invoice works from
        /// the stored order.
        /// </summary>
        private void ConvertToPurchaseInvoice()
        {
            if (CurrentOrderId <= 0)
            {
                _alert.goAlert("يرجى حفظ أمر الشراء أولاً قبل تحويله إلى فاتورة شراء", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            if (CurrentStatus == "Converted")
            {
                // LinkedPurchaseInvoiceId is shown so the user can find the invoice that was
                // already created from this order.
                _alert.goAlert($"أمر الشراء هذا تم تحويله مسبقاً لفاتورة شراء رقم {LinkedPurchaseInvoiceId}", "تنبيه", frmAlertNotifications.enmType.info);
                return;
            }

            try
            {
                // فتح فورم فاتورة مشتريات جديدة مع تمرير رقم أمر الشراء
                var frmInvoice = new frmInvoicePurchase
                {
                    ConvertedSupplierOrderId = this.CurrentOrderId
                };
                // The invoice opens non-modally before this form closes, so control passes
                // straight to the invoice form.
                frmInvoice.Show();
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrder", "ConvertToPurchaseInvoice", ex);
                _alert.goAlert($"فشل تحويل أمر الشراء إلى فاتورة شراء: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        #endregion
        #region Hotkeys F1-F12 (اختصارات لوحة المفاتيح)
        /// <summary>
        /// Each handled branch sets e.Handled so the key does not reach the focused control. The
        /// chain is ordered, so Shift+Enter and Delete are checked only when no F-key matched.
        /// </summary>
        private async void frmSupplierOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                // SuppressKeyPress also stops the KeyPress event, so the key is not typed into the
                // barcode box as it gains focus.
                e.SuppressKeyPress = true;
                SoundHelper.BEEP(SoundHelper.BeepType.FocusBarcode);
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                // The id is cleared before the reset so the next save takes the insert branch
                // instead of overwriting the previous order.
                CurrentOrderId = 0;
                ResetFormForNewOrder();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                cbxSupplier.Focus();
                cbxSupplier.ShowPopup();
            }
            else if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                slkProduct.Focus();
                slkProduct.ShowPopup();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                // The four lookups reload one after another, and the success beep and alert come
                // only after all of them finish.
                await LoadSuppliersAsync();
                await LoadStoresAsync();
                await LoadCurrenciesAsync();
                await LoadProductsLookupAsync();
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                _alert.goAlert("تم تحديث قوائم الأصناف والموردين", "نجاح", frmAlertNotifications.enmType.success);
            }
            else if (e.KeyCode == Keys.F8)
            {
                e.Handled = true;
                ConvertToPurchaseInvoice();
            }
            else if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.F12)
            {
                // F9 and F12 are both mapped to save. The _isSaving guard makes repeated presses
                // during a save harmless.
                e.Handled = true;
                e.SuppressKeyPress = true;
                await SaveOrderAsync();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                spnGlobalDiscountValue.Focus();
                spnGlobalDiscountValue.SelectAll();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.Handled = true;
                gridItems.Focus();
                // When the grid has no rows, only focus moves. Otherwise the first row's quantity
                // cell is focused for editing.
                if (gridViewItems.RowCount > 0)
                {
                    gridViewItems.FocusedRowHandle = 0;
                    gridViewItems.FocusedColumn = colQty;
                }
            }
            else if (e.Shift && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Suppressing the key press keeps the Enter from also reaching the focused editor
                // while the Shift+Enter action runs.
                await HandleShiftEnterAsync();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // A row is deleted only when the grid has focus, a data row with a non-negative
                // handle is focused, and no cell editor is open. Otherwise Delete stays unhandled
                // and works normally inside the editor.
                if (gridItems.ContainsFocus && gridViewItems.FocusedRowHandle >= 0 && !gridViewItems.IsEditing)
                {
                    e.Handled = true;
                    DeleteFocusedRow();
                }
            }
        }
        #endregion
        /// <summary>
        /// Designer-created components are released only on explicit disposal. The base class then
        /// releases the form itself.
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
