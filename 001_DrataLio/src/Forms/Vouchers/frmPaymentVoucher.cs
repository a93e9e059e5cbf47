/*
 * Records supplier payment vouchers: it adds new ones, edits stored ones and reverses them on
 * delete. On load it binds the safe, currency and supplier lists, where each supplier row carries
 * a computed TotalBalance. It then either proposes the next voucher number or reloads a stored
 * voucher. The amount is typed in the chosen currency and divided by the currency factor into
 * spnMoneyBase, and that base amount is what gets saved. Saving builds one parameter set and runs
 * InsertSql, with ReverseSql before it in edit mode, so an edit undoes the old voucher and writes
 * it again under the same PV_ID. Delete runs ReverseSql alone, and _isSaving with the disabled
 * buttons stops a second save from starting while one is awaited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Vouchers
{
    /// <summary>
    /// سند صرف للموردين: مرآة سند القبض. الحفظ يكتب السند في Sanad_Sarf، والدفعة في Suppliers_Paid
    /// (التي يقرؤها كشف حساب المورد)، وحركة السحب في SafeMoney_Cashout، وينقص رصيد الخزنة.
    /// </summary>
    public partial class frmPaymentVoucher : XtraForm
    {
        /// <summary>
        /// Add proposes a new number and hides update and delete. Edit loads _voucherId and hides
        /// both save buttons.
        /// </summary>
        public enum enmMode { Add, Edit }

        /// <summary>
        /// Safe_Type of the withdrawal row a voucher writes; edit and delete find that row by it.
        /// </summary>
        private const string SafeTypeVoucher = "سند صرف";

        /// <summary>
        /// Fixed at construction; it picks the load path and whether saving reverses the old rows
        /// first.
        /// </summary>
        private readonly enmMode _mode;
        /// <summary>
        /// Protected so that frmPaymentVoucherEdit can set it from SLE_SanadID before the form loads.
        /// </summary>
        protected int _voucherId;
        /// <summary>
        /// When above zero and a supplier is known, loading turns the invoice link on and selects
        /// this order.
        /// </summary>
        private readonly int _initialOrderId;
        /// <summary>
        /// When not blank, this name wins over the saved Supplier setting as the preselected
        /// supplier.
        /// </summary>
        private readonly string _initialSupplierName = string.Empty;

        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Defaults to 1 until ResolveUserSafe reads the user's Safe_ID; add mode preselects it in
        /// cboSafe.
        /// </summary>
        private int _userSafeId = 1;
        /// <summary>
        /// Set for the length of a save so a second click or shortcut returns false instead of
        /// writing twice.
        /// </summary>
        private bool _isSaving;

        public frmPaymentVoucher() : this(enmMode.Add, 0)
        {
        }

        /// <summary>
        /// voucherId only matters in Edit; Add works out its own number at save time.
        /// </summary>
        public frmPaymentVoucher(enmMode mode, int voucherId = 0)
        {
            InitializeComponent();
            _mode = mode;
            _voucherId = voucherId;
        }

        /// <summary>
        /// سند صرف جديد لمورد محدد (من كشف حساب المورد)، مع ربط فاتورة شراء عند تمرير رقمها
        /// </summary>
        public frmPaymentVoucher(string initialSupplierName, int initialOrderId = 0) : this(enmMode.Add, 0)
        {
            // Null becomes empty so the blank test during loading falls back to the Supplier
            // setting.
            _initialSupplierName = initialSupplierName ?? string.Empty;
            _initialOrderId = initialOrderId;
        }

        private void frmPaymentVoucher_Load(object sender, EventArgs e)
        {
            InitializeFormData();
        }

        private void InitializeFormData()
        {
            try
            {
                // The lists are bound before the mode-specific code sets SelectedValue, which can
                // only match values already in the bound table.
                cboSafe.DataSource = _db.GetData("SELECT Safe_ID, Safe_Name FROM dbo.SafeMoney ORDER BY Safe_ID", null, false);
                cboSafe.DisplayMember = "Safe_Name";
                cboSafe.ValueMember = "Safe_ID";

                // ISNULL(NULLIF(Curr_Factor, 0), 1.0) turns a null or zero factor into 1, so a
                // stored currency never makes the base amount divide by zero.
                cboCurrency.DataSource = _db.GetData("SELECT Curr_ID, Curr_Name, ISNULL(NULLIF(Curr_Factor, 0), 1.0) AS Curr_Factor FROM dbo.Currency ORDER BY Curr_ID", null, false);
                cboCurrency.DisplayMember = "Curr_Name";
                cboCurrency.ValueMember = "Curr_ID";

                // الرصيد = الحساب الافتتاحي + فواتير الشراء - المدفوعات - مرتجعات الشراء
                slSupplier.Properties.DataSource = _db.GetData(@"
                    SELECT S.Sup_ID, LTRIM(RTRIM(S.Sup_Name)) AS Sup_Name,
                        ISNULL(S.Account, 0)
                        + ISNULL((SELECT SUM(T.InvTotal) FROM (SELECT MAX(BD.BillTotal / NULLIF(BD.Curr_Factor, 0)) AS InvTotal FROM dbo.Buy_Details BD WHERE BD.Sup_Name = S.Sup_Name GROUP BY BD.BuyOrder_ID) T), 0)
                        - ISNULL((SELECT SUM(SP.Paid_Money) FROM dbo.Suppliers_Paid SP WHERE SP.Sup_Name = S.Sup_Name), 0)
                        - ISNULL((SELECT SUM(R.RetTotal) FROM (SELECT MAX(RD.BillTotal / NULLIF(RD.Curr_Factor, 0)) AS RetTotal FROM dbo.Returns_Details RD WHERE RD.Sup_Name = S.Sup_Name GROUP BY RD.RetOrder_ID) R), 0) AS TotalBalance
                    FROM dbo.Suppliers S
                    WHERE S.Sup_ID <> 1
                    ORDER BY S.Sup_Name", null, false);
                // The supplier key is the trimmed name, not Sup_ID, because vouchers and payments
                // link to suppliers by name. In the balance, the per-order MAX collapses an
                // order's detail rows to one total, converted by its factor. Example: Account 100
                // + invoices 500 - payments 200 - returns 50 gives 350.
                slSupplier.Properties.DisplayMember = "Sup_Name";
                slSupplier.Properties.ValueMember = "Sup_Name";

                txtCashier.Text = clsFillData.GetUser();
                // Must run before the add branch below, which selects _userSafeId in cboSafe.
                ResolveUserSafe();

                if (_mode == enmMode.Add)
                {
                    lblFormTitle.Text = "سند صرف جديد";
                    btnUpdate.Visible = false;
                    btnDelete.Visible = false;
                    dtpVoucherDate.DateTime = DateTime.Now;
                    // This number is only a preview; SaveVoucherAsync computes MAX + 1 again when
                    // it writes, so the stored number can differ if another voucher was saved in
                    // between.
                    DataTable next = _db.GetData("SELECT ISNULL(MAX(PV_ID), 0) + 1 AS NextID FROM dbo.Sanad_Sarf", null, false);
                    txtVoucherID.Text = next.Rows.Count > 0 ? next.Rows[0]["NextID"].ToString() : "1";
                    if (cboSafe.Items.Count > 0) cboSafe.SelectedValue = _userSafeId;
                    if (cboCurrency.Items.Count > 0) cboCurrency.SelectedIndex = 0;
                    // Sets spnFactor from the selected currency and recomputes the base amount
                    // directly.
                    UpdateCurrencyFactor();
                    txtReason.Text = "دفعة على الحساب";

                    // The constructor's supplier comes first, then the saved setting; if both are
                    // blank, no supplier is preselected.
                    string supplier = !string.IsNullOrWhiteSpace(_initialSupplierName) ? _initialSupplierName.Trim() : Properties.Settings.Default.Supplier?.Trim();
                    if (!string.IsNullOrWhiteSpace(supplier))
                    {
                        // Assigning EditValue runs slSupplier_EditValueChanged, which enables the
                        // invoice toggle and shows the balance.
                        slSupplier.EditValue = supplier;
                        if (_initialOrderId > 0)
                        {
                            tgsLinkInvoice.IsOn = true;
                            FillSupplierInvoices(supplier);
                            // Choosing the invoice runs slInvoice_EditValueChanged, which fills in
                            // the remaining amount and replaces the default reason set above.
                            slInvoice.EditValue = _initialOrderId;
                        }
                    }
                }
                else
                {
                    lblFormTitle.Text = $"تعديل سند صرف رقم #{_voucherId}";
                    btnSaveNew.Visible = false;
                    btnSaveClose.Visible = false;
                    // When the voucher is not found, LoadExistingVoucher warns and closes the
                    // form.
                    LoadExistingVoucher(_voucherId);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPaymentVoucher", "InitializeFormData", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل بيانات السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ResolveUserSafe()
        {
            try
            {
                // Only users with the ChangeSafes permission can pick another safe; the rest keep
                // the preselected one.
                cboSafe.Enabled = clsFillData.HasPermission("Treasury", "ChangeSafes");
                var ps = new Dictionary<string, object> { { "@User", clsFillData.GetUser() } };
                DataTable dt = _db.GetData("SELECT Safe_ID FROM dbo.Users WHERE User_Named = @User", ps, false);
                // A null Safe_ID leaves the default of 1.
                if (dt.Rows.Count > 0 && dt.Rows[0]["Safe_ID"] != DBNull.Value)
                    _userSafeId = Convert.ToInt32(dt.Rows[0]["Safe_ID"]);
            }
            catch (Exception ex)
            {
                // A failure is only logged; the form carries on with safe 1.
                Logger.LogException("frmPaymentVoucher", "ResolveUserSafe", ex);
            }
        }

        private void LoadExistingVoucher(int voucherId)
        {
            var ps = new Dictionary<string, object> { { "@PVID", voucherId } };
            DataTable dt = _db.GetData("SELECT * FROM dbo.Sanad_Sarf WHERE PV_ID = @PVID", ps, false);
            if (dt.Rows.Count == 0)
            {
                _alert.goAlert("سند الصرف المطلوب غير موجود في قاعدة البيانات.", "تنبيه", frmAlertNotifications.enmType.warning);
                // Closing here ends the load, and the edit form never shows.
                Close();
                return;
            }

            DataRow r = dt.Rows[0];
            txtVoucherID.Text = r["PV_ID"].ToString();
            txtCashier.Text = r["Name"]?.ToString();
            // Trimmed so it matches the trimmed Sup_Name used as the supplier key.
            slSupplier.EditValue = r["Name_To"]?.ToString().Trim();
            if (r["Date"] != DBNull.Value) dtpVoucherDate.DateTime = Convert.ToDateTime(r["Date"]);
            if (r["Safe_ID"] != DBNull.Value) cboSafe.SelectedValue = Convert.ToInt32(r["Safe_ID"]);
            if (r["Curr_ID"] != DBNull.Value) cboCurrency.SelectedValue = Convert.ToInt32(r["Curr_ID"]);

            // The invoice goes first: choosing it fills in its remaining amount and a reason,
            // which the stored values below then replace.
            int orderId = r["Order_ID"] != DBNull.Value ? Convert.ToInt32(r["Order_ID"]) : 0;
            // An Order_ID of 0 means the voucher was saved without a linked invoice, because the
            // save writes 0 when the toggle is off.
            if (orderId > 0)
            {
                tgsLinkInvoice.IsOn = true;
                FillSupplierInvoices(slSupplier.EditValue?.ToString());
                slInvoice.EditValue = orderId;
            }

            // A null or non-positive stored factor is read as 1.
            decimal factor = r["Curr_Factor"] != DBNull.Value && Convert.ToDecimal(r["Curr_Factor"]) > 0 ? Convert.ToDecimal(r["Curr_Factor"]) : 1m;
            decimal money = Convert.ToDecimal(r["Money"]);
            spnFactor.Value = factor;
            // Money is stored in base currency, so the typed amount is rebuilt by multiplying: 50
            // at factor 3.75 gives 187.50. The base is then assigned straight from Money, so it
            // matches the database whatever recomputing from the rounded foreign amount gives.
            spnMoneyForeign.Value = Math.Round(money * factor, 2);
            spnMoneyBase.Value = money;
            txtReason.Text = r["Reason"]?.ToString();
        }

        private void slSupplier_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Null, DBNull and blank all count as no supplier.
                bool selected = slSupplier.EditValue != null && slSupplier.EditValue != DBNull.Value && !string.IsNullOrWhiteSpace(slSupplier.EditValue.ToString());
                tgsLinkInvoice.Enabled = selected;
                decimal balance = 0m;
                // The balance comes from the row in the bound supplier table; a name not in that
                // table shows 0.00.
                if (selected && slSupplier.Properties.GetRowByKeyValue(slSupplier.EditValue) is DataRowView row && row["TotalBalance"] != DBNull.Value)
                    balance = Convert.ToDecimal(row["TotalBalance"]);
                txtSupplierBalance.Text = balance.ToString("N2");
                // Turning the toggle off runs tgsLinkInvoice_Toggled, which hides the panel and
                // clears the invoice.
                if (!selected) tgsLinkInvoice.IsOn = false;
                else if (tgsLinkInvoice.IsOn)
                {
                    // Cleared before reloading so an order of the previous supplier does not stay
                    // selected.
                    slInvoice.EditValue = null;
                    FillSupplierInvoices(slSupplier.EditValue.ToString());
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPaymentVoucher", "slSupplier_EditValueChanged", ex);
            }
        }

        private void FillSupplierInvoices(string supplierName)
        {
            try
            {
                var ps = new Dictionary<string, object> { { "@SupName", supplierName ?? string.Empty } };
                // One row per purchase order; Baqy is the remaining amount that choosing the
                // invoice uses as the default payment.
                slInvoice.Properties.DataSource = _db.GetData(@"
                    SELECT BuyOrder_ID AS Order_ID, MAX(Buy_Date) AS Buy_Date, MAX(BillTotal) AS BillTotal, MAX(Baqy) AS Baqy
                    FROM dbo.Buy_Details
                    WHERE LTRIM(RTRIM(Sup_Name)) = @SupName
                    GROUP BY BuyOrder_ID
                    ORDER BY BuyOrder_ID DESC", ps, false);
                // Display and value are both the order number, so EditValue is the order id that
                // validation and the save convert to int.
                slInvoice.Properties.DisplayMember = "Order_ID";
                slInvoice.Properties.ValueMember = "Order_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPaymentVoucher", "FillSupplierInvoices", ex);
            }
        }

        private void tgsLinkInvoice_Toggled(object sender, EventArgs e)
        {
            pnlInvoiceSelector.Visible = tgsLinkInvoice.IsOn;
            // Also clears the invoice when the toggle is on but no supplier is chosen.
            if (tgsLinkInvoice.IsOn && slSupplier.EditValue != null)
                FillSupplierInvoices(slSupplier.EditValue.ToString());
            else
                slInvoice.EditValue = null;
        }

        private void slInvoice_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (slInvoice.EditValue == null || slInvoice.EditValue == DBNull.Value) return;
                // Only a positive remaining amount is copied into the foreign amount; a fully paid
                // invoice keeps the typed amount but still gets the invoice reason.
                if (slInvoice.Properties.GetRowByKeyValue(slInvoice.EditValue) is DataRowView row && row["Baqy"] != DBNull.Value && Convert.ToDecimal(row["Baqy"]) > 0)
                    spnMoneyForeign.Value = Convert.ToDecimal(row["Baqy"]);
                txtReason.Text = $"سداد فاتورة مشتريات رقم {slInvoice.EditValue}";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPaymentVoucher", "slInvoice_EditValueChanged", ex);
            }
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCurrencyFactor();
        }

        private void UpdateCurrencyFactor()
        {
            // A null selection, a non-row item or a null factor gives 1.
            spnFactor.Value = cboCurrency.SelectedItem is DataRowView row && row["Curr_Factor"] != DBNull.Value ? Convert.ToDecimal(row["Curr_Factor"]) : 1m;
            RecalculateBaseMoney();
        }

        private void spnMoney_EditValueChanged(object sender, EventArgs e)
        {
            RecalculateBaseMoney();
        }

        /// <summary>
        /// المبلغ بالعملة الأساسية = المبلغ المدفوع / سعر الصرف
        /// </summary>
        private void RecalculateBaseMoney()
        {
            // A zero or negative factor counts as 1. Example: 375 at factor 3.75 gives a base of
            // 100.00.
            decimal factor = spnFactor.Value > 0 ? spnFactor.Value : 1m;
            spnMoneyBase.Value = Math.Round(spnMoneyForeign.Value / factor, 2);
        }

        /// <summary>
        /// Checks run in order, and the first failure alerts and returns false.
        /// </summary>
        private bool ValidateInputs()
        {
            if (slSupplier.EditValue == null || string.IsNullOrWhiteSpace(slSupplier.EditValue.ToString()))
            {
                _alert.goAlert("يرجى اختيار المورد أولاً.", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                slSupplier.Focus();
                return false;
            }
            if (cboSafe.SelectedValue == null)
            {
                _alert.goAlert("يرجى اختيار الخزنة المصروف منها المبلغ.", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                return false;
            }
            // The base amount is checked, not the typed one, because the base is what the voucher
            // stores.
            if (spnMoneyBase.Value <= 0)
            {
                _alert.goAlert("يرجى إدخال قيمة السند بشكل صحيح (أكبر من الصفر).", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                spnMoneyForeign.Focus();
                return false;
            }
            // A linked toggle with no invoice chosen blocks the save instead of writing Order_ID
            // 0.
            if (tgsLinkInvoice.IsOn && (slInvoice.EditValue == null || Convert.ToInt32(slInvoice.EditValue) <= 0))
            {
                _alert.goAlert("تم تفعيل الربط بفاتورة ولكن لم يتم اختيار رقم الفاتورة.", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Undoes what a saved voucher wrote: the safe gets its money back and the withdrawal and
        /// supplier payment rows go. Edit runs this before writing the voucher again.
        /// </summary>
        private const string ReverseSql = @"
            UPDATE b SET b.Safe_Money = b.Safe_Money + c.Safe_Money
            FROM dbo.Safe_Balance b
            INNER JOIN dbo.SafeMoney_Cashout c ON c.Safe_ID = b.Safe_ID
            WHERE c.PV_ID = @PVID AND c.Safe_Type = @SafeType;
            DELETE FROM dbo.SafeMoney_Cashout WHERE PV_ID = @PVID AND Safe_Type = @SafeType;
            DELETE FROM dbo.Suppliers_Paid WHERE PV_ID = @PVID;
            DELETE FROM dbo.Sanad_Sarf WHERE PV_ID = @PVID;";

        /// <summary>
        /// One batch writes four rows: the voucher with its currency and safe, the supplier payment
        /// in base Money with Sup_ID found by trimmed name, the withdrawal tagged with
        /// SafeTypeVoucher and PV_ID so ReverseSql can find it, and the safe balance decrement.
        /// Paid_Date and Safe_Date get yyyy/MM/dd text, while Sanad_Sarf gets a DateTime.
        /// </summary>
        private const string InsertSql = @"
            INSERT INTO dbo.Sanad_Sarf (PV_ID, Order_ID, Name, Name_To, [Date], Money, Reason, Curr_ID, Curr_Name, Curr_Factor, Safe_ID, Safe_Name)
            VALUES (@PVID, @OrderID, @User, @SupName, @Date, @Money, @Reason, @CurrID, @CurrName, @CurrFactor, @SafeID, @SafeName);
            INSERT INTO dbo.Suppliers_Paid (Order_ID, Sup_ID, Sup_Name, Paid_Money, Paid_Date, PV_ID)
            VALUES (@OrderID, (SELECT TOP 1 Sup_ID FROM dbo.Suppliers WHERE LTRIM(RTRIM(Sup_Name)) = @SupName), @SupName, @Money, @DateText, @PVID);
            INSERT INTO dbo.SafeMoney_Cashout (Safe_ID, Safe_Money, Safe_Date, Cashout_Name, Safe_Type, Safe_Reason, PV_ID, Others)
            VALUES (@SafeID, @Money, @DateText, @User, @SafeType, @Reason, @PVID, @SupName);
            UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Money WHERE Safe_ID = @SafeID;";

        private async Task<bool> SaveVoucherAsync()
        {
            // The guard comes before validation, so a repeat call during a save shows no alert.
            if (_isSaving || !ValidateInputs()) return false;
            _isSaving = true;
            btnSaveClose.Enabled = btnSaveNew.Enabled = btnUpdate.Enabled = false;
            try
            {
                int pvId = _voucherId;
                if (_mode == enmMode.Add)
                {
                    // The number is worked out again at save time instead of taken from the
                    // preview box.
                    DataTable next = await _db.GetDataAsync("SELECT ISNULL(MAX(PV_ID), 0) + 1 AS NextID FROM dbo.Sanad_Sarf", null, false);
                    pvId = Convert.ToInt32(next.Rows[0]["NextID"]);
                }

                // One dictionary serves both batches; @PVID and @SafeType are the ones ReverseSql
                // uses. @OrderID is 0 when the invoice link is off.
                var ps = new Dictionary<string, object>
                {
                    { "@PVID", pvId },
                    { "@OrderID", tgsLinkInvoice.IsOn && slInvoice.EditValue != null ? Convert.ToInt32(slInvoice.EditValue) : 0 },
                    { "@User", clsFillData.GetUser() },
                    { "@SupName", slSupplier.EditValue.ToString().Trim() },
                    { "@Date", dtpVoucherDate.DateTime },
                    { "@DateText", dtpVoucherDate.DateTime.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) },
                    { "@Money", spnMoneyBase.Value },
                    { "@Reason", txtReason.Text?.Trim() ?? string.Empty },
                    { "@CurrID", cboCurrency.SelectedValue ?? (object)DBNull.Value },
                    { "@CurrName", cboCurrency.Text },
                    { "@CurrFactor", spnFactor.Value },
                    { "@SafeID", Convert.ToInt32(cboSafe.SelectedValue) },
                    { "@SafeName", cboSafe.Text },
                    { "@SafeType", SafeTypeVoucher }
                };

                // ReverseSql refunds the amount and safe recorded on the old withdrawal row, then
                // InsertSql charges the new ones. Example: 100 from safe 1 edited to 150 from safe
                // 2 gives safe 1 +100 and safe 2 -150.
                string sql = (_mode == enmMode.Edit ? ReverseSql : string.Empty) + InsertSql;
                await _db.ExecuteDataAsync(sql, ps, false);
                // Keeps the saved number so printing and deleting refer to the stored voucher.
                _voucherId = pvId;

                _alert.goAlert(_mode == enmMode.Add ? "تم حفظ سند الصرف بنجاح." : "تم تحديث سند الصرف بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                // Lets other open purchase forms reload after the payment changes.
                clsFillData.RefreshPurchaseRelatedForms();
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPaymentVoucher", "SaveVoucherAsync", ex);
                _alert.goAlert("فشل حفظ سند الصرف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
            finally
            {
                // Runs after failure too; enabling the hidden btnUpdate in add mode does not make
                // it visible.
                _isSaving = false;
                btnSaveClose.Enabled = btnSaveNew.Enabled = btnUpdate.Enabled = true;
            }
        }

        private async void btnSaveNew_Click(object sender, EventArgs e)
        {
            if (await SaveVoucherAsync())
            {
                // Resetting before InitializeFormData makes the add branch propose the next number
                // and reload balances that now include this payment. Clearing the supplier also
                // turns the invoice toggle off through its change handler.
                _voucherId = 0;
                slSupplier.EditValue = null;
                spnMoneyForeign.Value = 0;
                tgsLinkInvoice.IsOn = false;
                InitializeFormData();
            }
        }

        private async void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (await SaveVoucherAsync()) CloseWithOk();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmConfirmDialog.ShowConfirmation(this, "تأكيد الحذف", $"هل أنت متأكد من حذف سند الصرف رقم #{_voucherId}؟",
                        "نعم، حذف السند", "إلغاء", ConfirmDialogType.Danger, "سيتم عكس حركة الخزنة وحساب المورد.") != DialogResult.Yes)
                    return;

                var ps = new Dictionary<string, object> { { "@PVID", _voucherId }, { "@SafeType", SafeTypeVoucher } };
                // Delete reuses the same reversal batch, so the safe gets its money back and the
                // payment and withdrawal rows go with the voucher.
                await _db.ExecuteDataAsync(ReverseSql, ps, false);
                _alert.goAlert("تم حذف سند الصرف بنجاح وعكس رصيد الخزنة.", "نجاح", frmAlertNotifications.enmType.success);
                clsFillData.RefreshPurchaseRelatedForms();
                CloseWithOk();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPaymentVoucher", "btnDelete_Click", ex);
                _alert.goAlert("فشل حذف سند الصرف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// OK tells a caller that opened the voucher as a dialog to reload its grid.
        /// </summary>
        private void CloseWithOk()
        {
            // Set before Close so a caller reading the dialog result sees OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int printId = _voucherId > 0 ? _voucherId : 0;
                if (printId <= 0)
                {
                    _alert.goAlert("يرجى حفظ السند أولاً قبل الطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }
                // Prints the stored voucher by number, so unsaved changes on screen are not
                // printed.
                clsFillData.PreviewSanadS(printId);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPaymentVoucher", "btnPrint_Click", ex);
                _alert.goAlert("فشل طباعة السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes without DialogResult.OK, so a dialog caller does not reload.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            if (keyData == (Keys.Control | Keys.S) || keyData == Keys.F5)
            {
                // The shortcut calls the handler directly, so it also saves in edit mode, where
                // the Save & Close button is hidden.
                btnSaveClose_Click(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
