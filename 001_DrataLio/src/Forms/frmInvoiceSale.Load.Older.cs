/*
 * Runs a sales invoice form: on load it fills the customer, store, currency and product lookups
 * from the database and then either shows the next invoice number or loads an existing invoice for
 * editing. Invoice lines live in a binding list that the items grid shows. The constructor wires
 * every control event and the form-level keyboard shortcuts. _isLoadingData is raised while the
 * form loads so that handlers fired by filling the lookups stay quiet. Currencies must load before
 * products, because product prices are multiplied by the factor that the currency load writes into
 * txtCurrFactor.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using DrataLio.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Load takes the edit branch only when IsEditMode is true and EditInvoiceId is above zero,
        /// so both must be set before the form is shown; an edit flag with id 0 falls back to a new
        /// invoice.
        /// </summary>
        public bool IsEditMode { get; set; } = false;
        public int EditInvoiceId { get; set; } = 0;

        // === Data Access Layer ===
        readonly Database _db = new Database();
        /// <summary>
        /// Every user-facing success, warning and error message in this form goes through this
        /// alert helper.
        /// </summary>
        readonly Alert _alert = new Alert();

        // === Invoice State Variables ===
        private BindingList<CLS_SALEINV> _itemList = new BindingList<CLS_SALEINV>();
        private decimal _loadedPaidAmount = 0m;
        private bool _isUpdatingTotals = false;
        /// <summary>
        /// Stays true from the start of Load until its finally block, so the product lookup's
        /// change handler does not move focus while the lookups are being filled.
        /// </summary>
        private bool _isLoadingData = false;
        /// <summary>
        /// Keeps the currency rows after LoadCurrencies so that they stay available as the currency
        /// lookup's data source.
        /// </summary>
        private DataTable _dtCurrencies;
        /// <summary>
        /// Starts at 1 to match the default sale type radio value that Load sets.
        /// </summary>
        private int _currentSaleTypeId = 1;
        /// <summary>
        /// Stays at -1 until LoadCustomers finds a customer whose name marks it as the cash
        /// customer; code that uses it checks for a value above zero, so -1 means none was found.
        /// </summary>
        private int _cashCustomerId = -1;

        // === Controls ===
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlRightSidebar;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndPay;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton btnOpenDrawer;
        private DevExpress.XtraEditors.SimpleButton btnLastInvoices;
        private DevExpress.XtraEditors.SimpleButton btnPrintInvoice;
        private DevExpress.XtraEditors.SimpleButton btnNewInvoice;
        private DevExpress.XtraEditors.PanelControl pnlDiscount;
        private DevExpress.XtraEditors.ToggleSwitch tglDiscountType;
        private DevExpress.XtraEditors.SimpleButton btnApplyGlobalDiscount;
        private DevExpress.XtraEditors.SpinEdit spnGlobalDiscountValue;
        private DevExpress.XtraEditors.LabelControl lblDiscountPrompt;
        private DevExpress.XtraEditors.GroupControl grpInvoiceSettings;
        private DevExpress.XtraEditors.CheckEdit chkPriceChange;
        private DevExpress.XtraEditors.SpinEdit spnVatPercent;
        private DevExpress.XtraEditors.ToggleSwitch tglVat;
        private DevExpress.XtraEditors.RadioGroup rgSaleType;
        private DevExpress.XtraEditors.GroupControl grpPartyAndStore;
        private DevExpress.XtraEditors.ToggleSwitch tglIsCredit;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditCurrencyView;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr_Factor;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxStores;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditStoresView;
        private DevExpress.XtraGrid.Columns.GridColumn colStore_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colStore_Name;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditCustomerView;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colCust_Phone;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.GroupControl grpInvoiceInfo;
        private DevExpress.XtraEditors.TextEdit txtCurrFactor;
        private DevExpress.XtraEditors.DateEdit dtpDueDate;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.DateEdit dtpInvoiceDate;
        private DevExpress.XtraEditors.LabelControl lblInvoiceDate;
        private DevExpress.XtraEditors.TextEdit txtInvoiceId;
        private DevExpress.XtraEditors.LabelControl lblInvoiceId;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlSearchSection;
        private DevExpress.XtraEditors.SimpleButton btnAddProduct;
        private DevExpress.XtraEditors.LabelControl lblSearchProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEditProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleGomla_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_PriceByTax;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.PanelControl pnlPosLedDisplay;
        private DevExpress.XtraEditors.PanelControl pnlLedCardSecondary;
        private DevExpress.XtraEditors.LabelControl lblLedSecondaryCurr;
        private DevExpress.XtraEditors.LabelControl lblLedTotalSub;
        private DevExpress.XtraEditors.PanelControl pnlLedCardPrimary;
        private DevExpress.XtraEditors.LabelControl lblLedPrimaryCurr;
        private DevExpress.XtraEditors.LabelControl lblLedTotalMain;
        private DevExpress.XtraEditors.PanelControl pnlVatBox;
        private DevExpress.XtraEditors.LabelControl lblVatTotal;
        private DevExpress.XtraEditors.LabelControl lblVatTitle;
        private DevExpress.XtraEditors.PanelControl pnlItemsCountBox;
        private DevExpress.XtraEditors.LabelControl lblItemCount;
        private DevExpress.XtraEditors.LabelControl lblItemsCountTitle;
        private DevExpress.XtraGrid.GridControl gridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNum;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colProdUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoUnitComboBox;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceWithVat;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoBtnDelete;
        private DevExpress.XtraEditors.PanelControl pnlStatusBar;
        private DevExpress.XtraEditors.LabelControl lblStatusShortcuts;
        private DevExpress.XtraEditors.LabelControl lblStatusUserInfo;

        /// <summary>
        /// KeyPreview lets the form's KeyDown handler see the F-key shortcuts before the focused
        /// control does. SetupEventHandlers runs after InitializeComponent because it subscribes to
        /// controls that InitializeComponent creates.
        /// </summary>
        public frmInvoiceSale()
        {
            InitializeComponent();
            this.KeyPreview = true;
            SetupEventHandlers();
        }

        private void frmInvoiceSale_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag is raised before any lookup is filled, because setting EditValue on
                // those lookups fires their change handlers.
                _isLoadingData = true;
                // BeginUpdate holds back grid repaints while the list is bound and filled; the
                // finally block calls EndUpdate, so the pair stays matched even if loading throws.
                gridItems.BeginUpdate();
                // Binding the BindingList means rows added to _itemList appear in the grid without
                // rebinding.
                gridItems.DataSource = _itemList;

                // 1. تهيئة التواريخ الافتراضية
                dtpInvoiceDate.DateTime = DateTime.Now;
                dtpDueDate.DateTime = DateTime.Now;

                // 2. تحميل القوائم المنسدلة
                LoadCustomers();
                LoadStores();
                // LoadCurrencies must run before LoadProducts: it writes the first currency's
                // factor into txtCurrFactor, and LoadProducts multiplies every price by that text.
                LoadCurrencies();
                LoadProducts();

                // 3. إعدادات افتراضية للحقول
                rgSaleType.EditValue = 1;
                // Kept in step with rgSaleType.EditValue so that the field and the radio group
                // start with the same sale type.
                _currentSaleTypeId = 1;
                chkPriceChange.Checked = false;

                // 4. تهيئة مفتاح الضريبة (الافتراضي: غير مفعل)
                tglVat.IsOn = false;
                // VAT starts at 12 percent but stays hidden and disabled while the toggle is off;
                // visibility and enabled state are copied from the toggle.
                spnVatPercent.EditValue = 12m;
                spnVatPercent.Visible = tglVat.IsOn;
                spnVatPercent.Enabled = tglVat.IsOn;

                // The displayed user name falls back from the session name to the Windows account
                // name, and then to a fixed text.
                string userName = SessionManager.UserName ?? System.Environment.UserName ?? "Admin";
                // The edit branch loads the stored invoice and relabels the window and save
                // button. The other branch asks for a fresh invoice number.
                if (IsEditMode && EditInvoiceId > 0)
                {
                    this.Text = "تعديل فاتورة مبيعات - رقم: " + EditInvoiceId;
                    lblStatusUserInfo.Text = $"تعديل فاتورة مبيعات #{EditInvoiceId} | المستخدم: {userName}";
                    btnSaveAndPay.Text = "💾 حفظ التعديل (F9)";
                    LoadInvoiceForEdit(EditInvoiceId);
                }
                else
                {
                    this.Text = "فاتورة مبيعات";
                    lblStatusUserInfo.Text = "فاتورة مبيعات | المستخدم: " + userName;
                    btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";
                    GetNextInvoiceId();
                }

                // 5. تحديث الإجماليات
                UpdateTotals();
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the finally block still ends the
                // grid update, clears the loading flag and focuses the barcode box.
                Logger.LogException("frmInvoiceSale", "frmInvoiceSale_Load", ex);
                _alert.goAlert("خطأ في تحميل الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridItems.EndUpdate();
                // The flag is cleared only after EndUpdate, so the lookups stay quiet until the
                // grid is fully restored.
                _isLoadingData = false;
                // The form opens with the cursor in the barcode box, ready for a scanner.
                txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Called once from the constructor. Calling it again would attach every handler a second
        /// time, so each event would fire twice.
        /// </summary>
        private void SetupEventHandlers()
        {
            // نوافذ النظام والشاشة
            this.Load += frmInvoiceSale_Load;
            this.KeyDown += frmInvoiceSale_KeyDown;

            // حقل الباركود
            txtBarcode.KeyDown += txtBarcode_KeyDown;
            // The async lambda awaits the add, so exceptions from it surface on the UI thread.
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();

            // تغييرات وحدات التحكم
            tglIsCredit.Toggled += tglIsCredit_Toggled;
            cbxCustomer.EditValueChanged += cbxCustomer_EditValueChanged;
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;
            rgSaleType.SelectedIndexChanged += rgSaleType_SelectedIndexChanged;
            tglVat.Toggled += tglVat_Toggled;
            // Changing the VAT percent recalculates every line instead of only the focused one.
            spnVatPercent.EditValueChanged += (s, e) => RecalculateAllRows();

            // أحداث جدول الأصناف
            gridItems.ProcessGridKey += gridItems_ProcessGridKey;
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            gridViewItems.ShownEditor += gridViewItems_ShownEditor;
            gridViewItems.DoubleClick += gridViewItems_DoubleClick;
            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;
            // Quantity is checked in the Changing event, which fires before the spin editor
            // commits a new value.
            repoSpinQty.EditValueChanging += repoSpinQty_EditValueChanging;

            // أزرار الحفظ والإدارة
            btnSaveAndPay.Click += async (s, e) => await SaveAndPayAsync();
            btnNewInvoice.Click += (s, e) => OpenNewSaleInvoiceWindow();
            btnPrintInvoice.Click += (s, e) => PrintCurrentInvoice();
            btnLastInvoices.Click += btnLastInvoices_Click;
            btnApplyGlobalDiscount.Click += btnApplyGlobalDiscount_Click;
            btnOpenDrawer.Click += btnOpenDrawer_Click;

            // نقل التركيز إلى زر الإضافة بعد اختيار صنف
            slkProduct.EditValueChanged += (s, e) =>
            {
                // Focus is moved only for a real selection made after loading ends. BeginInvoke
                // posts the focus change so that it runs after the lookup finishes its own
                // value-change processing.
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    this.BeginInvoke(new Action(() => btnAddProduct.Focus()));
                }
            };

            // تلوين خلايا شبكة الأصناف إذا كان الرصيد صفراً أو سالباً
            searchLookUpEditProductView.RowCellStyle += (s, e) =>
            {
                // Only the stock quantity column on data rows is styled; negative row handles
                // belong to non-data rows.
                if (e.Column == colProd_Qty && e.RowHandle >= 0)
                {
                    var val = searchLookUpEditProductView.GetRowCellValue(e.RowHandle, colProd_Qty);
                    // The value is parsed from its text form, so non-numeric or empty cells are
                    // left with the normal style.
                    if (val != null && val != DBNull.Value && decimal.TryParse(val.ToString(), out decimal qty))
                    {
                        // A stock of 0 or below, such as -3, gets the dark background with bold
                        // gold text; positive stock is left unstyled.
                        if (qty <= 0)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 30, 30); // خلفية داكنة (Dark Mode)
                            e.Appearance.ForeColor = System.Drawing.Color.Gold;                 // نص ذهبي تحذيري
                            // The bold font keeps the cell's current family and size and changes
                            // only the style.
                            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, System.Drawing.FontStyle.Bold);
                        }
                    }
                }
            };

            // The whole form is passed in, so the hook starts from the form itself.
            HookNumericUpDownEvents(this);
        }

        /// <summary>
        /// التحكم الكامل في الكيبورد والشورت كات
        /// </summary>
        private async void frmInvoiceSale_KeyDown(object sender, KeyEventArgs e)
        {
            // F1: تركيز مباشر على حقل إدخال الباركود
            if (e.KeyCode == Keys.F1)
            {
                // SuppressKeyPress stops the key from also reaching the control that had focus.
                e.Handled = true;
                e.SuppressKeyPress = true;
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            // Shift + Enter: إضافة الصنف (سواء من حقل الباركود أو من الـ SearchLookUpEdit)
            else if (e.Shift && e.KeyCode == Keys.Enter)
            {
                // Handled is set before the await: this is an async void handler, so KeyDown has
                // already returned to the caller by the time the awaited work continues.
                e.Handled = true;
                e.SuppressKeyPress = true;
                await HandleShiftEnterAsync();
            }
            // F9: حفظ وسداد الفاتورة مباشرة
            else if (e.KeyCode == Keys.F9)
            {
                // F9 sets only Handled and not SuppressKeyPress, unlike F1 and Shift+Enter.
                e.Handled = true;
                await SaveAndPayAsync();
            }
            // F2: فتح فاتورة مبيعات جديدة في شاشة مستقلة ومنفصلة
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                // The new invoice opens in a separate window and this one stays as it is.
                OpenNewSaleInvoiceWindow();
            }
            // F3: التركيز على إدخال الباركود
            else if (e.KeyCode == Keys.F3)
            {
                // F3 does the same as F1 but does not suppress the key press.
                e.Handled = true;
                txtBarcode.Focus();
                txtBarcode.SelectAll();
            }
            // F4: فتح قائمة الأصناف المنسدلة للبحث يدوياً
            else if (e.KeyCode == Keys.F4)
            {
                // Focus is given before ShowPopup so that the dropdown opens on the product
                // lookup.
                e.Handled = true;
                slkProduct.Focus();
                slkProduct.ShowPopup();
            }
            // F5: تحديث قائمة الأصناف والعملاء من قاعدة البيانات بدون مقاطعة العمليات
            else if (e.KeyCode == Keys.F5)
            {
                // F5 reloads the lookup lists without touching the invoice lines already in the
                // grid.
                e.Handled = true;
                e.SuppressKeyPress = true;
                
                // حفظ حالة الاختيارات الحالية لتجنب فقدانها
                var currentProdId = slkProduct.EditValue;
                var currentCustId = cbxCustomer.EditValue;
                
                LoadProducts();
                // The reload passes the credit toggle, so a credit invoice keeps the cash customer
                // out of the list.
                LoadCustomers(tglIsCredit.IsOn);
                
                // إعادة اختيار ما كان مختاراً سابقاً
                if (currentProdId != null)
                {
                    // The saved ids are set back only when something was selected before, so empty
                    // selections stay empty.
                    slkProduct.EditValue = currentProdId;
                }
                if (currentCustId != null)
                {
                    cbxCustomer.EditValue = currentCustId;
                }
                
                // تشغيل صوت تحديث القائمة والتنبيه البصري
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                _alert.goAlert("تم تحديث قائمة الأصناف والعملاء بنجاح", "تحديث البيانات", frmAlertNotifications.enmType.success);
            }
        }

        /// <summary>
        /// Shift+Enter tries three sources in order and stops at the first that applies: a product
        /// picked in the lookup, then text in the barcode box, then the focused grid row, which is
        /// added again as one unit at its current price.
        /// </summary>
        private async System.Threading.Tasks.Task HandleShiftEnterAsync()
        {
            try
            {
                // إذا كان حقل الـ SearchLookUpEdit يحتوي على صنف مختار، أضفه مباشرة إلى الفاتورة!
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                {
                    await AddSelectedProductFromLookupAsync();
                    return;
                }

                // وإلا إذا كان هناك باركود مكتوب في حقل الباركود، ابحث عنه فوراً
                string barcode = txtBarcode.Text.Trim();
                if (!string.IsNullOrEmpty(barcode))
                {
                    await ProcessBarcodeAsync(barcode);
                    // After a barcode is processed, the box is cleared and refocused so the next
                    // scan starts fresh.
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                    return;
                }

                // وإلا إذا كان الصنف محدداً في صفوف الجدول، حاول إضافته
                var selectedRow = gridViewItems.GetFocusedRow() as CLS_SALEINV;
                // A focused row adds quantity 1 with that row's unit and price, not the catalogue
                // price.
                if (selectedRow != null)
                {
                    await ValidateAndAddProductAsync(selectedRow.ProdID, selectedRow.Barcode, selectedRow.ProdName, selectedRow.ProdUnit, 1, selectedRow.Price);
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, so a failed Shift+Enter shows the user no message.
                Logger.LogException("frmInvoiceSale", "HandleShiftEnterAsync", ex);
            }
        }

        /// <summary>
        /// The screen mouse position is converted to grid coordinates for the hit test. Only
        /// double-clicks inside a data row, with a row handle of 0 or more, are acted on.
        /// </summary>
        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Point point = gridItems.PointToClient(Control.MousePosition);
                GridHitInfo info = gridViewItems.CalcHitInfo(point);
                if (info.InRow && info.RowHandle >= 0)
                {
                    var row = gridViewItems.GetRow(info.RowHandle) as CLS_SALEINV;
                    if (row != null)
                    {
                        // Populate the lookup to load the selected product's details (Unit, Prices) for editing
                        slkProduct.EditValue = row.ProdID;
                        slkProduct.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "gridViewItems_DoubleClick", ex);
            }
        }

        /// <summary>
        /// فتح درج النقود الموصول بالطابعة الحرارية أو عبر منفذ COM
        /// </summary>
        private void btnOpenDrawer_Click(object sender, EventArgs e)
        {
            // The drawer method is chosen like this: the COM port when UseComPort is on and a port
            // is set; otherwise the 8 cm receipt printer when its name is set; otherwise the COM
            // port if one is configured. With nothing configured, success stays false and the
            // warning is shown.
            try
            {
                var ts = TerminalConfigManager.Load();
                bool success = false;

                if (ts.UseComPort && !string.IsNullOrWhiteSpace(ts.DrawerComPort))
                {
                    success = RawPrinterHelper.TryOpenDrawerViaSerial(ts.DrawerComPort);
                }
                else
                {
                    string printerName = Settings.Default.printerName8CM;
                    if (!string.IsNullOrWhiteSpace(printerName))
                    {
                        success = RawPrinterHelper.TryOpenCashDrawer(printerName);
                    }
                    else if (!string.IsNullOrWhiteSpace(ts.DrawerComPort))
                    {
                        success = RawPrinterHelper.TryOpenDrawerViaSerial(ts.DrawerComPort);
                    }
                }

                // Every way of not opening the drawer, including no configured target, ends in the
                // same warning.
                if (success)
                {
                    _alert.goAlert("تم فتح درج النقدية بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                }
                else
                {
                    _alert.goAlert("تعذر فتح درج النقدية، يرجى مراجعة إعدادات الطابعة والدرج", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "btnOpenDrawer_Click", ex);
                _alert.goAlert("حدث خطأ أثناء فتح الدرج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Returns the cash box id stored on the current user's row, found by name through a
        /// parameterized query. It returns 1 when the name is blank, when no row or a null Safe_ID
        /// comes back, or when the query throws.
        /// </summary>
        private int GetCurrentUserSafeId()
        {
            try
            {
                string userName = SessionManager.UserName;
                if (string.IsNullOrWhiteSpace(userName))
                    userName = Environment.UserName;
                    
                if (string.IsNullOrWhiteSpace(userName))
                    return 1;

                string query = "SELECT TOP 1 Safe_ID FROM Users WHERE User_Named = @username";
                var ps = new Dictionary<string, object> { { "@username", userName } };
                DataTable dt = _db.GetData(query, ps);

                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Safe_ID"] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0]["Safe_ID"]);
                }
                return 1; // الصندوق الرئيسي الافتراضي
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetCurrentUserSafeId", ex);
                return 1;
            }
        }

        /// <summary>
        /// Async twin of GetCurrentUserSafeId, with the same fallbacks to 1; it awaits the query
        /// instead of blocking the UI thread.
        /// </summary>
        private async System.Threading.Tasks.Task<int> GetCurrentUserSafeIdAsync()
        {
            try
            {
                string userName = SessionManager.UserName;
                if (string.IsNullOrWhiteSpace(userName))
                    userName = Environment.UserName;
                    
                if (string.IsNullOrWhiteSpace(userName))
                    return 1;

                string query = "SELECT TOP 1 Safe_ID FROM Users WHERE User_Named = @username";
                var ps = new Dictionary<string, object> { { "@username", userName } };
                DataTable dt = await _db.GetDataAsync(query, ps);

                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Safe_ID"] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0]["Safe_ID"]);
                }
                return 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetCurrentUserSafeIdAsync", ex);
                return 1;
            }
        }

        /// <summary>
        /// Fills txtInvoiceId with the next invoice number: first from the stored procedure, and if
        /// that returns no usable NextID, from the highest SaleOrder_ID plus one.
        /// </summary>
        private void GetNextInvoiceId()
        {
            try
            {
                // تنفيذ الإجراء المخزن لجلب رقم الفاتورة التالي
                DataTable dt = _db.GetData("sp_GetNextSaleOrderId", null, true);
                // A row with a null NextID counts as no result and goes to the fallback query.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["NextID"] != DBNull.Value)
                {
                    // عرض الرقم التسلسلي على واجهة الشاشة
                    txtInvoiceId.Text = dt.Rows[0]["NextID"].ToString();
                }
                else
                {
                    // بديل احتياطي في حال عدم توفر الإجراء المخزن
                    DataTable dtFallback = _db.GetData("SELECT ISNULL(MAX(SaleOrder_ID), 0) + 1 AS NextID FROM dbo.Sale");
                    // ISNULL makes an empty Sale table give 0 + 1 = 1; if the highest SaleOrder_ID
                    // is 41, the box shows 42.
                    if (dtFallback != null && dtFallback.Rows.Count > 0)
                    {
                        txtInvoiceId.Text = dtFallback.Rows[0]["NextID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetNextInvoiceId", ex);
                // Any exception leaves the number at "1".
                txtInvoiceId.Text = "1";
            }
        }

        /// <summary>
        /// Loads customers sorted by name, records the cash customer's id, and picks a default
        /// selection. With filterOutCash, the cash customer is hidden from the list, as used for
        /// credit invoices.
        /// </summary>
        private void LoadCustomers(bool filterOutCash = false)
        {
            try
            {
                // 1. جلب العملاء من قاعدة البيانات للتعرف على العميل النقدي أولاً
                string query = "SELECT Cust_ID, Cust_Name, ISNULL(Cust_Phone, '') AS Cust_Phone FROM Customers ORDER BY Cust_Name";
                DataTable dt = _db.GetData(query);

                if (dt != null)
                {
                    // البحث عن العميل النقدي وتخزين رقمه
                    foreach (DataRow row in dt.Rows)
                    {
                        // A null name becomes an empty string, so the substring checks below never
                        // see null.
                        string name = row["Cust_Name"] != DBNull.Value ? row["Cust_Name"].ToString().Trim() : "";
                        // The first customer whose name contains any of the three cash markers,
                        // ignoring case, wins; the break stops the search at that customer.
                        if (name.IndexOf("نقدي", StringComparison.OrdinalIgnoreCase) >= 0 ||
                            name.IndexOf("نقدا", StringComparison.OrdinalIgnoreCase) >= 0 ||
                            name.IndexOf("Cash", StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            // The field is assigned only here and never reset, so an id found by
                            // an earlier call stays in place when a later call finds no match.
                            _cashCustomerId = Convert.ToInt32(row["Cust_ID"]);
                            break;
                        }
                    }

                    // 2. تطبيق الفلتر لاستبعاد العميل النقدي إذا كانت الفاتورة آجلة
                    if (filterOutCash && _cashCustomerId > 0)
                    {
                        DataView dv = new DataView(dt);
                        dv.RowFilter = $"Cust_ID <> {_cashCustomerId}";

                        cbxCustomer.Properties.DataSource = dv;
                        // The first remaining customer becomes the selection, or the selection is
                        // cleared when filtering leaves none.
                        if (dv.Count > 0)
                        {
                            cbxCustomer.EditValue = dv[0]["Cust_ID"];
                        }
                        else
                        {
                            cbxCustomer.EditValue = null;
                        }
                    }
                    else
                    {
                        cbxCustomer.Properties.DataSource = dt;
                        // Without filtering, the cash customer is preferred as the default, then
                        // the first customer by name.
                        if (_cashCustomerId > 0)
                        {
                            cbxCustomer.EditValue = _cashCustomerId;
                        }
                        else if (dt.Rows.Count > 0)
                        {
                            cbxCustomer.EditValue = dt.Rows[0]["Cust_ID"];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "LoadCustomers", ex);
            }
        }

        /// <summary>
        /// Binds stores sorted by name and selects the first one. The data source is set even when
        /// the query returns null, and then nothing is selected.
        /// </summary>
        private void LoadStores()
        {
            try
            {
                string query = "SELECT Store_ID, Store_Name FROM Stores ORDER BY Store_Name";
                DataTable dt = _db.GetData(query);

                cbxStores.Properties.DataSource = dt;
                if (dt != null && dt.Rows.Count > 0)
                {
                    cbxStores.EditValue = dt.Rows[0]["Store_ID"];
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "LoadStores", ex);
            }
        }

        /// <summary>
        /// A null Curr_Factor reads as 1. The first currency row becomes the selection, and its
        /// factor goes into txtCurrFactor, where LoadProducts reads it.
        /// </summary>
        private void LoadCurrencies()
        {
            try
            {
                string query = "SELECT Curr_ID, Curr_Name, ISNULL(Curr_Factor, 1) AS Curr_Factor, Curr_Type FROM Currency";
                _dtCurrencies = _db.GetData(query);

                cbxCurrency.Properties.DataSource = _dtCurrencies;
                if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 0)
                {
                    cbxCurrency.EditValue = _dtCurrencies.Rows[0]["Curr_ID"];
                    txtCurrFactor.Text = _dtCurrencies.Rows[0]["Curr_Factor"].ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "LoadCurrencies", ex);
            }
        }

        /// <summary>
        /// Binds the product lookup with every price already converted into the current currency.
        /// It runs again on F5 so that prices follow the current factor.
        /// </summary>
        private void LoadProducts()
        {
            try
            {
                // جلب مُعامل العملة الحالي من النص المتوفر بالشاشة (Currency Factor) وتحويل الأسعار ديناميكياً
                decimal currencyFactor = 1.0m;
                // The factor must parse and be above zero; empty text, text that is not a number,
                // 0 or a negative value all use 1.
                if (decimal.TryParse(txtCurrFactor.Text, out decimal parsedFactor) && parsedFactor > 0)
                {
                    currencyFactor = parsedFactor;
                }

                // جلب بيانات المنتجات مع الأسعار المحوّلة والوحدات
                string query = @"SELECT 
                                    P.Prod_ID,
                                    ISNULL(P.Prod_Barcode, '') AS Prod_Barcode,
                                    ISNULL(P.Prod_Ref, '') AS Prod_Ref,
                                    P.Prod_Name,
                                    ISNULL(P.Prod_Qty, 0) AS Prod_Qty,
                                    ISNULL(P.Sale_UnitName, ISNULL(P.Main_UnitName, 'PCS')) AS Sale_UnitName,
                                    (ISNULL(P.Buy_Price, 0) * @Factor) AS Buy_Price,
                                    (ISNULL(P.Sale_Price, 0) * @Factor) AS Sale_Price,
                                    (ISNULL(P.SaleGomla_Price, ISNULL(P.Sale_Price, 0)) * @Factor) AS SaleGomla_Price,
                                    (ISNULL(P.Sale_Price, 0) * @Factor) AS Sale_PriceByTax
                               FROM dbo.Products P
                               ORDER BY P.Prod_Name";
                // Every price column is multiplied by @Factor. For example, Sale_Price 100 with
                // factor 1.5 gives 150. A null wholesale price falls back to Sale_Price and also
                // gives 150, and Sale_PriceByTax comes out equal to Sale_Price. The unit falls
                // back to the main unit, then to 'PCS'.
                var parameters = new Dictionary<string, object> { { "@Factor", currencyFactor } };
                DataTable dt = _db.GetData(query, parameters);

                if (dt != null)
                {
                    // The data source is replaced only when the query returns a table. ValueMember
                    // makes the lookup's EditValue a Prod_ID, which is the value the double-click
                    // handler and F5 write back into it.
                    slkProduct.Properties.DataSource = dt;
                    slkProduct.Properties.DisplayMember = "Prod_Name";
                    slkProduct.Properties.ValueMember = "Prod_ID";
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "LoadProducts", ex);
            }
        }
    }
}
