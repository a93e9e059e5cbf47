/*
 * Runs the checkout side of the point-of-sale screen: it edits the cart, holds and recalls carts,
 * settles a sale, and guards the screen against closing. _cartItems is the shared state behind the
 * grid, together with the current customer, store, currency and sale-type fields that the combo
 * handlers keep updated. A hold writes the cart as XML through sp_POS_HoldOrder_Save, and a recall
 * rebuilds the cart from the saved master and item rows. Checkout runs in a fixed order: compute
 * totals, collect payment in a dialog, fetch an order id, spread the global discount across the
 * lines, save in one transaction, offer a receipt, then reset. Function keys in frmPos_KeyDown
 * reach each of these actions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms.Invoices
{
    /// <summary>
    /// شاشة نقطة البيع
    /// </summary>
    public partial class frmPos : DevExpress.XtraEditors.XtraForm
    {
        private void gridViewCart_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-clicking a cart line puts its product back into the search lookup and
                // moves focus to the add button, so the same product can be added again quickly.
                // Rows without a positive ProductId are ignored.
                var item = gridViewCart.GetFocusedRow() as PosCartItem;
                if (item != null && item.ProductId > 0)
                {
                    slkProductSearch.EditValue = item.ProductId;
                    btnAddSearchProduct.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "gridViewCart_DoubleClick", ex);
            }
        }

        private void btnOpenDrawer_Click(object sender, EventArgs e)
        {
            try
            {
                // OpenCashDrawer reports success as a bool, and only the message and beep differ
                // between the two outcomes. Exceptions are logged and also shown to the cashier.
                if (PrinterHelper.OpenCashDrawer())
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Normal);
                    _alert.goAlert("تم إرسال أمر فتح درج الكاشير بنجاح.", "فتح الدرج", frmAlertNotifications.enmType.success);
                }
                else
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert("تعذر فتح درج الكاشير. يرجى التأكد من توصيل الطابعة والدرج وإعدادات الطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "btnOpenDrawer_Click", ex);
                _alert.goAlert("حدث خطأ أثناء فتح الدرج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void repoBtnDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The focused row handle is used directly as the index into _cartItems. A negative
            // handle, meaning no data row is focused, does nothing. After a removal the totals are
            // recomputed and focus returns to the barcode box.
            int idx = gridViewCart.FocusedRowHandle;
            if (idx >= 0)
            {
                _cartItems.RemoveAt(idx);
                UpdateTotals();
                FocusBarcode();
            }
        }

        private async Task HoldCurrentOrderAsync()
        {
            // An empty cart is refused before any database call, so no empty hold is ever saved.
            if (_cartItems.Count == 0)
            {
                _alert.goAlert("لا توجد أصناف في الفاتورة الحالية لتعليقها.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // The button stays disabled while the save is awaited and is re-enabled in finally, so
            // a second click cannot save the same cart twice.
            btnHoldOrder.Enabled = false;
            try
            {
                // The hold number is the current local time to the second, in the form HOLD-
                // followed by yyMMddHHmmss.
                string holdNumber = $"HOLD-{DateTime.Now:yyMMddHHmmss}";
                string customerName = cbxCustomer.Text.Trim();
                string cashier = SessionManager.UserName ?? Environment.UserName ?? "Admin";

                decimal subTotal = _cartItems.Sum(x => x.LineTotal);
                decimal vatPercent = tglVat.IsOn ? spnVatPercent.Value : 0m;
                // These totals use the same formula as checkout. Example: subtotal 200 with VAT
                // 15% gives 30.00, and a discount of 10 gives a grand total of 220. The grand
                // total is clamped at 0, so a discount larger than the sum cannot go negative.
                decimal vatValue = tglVat.IsOn ? Math.Round(subTotal * (vatPercent / 100m), 2) : 0m;
                decimal discountValue = spnGlobalDiscount.Value;
                decimal grandTotal = Math.Max(0m, subTotal + vatValue - discountValue);

                // Each cart line becomes one Item element. A null Barcode is written as an empty
                // attribute. Every line carries the cart-wide VAT percent, with a fixed TaxValue
                // of 0.
                var itemsXml = new XElement("Items", _cartItems.Select(x =>
                    new XElement("Item",
                        new XAttribute("LineNumber", x.LineNumber),
                        new XAttribute("ProductId", x.ProductId),
                        new XAttribute("ProductName", x.ProductName),
                        new XAttribute("Barcode", x.Barcode ?? string.Empty),
                        new XAttribute("UnitName", x.UnitName),
                        new XAttribute("Quantity", x.Quantity),
                        new XAttribute("UnitPrice", x.UnitPrice),
                        new XAttribute("Discount", x.Discount),
                        new XAttribute("TaxPercent", vatPercent),
                        new XAttribute("TaxValue", 0m),
                        new XAttribute("LineTotal", x.LineTotal)
                    )));

                var paramList = new Dictionary<string, object>
                {
                    { "@HoldNumber", holdNumber },
                    { "@HoldNote", DBNull.Value },
                    { "@CustomerId", _currentCustomerId },
                    { "@CustomerName", customerName },
                    { "@StoreId", _currentStoreId },
                    { "@CurrencyId", _currentCurrencyId },
                    { "@CurrencyFactor", _currentCurrencyFactor },
                    { "@SaleTypeId", _currentSaleTypeId },
                    { "@SubTotal", subTotal },
                    { "@VatPercent", vatPercent },
                    { "@VatValue", vatValue },
                    { "@DiscountValue", discountValue },
                    { "@GrandTotal", grandTotal },
                    { "@CashierUser", cashier },
                    { "@ItemsXml", itemsXml.ToString() }
                };

                // The call counts as a success only when at least one row comes back. Otherwise no
                // message is shown and the cart is left as it was.
                DataTable dt = await _db.GetDataAsync("dbo.sp_POS_HoldOrder_Save", paramList, true, null);
                if (dt != null && dt.Rows.Count > 0)
                {
                    _alert.goAlert($"تم تعليق الفاتورة بنجاح برقم [{holdNumber}].", "نجاح", frmAlertNotifications.enmType.success);
                    // The cart is cleared only after a successful save, and the badge is re-read
                    // so it shows the new number of held orders.
                    _cartItems.Clear();
                    UpdateTotals();
                    RefreshHoldBadgeCount();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "HoldCurrentOrderAsync", ex);
                _alert.goAlert("فشل تعليق الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnHoldOrder.Enabled = true;
                FocusBarcode();
            }
        }

        private void RecallOrder()
        {
            using (frmPosHoldOrders frm = new frmPosHoldOrders())
            {
                // The cart is replaced only when the dialog closes with OK and returns item rows.
                // Cancelling leaves the current cart untouched.
                if (frm.ShowDialog(this) == DialogResult.OK && frm.SelectedHoldItems != null)
                {
                    // The current cart is discarded, not merged, before the held lines are loaded.
                    _cartItems.Clear();

                    if (frm.SelectedHoldMaster != null && frm.SelectedHoldMaster.Rows.Count > 0)
                    {
                        DataRow master = frm.SelectedHoldMaster.Rows[0];
                        // Setting the customer and store EditValues raises the EditValueChanged
                        // handlers below, which update _currentCustomerId and _currentStoreId from
                        // these ids.
                        cbxCustomer.EditValue = Convert.ToInt32(master["CustomerId"]);
                        cbxStore.EditValue = Convert.ToInt32(master["StoreId"]);
                        cbxCurrency.EditValue = Convert.ToInt32(master["CurrencyId"]);
                        int savedSaleType = Convert.ToInt32(master["SaleTypeId"]);
                        rgSaleType.EditValue = savedSaleType;
                        UpdateSaleTypeDisplay(savedSaleType);
                        spnGlobalDiscount.Value = Convert.ToDecimal(master["DiscountValue"]);
                        decimal vatPercent = Convert.ToDecimal(master["VatPercent"]);
                        // The VAT toggle is switched on only for a saved percent above zero. The
                        // spin value is written only in that case, so with a zero percent the
                        // spinner keeps its previous value.
                        tglVat.IsOn = vatPercent > 0;
                        if (tglVat.IsOn)
                        {
                            spnVatPercent.Value = vatPercent;
                        }
                    }

                    foreach (DataRow row in frm.SelectedHoldItems.Rows)
                    {
                        // Each held line is rebuilt from the stored values, including LineTotal,
                        // which is taken as saved rather than recomputed. A DBNull barcode becomes
                        // an empty string through ToString.
                        _cartItems.Add(new PosCartItem
                        {
                            LineNumber = Convert.ToInt32(row["LineNumber"]),
                            ProductId = Convert.ToInt32(row["ProductId"]),
                            ProductName = row["ProductName"].ToString(),
                            Barcode = row["Barcode"]?.ToString(),
                            UnitName = row["UnitName"].ToString(),
                            Quantity = Convert.ToDecimal(row["Quantity"]),
                            UnitPrice = Convert.ToDecimal(row["UnitPrice"]),
                            Discount = Convert.ToDecimal(row["Discount"]),
                            LineTotal = Convert.ToDecimal(row["LineTotal"])
                        });
                    }

                    // The badge is refreshed again so it reflects any change the hold-orders
                    // dialog made.
                    UpdateTotals();
                    RefreshHoldBadgeCount();
                    _alert.goAlert("تم استرجاع الفاتورة المعلقة بنجاح إلى شاشة نقطة البيع.", "نجاح", frmAlertNotifications.enmType.success);
                    FocusBarcode();
                }
            }
        }

        /// <summary>
        /// Refreshes the held-order count shown on the hold badge and recall buttons.
        /// </summary>
        public void RefreshHoldBadgeCount()
        {
            try
            {
                // The cashier name falls back from the session user to the Windows user, then to a
                // fixed name, so the same key is used as when the order was held.
                string cashier = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                var paramList = new Dictionary<string, object>
                {
                    { "@CashierUser", cashier }
                };

                var dt = _db.GetData("dbo.sp_POS_HoldOrder_GetList", paramList, true, null);
                // The badge shows the number of rows returned for this cashier, or 0 when no table
                // comes back. On an exception the error is only logged and both buttons keep their
                // previous text.
                int count = dt != null ? dt.Rows.Count : 0;
                btnHoldBadge.Text = $"📋 معلقة ({count})";
                btnRecallOrder.Text = $"⚡   ({count})";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "RefreshHoldBadgeCount", ex);
            }
        }

        private void tglIsCredit_Toggled(object sender, EventArgs e)
        {
            // The toggle only changes the header and pay-button styling and warns the cashier.
            // Selling on credit without an account customer is blocked later, in
            // ProcessPaymentAndCheckoutAsync.
            if (tglIsCredit.IsOn)
            {
                lblCartHeaderTitle.Text = "فاتورة مبيعات (آجل)";
                lblCartHeaderTitle.ForeColor = Color.FromArgb(251, 191, 36);
                btnPay.Text = "⚡ حفظ آجل (F9)";
                btnPay.Appearance.BackColor = Color.FromArgb(217, 119, 6);

                // Enforce customer selection for credit sales
                if (_currentCustomerId <= 1 || cbxCustomer.EditValue == null)
                {
                    _alert.goAlert("تنبيه: تم تحويل الفاتورة إلى بيع آجل. يرجى اختيار حساب الزبون لتسجيل الفاتورة على حسابه.", "تحديد زبون آجل", frmAlertNotifications.enmType.warning);
                    cbxCustomer.Focus();
                    cbxCustomer.ShowPopup();
                }
            }
            else
            {
                lblCartHeaderTitle.Text = "فاتورة المبيعات";
                lblCartHeaderTitle.ForeColor = Color.White;
                btnPay.Text = "💳 دفع وحفظ الفاتورة (F9)";
                btnPay.Appearance.BackColor = Color.FromArgb(16, 185, 129);
            }
        }

        private void btnQuickCustomer_Click(object sender, EventArgs e)
        {
            using (frmPosQuickCustomer frm = new frmPosQuickCustomer())
            {
                // The customer list is reloaded before the new id is assigned, so the lookup
                // already contains the row it needs to select.
                if (frm.ShowDialog(this) == DialogResult.OK && frm.CreatedCustomerId > 0)
                {
                    LoadCustomers();
                    cbxCustomer.EditValue = frm.CreatedCustomerId;
                    FocusBarcode();
                }
            }
        }

        /// <summary>
        /// Returns the Safe_ID of the current user from dbo.Users. It falls back to 1 when there is
        /// no user name, no matching row, a DBNull value, or any exception.
        /// </summary>
        private int GetCurrentUserSafeId()
        {
            try
            {
                string username = SessionManager.UserName ?? Environment.UserName;
                if (string.IsNullOrWhiteSpace(username)) return 1;

                // The user name is passed as a parameter, not concatenated into the SQL text.
                string query = "SELECT TOP 1 Safe_ID FROM dbo.Users WHERE User_Named = @username";
                var paramList = new Dictionary<string, object> { { "@username", username } };
                DataTable dt = _db.GetData(query, paramList, false, null);
                if (dt != null && dt.Rows.Count > 0)
                {
                    object val = dt.Rows[0]["Safe_ID"];
                    if (val != DBNull.Value)
                        return Convert.ToInt32(val);
                }
                return 1; // Default Safe ID fallback
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "GetCurrentUserSafeId", ex);
                return 1;
            }
        }

        /// <summary>
        /// Returns the name of the first currency row whose id differs from the current currency.
        /// It returns an empty string when the table is missing, when no other currency exists, or
        /// on any error, because errors are swallowed here.
        /// </summary>
        private string GetSecondaryCurrencyName()
        {
            try
            {
                if (_dtCurrencies == null) return string.Empty;
                foreach (DataRow row in _dtCurrencies.Rows)
                {
                    if (Convert.ToInt32(row["Curr_ID"]) != _currentCurrencyId)
                    {
                        return row["Curr_Name"]?.ToString() ?? string.Empty;
                    }
                }
            }
            catch { }
            return string.Empty;
        }

        /// <summary>
        /// Checkout runs in order: validate the cart and customer, compute totals, take payment
        /// through a dialog, build the detail rows, then save in one transaction. Only after the
        /// save does it offer printing and reset the screen.
        /// </summary>
        private async Task ProcessPaymentAndCheckoutAsync()
        {
            if (_cartItems.Count == 0)
            {
                _alert.goAlert("لا توجد أصناف في الفاتورة لإتمام البيع.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            bool isCredit = tglIsCredit.IsOn;

            // Pre-Flight Credit Customer Validation
            if (isCredit)
            {
                // Credit sales need a real customer account. The method beeps, opens the customer
                // popup and stops before any dialog or database work.
                if (_currentCustomerId <= 1 || cbxCustomer.EditValue == null)
                {
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    _alert.goAlert("لا يمكن إتمام البيع الآجل لزبون نقدي عام!\nيرجى اختيار حساب الزبون لتسجيل الفاتورة في ذمته.", "تحديد حساب الزبون", frmAlertNotifications.enmType.error);
                    cbxCustomer.Focus();
                    cbxCustomer.ShowPopup();
                    return;
                }
            }

            // Compute totals
            decimal subTotals = _cartItems.Sum(x => x.LineTotal);
            decimal vatPercentVal = tglVat.IsOn ? spnVatPercent.Value : 0m;
            decimal vatValueAmnt = tglVat.IsOn ? Math.Round(subTotals * (vatPercentVal / 100m), 2) : 0m;
            decimal discountValueAmt = spnGlobalDiscount.Value;
            decimal grandTotal = Math.Max(0, subTotals + vatValueAmnt - discountValueAmt);
            // Because a non-empty cart is already guaranteed, a grand total of zero or less always
            // becomes 0.01. Example: subtotal 50 with discount 60 gives max(0, -10) = 0, which
            // becomes 0.01.
            if (grandTotal <= 0 && _cartItems.Count > 0) grandTotal = 0.01m;
            decimal paidAmount = grandTotal;
            bool payByVisa = false;
            decimal remainingReturn;

            // Open Payment Form
            using (frmInvoicePayment frm = new frmInvoicePayment(
                grandTotal,
                _currentCurrencyId,
                _currentCurrencyFactor > 0 ? _currentCurrencyFactor : 1.0m,
                _currentCurrencyName,
                GetSecondaryCurrencyName(),
                isCredit,
                isCredit ? 0m : grandTotal, // Initial paid amount: 0 for credit invoices, the full total otherwise
                InvoiceType.Sale))
            {
                // Cancelling the payment dialog, or closing it without confirming, leaves the cart
                // and every control unchanged. RemainingReturn and PayByVisa are read only after
                // confirmation.
                if (frm.ShowDialog(this) != DialogResult.OK || !frm.Confirmed)
                {
                    return;
                }
                paidAmount = frm.PaidAmount;
                remainingReturn = frm.RemainingReturn;
                payByVisa = frm.PayByVisa;
            }

            // Both buttons stay disabled for the whole save and are always restored in finally.
            btnPay.Enabled = false;
            btnOpenDrawer.Enabled = false;

            try
            {
                // 1. Get the next SaleOrder_ID from Database
                int orderId = 1;
                // The order id comes from sp_GetNextSaleOrderId. If that returns nothing usable,
                // it is taken as MAX(Order_ID) + 1 from dbo.Sale_Details. If both fail, it stays
                // at 1.
                var dtMax = _db.GetData("sp_GetNextSaleOrderId", null, true, null);
                if (dtMax != null && dtMax.Rows.Count > 0 && dtMax.Rows[0]["NextID"] != DBNull.Value)
                {
                    orderId = Convert.ToInt32(dtMax.Rows[0]["NextID"]);
                }
                else
                {
                    var dt2 = _db.GetData("SELECT ISNULL(MAX(Order_ID), 0) + 1 AS NextID FROM dbo.Sale_Details", null, false, null);
                    if (dt2 != null && dt2.Rows.Count > 0 && dt2.Rows[0]["NextID"] != DBNull.Value)
                        orderId = Convert.ToInt32(dt2.Rows[0]["NextID"]);
                }

                // 2. Build values for stored procedure
                string saleDate = DateTime.Now.ToString("yyyy/MM/dd");
                string reminderDate = DateTime.Now.ToString("yyyy/MM/dd");
                string customerName = cbxCustomer.Text.Trim();
                int customerId = _currentCustomerId;
                int curId = _currentCurrencyId;
                decimal currFactor = _currentCurrencyFactor > 0 ? _currentCurrencyFactor : 1.0m;
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                string saleTime = DateTime.Now.ToString("hh:mm:ss tt");
                int safeId = GetCurrentUserSafeId();

                // Paid and due amounts converted by the currency factor
                decimal paidForFactor = Math.Min(paidAmount, grandTotal);
                decimal paidForCurr = currFactor > 0
                    ? Math.Round(paidForFactor / currFactor, 2)
                    : paidForFactor;
                decimal dueForCurr = grandTotal > paidAmount
                    ? (currFactor > 0 ? Math.Round((grandTotal - paidAmount) / currFactor, 2) : (grandTotal - paidAmount))
                    : 0m;

                string taxText = tglVat.IsOn ? "خاضع للضريبة" : "غير خاضع للضريبة";

                // 3. Construct Details DataTable variable (SaleDetailType UDT)
                DataTable detailsTable = new DataTable();
                detailsTable.Columns.Add("Prod_ID", typeof(int));
                detailsTable.Columns.Add("Unit_Name", typeof(string));
                detailsTable.Columns.Add("Qty", typeof(decimal));
                detailsTable.Columns.Add("Price", typeof(decimal));
                detailsTable.Columns.Add("Discount", typeof(decimal));
                detailsTable.Columns.Add("Tax_Value", typeof(decimal));
                detailsTable.Columns.Add("PriceWithVat", typeof(decimal));
                detailsTable.Columns.Add("Total", typeof(decimal));
                detailsTable.Columns.Add("LineNum", typeof(int));

                // The cart-wide discount is spread over the lines in proportion to each line's
                // total after its own discount, rounded to 2 places, and added to that line's own
                // discount; the last line takes whatever is left so the
                // allocated amounts add up exactly to the discount. Example: discount 10 over raw
                // totals 30, 30, 40 (subtotal 100) gives 3.00, 3.00, then 4.00 for the last line.
                decimal remainingSpecificDiscount = discountValueAmt;

                for (int i = 0; i < _cartItems.Count; i++)
                {
                    var item = _cartItems[i];
                    // The gross total is Quantity × UnitPrice, and the allocated discount includes
                    // the line's own discount, so that discount is removed only once, here.
                    decimal rawLineTotal = item.Quantity * item.UnitPrice;
                    decimal allocatedDiscount = 0m;

                    if (subTotals > 0 && discountValueAmt > 0)
                    {
                        if (i == _cartItems.Count - 1)
                        {
                            // The last line takes whatever discount is left, floored at 0, in case
                            // the rounded shares of earlier lines already used up the whole
                            // amount.
                            allocatedDiscount = item.Discount + Math.Max(0, remainingSpecificDiscount);
                        }
                        else
                        {
                            // Proportions use LineTotal, matching subTotals, and the line's own
                            // discount is kept on top of its share.
                            decimal share = Math.Round(discountValueAmt * (item.LineTotal / subTotals), 2);
                            remainingSpecificDiscount -= share;
                            allocatedDiscount = item.Discount + share;
                        }
                    }
                    else
                    {
                        // With no cart-wide discount (or a zero subtotal), each line keeps only its
                        // own per-line discount.
                        allocatedDiscount = item.Discount;
                    }

                    // The taxable amount is floored at 0. Example: gross 30 with an allocated 3.00
                    // leaves 27, and VAT 15% gives 4.05.
                    decimal lineAfterDiscount = Math.Max(0, rawLineTotal - allocatedDiscount);
                    decimal taxVal = tglVat.IsOn ? Math.Round(lineAfterDiscount * (vatPercentVal / 100m), 2) : 0m;
                    // When VAT is off, vatPercentVal is 0, so PriceWithVat equals the unit price.
                    // This value is not rounded. Example: a unit price of 10 at 15% gives 11.5.
                    decimal priceWithVat = item.UnitPrice + item.UnitPrice * (vatPercentVal / 100m);

                    detailsTable.Rows.Add(
                        item.ProductId,
                        item.UnitName,
                        item.Quantity,
                        item.UnitPrice,
                        allocatedDiscount,
                        taxVal,
                        priceWithVat,
                        lineAfterDiscount,
                        i + 1
                    );
                }

                // Prepare Details SqlParameter
                var detailsParam = new SqlParameter("@Details", SqlDbType.Structured)
                {
                    TypeName = "dbo.SaleDetailType",
                    Value = detailsTable
                };

                // Get store information
                int storeId = _currentStoreId;
                // The store name comes from the combo text, or from clsFillData.GetStoreName when
                // the combo shows nothing.
                string storeName = !string.IsNullOrWhiteSpace(cbxStore.Text) ? cbxStore.Text : clsFillData.GetStoreName(storeId);

                // Append parameters
                var paramList = new Dictionary<string, object>
                {
                    { "@SaleOrder_ID", orderId },
                    { "@Cust_ID", customerId },
                    { "@Cust_Name", customerName },
                    { "@SaleTypeID", _currentSaleTypeId },
                    { "@Sale_Date", saleDate },
                    { "@ReminderDate", reminderDate },
                    { "@Sale_Time", saleTime },
                    { "@User_Name", userName },
                    { "@Curr_ID", curId },
                    { "@Curr_Factor", currFactor },
                    { "@TotalVAT", vatValueAmnt },
                    { "@IsTaxText", taxText },
                    { "@Paid", paidForCurr },
                    { "@Due", dueForCurr },
                    { "@PayVisa", payByVisa ? 1 : 0 },
                    { "@Safe_ID", safeId },
                    { "@StoreID", storeId },
                    { "@StoreName", storeName },
                    { "@Details", detailsParam },
                    { "@AllowPriceUpdate", 0 }
                };

                // The save runs on a thread-pool thread with its own connection and transaction,
                // so the UI stays responsive. Any exception rolls back, is rethrown through the
                // await, and reaches the outer catch with the cart still intact.
                await Task.Run(() =>
                {
                    using (SqlConnection cn = new SqlConnection(Database.getConnectionString()))
                    {
                        cn.Open();
                        using (SqlTransaction tr = cn.BeginTransaction())
                        {
                            try
                            {
                                var result = _db.excuteDataV4("sp_InsertSaleOrder", paramList, cn, tr, CommandType.StoredProcedure) as DataTable;
                                if (result != null && result.Rows.Count > 0)
                                {
                                    var r0 = result.Rows[0];
                                    // A result without a Success column counts as success. A
                                    // Success value other than 1 raises an exception carrying
                                    // ErrorMessage, or a default text, which triggers the rollback
                                    // below.
                                    int success = r0.Table.Columns.Contains("Success") ? Convert.ToInt32(r0["Success"]) : 1;
                                    if (success == 1)
                                    {
                                        tr.Commit();
                                    }
                                    else
                                    {
                                        throw new System.ApplicationException(r0.Table.Columns.Contains("ErrorMessage") ? r0["ErrorMessage"].ToString() : "فشل حفظ الفاتورة في قاعدة البيانات");
                                    }
                                }
                                else
                                {
                                    // An empty or missing result table is still committed.
                                    tr.Commit();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                tr.Rollback();
                                Logger.LogException("frmPos", "ProcessPaymentAndCheckout_Tx", ex);
                                throw;
                            }
                        }
                    }
                });

                SoundHelper.BEEP(SoundHelper.BeepType.SaveInvoice);
                // The change owed to the customer is mentioned only when the payment dialog
                // reported a positive remainder.
                string returnNote = remainingReturn > 0m ? $" (الباقي للزبون: {remainingReturn:N2} {_currentCurrencyName})" : string.Empty;
                _alert.goAlert($"تم حفظ فاتورة البيع #{orderId} بنجاح{returnNote}.", "تم البيع بنجاح", frmAlertNotifications.enmType.success);

                // Prompt: Ask the user if they want to print the invoice receipt right now
                string printMsg = $"تم حفظ فاتورة البيع #{orderId} بنجاح.\n" +
                                  $"الإجمالي المطلوب: {grandTotal:N2} {_currentCurrencyName}\n" +
                                  $"المبلغ المستلم: {paidAmount:N2} {_currentCurrencyName}\n" +
                                  (remainingReturn > 0m ? $"المتبقي للزبون: {remainingReturn:N2} {_currentCurrencyName}\n\n" : "\n") +
                                  "هل تريد طباعة إيصال الفاتورة الآن؟";

                // Printing is optional and happens only after the sale is committed. Skipping it
                // does not affect the saved invoice.
                if (frmConfirmDialog.ShowConfirmation(this,
                                     "طباعة إيصال الفاتورة",
                                     printMsg,
                                     "طباعة (Enter)",
                                     "تخطي (Esc)",
                                     ConfirmDialogType.Question) == DialogResult.Yes)
                {
                    clsFillData.PrintSaleBill(orderId);
                }

                // Prepare Clean Next State
                _cartItems.Clear();
                rgSaleType.EditValue = 1;
                _currentSaleTypeId = 1;
                UpdateSaleTypeDisplay(1);
                tglIsCredit.IsOn = false;
                UpdateTotals();
                RefreshCatalogAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPos", "ProcessPaymentAndCheckoutAsync", ex);
                _alert.goAlert("فشل حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                SoundHelper.BEEP(SoundHelper.BeepType.Error);
            }
            finally
            {
                btnPay.Enabled = true;
                btnOpenDrawer.Enabled = true;
                FocusBarcode();
            }
        }

        private void ClearCartWithPrompt()
        {
            // Nothing is asked when the cart is already empty. Confirming applies the same reset
            // as a finished checkout, except for the catalog refresh.
            if (_cartItems.Count == 0) return;
            if (frmConfirmDialog.ShowConfirmation(this,
                                 "تأكيد إلغاء الفاتورة",
                                 "هل أنت متأكد من إلغاء وتفريغ كافة الأصناف من الفاتورة الحالية؟",
                                 "نعم، إلغاء الفاتورة (Enter)",
                                 "تراجع (Esc)",
                                 ConfirmDialogType.Danger) == DialogResult.Yes)
            {
                _cartItems.Clear();
                rgSaleType.EditValue = 1;
                _currentSaleTypeId = 1;
                UpdateSaleTypeDisplay(1);
                tglIsCredit.IsOn = false;
                UpdateTotals();
                FocusBarcode();
            }
        }

        private void frmPos_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string cashier = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                var countParams = new Dictionary<string, object> { { "@cashier", cashier } };
                // The held orders for this cashier are counted directly from dbo.Pos_HoldOrders,
                // using the same cashier name fallback as when the orders are held.
                var dt = _db.GetData("SELECT COUNT(1) FROM dbo.Pos_HoldOrders WHERE CashierUser = @cashier", countParams, false, null);
                int heldCount = dt != null && dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0][0]) : 0;

                if (heldCount > 0)
                {
                    // The dialog only informs the cashier, and its result is ignored. Closing is
                    // cancelled whenever held orders exist.
                    frmConfirmDialog.ShowConfirmation(this,
                                         "تنبيه أمان: لا يمكن الخروج",
                                         $"يوجد عدد ({heldCount}) فواتير معلقة لنقطة البيع.\n\nلا يمكن إغلاق شاشة نقطة البيع نهائياً حتى يتم استرجاع كافة الفواتير المعلقة أو حذفها بالكامل من النظام.",
                                         "عرض الفواتير المعلقة (Enter)",
                                         "إلغاء الأمر (Esc)",
                                         ConfirmDialogType.Danger,
                                         "يجب تصفية وتفريغ جميع الفواتير المعلقة لتتمكن من إغلاق نقطة البيع");
                    e.Cancel = true;
                    // BeginInvoke opens the recall dialog after FormClosing has returned, not
                    // inside the closing event.
                    this.BeginInvoke(new Action(() => RecallOrder()));
                    return;
                }
            }
            catch (Exception ex)
            {
                // If counting held orders fails, the error is logged and closing continues to the
                // cart check below.
                Logger.LogException("frmPos", "frmPos_FormClosing", ex);
            }

            // Every answer to this prompt cancels the close. Only an empty cart with no held
            // orders lets the form close. After a hold finishes, the cashier has to close the form
            // again.
            if (_cartItems.Count > 0)
            {
                if (frmConfirmDialog.ShowConfirmation(this,
                                     "تنبيه: أصناف غير محفوظة",
                                     "يوجد أصناف في سلة البيع الحالية لم يتم حفظها.\n\nهل تريد تعليق الفاتورة الحالية أولاً قبل الخروج؟",
                                     "تعليق الفاتورة (Enter)",
                                     "إلغاء الأمر (Esc)",
                                     ConfirmDialogType.Warning,
                                     "لن يتم الخروج قبل تعليق أو تصفية الفاتورة الحالية") == DialogResult.Yes)
                {
                    // The hold runs after FormClosing returns, without blocking the UI thread.
                    this.BeginInvoke(new Action(async () => await HoldCurrentOrderAsync()));
                    e.Cancel = true;
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The handler is async void so it can await holding and checkout. Each matched key sets
        /// Handled so the focused editor does not also act on it.
        /// </summary>
        private async void frmPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                FocusBarcode();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                e.Handled = true;
                slkProductSearch.Focus();
                slkProductSearch.ShowPopup();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                e.Handled = true;
                btnQuickCustomer_Click(sender, e);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)
            {
                e.Handled = true;
                // F4 cycles the sale type 1 → 2 → 4 → 1. Any other current value goes back to 1.
                if (_currentSaleTypeId == 1)
                    rgSaleType.EditValue = 2;
                else if (_currentSaleTypeId == 2)
                    rgSaleType.EditValue = 4;
                else
                    rgSaleType.EditValue = 1;
            }
            else if (e.KeyCode == Keys.F7)
            {
                e.Handled = true;
                RecallOrder();
            }
            else if (e.KeyCode == Keys.F8)
            {
                e.Handled = true;
                await HoldCurrentOrderAsync();
            }
            else if (e.KeyCode == Keys.F6)
            {
                e.Handled = true;
                btnOpenDrawer_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.F12)
            {
                e.Handled = true;
                await ProcessPaymentAndCheckoutAsync();
            }
            else if (e.Shift && e.KeyCode == Keys.Return)
            {
                // Shift+Enter adds the searched product only when one is selected. Otherwise the
                // key passes through to the focused control.
                if (slkProductSearch.EditValue != null && slkProductSearch.EditValue != DBNull.Value)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    btnAddSearchProduct_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape clears a non-empty cart after a prompt. With an empty cart it closes the
                // form, which still runs the held-order check in frmPos_FormClosing.
                if (_cartItems.Count > 0)
                {
                    ClearCartWithPrompt();
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void cbxCustomer_EditValueChanged(object sender, EventArgs e)
        {
            // A null or non-integer value leaves _currentCustomerId at its previous value.
            if (cbxCustomer.EditValue != null && int.TryParse(cbxCustomer.EditValue.ToString(), out int id))
            {
                _currentCustomerId = id;
            }
        }

        private void cbxStore_EditValueChanged(object sender, EventArgs e)
        {
            // A null or non-integer value leaves _currentStoreId at its previous value.
            if (cbxStore.EditValue != null && int.TryParse(cbxStore.EditValue.ToString(), out int id))
            {
                _currentStoreId = id;
            }
        }

    }
}
