/*
 * Runs a receipt voucher form that records money taken from a customer into a safe, in a chosen
 * currency, and can optionally tie the receipt to one sales invoice. On load, InitializeFormData
 * fills the safe, currency and customer lists, works out the user's default safe, and then either
 * prepares a blank Add voucher or calls LoadExistingVoucherData for an Edit voucher. After that,
 * editor events keep the screen in step: picking a customer shows their balance and enables
 * invoice linking, picking an invoice fills the amount, and any change to the amount or factor
 * recomputes the base amount through RecalculateBaseMoney. SaveVoucherAsync validates the inputs,
 * sends the values to the save procedure and then refreshes other open ledger screens. The
 * _isLoading and _isSaving flags are shared by these paths and stop re-entry while a load or a
 * save is running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DrataLio.Forms.Vouchers
{
    /// <summary>
    /// فورم سند قبض من العملاء
    /// مطابق تماماً للأستاذ المحاسبي: استدعاء الأرصدة الحية بـ:
    /// فواتير المبيعات + الحساب الافتتاحي - مدفوعات العملاء - ارتجاعات المبيعات
    /// مع دعم معادل العملات وترحيل الخزنة وحركات العملاء، وربط الفاتورة في السند
    /// </summary>
    public partial class frmReceiptVoucher : XtraForm
    {
        /// <summary>
        /// Holds the most recently constructed instance, since every constructor chains to the one
        /// that assigns it; opening a second form replaces the reference.
        /// </summary>
        public static frmReceiptVoucher instance;
        public enum enmMode { Add, Edit }

        /// <summary>
        /// Fixed at construction and read throughout: it picks the Add or Edit branch in
        /// InitializeFormData, the "ADD"/"EDIT" action sent on save, the target of the save
        /// shortcut, and whether switching the invoice link off resets the amount.
        /// </summary>
        private readonly enmMode _mode;
        /// <summary>
        /// Starts as the id passed to the constructor (0 for Add) and is overwritten by the RV_ID
        /// returned from a save, so printing and deleting later use the saved id.
        /// </summary>
        protected int _voucherId = 0;
        /// <summary>
        /// When greater than zero, and a customer is preselected in Add mode, the form opens with
        /// invoice linking switched on and this order chosen.
        /// </summary>
        private readonly int _initialOrderId = 0;
        /// <summary>
        /// Takes priority over the saved default customer setting when Add mode picks a customer to
        /// preselect.
        /// </summary>
        private readonly string _initialCustomerName = string.Empty;

        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        /// <summary>
        /// Set for the whole of InitializeFormData, including the nested LoadExistingVoucherData,
        /// so event handlers fired by programmatic edits can tell they are running during a load.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Stops a second SaveVoucherAsync from starting while one is still awaiting the database,
        /// for example from a double click or a shortcut key during a save.
        /// </summary>
        private bool _isSaving = false;
        /// <summary>
        /// Stays at 1 unless the Users lookup in ResolveUserSafeAndPermissions returns a non-null
        /// Safe_ID, so Add mode normally selects safe 1 when no lookup succeeds.
        /// </summary>
        private int _userSafeId = 1; // خزنة اليوزر المسجل
        private bool _canChangeSafe = false; // صلاحية تغيير الخزنة

        /// <summary>
        /// The parameterless constructor opens a new voucher in Add mode.
        /// </summary>
        public frmReceiptVoucher() : this(enmMode.Add, 0)
        {
        }

        public frmReceiptVoucher(enmMode mode, int voucherId = 0)
        {
            // The controls must exist before the fields below are read by the Load handler, which
            // is why InitializeComponent runs first.
            InitializeComponent();
            instance = this;
            _mode = mode;
            _voucherId = voucherId;
        }

        /// <summary>
        /// ربط إجراء تسجيل سداد الفاتورة مع سند قبض مفتوح باسم زبون محدد وفاتورة محددة
        /// </summary>
        public frmReceiptVoucher(string initialCustomerName, int initialOrderId = 0) : this(enmMode.Add, 0)
        {
            // These assignments run after the chained constructor, so the values are in place
            // before Load fires InitializeFormData.
            _initialCustomerName = initialCustomerName;
            _initialOrderId = initialOrderId;
        }

        #region Form Load & Core Data Setup

        private void frmReceiptVoucher_Load(object sender, EventArgs e)
        {
            // All data loading is deferred to Load so that the constructor only builds controls
            // and stores parameters.
            InitializeFormData();
        }

        /// <summary>
        /// تحميل القوائم المنسدلة: الخزنة والعملات والعملاء، وتحديد صلاحيات الخزنة الحصرية لليوز الحالي
        /// </summary>
        private void InitializeFormData()
        {
            // Guards against re-entry: handlers triggered by the list bindings below, or a later
            // ResetFormForNew, cannot start a second load while one is running.
            if (_isLoading) return;
            _isLoading = true;

            try
            {
                // 1. تحميل قائمة الخزائن (SafeMoney)
                DataTable dtSafes = _db.GetData("SELECT Safe_ID, Safe_Name FROM dbo.SafeMoney ORDER BY Safe_Name");

                // 2. تحميل قائمة العملات (Currency)
                DataTable dtCurrencies = _db.GetData("SELECT Curr_ID, Curr_Name, ISNULL(NULLIF(Curr_Factor, 0), 1.0) AS Curr_Factor FROM dbo.Currency ORDER BY Curr_Name");

                // 3. تحميل الزبائن الحية بالرصيد الحالي لكل زبون بشكل صحيح ومجمع بعلاقة 1 إلى كثير
                DataTable dtCustomers = null;
                // The stored procedure is tried first; any exception is swallowed so that the
                // inline query below can take over.
                try
                {
                    dtCustomers = _db.GetData("sp_Customer_GetAll", null, true);
                }
                catch
                {
                    // Fallback in case SP is missing
                }

                // The fallback is used when the procedure failed, returned no rows, or returned
                // rows without a TotalBalance column, since the customer grid's balance column
                // binds to TotalBalance. The balance is the opening Account plus the sum of each
                // invoice's total, minus payments, minus each return's total. Each invoice and
                // return is divided by its currency factor, and MAX per order counts a total that
                // repeats on every detail line only once. Example: Account 100, one invoice whose
                // lines all carry BillTotal 300 with factor 1, payments 150 and one return of 50
                // give 100 + 300 - 150 - 50 = 200. A factor of 0 becomes NULL through NULLIF, so
                // that invoice adds nothing.
                if (dtCustomers == null || dtCustomers.Rows.Count == 0 || !dtCustomers.Columns.Contains("TotalBalance"))
                {
                    dtCustomers = _db.GetData(@"
                        SELECT 
                            C.Cust_ID, 
                            C.Cust_Name, 
                            ISNULL(C.Account, 0) AS Account,
                            (
                                ISNULL(C.Account, 0) 
                                + ISNULL((SELECT SUM(InvTotal) FROM (SELECT MAX(SD.BillTotal / NULLIF(SD.Curr_Factor, 0)) AS InvTotal FROM dbo.Sale_Details SD WHERE SD.Cust_Name = C.Cust_Name GROUP BY SD.Order_ID) T), 0)
                                - ISNULL((SELECT SUM(CP.Paid_Money) FROM dbo.Customers_Paid CP WHERE CP.Cust_Name = C.Cust_Name), 0)
                                - ISNULL((SELECT SUM(RetTotal) FROM (SELECT MAX(RD.Total / NULLIF(RD.Curr_Factor, 0)) AS RetTotal FROM dbo.Returns_Details RD WHERE RD.Cust_Name = C.Cust_Name GROUP BY RD.RetOrder_ID) R), 0)
                            ) AS TotalBalance
                        FROM dbo.Customers C
                        ORDER BY C.Cust_Name ASC");
                }

                // The safes and currencies are bound before any SelectedValue or SelectedIndex is
                // set below, because those selections need an items list to match against.
                cboSafe.DataSource = dtSafes;
                cboSafe.DisplayMember = "Safe_Name";
                cboSafe.ValueMember = "Safe_ID";

                cboCurrency.DataSource = dtCurrencies;
                cboCurrency.DisplayMember = "Curr_Name";
                cboCurrency.ValueMember = "Curr_ID";

                // تنظيف المسافات الزائدة في الأسماء لمنع زوال الخيار عند ربطه وفرض الوصول للقيمة البرمجية
                if (dtCustomers != null && dtCustomers.Columns.Contains("Cust_Name"))
                {
                    // The column is unlocked before the loop writes trimmed names back into it.
                    dtCustomers.Columns["Cust_Name"].ReadOnly = false;
                    foreach (DataRow r in dtCustomers.Rows)
                    {
                        if (r["Cust_Name"] != DBNull.Value)
                        {
                            // Names are used as the lookup key (ValueMember is Cust_Name), so a
                            // stored name with trailing spaces would otherwise not match the
                            // trimmed names that the rest of the form compares against.
                            r["Cust_Name"] = r["Cust_Name"].ToString().Trim();
                        }
                    }
                }

                // The lookup's EditValue is the customer name itself, not an id, and that name is
                // what is sent on save and used to fetch balances and invoices.
                slCustomer.Properties.DataSource = dtCustomers;
                slCustomer.Properties.DisplayMember = "Cust_Name";
                slCustomer.Properties.ValueMember = "Cust_Name";
                
                // 4. إعداد بيانات التدقيق (المستخدم)
                txtCashier.Text = clsFillData.GetUser();

                // 5. التحقق من صلاحيات الخزنة وتحديد خزنة المستخدم الافتراضية
                ResolveUserSafeAndPermissions();

                // 6. ضبط وضع النافذة بناءً على النوع (إضافة / تعديل)
                if (_mode == enmMode.Add)
                {
                    // The Add layout shows the two save buttons and hides Update and Delete, which
                    // the designer places at the same positions.
                    lblFormTitle.Text = "سند قبض جديد";
                    btnSaveNew.Visible = true;
                    btnSaveClose.Visible = true;
                    btnUpdate.Visible = false;
                    btnDelete.Visible = false;
                    
                    // The number shown is only MAX(RV_ID)+1 at the time of loading; the id
                    // actually stored comes back from the save procedure and replaces _voucherId.
                    dtpVoucherDate.DateTime = DateTime.Now;
                    // جلب الرقم التسلسلي التالي برمجياً (حتى لا يطلب من المستخدم إدخاله)
                    DataTable maxIdPath = _db.GetData("SELECT ISNULL(MAX(RV_ID), 0) + 1 AS NextID FROM dbo.Sanad_Kabd");
                    // If the query returns no rows, the display falls back to "1".
                    txtVoucherID.Text = (maxIdPath != null && maxIdPath.Rows.Count > 0) ? maxIdPath.Rows[0]["NextID"].ToString() : "1";

                    // تحديد الخزنة: افتراضي خزنة اليوزر المرتبطة به، وإلا اختيار الخزنة الأولى تلقائياً
                    if (cboSafe.Items.Count > 0)
                    {
                        // Because _userSafeId starts at 1 and is only replaced by a value from the
                        // Users table, the first-item fallback runs only when that value is zero
                        // or negative.
                        if (_userSafeId > 0)
                        {
                            cboSafe.SelectedValue = _userSafeId;
                        }
                        else
                        {
                            cboSafe.SelectedIndex = 0;
                        }
                    }

                    // تحديد العملة الأولى في القائمة بشكل افتراضي
                    if (cboCurrency.Items.Count > 0)
                    {
                        // Setting the index raises SelectedIndexChanged only when it actually
                        // changes, so UpdateCurrencyFactor is also called directly to make sure
                        // the factor and base amount are set even if the first currency was
                        // already selected by the binding.
                        cboCurrency.SelectedIndex = 0;
                    }
                    UpdateCurrencyFactor();

                    // The amounts are reset here so that a form reused by ResetFormForNew starts
                    // from zero.
                    txtReason.Text = "دفعة على الحساب";
                    spnMoneyForeign.Value = 0;
                    spnMoneyBase.Value = 0;

                    // تعطيل ربط الفاتورة افتراضياً في سند القبض الجديد إلى أن يقوم الموظف باختيار الزبون
                    tgsLinkInvoice.Enabled = false;
                    // Linking stays disabled until a customer is chosen;
                    // slCustomer_EditValueChanged enables it.
                    tgsLinkInvoice.IsOn = false;
                    pnlInvoiceSelector.Visible = false;
                    slInvoice.EditValue = null;

                    // تحديد الزبون الافتتاحي إن وجد مسبقاً
                    string customerToPreselect = !string.IsNullOrWhiteSpace(_initialCustomerName) ? _initialCustomerName.Trim() : DrataLio.Properties.Settings.Default.Customer?.Trim();
                    // The name passed to the constructor wins; otherwise the saved default
                    // Customer setting is used, and a blank or missing value leaves the lookup
                    // empty.
                    if (!string.IsNullOrWhiteSpace(customerToPreselect))
                    {
                        // If no loaded row matches, the raw trimmed name is still assigned as the
                        // EditValue.
                        object selectedValue = customerToPreselect;
                        if (dtCustomers != null && dtCustomers.Rows.Count > 0)
                        {
                            foreach (DataRow r in dtCustomers.Rows)
                            {
                                // The comparison ignores case, and the row's own value is then
                                // used so that the EditValue matches the lookup's key exactly.
                                if (string.Equals(r["Cust_Name"]?.ToString()?.Trim(), customerToPreselect, StringComparison.OrdinalIgnoreCase))
                                {
                                    selectedValue = r["Cust_Name"];
                                    break;
                                }
                            }
                        }
                        // This assignment also raises slCustomer_EditValueChanged, which enables
                        // linking and fills the balance from the grid row before the live fetch
                        // below recalculates it.
                        slCustomer.EditValue = selectedValue;
                        FetchCustomerLiveBalance(selectedValue?.ToString() ?? customerToPreselect);

                        // إذا تم تمرير رقم فاتورة محددة (من زر التحصيل في شاشة المبيعات)
                        if (_initialOrderId > 0)
                        {
                            // Turning the link on before filling the list and setting EditValue
                            // lets slInvoice_EditValueChanged, which is not blocked in Add mode,
                            // copy the invoice total into the amount and write the reason.
                            tgsLinkInvoice.Enabled = true;
                            tgsLinkInvoice.IsOn = true;
                            pnlInvoiceSelector.Visible = true;

                            string effectiveCust = selectedValue?.ToString() ?? customerToPreselect;
                            FillCustomerInvoices(effectiveCust);
                            slInvoice.EditValue = _initialOrderId;
                        }
                    }
                    
                    // وضع التركيز في حقل اختيار الزبون
                    slCustomer.Focus();
                }
                else if (_mode == enmMode.Edit)
                {
                    // The Edit layout swaps the save buttons for Update and Delete;
                    // LoadExistingVoucherData may close the form if the voucher does not exist.
                    lblFormTitle.Text = $"تعديل سند قبض رقم #{_voucherId}";
                    btnSaveNew.Visible = false;
                    btnSaveClose.Visible = false;
                    btnUpdate.Visible = true;
                    btnDelete.Visible = true;
                    
                    LoadExistingVoucherData(_voucherId);
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged and shown to the user, and the finally block
                // still clears _isLoading so the form is not left locked.
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "InitializeFormData", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل بيانات السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoading = false;
            }
        }

        /// <summary>
        /// فحص صلاحيات المستخدم (ChangeSafes) وسحب رقم الخزنة الخاصة باليوزر من جدول Users
        /// </summary>
        private void ResolveUserSafeAndPermissions()
        {
            // Errors here are only logged, so the form continues with whatever permission flag and
            // safe id were set before the failure.
            try
            {
                // فحص الصلاحية الحصرية للخزنة
                _canChangeSafe = clsFillData.HasPermission("Treasury", "ChangeSafes");
                // Without the ChangeSafes permission the safe box is disabled, so the user can
                // only deposit into the safe selected for them.
                cboSafe.Enabled = _canChangeSafe;

                int currentUserId = SessionManager.UserID;
                // The session user id is preferred; the name lookup in the else branch is used
                // only when no positive id is available.
                if (currentUserId > 0)
                {
                    var idParameters = new Dictionary<string, object> { { "@UserID", currentUserId } };
                    DataTable dtUser = _db.GetData("SELECT Safe_ID FROM dbo.Users WHERE User_ID = @UserID", idParameters);
                    if (dtUser != null && dtUser.Rows.Count > 0 && dtUser.Rows[0]["Safe_ID"] != DBNull.Value)
                    {
                        _userSafeId = Convert.ToInt32(dtUser.Rows[0]["Safe_ID"]);
                    }
                }
                else
                {
                    // احتياط: جلب الخزنة عبر الاسم في حال عدم وجود SessionManager
                    string userName = clsFillData.GetUser();
                    if (!string.IsNullOrEmpty(userName))
                    {
                        var parameters = new Dictionary<string, object> { { "@User", userName } };
                        DataTable dtUser = _db.GetData("SELECT Safe_ID FROM dbo.Users WHERE User_Named = @User", parameters);
                        if (dtUser != null && dtUser.Rows.Count > 0 && dtUser.Rows[0]["Safe_ID"] != DBNull.Value)
                        {
                            _userSafeId = Convert.ToInt32(dtUser.Rows[0]["Safe_ID"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "ResolveUserSafeAndPermissions", ex);
            }
        }

        /// <summary>
        /// تحميل سند قبض مسجل سابقاً لتعديله أو حذفه بناءً على رقم السند
        /// </summary>
        private void LoadExistingVoucherData(int voucherId)
        {
            // The whole voucher is read from the first row of the returned table.
            var parameters = new Dictionary<string, object> { { "@RVID", voucherId } };
            DataTable dt = _db.GetData("dbo.sp_ReceiptVoucher_GetById", parameters, true);
            
            // An unknown id shows a warning and closes the form before any control is filled.
            if (dt == null || dt.Rows.Count == 0)
            {
                _alert.goAlert("سند القبض المطلوب غير موجود في قاعدة البيانات.", "تنبيه", frmAlertNotifications.enmType.warning);
                this.Close();
                return;
            }

            DataRow r = dt.Rows[0];

            // تعبئة واجهة الإدخال بالبيانات المحملة
            txtVoucherID.Text = r["RV_ID"].ToString();
            txtCashier.Text = r["UserName"]?.ToString();
            
            // Assigning the name raises slCustomer_EditValueChanged, which sets the balance and
            // the toggle state before the rest of the voucher is filled in.
            slCustomer.EditValue = r["CustName"]?.ToString();
            
            if (DateTime.TryParse(r["Date"]?.ToString(), out DateTime vDate))
            {
                dtpVoucherDate.DateTime = vDate;
            }

            // Selecting the currency raises UpdateCurrencyFactor, which loads the currency table's
            // current factor; the stored factor is written afterwards so the voucher keeps the
            // factor it was saved with.
            if (r["Safe_ID"] != DBNull.Value)
                cboSafe.SelectedValue = Convert.ToInt32(r["Safe_ID"]);

            if (r["Curr_ID"] != DBNull.Value)
                cboCurrency.SelectedValue = Convert.ToInt32(r["Curr_ID"]);

            // The order of these three lines matters. Setting the factor and the foreign amount
            // each triggers RecalculateBaseMoney, so the stored MoneyBase is written last to keep
            // the saved base value instead of a recomputed one. A null foreign amount falls back
            // to the base amount.
            spnFactor.Value = Convert.ToDecimal(r["Curr_Factor"] != DBNull.Value ? r["Curr_Factor"] : 1.0m);
            spnMoneyForeign.Value = Convert.ToDecimal(r["MoneyForeign"] != DBNull.Value ? r["MoneyForeign"] : r["MoneyBase"]);
            spnMoneyBase.Value = Convert.ToDecimal(r["MoneyBase"] != DBNull.Value ? r["MoneyBase"] : 0);

            txtReason.Text = r["Reason"]?.ToString();

            // A null Order_ID is treated as 0, which means a general on-account receipt.
            int loadedOrderId = Convert.ToInt32(r["Order_ID"] != DBNull.Value ? r["Order_ID"] : 0);
            if (loadedOrderId > 0)
            {
                tgsLinkInvoice.Enabled = true;
                tgsLinkInvoice.IsOn = true;
                // The invoice list must be filled before its EditValue is set, otherwise the
                // lookup has no row for the stored order. slInvoice_EditValueChanged then returns
                // early because _isLoading is set in Edit mode, so the stored amount and reason
                // stay unchanged.
                FillCustomerInvoices(slCustomer.Text.Trim());
                slInvoice.EditValue = loadedOrderId;
            }
            else
            {
                // Linking is enabled only when the lookup shows a real customer rather than its
                // null prompt text.
                tgsLinkInvoice.Enabled = !string.IsNullOrWhiteSpace(slCustomer.Text) && slCustomer.Text != slCustomer.Properties.NullText;
                tgsLinkInvoice.IsOn = false;
                pnlInvoiceSelector.Visible = false;
            }

            // جلب الرصيد الحي للزبون المحدد
            FetchCustomerLiveBalance(slCustomer.Text.Trim());
        }

        #endregion

        #region Dynamic Calculations & Lookups Events

        /// <summary>
        /// Reacts both to user picks and to programmatic assignments made by the load, preselect
        /// and reset paths.
        /// </summary>
        private void slCustomer_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string custVal = slCustomer.Text?.Trim();
                // A customer counts as selected only when the displayed text is non-empty, is not
                // the null prompt, and the EditValue is neither null nor DBNull.
                bool isCustSelected = !string.IsNullOrEmpty(custVal) && custVal != slCustomer.Properties.NullText && slCustomer.EditValue != null && slCustomer.EditValue != DBNull.Value;

                // تفعيل خيار الربط بفاتورات الزبون فقط في حال إختيار زبون فعلي من القائمة
                tgsLinkInvoice.Enabled = isCustSelected;

                if (!isCustSelected)
                {
                    // Clearing the customer also switches linking off, clears the chosen invoice
                    // and resets the balance text, so no invoice from the previous customer can be
                    // saved.
                    tgsLinkInvoice.IsOn = false;
                    pnlInvoiceSelector.Visible = false;
                    slInvoice.EditValue = null;
                    txtCustomerBalance.Text = "0.00";
                    return;
                }

                // سحب أرصدة الزبائن مباشرة من السطر الموجود في القائمة المجمعة
                if (slCustomer.Properties.GetRowByKeyValue(slCustomer.EditValue) is DataRowView row && row.Row.Table.Columns.Contains("TotalBalance") && row["TotalBalance"] != DBNull.Value)
                {
                    // Balance colouring: positive values turn red, negative values green, and zero
                    // the neutral grey. Example: a TotalBalance of 1250.5 shows "1,250.50" in red
                    // under an invariant-style N2 format.
                    decimal balance = Convert.ToDecimal(row["TotalBalance"]);
                    txtCustomerBalance.Text = balance.ToString("N2");
                    txtCustomerBalance.Properties.Appearance.ForeColor = balance > 0 
                        ? System.Drawing.Color.FromArgb(220, 38, 38) 
                        : (balance < 0 ? System.Drawing.Color.FromArgb(5, 150, 105) : System.Drawing.Color.FromArgb(71, 85, 105));
                }
                else
                {
                    // When the grid row has no usable TotalBalance, the balance is recomputed from
                    // the transaction procedure instead.
                    FetchCustomerLiveBalance(custVal);
                }

                // تحديث قائمة فواتير الزبون في حال كان خيار الربط مفعلاً
                if (tgsLinkInvoice.IsOn)
                {
                    // The previous invoice is cleared before refilling, so that
                    // FillCustomerInvoices can auto-select when the new customer has exactly one
                    // invoice.
                    slInvoice.EditValue = null;
                    FillCustomerInvoices(custVal);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "slCustomer_EditValueChanged", ex);
            }
        }

        /// <summary>
        /// جلب الرصيد الحي للزبون من حركات حسابه (مجموع المدين - مجموع الدائن)
        /// </summary>
        private void FetchCustomerLiveBalance(string customerName)
        {
            // A blank name or the lookup's null prompt returns without touching the displayed
            // balance.
            if (string.IsNullOrWhiteSpace(customerName) || customerName == slCustomer.Properties.NullText)
                return;

            try
            {
                var parameters = new Dictionary<string, object>
                {
                    { "@CustName", customerName },
                    { "@IsDateRange", 0 },
                    { "@DateFrom", DBNull.Value },
                    { "@DateTo", DBNull.Value }
                };
                // Every transaction of the customer is requested, because date filtering is turned
                // off through @IsDateRange 0 and null dates.
                DataTable dtTrans = _db.GetData("dbo.sp_GetCustomerTransactions", parameters, true);

                // With no transaction rows the balance text is left as it was, so a grid-derived
                // value shown earlier remains.
                if (dtTrans != null && dtTrans.Rows.Count > 0)
                {
                    // Compute returns DBNull when every value is null; its empty string then fails
                    // TryParse and the sum counts as 0. Example: debits 500 and credits 320 give a
                    // balance of 180.00, shown in red.
                    decimal debit = decimal.TryParse(dtTrans.Compute("SUM(Debt)", string.Empty)?.ToString(), out decimal d) ? d : 0m;
                    decimal credit = decimal.TryParse(dtTrans.Compute("SUM(Credit)", string.Empty)?.ToString(), out decimal c) ? c : 0m;
                    
                    decimal balance = debit - credit;
                    txtCustomerBalance.Text = balance.ToString("N2");
                    txtCustomerBalance.Properties.Appearance.ForeColor = balance > 0 
                        ? System.Drawing.Color.FromArgb(220, 38, 38) 
                        : (balance < 0 ? System.Drawing.Color.FromArgb(5, 150, 105) : System.Drawing.Color.FromArgb(71, 85, 105));
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "FetchCustomerLiveBalance", ex);
            }
        }

        /// <summary>
        /// Switching on fills the invoice list for the current customer. Switching off clears the
        /// chosen invoice and, only in Add mode, also resets the amount and reason.
        /// </summary>
        private void tgsLinkInvoice_Toggled(object sender, EventArgs e)
        {
            try
            {
                // The selector panel's visibility follows the toggle in both directions.
                bool isOn = tgsLinkInvoice.IsOn;
                pnlInvoiceSelector.Visible = isOn;

                if (isOn)
                {
                    string custName = slCustomer.Text?.Trim();
                    if (!string.IsNullOrEmpty(custName) && custName != slCustomer.Properties.NullText)
                    {
                        FillCustomerInvoices(custName);
                    }
                }
                else
                {
                    // إلغاء ربط الفاتورة وتصفير المبلغ إذا كان في وضع الإدخال الجديد لتجنب أخطاء المطابقة
                    slInvoice.EditValue = null;
                    if (_mode == enmMode.Add)
                    {
                        // Setting the value raises spnMoneyForeign_EditValueChanged as well; the
                        // explicit RecalculateBaseMoney call covers the case where the amount was
                        // already 0 and no change event fires.
                        spnMoneyForeign.Value = 0;
                        txtReason.Text = "دفعة على الحساب";
                        RecalculateBaseMoney();
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "tgsLinkInvoice_Toggled", ex);
            }
        }

        /// <summary>
        /// A blank name or the null prompt empties the invoice list instead of querying.
        /// </summary>
        private void FillCustomerInvoices(string customerName)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(customerName) || customerName == slCustomer.Properties.NullText)
                {
                    slInvoice.Properties.DataSource = null;
                    return;
                }

                var parameters = new Dictionary<string, object> { { "@CustName", customerName.Trim() } };
                // The FULL OUTER JOIN keeps sales headers that have no detail lines and detail
                // lines without a header, and COALESCE merges the two order ids into one key.
                // Sale_Date takes the earliest date and BillTotal the largest line total, or 0
                // when there are no details. SaleTypeID 2, 3 and 4 get their own labels and every
                // other value gets the default label. Names are compared after trimming, to match
                // the trimmed customer list.
                DataTable dt = _db.GetData(@"
                    SELECT 
                        COALESCE(SD.Order_ID, S.SaleOrder_ID) AS Order_ID,
                        COALESCE(SD.Order_ID, S.SaleOrder_ID) AS SaleOrder_ID,
                        COALESCE(MIN(SD.Sale_Date), MIN(S.Sale_Date)) AS Sale_Date,
                        CAST(COALESCE(MAX(SD.BillTotal), 0) AS DECIMAL(18,2)) AS BillTotal,
                        CASE MAX(S.SaleTypeID)
                            WHEN 2 THEN N'فاتورة مبيعات جملة'
                            WHEN 3 THEN N'فاتورة مبيعات بدون ربح'
                            WHEN 4 THEN N'فاتورة مبيعات اونلاين'
                            ELSE N'فاتورة مبيعات'
                        END AS SaleType
                    FROM dbo.Sale S
                    FULL OUTER JOIN dbo.Sale_Details SD ON S.SaleOrder_ID = SD.Order_ID
                    WHERE LTRIM(RTRIM(COALESCE(SD.Cust_Name, S.Cust_Name))) = @CustName
                    GROUP BY COALESCE(SD.Order_ID, S.SaleOrder_ID)
                    ORDER BY Order_ID DESC", parameters);

                // Both the displayed text and the key are Order_ID, so the lookup's EditValue is
                // the order number that SaveVoucherAsync converts with Convert.ToInt32.
                slInvoice.Properties.DataSource = dt;
                slInvoice.Properties.DisplayMember = "Order_ID";
                slInvoice.Properties.ValueMember = "Order_ID";
                slInvoice.Properties.NullText = "اختر الفاتورة المرتبطة...";

                // إذا تم العثور على فاتورة واحدة فقط ولم يتم اختيار فاتورة محددة سابقاً نختارها تلقائياً لتسهيل العمل
                if (dt != null && dt.Rows.Count == 1 && slInvoice.EditValue == null)
                {
                    // The single invoice is chosen only when nothing is selected yet, so an order
                    // already set by a caller is not replaced. This selection triggers
                    // slInvoice_EditValueChanged like a user pick.
                    slInvoice.EditValue = dt.Rows[0]["Order_ID"];
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "FillCustomerInvoices", ex);
            }
        }

        private void slInvoice_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While an Edit-mode voucher loads, its stored amount and reason are kept.
                if (_isLoading && _mode == enmMode.Edit) return;
                // Only a positive integer order id fills the amount; clearing the selection leaves
                // the amount and reason as they are.
                if (slInvoice.EditValue != null && int.TryParse(slInvoice.EditValue.ToString(), out int orderId) && orderId > 0)
                {
                    // سحب إجمالي الفاتورة لملء مبلغ السند ومطابقته تماماً لسداد الفاتورة
                    if (slInvoice.Properties.GetRowByKeyValue(slInvoice.EditValue) is DataRowView row && row["BillTotal"] != DBNull.Value)
                    {
                        // The whole invoice total becomes the received amount as entered, and the
                        // base value is then derived with the current factor. Example: a total of
                        // 150000 with factor 1500 gives a base of 100.00.
                        decimal billTotal = Convert.ToDecimal(row["BillTotal"]);
                        spnMoneyForeign.Value = billTotal;
                        RecalculateBaseMoney();
                    }

                    // تحسين وصف السند ليعكس رقم الفاتورة المربوطة
                    txtReason.Text = $"سداد فاتورة رقم {orderId}";
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "slInvoice_EditValueChanged", ex);
            }
        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every currency change reloads the factor and recomputes the base amount.
            UpdateCurrencyFactor();
        }

        private void UpdateCurrencyFactor()
        {
            try
            {
                // A currency with no usable factor falls back to 1. The currency query already
                // turns a 0 or null factor into 1.0.
                if (cboCurrency.SelectedItem is DataRowView row && row["Curr_Factor"] != DBNull.Value)
                {
                    spnFactor.Value = Convert.ToDecimal(row["Curr_Factor"]);
                }
                else
                {
                    // معامل افتراضي 1 عند عدم توفر سعر صرف للعملة
                    spnFactor.Value = 1.0m;
                }
                RecalculateBaseMoney();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "UpdateCurrencyFactor", ex);
            }
        }

        /// <summary>
        /// Editing the received amount always keeps the base amount in sync.
        /// </summary>
        private void spnMoneyForeign_EditValueChanged(object sender, EventArgs e)
        {
            RecalculateBaseMoney();
        }

        /// <summary>
        /// Editing the factor by hand recomputes the base amount in the same way.
        /// </summary>
        private void spnFactor_EditValueChanged(object sender, EventArgs e)
        {
            RecalculateBaseMoney();
        }

        /// <summary>
        /// معادلة العملات: المبلغ بالعملة الأساسية = المبلغ المقبوض / سعر الصرف
        /// </summary>
        private void RecalculateBaseMoney()
        {
            try
            {
                // A factor of zero or less is treated as 1, which prevents a division by zero.
                decimal factor = spnFactor.Value > 0 ? spnFactor.Value : 1.0m;
                // Rounded to two decimals. Example: 1000 received at factor 3 gives 333.33, and
                // 250 at factor 1 gives 250.00.
                decimal baseUsd = Math.Round(spnMoneyForeign.Value / factor, 2);
                spnMoneyBase.Value = baseUsd;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "RecalculateBaseMoney", ex);
            }
        }

        #endregion

        #region Vouchers Persistence (Save / Update / Delete)

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, focusing the offending
        /// control, so only one message is shown at a time.
        /// </summary>
        private bool ValidateInputs()
        {
            // التحقق من تحديد الزبون
            if (string.IsNullOrWhiteSpace(slCustomer.Text) || slCustomer.EditValue == null || slCustomer.Text == slCustomer.Properties.NullText)
            {
                _alert.goAlert("يرجى اختيار الزبون أولاً.", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                slCustomer.Focus();
                return false;
            }

            // التحقق من تحديد الخزنة
            if (cboSafe.SelectedValue == null)
            {
                _alert.goAlert("يرجى اختيار الخزنة المودع فيها المبلغ.", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                cboSafe.Focus();
                return false;
            }

            // التحقق من تحديد العملة
            if (cboCurrency.SelectedValue == null)
            {
                _alert.goAlert("يرجى تحديد عملة السند.", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                cboCurrency.Focus();
                return false;
            }

            // التحقق من كون المبلغ أكبر من الصفر
            if (spnMoneyForeign.Value <= 0)
            {
                _alert.goAlert("يرجى إدخال قيمة السند بشكل صحيح (أكبر من الصفر).", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                spnMoneyForeign.Focus();
                return false;
            }

            // التحقق من صحة الربط مع الفاتورة فقط عندما يكون الخيار مفعلاً
            if (tgsLinkInvoice.IsOn && (slInvoice.EditValue == null || Convert.ToInt32(slInvoice.EditValue) <= 0))
            {
                _alert.goAlert("تم تفعيل الربط بفاتورة ولكن لم يتم اختيار رقم الفاتورة.", "خطأ في الإدخال", frmAlertNotifications.enmType.error);
                slInvoice.Focus();
                return false;
            }

            return true;
        }

        private async Task<bool> SaveVoucherAsync()
        {
            // Validation runs only when no save is already in progress, and the flag is set before
            // the first await, so a second click cannot begin a parallel save.
            if (_isSaving || !ValidateInputs()) return false;
            _isSaving = true;

            btnSaveClose.Enabled = false;
            btnSaveNew.Enabled = false;

            try
            {
                string actionMode = _mode == enmMode.Add ? "ADD" : "EDIT";
                // Add sends id 0 so that the procedure creates a new voucher; Edit sends the
                // voucher being edited.
                int targetId = _mode == enmMode.Add ? 0 : _voucherId;
                // The order id is sent only while linking is on; otherwise 0 marks an on-account
                // receipt.
                int orderId = tgsLinkInvoice.IsOn && slInvoice.EditValue != null ? Convert.ToInt32(slInvoice.EditValue) : 0;
                // The customer is identified by the trimmed name, and @CustID is always sent as 0.
                string customerName = slCustomer.Text.Trim();
                string userName = clsFillData.GetUser();
                // The date is sent as text in yyyy/MM/dd form rather than as a DateTime value.
                string voucherDate = dtpVoucherDate.DateTime.ToString("yyyy/MM/dd");
                // Of the two amounts, only the base amount is sent; the foreign amount can be
                // recovered from it together with the currency factor that is also sent.
                decimal moneyBase = spnMoneyBase.Value;
                string reason = txtReason.Text?.Trim();

                int currId = Convert.ToInt32(cboCurrency.SelectedValue);
                string currName = cboCurrency.Text;
                decimal currFactor = spnFactor.Value;
                
                int safeId = Convert.ToInt32(cboSafe.SelectedValue);
                string safeName = cboSafe.Text;

                var parameters = new Dictionary<string, object>
                {
                    { "@Mode", actionMode },
                    { "@RVID", targetId },
                    { "@OrderID", orderId },
                    { "@CustID", 0 },
                    { "@CustName", customerName },
                    { "@User", userName },
                    { "@Date", voucherDate },
                    { "@MoneyBase", moneyBase },
                    { "@Reason", reason },
                    { "@CurrID", currId },
                    { "@CurrName", currName },
                    { "@CurrFactor", currFactor },
                    { "@SafeID", safeId },
                    { "@SafeName", safeName }
                };

                DataTable result = await _db.GetDataAsync("dbo.sp_ReceiptVoucher_Save", parameters, true);

                // A returned RV_ID replaces _voucherId, so Print after Save and Close targets the
                // stored voucher. If no id comes back, the previous value is kept.
                if (result != null && result.Rows.Count > 0 && result.Rows[0]["RV_ID"] != DBNull.Value)
                {
                    _voucherId = Convert.ToInt32(result.Rows[0]["RV_ID"]);
                }

                _alert.goAlert(_mode == enmMode.Add ? "تم حفظ سند القبض بنجاح." : "تم تحديث سند القبض بنجاح.", "نجاح", frmAlertNotifications.enmType.success);

                // تحديث الواجهات المرتبطة واستدعاء دفتر حركات الزبون
                RefreshCrossFormLedgers();
                
                return true;
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "SaveVoucherAsync", ex);
                _alert.goAlert("فشل حفظ سند القبض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
            finally
            {
                // The finally block re-enables both save buttons on success and on failure.
                _isSaving = false;
                btnSaveClose.Enabled = true;
                btnSaveNew.Enabled = true;
            }
        }

        private async void btnSaveNew_Click(object sender, EventArgs e)
        {
            if (await SaveVoucherAsync())
            {
                // The form is reset and reloaded only after a successful save; a failed save keeps
                // the entered data on screen.
                ResetFormForNew();
            }
        }

        private async void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (await SaveVoucherAsync())
            {
                this.Close();
            }
        }

        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            if (await SaveVoucherAsync())
            {
                this.Close();
            }
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes to the confirmation.
                if (MessageBox.Show($"هل أنت متأكد من حذف سند القبض رقم #{_voucherId}؟\nسيتم عكس حركة الخزنة وحساب الزبون فوراً.", "تأكيد الحذف", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                var parameters = new Dictionary<string, object> { { "@RVID", _voucherId } };
                // Deletes the voucher in _voucherId, which in Edit mode is the id passed to the
                // constructor.
                await _db.ExecuteDataAsync("dbo.sp_ReceiptVoucher_Delete", parameters, true);

                _alert.goAlert("تم حذف سند القبض بنجاح وعكس رصيد الخزنة.", "نجاح", frmAlertNotifications.enmType.success);
                
                RefreshCrossFormLedgers();
                this.Close();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "btnDelete_Click", ex);
                _alert.goAlert("فشل حذف سند القبض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Actions & Cleanup

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-zero _voucherId from a previous save takes priority over the number shown
                // in the header. Otherwise the displayed next id is parsed, and a text that cannot
                // be parsed gives 0 and the warning.
                int printId = _voucherId > 0 ? _voucherId : (int.TryParse(txtVoucherID.Text, out int vid) ? vid : 0);
                if (printId <= 0)
                {
                    _alert.goAlert("يرجى حفظ السند أولاً قبل الطباعة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // استدعاء دالة طباعة سند القبض
                clsFillData.PreviewSanadK(printId);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "btnPrint_Click", ex);
                _alert.goAlert("فشل طباعة السند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ResetFormForNew()
        {
            // Clearing the customer raises slCustomer_EditValueChanged, which also disables
            // linking; the explicit resets below make the state independent of that handler.
            slCustomer.EditValue = null;
            txtCustomerBalance.Text = "0.00";
            spnMoneyForeign.Value = 0;
            spnMoneyBase.Value = 0;
            txtReason.Text = "دفعة على الحساب";
            tgsLinkInvoice.IsOn = false;
            tgsLinkInvoice.Enabled = false;
            pnlInvoiceSelector.Visible = false;
            // Lists, next id, date, safe, currency and the preselected customer are then all
            // rebuilt by InitializeFormData.
            slInvoice.EditValue = null;
            
            // تحميل بيانات الداتا الجديدة للسند الجديد
            InitializeFormData();
        }

        /// <summary>
        /// اختصارات لوحة المفاتيح السريعة (F1 بحث الزبون، F2 حقل المبلغ، F3 حقل البيان، F5/Ctrl+S حفظ، F8/Ctrl+P طباعة، Esc إغلاق)
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each handled key returns true to consume the keystroke, so it does not also reach
            // the focused control.
            if (keyData == Keys.F1)
            {
                System.Media.SystemSounds.Beep.Play();
                slCustomer.Focus();
                // F1 opens the customer search popup directly after moving focus to it.
                slCustomer.ShowPopup();
                return true;
            }
            else if (keyData == Keys.F2)
            {
                spnMoneyForeign.Focus();
                spnMoneyForeign.SelectAll();
                return true;
            }
            else if (keyData == Keys.F3)
            {
                txtReason.Focus();
                txtReason.SelectAll();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.S) || keyData == Keys.F5)
            {
                // The save shortcut closes the form after a successful save in both modes. The
                // async handlers are started without awaiting, and the _isSaving guard in
                // SaveVoucherAsync blocks repeated presses.
                if (_mode == enmMode.Add)
                {
                    btnSaveClose_Click(this, EventArgs.Empty);
                }
                else
                {
                    btnUpdate_Click(this, EventArgs.Empty);
                }
                return true;
            }
            else if (keyData == (Keys.Control | Keys.P) || keyData == Keys.F8)
            {
                btnPrint_Click(this, EventArgs.Empty);
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            // Keys not handled here go through normal form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// تحديث شاشات واجهة الأستاذ المحاسبي وميزان الخزائن على الفور بعد الحفظ
        /// </summary>
        private void RefreshCrossFormLedgers()
        {
            try
            {
                // The transactions screen is refreshed only if one is open; a null instance is
                // skipped.
                DrataLio.Forms.Customers.CustomerTransactions.instance?.FillDgvCusTransactions();
                clsFillData.RefreshSalesRelatedForms();
            }
            catch (Exception ex)
            {
                // A refresh failure is only logged, so it never reverses or reports a failed save
                // or delete.
                DrataLio.CLS.Logger.LogException("frmReceiptVoucher", "RefreshCrossFormLedgers", ex);
            }
        }

        #endregion
    }
}
