/*
 * Runs a point-of-sale sales invoice form. On load it fills the customer, store, currency and
 * product lookups. It then opens an existing invoice for editing, turns a price offer into a new
 * invoice, or starts a blank invoice with the next invoice number. Invoice items live in a
 * BindingList bound to the grid, and keyboard shortcuts, barcode entry and the product lookup feed
 * the async add-product methods. The _isLoadingData flag is raised for the whole load so the
 * product lookup's focus jump stays quiet while controls are filled in code. Database lookups fall
 * back to defaults (cash customer, first store and currency, Safe_ID 1, MAX+1 invoice number)
 * instead of failing the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace DrataLio.Forms
{
    public partial class frmInvoiceSale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Edit mode is honoured only when EditInvoiceId is also positive, and together they take
        /// priority over ConvertedOfferId in the load method.
        /// </summary>
        public bool IsEditMode { get; set; } = false;
        public int EditInvoiceId { get; set; } = 0;
        /// <summary>
        /// When positive and not editing, the load method reserves a new invoice number and then
        /// loads this offer.
        /// </summary>
        public int ConvertedOfferId { get; set; } = 0;

        private decimal _loadedPaidAmount = 0.0M;
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();       
        /// <summary>
        /// Set as the grid's data source during load, so the grid rows show this list.
        /// </summary>
        private BindingList<CLS.CLS_SALEINV> _itemList = new BindingList<CLS.CLS_SALEINV>();
        private bool _isUpdatingTotals = false;
        /// <summary>
        /// True for the whole of frmInvoiceSale_Load. The product lookup's change handler checks it
        /// so that filling controls in code doesn't move focus to the add button.
        /// </summary>
        private bool _isLoadingData = false;
        private int _currentSaleTypeId = 1;
        /// <summary>
        /// -1 means no cash customer has been resolved yet. LoadCustomers sets it whenever its
        /// query returns rows.
        /// </summary>
        private int _cashCustomerId = -1;
        /// <summary>
        /// Kept at form level so the currency rows stay available after the combo is filled. ISNULL
        /// has already given Curr_Factor a default of 1 in these rows.
        /// </summary>
        private DataTable _dtCurrencies;


        public frmInvoiceSale()
        {
            InitializeComponent();
            // Lets the form's KeyDown handler see function keys and Shift+Enter before the focused
            // editor does.
            this.KeyPreview = true;
            // Load itself is attached inside SetupEventHandlers, so frmInvoiceSale_Load runs only
            // because of this call.
            SetupEventHandlers();
        }

        private void frmInvoiceSale_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoadingData = true;
                // BeginUpdate stops grid repainting while the data source and lookups are set. The
                // matching EndUpdate sits in finally, so the grid redraws even if loading throws.
                gridItems.BeginUpdate();
                gridItems.DataSource = _itemList;
                dtpInvoiceDate.DateTime = DateTime.Now;
                dtpDueDate.DateTime = DateTime.Now;
                LoadCustomers();
                LoadStores();
                LoadCurrencies();
                LoadProducts();
                // Sale type 1 is set both on the radio group and in the cached field so the two
                // agree from the start.
                rgSaleType.EditValue = 1;
                _currentSaleTypeId = 1;
                chkPriceChange.Checked = false;

                // VAT starts off with a default rate of 12, and the percent spinner stays hidden
                // and disabled until the toggle is switched on.
                tglVat.IsOn = false;
                spnVatPercent.EditValue = 12.00M;
                spnVatPercent.Visible = tglVat.IsOn;
                spnVatPercent.Enabled = tglVat.IsOn;
                // The ?? operator skips only null, so an empty session name is shown as it is and
                // does not fall through to the Windows name.
                string currentUser = SessionManager.UserName ?? Environment.UserName ?? "Admin";

                // Edit mode does not ask for a new invoice number. The number being edited goes
                // into the title and status bar instead.
                if (IsEditMode && EditInvoiceId > 0)
                {
                    this.Text = "تعديل فاتورة مبيعات - رقم: " + EditInvoiceId.ToString();
                    lblStatusUserInfo.Text = $"تعديل فاتورة مبيعات #{EditInvoiceId} | المستخدم: {currentUser}";
                    btnSaveAndPay.Text = "💾 حفظ التعديل (F9)";
                    LoadInvoiceForEdit(EditInvoiceId);
                }
                else if (ConvertedOfferId > 0)
                {
                    this.Text = $"فاتورة مبيعات - تحويل من عرض سعر #{ConvertedOfferId}";
                    lblStatusUserInfo.Text = $"فاتورة مبيعات (تحويل عرض سعر #{ConvertedOfferId}) | المستخدم: {currentUser}";
                    btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";
                    // The new invoice number is fetched before the offer's contents are loaded.
                    GetNextInvoiceId();
                    LoadFromSaleOffer(ConvertedOfferId); 
                }
                else
                {
                    this.Text = "فاتورة مبيعات";
                    lblStatusUserInfo.Text = $"فاتورة مبيعات | المستخدم: {currentUser}";
                    btnSaveAndPay.Text = "💾 حفظ ودفع (F9)";
                    GetNextInvoiceId();
                }
                // Totals are recalculated once after whichever branch ran, so a blank invoice gets
                // them as well as a loaded one.
                UpdateTotals();
            }
            catch (Exception ex)
            {
                // Load errors are logged and shown as an alert, and the form stays open with
                // whatever did load.
                Logger.LogException("frmInvoiceSale", "frmInvoiceSale_Load", ex);
                _alert.goAlert("خطأ في تحميل الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Runs even on failure: repainting resumes, the loading flag is cleared so
                // handlers become active again, and the cursor goes to the barcode box ready for
                // scanning.
                gridItems.EndUpdate();
                _isLoadingData = false;
                txtBarcode.Focus();
            }
        }

        private void SetupEventHandlers()
        {
            this.Load += frmInvoiceSale_Load;
            this.KeyDown += frmInvoiceSale_KeyDown; 

            // The barcode box is drawn in distinct colours while focused, and each Use flag is
            // needed for its matching colour to take effect.
            txtBarcode.Properties.AppearanceFocused.BackColor = Color.FromArgb(254, 249, 195);
            txtBarcode.Properties.AppearanceFocused.ForeColor = Color.FromArgb(15, 23, 42);
            txtBarcode.Properties.AppearanceFocused.BorderColor = Color.FromArgb(234, 179, 8);
            txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseForeColor = true;
            txtBarcode.Properties.AppearanceFocused.Options.UseBorderColor = true;
            txtBarcode.KeyDown += txtBarcode_KeyDown;
            // The click handler awaits the async add so the UI thread is not blocked while the
            // product is processed.
            btnAddProduct.Click += async (s, e) => await AddSelectedProductFromLookupAsync();
            tglIsCredit.Toggled += tglIsCredit_Toggled;
            cbxCustomer.EditValueChanged += cbxCustomer_EditValueChanged;
            cbxCurrency.EditValueChanged += cbxCurrency_EditValueChanged;
            rgSaleType.SelectedIndexChanged += rgSaleType_SelectedIndexChanged;

            tglVat.Toggled += tglVat_Toggled;
            // Any change to the VAT rate recalculates every row.
            spnVatPercent.EditValueChanged += (s, e) => RecalculateAllRows();
            gridItems.ProcessGridKey += gridItems_ProcessGridKey;
            gridViewItems.CellValueChanged += gridViewItems_CellValueChanged;
            gridViewItems.ShownEditor += gridViewItems_ShownEditor;
            gridViewItems.DoubleClick += gridViewItems_DoubleClick; 

            repoBtnDelete.ButtonClick += repoBtnDelete_ButtonClick;
            repoUnitComboBox.EditValueChanged += repoUnitComboBox_EditValueChanged;
            repoSpinQty.EditValueChanging += repoSpinQty_EditValueChanging;

            btnSaveAndPay.Click += async (s, e) => await SaveAndPayAsync();
            btnNewInvoice.Click += (s, e) => OpenNewSaleInvoiceWindow();
            btnPrintInvoice.Click += (s, e) => PrintLastInvoice();
            btnLastInvoices.Click += btnLastInvoices_Click;
            btnApplyGlobalDiscount.Click += btnApplyGlobalDiscount_Click;
            btnOpenDrawer.Click += btnOpenDrawer_Click;
            // Picking a product moves focus to the add button through BeginInvoke. The move is
            // posted, so it runs after the lookup finishes handling its own value change. It is
            // skipped while loading.
            slkProduct.EditValueChanged += (s, e) =>
            {
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value && !_isLoadingData)
                {
                    this.BeginInvoke(new Action(() => { btnAddProduct.Focus(); }));
                }
            };
            // In the product lookup, rows whose stock quantity parses to zero or less are drawn
            // bold gold on near-black. Null quantities, or ones that don't parse as a decimal,
            // keep normal styling.
            searchLookUpEditProductView.RowCellStyle += (s, e) =>
            {
                if (e.Column == colProd_Qty && e.RowHandle >= 0)
                {
                    object qtyObj = searchLookUpEditProductView.GetRowCellValue(e.RowHandle, colProd_Qty);
                    if (qtyObj != null && qtyObj != DBNull.Value && decimal.TryParse(qtyObj.ToString(), out decimal currentQty))
                    {
                        if (currentQty <= 0)
                        {
                            e.Appearance.BackColor = Color.FromArgb(30, 30, 30);
                            e.Appearance.ForeColor = Color.Gold;
                            e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
                        }
                    }
                }
            };
            HookNumericUpDownEvents(this);
        }

        /// <summary>
        /// This is async void because it is an event handler, and the awaited save and add calls
        /// keep the UI responsive. F1 and F3 both focus and select the barcode box, but only F1
        /// also suppresses the key press.
        /// </summary>
        private async void frmInvoiceSale_KeyDown(object sender, KeyEventArgs e)
        {
                if (e.KeyCode == Keys.F1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                    return;
                }
            // SuppressKeyPress stops this Enter from also reaching the focused editor as a normal
            // Enter.
            if (e.Shift && e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                await HandleShiftEnterAsync();
            }
            else if (e.KeyCode == Keys.F9)
            {
                e.Handled = true;
                await SaveAndPayAsync();
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                OpenNewSaleInvoiceWindow();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                txtBarcode.Focus();
                txtBarcode.SelectAll();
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
                e.SuppressKeyPress = true;
                // F5 remembers the selected product and customer and reloads both lists, hiding
                // the cash customer when credit is on. It then puts back the remembered values,
                // which were non-null.
                object prodId = slkProduct.EditValue;
                object custId = cbxCustomer.EditValue;
                LoadProducts();
                LoadCustomers(tglIsCredit.IsOn);
                if (prodId != null)
                {
                    slkProduct.EditValue = prodId;
                }
                if (custId != null)
                {
                    cbxCustomer.EditValue = custId;
                }
                SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                _alert.goAlert("تم تحديث قائمة الأصناف والزبائن بنجاح", "تحديث البيانات", frmAlertNotifications.enmType.success);
            }
        }

        /// <summary>
        /// Shift+Enter uses the first available source: a product chosen in the lookup, then text
        /// in the barcode box, then the focused grid row. The grid row is added again with quantity
        /// 1 at its current price. Errors here are only logged, with no alert.
        /// </summary>
        private async Task HandleShiftEnterAsync()
        {
            try
            {
                if (slkProduct.EditValue != null && slkProduct.EditValue != DBNull.Value)
                {
                    await AddSelectedProductFromLookupAsync();
                }
                else
                {
                    string barcodeText = txtBarcode.Text.Trim();
                    if (!string.IsNullOrEmpty(barcodeText))
                    {
                        await ProcessBarcodeAsync(barcodeText);
                        // The box is cleared and refocused only on the barcode path, ready for the
                        // next scan.
                        txtBarcode.Clear();
                        txtBarcode.Focus();
                    }
                    else
                    {
                        CLS.CLS_SALEINV currentRow = gridViewItems.GetFocusedRow() as CLS.CLS_SALEINV;
                        if (currentRow != null)
                        {
                            await ValidateAndAddProductAsync(currentRow.ProdID, currentRow.Barcode, currentRow.ProdName, currentRow.ProdUnit, 1.0m, currentRow.Price);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "HandleShiftEnterAsync", ex);
            }
        }

        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The mouse position is converted from screen to grid coordinates so CalcHitInfo
                // can tell whether a data row was hit. Negative handles, such as group rows, are
                // skipped.
                Point pt = gridItems.PointToClient(Control.MousePosition);
                GridHitInfo info = gridViewItems.CalcHitInfo(pt);
                if (info.InRow && info.RowHandle >= 0)
                {
                    var row = gridViewItems.GetRow(info.RowHandle) as CLS.CLS_SALEINV;
                    if (row != null)
                    {
                        // Putting the row's product into the lookup fires the lookup's change
                        // handler when the value differs, and that handler posts focus to the add
                        // button after this handler's own Focus call.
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

        private void btnOpenDrawer_Click(object sender, EventArgs e)
        {
            try
            {
                // OpenCashDrawer reports success as a bool. A false result gets a warning, while
                // an exception is logged and shown as an error alert.
                if (PrinterHelper.OpenCashDrawer())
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
        /// Finds the user's Safe_ID by username, trying the session name and then the Windows user
        /// name. Any gap returns 1: no name, no matching row, a null Safe_ID or an exception. For
        /// example, an empty session name and no Users row for the Windows name gives 1.
        /// </summary>
        private int GetCurrentUserSafeId()
        {
            try
            {
                string username = SessionManager.UserName;
                if (string.IsNullOrWhiteSpace(username))
                {
                    username = Environment.UserName;
                }
                if (string.IsNullOrWhiteSpace(username))
                {
                    return 1; 
                }

                // TOP 1 limits the result to a single row if several users share the name.
                string query = "SELECT TOP 1 Safe_ID FROM Users WHERE User_Named = @username";
                var parameters = new Dictionary<string, object> { { "@username", username } };
                DataTable dt = _db.GetData(query, parameters, false);

                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Safe_ID"] != DBNull.Value)
                {
                    return Convert.ToInt32(dt.Rows[0]["Safe_ID"]);
                }
                return 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetCurrentUserSafeId", ex);
                return 1;
            }
        }

        /// <summary>
        /// Does the same lookup with the same fallback to 1 as GetCurrentUserSafeId, but awaits
        /// GetDataAsync so a caller on the UI thread isn't blocked.
        /// </summary>
        private async Task<int> GetCurrentUserSafeIdAsync()
        {
            try
            {
                string username = SessionManager.UserName;
                if (string.IsNullOrWhiteSpace(username))
                {
                    username = Environment.UserName;
                }
                if (string.IsNullOrWhiteSpace(username))
                {
                    return 1;
                }

                string query = "SELECT TOP 1 Safe_ID FROM Users WHERE User_Named = @username";
                var parameters = new Dictionary<string, object> { { "@username", username } };
                DataTable dt = await _db.GetDataAsync(query, parameters, false);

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
        /// Writes the next invoice number into txtInvoiceId in three tiers: the procedure's NextID,
        /// then MAX(SaleOrder_ID)+1 from dbo.Sale, then 1 on any exception. If the highest existing
        /// ID is 41, the fallback gives 42. On an empty table ISNULL turns the missing maximum into
        /// 0, which gives 1. If the fallback returns no rows, the text box keeps its old value.
        /// </summary>
        private void GetNextInvoiceId()
        {
            try
            {
                DataTable result = _db.GetData("sp_GetNextSaleOrderId", null, true);
                // A missing row or a null NextID both drop to the MAX+1 query.
                if (result != null && result.Rows.Count > 0 && result.Rows[0]["NextID"] != DBNull.Value)
                {
                    txtInvoiceId.Text = result.Rows[0]["NextID"].ToString();
                }
                else
                {
                    DataTable fallback = _db.GetData("SELECT ISNULL(MAX(SaleOrder_ID), 0) + 1 AS NextID FROM dbo.Sale");
                    if (fallback != null && fallback.Rows.Count > 0)
                    {
                        txtInvoiceId.Text = fallback.Rows[0]["NextID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "GetNextInvoiceId", ex);
                txtInvoiceId.Text = "1";
            }
        }

        /// <summary>
        /// Fills the customer combo and resolves _cashCustomerId. filterOutCash hides the cash
        /// customer, which F5 requests when credit is on, and forceSelectCash selects it outright.
        /// A previous positive selection is kept where possible, so a reload doesn't lose the
        /// user's choice. When the query returns no rows, nothing changes, including
        /// _cashCustomerId.
        /// </summary>
        private void LoadCustomers(bool filterOutCash = false, bool forceSelectCash = false)
        {
            try
            {
                string query = "SELECT Cust_ID, Cust_Name, ISNULL(Cust_Phone, '') AS Cust_Phone FROM Customers ORDER BY Cust_Name";
                DataTable dt = _db.GetData(query);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // تحديد معرف زبون النقدي بذكاء (يدعم الزبون النقدي الافتراضي ذو المعرّف 1 أو أي زبون يحمل الاسم النقدي)
                    _cashCustomerId = -1;
                    // Rows arrive sorted by name, and the first row that has ID 1 or is named CASH
                    // (trimmed, any case) wins. For example, rows Ali(7), CASH(3), Zaid(1) stop at
                    // CASH and give 3, even though ID 1 comes later.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["Cust_ID"] != DBNull.Value && Convert.ToInt32(row["Cust_ID"]) == 1)
                        {
                            _cashCustomerId = 1;
                            break;
                        }
                        else
                        {
                            string custName = row["Cust_Name"] != DBNull.Value ? row["Cust_Name"].ToString().Trim() : "";
                            if (string.Equals(custName, "CASH", StringComparison.OrdinalIgnoreCase))
                            {
                                _cashCustomerId = Convert.ToInt32(row["Cust_ID"]);
                                break;
                            }
                        }
                    }

                    // إذا لم يُعثر عليه بالاسم النقدي، نفترض أول معرف في القائمة
                    if (_cashCustomerId == -1)
                    {
                        // If neither test matched, the alphabetically first customer becomes the
                        // cash customer.
                        _cashCustomerId = Convert.ToInt32(dt.Rows[0]["Cust_ID"]);
                    }

                    object originalCustId = cbxCustomer.EditValue;

                    if (filterOutCash && _cashCustomerId > 0)
                    {
                        DataView dv = new DataView(dt);
                        // The numeric ID goes straight into RowFilter, so the cash customer is
                        // hidden from the combo while the table itself still holds it.
                        dv.RowFilter = $"Cust_ID <> {_cashCustomerId}";
                        cbxCustomer.Properties.DataSource = dv;
                        cbxCustomer.Properties.DisplayMember = "Cust_Name";
                        cbxCustomer.Properties.ValueMember = "Cust_ID";

                        if (originalCustId != null && originalCustId != DBNull.Value && int.TryParse(originalCustId.ToString(), out int custIdVal) && custIdVal > 0)
                        {
                            // A remembered cash selection is cleared because it is no longer in
                            // the filtered list. Any other previous customer is restored.
                            if (custIdVal == _cashCustomerId)
                            {
                                cbxCustomer.EditValue = null;
                            }
                            else
                            {
                                cbxCustomer.EditValue = custIdVal;
                            }
                        }
                        else
                        {
                            cbxCustomer.EditValue = null;
                        }
                    }
                    else
                    {
                        cbxCustomer.Properties.DataSource = dt;
                        cbxCustomer.Properties.DisplayMember = "Cust_Name";
                        cbxCustomer.Properties.ValueMember = "Cust_ID";

                        // Without filtering, the order of preference is forced cash, then the
                        // previous positive selection, then the cash customer, then the first row.
                        if (forceSelectCash && _cashCustomerId > 0)
                        {
                            cbxCustomer.EditValue = _cashCustomerId;
                        }
                        else if (originalCustId != null && originalCustId != DBNull.Value && int.TryParse(originalCustId.ToString(), out int custIdVal) && custIdVal > 0)
                        {
                            cbxCustomer.EditValue = custIdVal;
                        }
                        else if (_cashCustomerId > 0)
                        {
                            cbxCustomer.EditValue = _cashCustomerId;
                        }
                        else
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
        /// The data source is set even when the query returns nothing, and the first store by name
        /// is preselected when one exists.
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

        private void LoadCurrencies()
        {
            try
            {
                // ISNULL gives Curr_Factor a default of 1 when it is null, so the factor box
                // receives a number rather than an empty value.
                string query = "SELECT Curr_ID, Curr_Name, ISNULL(Curr_Factor, 1) AS Curr_Factor, Curr_Type FROM Currency";
                _dtCurrencies = _db.GetData(query);
                cbxCurrency.Properties.DataSource = _dtCurrencies;
                if (_dtCurrencies != null && _dtCurrencies.Rows.Count > 0)
                {
                    // The first currency row becomes the default, and its factor is shown beside
                    // it in txtCurrFactor.
                    cbxCurrency.EditValue = _dtCurrencies.Rows[0]["Curr_ID"];
                    txtCurrFactor.Text = _dtCurrencies.Rows[0]["Curr_Factor"].ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoiceSale", "LoadCurrencies", ex);
            }
        }
    }
}
