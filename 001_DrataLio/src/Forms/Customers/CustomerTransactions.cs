/*
 * Shows one customer's account statement in a grid, with debit, credit and net-balance totals
 * beneath it, and lets the user print, edit, export or add receipt vouchers from it. Changing the
 * customer, the date mode or a date, a refresh, and closing a voucher dialog all lead to
 * LoadCustomerTransactionsAsync. That method fetches rows through CLS_Customers, binds them and
 * then calls RecalculateAccountSummary to fill the cards. The _isLoading and _reloadPending flags
 * keep loads from overlapping. Row actions first call HandleGridRowSelection, which copies the
 * focused row's ids and Type label into the _selected fields that the print, edit and voucher
 * methods branch on.
 */
using System;
using DevExpress.LookAndFeel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DrataLio.CLS;
using DrataLio.Forms.Vouchers;

namespace DrataLio.Forms.Customers
{
    /// <summary>
    /// The controls are built by InitializeComponent at the bottom of the class, and the handlers
    /// above are wired to them there.
    /// </summary>
    public class CustomerTransactions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The parameterless constructor sets this, and the name-taking constructor chains to it,
        /// so it holds the most recently created form. Nothing in this class clears it when a form
        /// closes.
        /// </summary>
        public static CustomerTransactions instance;
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        /// <summary>
        /// Holds the rows last bound to the grid, or null after a load that returned no rows. The
        /// cards sum this table, not the grid view, so the grid's auto-filter row does not change
        /// them.
        /// </summary>
        private DataTable _tblTransactions = new DataTable();
        /// <summary>
        /// True from the moment a load passes its customer check until its finally block. A load
        /// requested in that window only sets _reloadPending.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Collapses any number of requests made during a running load into a single follow-up
        /// load.
        /// </summary>
        private bool _reloadPending;

        /// <summary>
        /// The _selected fields are written only by HandleGridRowSelection. In the branches below,
        /// zero means the row has no document of that kind.
        /// </summary>
        private int _selectedOrderId;
        private int _selectedReturnId;
        private int _selectedRvid;
        /// <summary>
        /// Holds the trimmed Type label of the row. It is compared exactly for sales returns and
        /// vouchers, and by prefix for sales invoices.
        /// </summary>
        private string _selectedOrderType = string.Empty;

        /// <summary>
        /// Created in code rather than by the designer. It stays null if InitializeProgressBar
        /// throws, which is why every use checks it for null.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl _progressBar;
        private string _initialCustomerName;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        public DevExpress.XtraEditors.SearchLookUpEdit SlCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_N;
        private DevExpress.XtraEditors.LabelControl lblCustomerPrompt;
        private DevExpress.XtraEditors.ToggleSwitch tgsKind;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.SimpleButton btnAddRV;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        /// <summary>
        /// A hidden 10×10 button whose Click awaits a load. It is public, so code outside the form
        /// can reach it.
        /// </summary>
        public System.Windows.Forms.Button btnCall;
        private DevExpress.XtraEditors.PanelControl pnlBottomKPI;
        private DevExpress.XtraEditors.PanelControl pnlCardDebt;
        private DevExpress.XtraEditors.LabelControl lblCardDebtTitle;
        private DevExpress.XtraEditors.LabelControl lblSumDebt;
        private DevExpress.XtraEditors.PanelControl pnlCardCredit;
        private DevExpress.XtraEditors.LabelControl lblCardCreditTitle;
        private DevExpress.XtraEditors.LabelControl lblSumCredit;
        private DevExpress.XtraEditors.PanelControl pnlCardBalance;
        private DevExpress.XtraEditors.LabelControl lblCardBalanceTitle;
        private DevExpress.XtraEditors.LabelControl lblNetBalance;
        private DevExpress.XtraEditors.LabelControl lblBalanceStatus;
        private DevExpress.XtraGrid.GridControl dgvCusTrans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCusTrans;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Date;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_No;
        private DevExpress.XtraGrid.Columns.GridColumn Ref_Doc;
        private DevExpress.XtraGrid.Columns.GridColumn Debt;
        private DevExpress.XtraGrid.Columns.GridColumn Credit;
        private DevExpress.XtraGrid.Columns.GridColumn RunningBalance;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn Print;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rsbtnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn Order_ID;
        private DevExpress.XtraGrid.Columns.GridColumn RETID;
        private DevExpress.XtraGrid.Columns.GridColumn colRVID;
        private DevExpress.XtraGrid.Columns.GridColumn colOBID;
        private DevExpress.Utils.ImageCollection imageCollection1;

        public CustomerTransactions()
        {
            // InitializeComponent must run first, because InitializeProgressBar adds its bar to
            // this.Controls after the designer's controls and then brings it to the front.
            InitializeComponent();
            InitializeProgressBar();
            instance = this;

            if (btnCall == null) btnCall = new Button(); // Safety
        }

        /// <summary>
        /// Builds a 4-pixel marquee bar docked at the top and hidden until a load starts. Any
        /// exception is logged and leaves _progressBar null.
        /// </summary>
        private void InitializeProgressBar()
        {
            try
            {
                _progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(43, 108, 176);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;
                this.Controls.Add(_progressBar);
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(InitializeProgressBar), ex);
            }
        }

        /// <summary>
        /// Constructor to open the customer statement with a pre-selected customer name.
        /// </summary>
        public CustomerTransactions(string initialCustomerName) : this()
        {
            // Blank or whitespace names are ignored and leave _initialCustomerName null. Load then
            // falls back to whatever SlCustomer already holds.
            if (!string.IsNullOrWhiteSpace(initialCustomerName))
            {
                _initialCustomerName = initialCustomerName.Trim();
            }
        }

        private void CustomerTransactions_Load(object sender, EventArgs e)
        {
            try
            {
                // The lookup must be bound before SetCustomerSelection searches its DataSource.
                // The pickers get their defaults here so that any load reads real dates.
                LoadCustomersLookup();
                InitializeDatePickers();

                if (!string.IsNullOrWhiteSpace(_initialCustomerName))
                {
                    // This branch starts no load itself. Assigning EditValue in
                    // SetCustomerSelection raises SlCustomer_EditValueChanged when the value
                    // changes, and that handler requests the load.
                    SetCustomerSelection(_initialCustomerName);
                }
                else if (SlCustomer.EditValue != null && !string.IsNullOrWhiteSpace(SlCustomer.EditValue.ToString()))
                {
                    // The task is discarded. The loader catches and reports its own exceptions, so
                    // nothing needs to observe it here.
                    _ = LoadCustomerTransactionsAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(CustomerTransactions_Load), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Matches the trimmed name case-insensitively against trimmed Cust_Name values so the
        /// editor receives the stored spelling; for example, " ahmad " selects the row "Ahmad".
        /// With no match, or no bound table, the trimmed text is assigned anyway and the loader
        /// will query by that text.
        /// </summary>
        public void SetCustomerSelection(string customerName)
        {
            if (string.IsNullOrWhiteSpace(customerName))
                return;

            string normalizedName = customerName.Trim();
            
            // Search within the loaded DataSource if available
            if (SlCustomer.Properties.DataSource is DataTable dt && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (string.Equals(row["Cust_Name"]?.ToString()?.Trim(), normalizedName, StringComparison.OrdinalIgnoreCase))
                    {
                        SlCustomer.EditValue = row["Cust_Name"];
                        return;
                    }
                }
            }

            SlCustomer.EditValue = normalizedName;
        }

        private void LoadCustomersLookup()
        {
            try
            {
                // Cust_ID 1 is left out of the list. Names are trimmed in SQL so they compare
                // equal to the trimmed names used everywhere else in this form.
                DataTable dtCustomers = _db.GetData("SELECT Cust_ID, LTRIM(RTRIM(Cust_Name)) AS Cust_Name FROM Customers WHERE Cust_ID <> 1 ORDER BY Cust_Name");
                if (dtCustomers != null && dtCustomers.Rows.Count > 0)
                {
                    SlCustomer.Properties.DataSource = dtCustomers;
                    SlCustomer.Properties.DisplayMember = "Cust_Name";
                    // DisplayMember and ValueMember are both Cust_Name, so EditValue is the name
                    // string the loader sends on. No id is passed along.
                    SlCustomer.Properties.ValueMember = "Cust_Name";
                }
                else
                {
                    // An empty result clears the list but keeps any EditValue already present.
                    SlCustomer.Properties.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(LoadCustomersLookup), ex);
                _alert.goAlert("فشل تحميل قائمة الزبائن: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void InitializeDatePickers()
        {
            DateTime now = DateTime.Now;
            dtpFrom.DateTime = new DateTime(now.Year, 1, 1);
            // Steps to the 1st of the current month, adds a month, then subtracts a day. This
            // gives the month's true last day whatever its length; a day in February of a leap
            // year yields 1 January to 29 February.
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// A fire-and-forget wrapper for callers that cannot await.
        /// </summary>
        public void FillDgvCusTransactions()
        {
            _ = LoadCustomerTransactionsAsync();
        }

        private async void btnCall_Click(object sender, EventArgs e)
        {
            await LoadCustomerTransactionsAsync();
        }

        /// <summary>
        /// The awaitable form. If a load is already running, this returns as soon as the pending
        /// flag is set, without waiting for the queued reload.
        /// </summary>
        public async System.Threading.Tasks.Task FillDgvCusTransactionsAsync()
        {
            await LoadCustomerTransactionsAsync();
        }

        public async System.Threading.Tasks.Task LoadCustomerTransactionsAsync()
        {
            // A load started while another is running is queued once and runs when the current
            // load finishes, so a date change made during a load still triggers a fetch.
            if (_isLoading) { _reloadPending = true; return; }

            // EditValue is preferred. When it is empty or equals the prompt text, the typed Text
            // is used instead, so a name missing from the list can still be queried.
            string customerName = SlCustomer.EditValue?.ToString()?.Trim();
            if (string.IsNullOrEmpty(customerName) || customerName == SlCustomer.Properties.NullValuePrompt)
            {
                customerName = SlCustomer.Text?.Trim();
            }

            if (string.IsNullOrEmpty(customerName) || customerName == SlCustomer.Properties.NullValuePrompt)
            {
                // Returning here, before the flags change, means a call with no customer never
                // blocks a later load.
                return;
            }

            _isLoading = true;
            if (_progressBar != null) _progressBar.Visible = true;

            try
            {
                // With the toggle off, both bounds are sent as null and isCustom as false, which
                // means all dates. Only the date part of each picker is sent, so times are
                // dropped.
                bool isCustom = tgsKind.IsOn;
                DateTime? fromDate = isCustom ? dtpFrom.DateTime.Date : (DateTime?)null;
                DateTime? toDate = isCustom ? dtpTo.DateTime.Date : (DateTime?)null;

                DataTable dt = await CLS.CLS_Customers.GetCustomerTransactionsDataTableAsync(customerName, isCustom, fromDate, toDate);

                // Zero rows are treated like null: both the grid and _tblTransactions are cleared,
                // and the cards then show 0.00.
                if (dt != null && dt.Rows.Count > 0)
                {
                    _tblTransactions = dt;
                    dgvCusTrans.DataSource = _tblTransactions;
                }
                else
                {
                    _tblTransactions = null;
                    dgvCusTrans.DataSource = null;
                }

                // Runs after binding because it reads _tblTransactions, which was just replaced.
                RecalculateAccountSummary();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(LoadCustomerTransactionsAsync), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل كشف الحساب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                if (_progressBar != null) _progressBar.Visible = false;
                // _isLoading is cleared before the queued reload starts; otherwise that call would
                // see the flag and only re-queue itself. The reload reads the controls again, so
                // it uses the latest customer and dates.
                _isLoading = false;
                if (_reloadPending)
                {
                    _reloadPending = false;
                    _ = LoadCustomerTransactionsAsync();
                }
            }
        }

        /// <summary>
        /// Sums Debt and Credit over the whole table with DataTable.Compute. If every value is
        /// null, the sum is DBNull and gives empty text, so TryParse fails and the total stays 0.
        /// </summary>
        private void RecalculateAccountSummary()
        {
            try
            {
                decimal sumDebt = 0;
                decimal sumCredit = 0;

                if (_tblTransactions != null && _tblTransactions.Rows.Count > 0)
                {
                    object objDebt = _tblTransactions.Compute("SUM(Debt)", string.Empty);
                    object objCredit = _tblTransactions.Compute("SUM(Credit)", string.Empty);

                    decimal.TryParse(objDebt?.ToString(), out sumDebt);
                    decimal.TryParse(objCredit?.ToString(), out sumCredit);
                }

                // Both totals are rounded to two places before they are compared, so differences
                // below a cent count as balanced.
                sumDebt = Math.Round(sumDebt, 2);
                sumCredit = Math.Round(sumCredit, 2);
                // The net figure is always shown positive, and its direction goes into the status
                // label. For example, credit 150 and debit 400 give 250.00 in red with "عليه",
                // credit 400 and debit 150 give 250.00 in green with "لـه", and equal totals give
                // grey "متزن".
                decimal netBalance = Math.Abs(sumCredit - sumDebt);

                lblSumDebt.Text = sumDebt.ToString("N2");
                lblSumCredit.Text = sumCredit.ToString("N2");
                lblNetBalance.Text = netBalance.ToString("N2");

                if (sumCredit > sumDebt)
                {
                    lblBalanceStatus.Text = "لـه";
                    lblBalanceStatus.ForeColor = Color.FromArgb(40, 167, 69);
                    lblNetBalance.ForeColor = Color.FromArgb(40, 167, 69);
                }
                else if (sumDebt > sumCredit)
                {
                    lblBalanceStatus.Text = "عليه";
                    lblBalanceStatus.ForeColor = Color.FromArgb(220, 53, 69);
                    lblNetBalance.ForeColor = Color.FromArgb(220, 53, 69);
                }
                else
                {
                    lblBalanceStatus.Text = "متزن";
                    lblBalanceStatus.ForeColor = Color.FromArgb(108, 117, 125);
                    lblNetBalance.ForeColor = Color.FromArgb(108, 117, 125);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(RecalculateAccountSummary), ex);
            }
        }

        /// <summary>
        /// Each time the toggle is turned on, the pickers are reset to the default range, so
        /// earlier custom dates are replaced. Setting the pickers raises their change handlers,
        /// which also request loads when the value changes. Those requests, plus the explicit one
        /// below, fold into the running load and at most one queued reload.
        /// </summary>
        private void ApplyDateFilterMode()
        {
            try
            {
                bool customRange = tgsKind.IsOn;
                tgsKind.Properties.Appearance.ForeColor = customRange ? Color.FromArgb(229, 62, 62) : Color.FromArgb(43, 108, 176);
                dtpFrom.Visible = customRange;
                dtpTo.Visible = customRange;
                lblFrom.Visible = customRange;
                lblTo.Visible = customRange;

                if (customRange)
                {
                    InitializeDatePickers();
                }
                _ = LoadCustomerTransactionsAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(ApplyDateFilterMode), ex);
                _alert.goAlert("فشل تبديل نوع العرض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void tgsKind_Toggled(object sender, EventArgs e)
        {
            ApplyDateFilterMode();
        }

        private void dtpFrom_EditValueChanged(object sender, EventArgs e)
        {
            // In the all-dates mode the picker values are ignored by the loader, so changing them
            // triggers nothing.
            if (tgsKind.IsOn)
            {
                _ = LoadCustomerTransactionsAsync();
            }
        }

        private void dtpTo_EditValueChanged(object sender, EventArgs e)
        {
            if (tgsKind.IsOn)
            {
                _ = LoadCustomerTransactionsAsync();
            }
        }

        /// <summary>
        /// Uses the same EditValue-then-Text fallback as the loader, so clearing the editor
        /// requests no load.
        /// </summary>
        private void SlCustomer_EditValueChanged(object sender, EventArgs e)
        {
            string customerName = SlCustomer.EditValue?.ToString()?.Trim();
            if (string.IsNullOrEmpty(customerName) || customerName == SlCustomer.Properties.NullValuePrompt)
            {
                customerName = SlCustomer.Text?.Trim();
            }

            if (!string.IsNullOrEmpty(customerName) && customerName != SlCustomer.Properties.NullValuePrompt)
            {
                _ = LoadCustomerTransactionsAsync();
            }
        }

        /// <summary>
        /// Builds the menu afresh on every right-click over a row. Items are always added and are
        /// hidden through Visible rather than left out. It reads the focused row, which
        /// dgvCusTrans_MouseDown moves to the row under a right-click.
        /// </summary>
        private void gvCusTrans_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (!e.HitInfo.InRow)
                    return;

                GridView view = sender as GridView;
                if (view == null)
                    return;

                string rowType = view.GetFocusedRowCellValue("Type")?.ToString()?.Trim() ?? string.Empty;
                int orderId = clsFillData.SafeInt(view.GetFocusedRowCellValue("Order_ID"));
                int rvid = clsFillData.SafeInt(view.GetFocusedRowCellValue("RVID"));

                // Edit menu item
                DXMenuItem editMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل", (s, args) => { OpenInvoiceEditor(); }, imageCollection1?.Images[0], false, false);
                // Edit is hidden for opening-balance, receipt-voucher and cash-receipt rows.
                // OpenInvoiceEditor itself accepts only sales invoices and sales returns and warns
                // for anything else.
                editMenu.Visible = !string.IsNullOrEmpty(rowType) && rowType != "رصيد اول مدة" && rowType != "سند قبض" && rowType != "قبض نقدي";
                e.Menu.Items.Add(editMenu);

                // Print menu item
                DXMenuItem printMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("طباعة", (s, args) => { PrintTransactionDocument(); }, imageCollection1?.Images[1], false, false);
                // Print is hidden only for opening-balance and cash-receipt rows, so voucher rows
                // can still be previewed.
                printMenu.Visible = !string.IsNullOrEmpty(rowType) && rowType != "رصيد اول مدة" && rowType != "قبض نقدي";
                e.Menu.Items.Add(printMenu);

                // Add Receipt Voucher
                DXMenuItem addVoucherMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("سند قبض", (s, args) => { OpenReceiptVoucherCreator(linkSelectedInvoice: true); }, imageCollection1?.Images[2], false, false);
                // Adding a voucher is offered only on rows whose label starts with the
                // sales-invoice text and whose order has GetSaleOrderCredits above zero. That call
                // is made each time the menu opens.
                addVoucherMenu.Visible = rowType.StartsWith("فاتورة مبيعات") && clsFillData.GetSaleOrderCredits(orderId) > 0m;
                e.Menu.Items.Add(addVoucherMenu);

                // Edit Receipt Voucher
                DXMenuItem editVoucherMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل سند قبض", (s, args) => { OpenReceiptVoucherEditor(); }, imageCollection1?.Images[2], false, false);
                // Shown for voucher rows and for any row that carries an RVID above zero.
                editVoucherMenu.Visible = rowType == "سند قبض" || rvid > 0;
                e.Menu.Items.Add(editVoucherMenu);

                // Export to Excel
                DXMenuItem exportMenu = CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير Excel", (s, args) => { if (clsFillData.CheckExcelExportPermission()) ExportTransactionsToExcel(); }, imageCollection1?.Images[3], false, false);
                // The export item is always shown. Its click runs the permission check before
                // exporting, as the button and Ctrl+E do.
                e.Menu.Items.Add(exportMenu);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(gvCusTrans_PopupMenuShowing), ex);
            }
        }

        /// <summary>
        /// Negative handles, such as group rows or no focused row, return early and keep the
        /// previous _selected values. RVID is read by field name even though its column object is
        /// colRVID.
        /// </summary>
        private void HandleGridRowSelection(int rowHandle)
        {
            if (rowHandle < 0) return;

            object orderIdObj = gvCusTrans.GetRowCellValue(rowHandle, "Order_ID");
            object typeObj = gvCusTrans.GetRowCellValue(rowHandle, "Type");
            object retIdObj = gvCusTrans.GetRowCellValue(rowHandle, "RETID");
            object rvidObj = gvCusTrans.GetRowCellValue(rowHandle, "RVID");

            _selectedOrderId = clsFillData.SafeInt(orderIdObj);
            _selectedReturnId = clsFillData.SafeInt(retIdObj);
            _selectedRvid = clsFillData.SafeInt(rvidObj);
            _selectedOrderType = typeObj?.ToString()?.Trim() ?? string.Empty;
        }

        private void dgvCusTrans_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Acts on right-clicks only. Clicks on headers or empty space leave the focus and
                // selection unchanged.
                if (e.Button != MouseButtons.Right)
                    return;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gvCusTrans.CalcHitInfo(e.Location);
                if (hitInfo.InRow)
                {
                    gvCusTrans.FocusedRowHandle = hitInfo.RowHandle;
                    HandleGridRowSelection(hitInfo.RowHandle);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(dgvCusTrans_MouseDown), ex);
            }
        }

        /// <summary>
        /// The in-row print button reuses the same path as the menu item.
        /// </summary>
        private void rsbtnPrint_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            HandleGridRowSelection(gvCusTrans.FocusedRowHandle);
            PrintTransactionDocument();
        }

        private void PrintTransactionDocument()
        {
            try
            {
                if (gvCusTrans.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات للطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                HandleGridRowSelection(gvCusTrans.FocusedRowHandle);

                // Covers rows that have no document id at all, such as opening-balance rows.
                if (_selectedOrderId == 0 && _selectedReturnId == 0 && _selectedRvid == 0)
                {
                    _alert.goAlert("لم يتم تحديد أي مستند للطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Branch order decides the document: a sales-invoice label with an order id comes
                // first, then a sales-return label with a return id, then any voucher id or
                // voucher label.
                if (_selectedOrderId != 0 && _selectedOrderType.StartsWith("فاتورة مبيعات"))
                {
                    clsFillData.PrintPreviewSaleBill(_selectedOrderId);
                }
                else if (_selectedReturnId != 0 && _selectedOrderType == "مرتجع مبيعات")
                {
                    clsFillData.PrintReturnSaleInv(_selectedReturnId);
                }
                else if (_selectedRvid > 0 || _selectedOrderType == "سند قبض")
                {
                    clsFillData.PreviewSanadK(_selectedRvid);
                }
                else
                {
                    _alert.goAlert("نوع المستند غير مدعوم للطباعة المباشرة", "خطأ", frmAlertNotifications.enmType.error);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(PrintTransactionDocument), ex);
                _alert.goAlert("حدث خطأ أثناء طباعة المستند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The return is checked before the invoice here, unlike in printing. Only those two kinds
        /// open an editor.
        /// </summary>
        private void OpenInvoiceEditor()
        {
            try
            {
                if (gvCusTrans.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات لتعديلها", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                HandleGridRowSelection(gvCusTrans.FocusedRowHandle);
                Form editForm = null;

                if (_selectedReturnId != 0 && _selectedOrderType == "مرتجع مبيعات")
                {
                    editForm = new frmINV_ReturnSale
                    {
                        Text = "تعديل مرتجع مبيعات",
                        IsEditMode = true,
                        EditInvoiceID = _selectedReturnId
                    };
                }
                else if (_selectedOrderId != 0 && _selectedOrderType.StartsWith("فاتورة مبيعات"))
                {
                    editForm = new frmInvoiceSale
                    {
                        Text = "تعديل فاتورة مبيعات",
                        IsEditMode = true,
                        EditInvoiceId = _selectedOrderId
                    };
                }
                else
                {
                    _alert.goAlert("نوع الفاتورة غير مدعوم للتعديل", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                // The editor opens modeless under the same MDI parent. Unlike the voucher dialogs,
                // nothing reloads the statement when it closes.
                editForm.MdiParent = this.MdiParent;
                editForm.Show();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(OpenInvoiceEditor), ex);
                _alert.goAlert("حدث خطأ أثناء فتح شاشة التعديل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void OpenReceiptVoucherCreator(bool linkSelectedInvoice = false)
        {
            try
            {
                // Reads the editor's Text rather than EditValue, and blanks it when it shows the
                // prompt or NullText.
                string customerName = SlCustomer.Text?.Trim();
                if (customerName == SlCustomer.Properties.NullValuePrompt || customerName == SlCustomer.Properties.NullText)
                {
                    customerName = string.Empty;
                }

                int initialOrderId = 0;
                if (linkSelectedInvoice)
                {
                    // With linkSelectedInvoice set, the focused row's order id is passed only if
                    // it is a sales invoice; otherwise the dialog gets 0.
                    HandleGridRowSelection(gvCusTrans.FocusedRowHandle);
                    if (_selectedOrderId > 0 && _selectedOrderType.StartsWith("فاتورة مبيعات"))
                    {
                        initialOrderId = _selectedOrderId;
                    }
                }

                decimal cusBalance = 0;
                // Parses the net-balance label, which shows an absolute value, so the owes-or-owed
                // direction is not carried. decimal.TryParse accepts group separators, so N2
                // output such as 1,234.50 parses back. A failed parse leaves 0.
                decimal.TryParse(lblNetBalance.Text, out cusBalance);

                if (!string.IsNullOrEmpty(customerName))
                {
                    // The name and balance are written to user settings before the dialog opens,
                    // and only when a customer name is present.
                    Properties.Settings.Default.Customer = customerName;
                    Properties.Settings.Default.CusBalance = cusBalance;
                    Properties.Settings.Default.Save();
                }

                using (frmReceiptVoucher receiptForm = new frmReceiptVoucher(customerName, initialOrderId))
                {
                    // ShowDialog is modal, so the reload starts only after the dialog closes,
                    // whatever its result.
                    receiptForm.ShowDialog();
                    _ = LoadCustomerTransactionsAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(OpenReceiptVoucherCreator), ex);
                _alert.goAlert("حدث خطأ أثناء فتح سند القبض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void OpenReceiptVoucherEditor()
        {
            try
            {
                HandleGridRowSelection(gvCusTrans.FocusedRowHandle);
                // A zero RVID means the focused row carries no voucher to edit, so only a warning
                // is shown.
                if (_selectedRvid == 0)
                {
                    _alert.goAlert("السند المحدد لا يحتوي على سند قبض صالح للتعديل.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (frmReceiptVoucher receiptForm = new frmReceiptVoucher(frmReceiptVoucher.enmMode.Edit, _selectedRvid))
                {
                    receiptForm.ShowDialog();
                    _ = LoadCustomerTransactionsAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(OpenReceiptVoucherEditor), ex);
                _alert.goAlert("حدث خطأ أثناء تعديل سند القبض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ExportTransactionsToExcel()
        {
            try
            {
                if (gvCusTrans.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات للتصدير", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog saveDialog = new SaveFileDialog())
                {
                    string safeCustomer = SlCustomer.Text?.Trim() ?? "Customer";
                    saveDialog.FileName = $"كشف_حساب_زبون_{safeCustomer}_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    saveDialog.Filter = "ملفات Excel (*.xlsx)|*.xlsx";
                    saveDialog.Title = "تصدير كشف حساب الزبون إلى Excel";

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Exports gvCusTrans, so the file reflects the view's current filtering,
                        // sorting and visible columns rather than the raw table.
                        gvCusTrans.ExportToXlsx(saveDialog.FileName);
                        _alert.goAlert("تم تصدير البيانات إلى ملف Excel بنجاح", "نجاح", frmAlertNotifications.enmType.success);

                        // Opens the saved file with its associated program only if the file exists
                        // after export.
                        if (System.IO.File.Exists(saveDialog.FileName))
                        {
                            System.Diagnostics.Process.Start(saveDialog.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(ExportTransactionsToExcel), ex);
                _alert.goAlert("حدث خطأ أثناء تصدير البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void PrintCustomerStatementReport()
        {
            try
            {
                // Uses SlCustomer.Text. With no customer it warns, focuses the lookup and opens
                // its popup.
                string customerName = SlCustomer.Text?.Trim();
                if (string.IsNullOrEmpty(customerName) || customerName == SlCustomer.Properties.NullValuePrompt)
                {
                    _alert.goAlert("يرجى اختيار الزبون قبل الطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                    SlCustomer.Select();
                    SlCustomer.ShowPopup();
                    return;
                }

                bool isCustom = tgsKind.IsOn;
                DateTime? fromDate = isCustom ? dtpFrom.DateTime.Date : (DateTime?)null;
                DateTime? toDate = isCustom ? dtpTo.DateTime.Date : (DateTime?)null;

                // The report mirrors the grid's mode: a date range when the toggle is on,
                // otherwise all transactions.
                RPT_CustomerTransactions report = new RPT_CustomerTransactions();
                if (isCustom && fromDate.HasValue && toDate.HasValue)
                {
                    report.SetupDateRange(customerName, fromDate.Value, toDate.Value);
                }
                else
                {
                    report.SetupAllTransactions(customerName);
                }

                DrataLio.CLS.PrinterHelper.PrintReportA4(report, true, 1);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(PrintCustomerStatementReport), ex);
                _alert.goAlert("حدث خطأ أثناء تجهيز التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnAddRV_Click(object sender, EventArgs e)
        {
            OpenReceiptVoucherCreator(linkSelectedInvoice: false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintCustomerStatementReport();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // The permission check is made before every export path.
            if (!clsFillData.CheckExcelExportPermission())
            {
                return;
            }

            ExportTransactionsToExcel();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the customer list first so that new customers appear, then reloads the
            // statement for the current selection.
            LoadCustomersLookup();
            _ = LoadCustomerTransactionsAsync();
        }

        /// <summary>
        /// Receives keys from any focused control because InitializeComponent sets KeyPreview. Each
        /// handled key sets e.Handled so the focused control does not act on it too.
        /// </summary>
        private void CustomerTransactions_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    LoadCustomersLookup();
                    _ = LoadCustomerTransactionsAsync();
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    PrintCustomerStatementReport();
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.E)
                {
                    if (clsFillData.CheckExcelExportPermission()) ExportTransactionsToExcel();
                    e.Handled = true;
                }
                else if (e.Control && e.KeyCode == Keys.N)
                {
                    OpenReceiptVoucherCreator(linkSelectedInvoice: false);
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(CustomerTransactions), nameof(CustomerTransactions_KeyDown), ex);
            }
        }

        private void gvCusTrans_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Colours only RunningBalance cells: positive values red, negative green, and zero
                // left with its default look.
                if (e.Column.FieldName == "RunningBalance")
                {
                    decimal bal = clsFillData.SafeDecimal(e.CellValue);
                    if (bal > 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(220, 53, 69); // Red
                        e.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
                    }
                    else if (bal < 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(40, 167, 69); // Green
                        e.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Disposing components also releases imageCollection1, which was created inside that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header, the grid and the bottom cards. Cust_Name, Order_ID, RETID, colRVID
        /// and colOBID never set Visible, so they stay hidden while their fields remain readable
        /// through GetRowCellValue, which the selection code relies on. Four format rules colour
        /// whole rows by their Type label. imageCollection1 indices 0 to 3 hold the Edit, Preview,
        /// Voucher and Excel images that the popup menu picks by index.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerTransactions));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            pnlHeader = new DevExpress.XtraEditors.PanelControl();
            btnCall = new System.Windows.Forms.Button();
            btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            btnAddRV = new DevExpress.XtraEditors.SimpleButton();
            lblTo = new DevExpress.XtraEditors.LabelControl();
            dtpTo = new DevExpress.XtraEditors.DateEdit();
            lblFrom = new DevExpress.XtraEditors.LabelControl();
            dtpFrom = new DevExpress.XtraEditors.DateEdit();
            tgsKind = new DevExpress.XtraEditors.ToggleSwitch();
            lblCustomerPrompt = new DevExpress.XtraEditors.LabelControl();
            SlCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            Cust_N = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlBottomKPI = new DevExpress.XtraEditors.PanelControl();
            pnlCardBalance = new DevExpress.XtraEditors.PanelControl();
            lblBalanceStatus = new DevExpress.XtraEditors.LabelControl();
            lblNetBalance = new DevExpress.XtraEditors.LabelControl();
            lblCardBalanceTitle = new DevExpress.XtraEditors.LabelControl();
            pnlCardCredit = new DevExpress.XtraEditors.PanelControl();
            lblSumCredit = new DevExpress.XtraEditors.LabelControl();
            lblCardCreditTitle = new DevExpress.XtraEditors.LabelControl();
            pnlCardDebt = new DevExpress.XtraEditors.PanelControl();
            lblSumDebt = new DevExpress.XtraEditors.LabelControl();
            lblCardDebtTitle = new DevExpress.XtraEditors.LabelControl();
            dgvCusTrans = new DevExpress.XtraGrid.GridControl();
            gvCusTrans = new DevExpress.XtraGrid.Views.Grid.GridView();
            Cust_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            Date = new DevExpress.XtraGrid.Columns.GridColumn();
            Doc_No = new DevExpress.XtraGrid.Columns.GridColumn();
            Ref_Doc = new DevExpress.XtraGrid.Columns.GridColumn();
            Debt = new DevExpress.XtraGrid.Columns.GridColumn();
            Credit = new DevExpress.XtraGrid.Columns.GridColumn();
            RunningBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            Type = new DevExpress.XtraGrid.Columns.GridColumn();
            Print = new DevExpress.XtraGrid.Columns.GridColumn();
            rsbtnPrint = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            Order_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            RETID = new DevExpress.XtraGrid.Columns.GridColumn();
            colRVID = new DevExpress.XtraGrid.Columns.GridColumn();
            colOBID = new DevExpress.XtraGrid.Columns.GridColumn();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)pnlHeader).BeginInit();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tgsKind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SlCustomer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlBottomKPI).BeginInit();
            pnlBottomKPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardBalance).BeginInit();
            pnlCardBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardCredit).BeginInit();
            pnlCardCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardDebt).BeginInit();
            pnlCardDebt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCusTrans).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCusTrans).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rsbtnPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            pnlHeader.Appearance.Options.UseBackColor = true;
            pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlHeader.Controls.Add(btnCall);
            pnlHeader.Controls.Add(btnRefresh);
            pnlHeader.Controls.Add(btnExportExcel);
            pnlHeader.Controls.Add(btnPrint);
            pnlHeader.Controls.Add(btnAddRV);
            pnlHeader.Controls.Add(lblTo);
            pnlHeader.Controls.Add(dtpTo);
            pnlHeader.Controls.Add(lblFrom);
            pnlHeader.Controls.Add(dtpFrom);
            pnlHeader.Controls.Add(tgsKind);
            pnlHeader.Controls.Add(lblCustomerPrompt);
            pnlHeader.Controls.Add(SlCustomer);
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Location = new System.Drawing.Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new System.Drawing.Size(1384, 96);
            pnlHeader.TabIndex = 0;
            // 
            // btnCall
            // 
            btnCall.Location = new System.Drawing.Point(3, 3);
            btnCall.Name = "btnCall";
            btnCall.Size = new System.Drawing.Size(10, 10);
            btnCall.TabIndex = 11;
            btnCall.Text = "REFRESH_BRIDGE";
            btnCall.UseVisualStyleBackColor = true;
            btnCall.Visible = false;
            btnCall.Click += new System.EventHandler(btnCall_Click);
            // 
            // btnRefresh
            // 
            btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 85, 104);
            btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            btnRefresh.Appearance.Options.UseBackColor = true;
            btnRefresh.Appearance.Options.UseFont = true;
            btnRefresh.Appearance.Options.UseForeColor = true;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnRefresh.Location = new System.Drawing.Point(12, 48);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(140, 38);
            btnRefresh.TabIndex = 10;
            btnRefresh.Text = "تحديث (F5)";
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // btnExportExcel
            // 
            btnExportExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(47, 133, 90);
            btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            btnExportExcel.Appearance.ForeColor = System.Drawing.Color.White;
            btnExportExcel.Appearance.Options.UseBackColor = true;
            btnExportExcel.Appearance.Options.UseFont = true;
            btnExportExcel.Appearance.Options.UseForeColor = true;
            btnExportExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExportExcel.ImageOptions.SvgImage");
            btnExportExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnExportExcel.Location = new System.Drawing.Point(160, 48);
            btnExportExcel.Name = "btnExportExcel";
            btnExportExcel.Size = new System.Drawing.Size(145, 38);
            btnExportExcel.TabIndex = 9;
            btnExportExcel.Text = "تصدير Excel";
            btnExportExcel.Click += new System.EventHandler(btnExportExcel_Click);
            // 
            // btnPrint
            // 
            btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(34, 84, 61);
            btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            btnPrint.Appearance.Options.UseBackColor = true;
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Appearance.Options.UseForeColor = true;
            btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrint.ImageOptions.SvgImage");
            btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnPrint.Location = new System.Drawing.Point(160, 8);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(145, 36);
            btnPrint.TabIndex = 8;
            btnPrint.Text = "طباعة التقرير";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnAddRV
            // 
            btnAddRV.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 108, 176);
            btnAddRV.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            btnAddRV.Appearance.ForeColor = System.Drawing.Color.White;
            btnAddRV.Appearance.Options.UseBackColor = true;
            btnAddRV.Appearance.Options.UseFont = true;
            btnAddRV.Appearance.Options.UseForeColor = true;
            btnAddRV.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddRV.ImageOptions.SvgImage");
            btnAddRV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnAddRV.Location = new System.Drawing.Point(12, 8);
            btnAddRV.Name = "btnAddRV";
            btnAddRV.Size = new System.Drawing.Size(140, 36);
            btnAddRV.TabIndex = 7;
            btnAddRV.Text = "سند قبض";
            btnAddRV.Click += new System.EventHandler(btnAddRV_Click);
            // 
            // lblTo
            // 
            lblTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            lblTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            lblTo.Appearance.Options.UseFont = true;
            lblTo.Appearance.Options.UseForeColor = true;
            lblTo.Location = new System.Drawing.Point(495, 54);
            lblTo.Name = "lblTo";
            lblTo.Size = new System.Drawing.Size(40, 22);
            lblTo.TabIndex = 6;
            lblTo.Text = "إلى :";
            lblTo.Visible = false;
            // 
            // dtpTo
            // 
            dtpTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtpTo.EditValue = null;
            dtpTo.Location = new System.Drawing.Point(340, 50);
            dtpTo.Name = "dtpTo";
            dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            dtpTo.Properties.Appearance.Options.UseFont = true;
            dtpTo.Properties.Appearance.Options.UseTextOptions = true;
            dtpTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dtpTo.Properties.AutoHeight = false;
            dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpTo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpTo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            dtpTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            dtpTo.Properties.NullValuePrompt = "تاريخ النهاية";
            dtpTo.Size = new System.Drawing.Size(145, 34);
            dtpTo.TabIndex = 5;
            dtpTo.Visible = false;
            dtpTo.EditValueChanged += new System.EventHandler(dtpTo_EditValueChanged);
            // 
            // lblFrom
            // 
            lblFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            lblFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            lblFrom.Appearance.Options.UseFont = true;
            lblFrom.Appearance.Options.UseForeColor = true;
            lblFrom.Location = new System.Drawing.Point(495, 14);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new System.Drawing.Size(34, 22);
            lblFrom.TabIndex = 4;
            lblFrom.Text = "من :";
            lblFrom.Visible = false;
            // 
            // dtpFrom
            // 
            dtpFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtpFrom.EditValue = null;
            dtpFrom.Location = new System.Drawing.Point(340, 10);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            dtpFrom.Properties.Appearance.Options.UseFont = true;
            dtpFrom.Properties.Appearance.Options.UseTextOptions = true;
            dtpFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dtpFrom.Properties.AutoHeight = false;
            dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpFrom.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpFrom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            dtpFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            dtpFrom.Properties.NullValuePrompt = "تاريخ البداية";
            dtpFrom.Size = new System.Drawing.Size(145, 34);
            dtpFrom.TabIndex = 3;
            dtpFrom.Visible = false;
            dtpFrom.EditValueChanged += new System.EventHandler(dtpFrom_EditValueChanged);
            // 
            // tgsKind
            // 
            tgsKind.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tgsKind.Location = new System.Drawing.Point(545, 32);
            tgsKind.Name = "tgsKind";
            tgsKind.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            tgsKind.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 108, 176);
            tgsKind.Properties.Appearance.Options.UseFont = true;
            tgsKind.Properties.Appearance.Options.UseForeColor = true;
            tgsKind.Properties.OffText = "الكل";
            tgsKind.Properties.OnText = "بين تاريخين";
            tgsKind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tgsKind.Size = new System.Drawing.Size(190, 26);
            tgsKind.TabIndex = 2;
            tgsKind.Toggled += new System.EventHandler(tgsKind_Toggled);
            // 
            // lblCustomerPrompt
            // 
            lblCustomerPrompt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCustomerPrompt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.25f, System.Drawing.FontStyle.Bold);
            lblCustomerPrompt.Appearance.ForeColor = System.Drawing.Color.FromArgb(197, 48, 48);
            lblCustomerPrompt.Appearance.Options.UseFont = true;
            lblCustomerPrompt.Appearance.Options.UseForeColor = true;
            lblCustomerPrompt.Location = new System.Drawing.Point(1275, 34);
            lblCustomerPrompt.Name = "lblCustomerPrompt";
            lblCustomerPrompt.Size = new System.Drawing.Size(108, 24);
            lblCustomerPrompt.TabIndex = 1;
            lblCustomerPrompt.Text = "اختر الزبون :";
            // 
            // SlCustomer
            // 
            SlCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            SlCustomer.Location = new System.Drawing.Point(755, 26);
            SlCustomer.Name = "SlCustomer";
            SlCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.25f, System.Drawing.FontStyle.Bold);
            SlCustomer.Properties.Appearance.Options.UseFont = true;
            SlCustomer.Properties.AutoHeight = false;
            SlCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SlCustomer.Properties.NullValuePrompt = "ابحث أو اختر اسم الزبون...";
            SlCustomer.Properties.PopupView = searchLookUpEdit1View;
            SlCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            SlCustomer.Size = new System.Drawing.Size(510, 42);
            SlCustomer.TabIndex = 0;
            SlCustomer.EditValueChanged += new System.EventHandler(SlCustomer_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(219, 234, 254);
            searchLookUpEdit1View.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBackColor = true;
            searchLookUpEdit1View.Appearance.FocusedRow.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5f, System.Drawing.FontStyle.Bold);
            searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(43, 108, 176);
            searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Cust_N });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // Cust_N
            // 
            Cust_N.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            Cust_N.AppearanceCell.Options.UseFont = true;
            Cust_N.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5f, System.Drawing.FontStyle.Bold);
            Cust_N.AppearanceHeader.Options.UseFont = true;
            Cust_N.AppearanceHeader.Options.UseTextOptions = true;
            Cust_N.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Cust_N.Caption = "اسم الزبون";
            Cust_N.FieldName = "Cust_Name";
            Cust_N.Name = "Cust_N";
            Cust_N.OptionsColumn.AllowEdit = false;
            Cust_N.OptionsColumn.ReadOnly = true;
            Cust_N.Visible = true;
            Cust_N.VisibleIndex = 0;
            // 
            // pnlBottomKPI
            // 
            pnlBottomKPI.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            pnlBottomKPI.Appearance.Options.UseBackColor = true;
            pnlBottomKPI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlBottomKPI.Controls.Add(pnlCardBalance);
            pnlBottomKPI.Controls.Add(pnlCardCredit);
            pnlBottomKPI.Controls.Add(pnlCardDebt);
            pnlBottomKPI.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottomKPI.Location = new System.Drawing.Point(0, 646);
            pnlBottomKPI.Name = "pnlBottomKPI";
            pnlBottomKPI.Padding = new System.Windows.Forms.Padding(10, 6, 10, 8);
            pnlBottomKPI.Size = new System.Drawing.Size(1384, 88);
            pnlBottomKPI.TabIndex = 1;
            // 
            // pnlCardBalance
            // 
            pnlCardBalance.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            pnlCardBalance.Appearance.BackColor = System.Drawing.Color.White;
            pnlCardBalance.Appearance.Options.UseBackColor = true;
            pnlCardBalance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlCardBalance.Controls.Add(lblBalanceStatus);
            pnlCardBalance.Controls.Add(lblNetBalance);
            pnlCardBalance.Controls.Add(lblCardBalanceTitle);
            pnlCardBalance.Location = new System.Drawing.Point(12, 6);
            pnlCardBalance.Name = "pnlCardBalance";
            pnlCardBalance.Size = new System.Drawing.Size(320, 74);
            pnlCardBalance.TabIndex = 2;
            // 
            // lblBalanceStatus
            // 
            lblBalanceStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11f, System.Drawing.FontStyle.Bold);
            lblBalanceStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 108, 176);
            lblBalanceStatus.Appearance.Options.UseFont = true;
            lblBalanceStatus.Appearance.Options.UseForeColor = true;
            lblBalanceStatus.Appearance.Options.UseTextOptions = true;
            lblBalanceStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblBalanceStatus.Location = new System.Drawing.Point(10, 8);
            lblBalanceStatus.Name = "lblBalanceStatus";
            lblBalanceStatus.Size = new System.Drawing.Size(45, 24);
            lblBalanceStatus.TabIndex = 2;
            lblBalanceStatus.Text = "متزن";
            // 
            // lblNetBalance
            // 
            lblNetBalance.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16f, System.Drawing.FontStyle.Bold);
            lblNetBalance.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 108, 176);
            lblNetBalance.Appearance.Options.UseFont = true;
            lblNetBalance.Appearance.Options.UseForeColor = true;
            lblNetBalance.Appearance.Options.UseTextOptions = true;
            lblNetBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblNetBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblNetBalance.Location = new System.Drawing.Point(8, 34);
            lblNetBalance.Name = "lblNetBalance";
            lblNetBalance.Size = new System.Drawing.Size(304, 34);
            lblNetBalance.TabIndex = 1;
            lblNetBalance.Text = "0.00";
            // 
            // lblCardBalanceTitle
            // 
            lblCardBalanceTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCardBalanceTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            lblCardBalanceTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(113, 128, 150);
            lblCardBalanceTitle.Appearance.Options.UseFont = true;
            lblCardBalanceTitle.Appearance.Options.UseForeColor = true;
            lblCardBalanceTitle.Location = new System.Drawing.Point(196, 10);
            lblCardBalanceTitle.Name = "lblCardBalanceTitle";
            lblCardBalanceTitle.Size = new System.Drawing.Size(119, 22);
            lblCardBalanceTitle.TabIndex = 0;
            lblCardBalanceTitle.Text = "الرصيد الصافي";
            // 
            // pnlCardCredit
            // 
            pnlCardCredit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pnlCardCredit.Appearance.BackColor = System.Drawing.Color.White;
            pnlCardCredit.Appearance.Options.UseBackColor = true;
            pnlCardCredit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlCardCredit.Controls.Add(lblSumCredit);
            pnlCardCredit.Controls.Add(lblCardCreditTitle);
            pnlCardCredit.Location = new System.Drawing.Point(740, 6);
            pnlCardCredit.Name = "pnlCardCredit";
            pnlCardCredit.Size = new System.Drawing.Size(305, 74);
            pnlCardCredit.TabIndex = 1;
            // 
            // lblSumCredit
            // 
            lblSumCredit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16f, System.Drawing.FontStyle.Bold);
            lblSumCredit.Appearance.ForeColor = System.Drawing.Color.FromArgb(43, 108, 176);
            lblSumCredit.Appearance.Options.UseFont = true;
            lblSumCredit.Appearance.Options.UseForeColor = true;
            lblSumCredit.Appearance.Options.UseTextOptions = true;
            lblSumCredit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSumCredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblSumCredit.Location = new System.Drawing.Point(8, 34);
            lblSumCredit.Name = "lblSumCredit";
            lblSumCredit.Size = new System.Drawing.Size(289, 34);
            lblSumCredit.TabIndex = 1;
            lblSumCredit.Text = "0.00";
            // 
            // lblCardCreditTitle
            // 
            lblCardCreditTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCardCreditTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            lblCardCreditTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(113, 128, 150);
            lblCardCreditTitle.Appearance.Options.UseFont = true;
            lblCardCreditTitle.Appearance.Options.UseForeColor = true;
            lblCardCreditTitle.Location = new System.Drawing.Point(189, 10);
            lblCardCreditTitle.Name = "lblCardCreditTitle";
            lblCardCreditTitle.Size = new System.Drawing.Size(108, 22);
            lblCardCreditTitle.TabIndex = 0;
            lblCardCreditTitle.Text = "مجموع الدائن";
            // 
            // pnlCardDebt
            // 
            pnlCardDebt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pnlCardDebt.Appearance.BackColor = System.Drawing.Color.White;
            pnlCardDebt.Appearance.Options.UseBackColor = true;
            pnlCardDebt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlCardDebt.Controls.Add(lblSumDebt);
            pnlCardDebt.Controls.Add(lblCardDebtTitle);
            pnlCardDebt.Location = new System.Drawing.Point(1065, 6);
            pnlCardDebt.Name = "pnlCardDebt";
            pnlCardDebt.Size = new System.Drawing.Size(305, 74);
            pnlCardDebt.TabIndex = 0;
            // 
            // lblSumDebt
            // 
            lblSumDebt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16f, System.Drawing.FontStyle.Bold);
            lblSumDebt.Appearance.ForeColor = System.Drawing.Color.FromArgb(229, 62, 62);
            lblSumDebt.Appearance.Options.UseFont = true;
            lblSumDebt.Appearance.Options.UseForeColor = true;
            lblSumDebt.Appearance.Options.UseTextOptions = true;
            lblSumDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSumDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblSumDebt.Location = new System.Drawing.Point(8, 34);
            lblSumDebt.Name = "lblSumDebt";
            lblSumDebt.Size = new System.Drawing.Size(289, 34);
            lblSumDebt.TabIndex = 1;
            lblSumDebt.Text = "0.00";
            // 
            // lblCardDebtTitle
            // 
            lblCardDebtTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblCardDebtTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            lblCardDebtTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(113, 128, 150);
            lblCardDebtTitle.Appearance.Options.UseFont = true;
            lblCardDebtTitle.Appearance.Options.UseForeColor = true;
            lblCardDebtTitle.Location = new System.Drawing.Point(181, 10);
            lblCardDebtTitle.Name = "lblCardDebtTitle";
            lblCardDebtTitle.Size = new System.Drawing.Size(116, 22);
            lblCardDebtTitle.TabIndex = 0;
            lblCardDebtTitle.Text = "مجموع المدين";
            // 
            // dgvCusTrans
            // 
            dgvCusTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvCusTrans.Location = new System.Drawing.Point(0, 96);
            dgvCusTrans.MainView = gvCusTrans;
            dgvCusTrans.Name = "dgvCusTrans";
            dgvCusTrans.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rsbtnPrint });
            dgvCusTrans.Size = new System.Drawing.Size(1384, 550);
            dgvCusTrans.TabIndex = 2;
            dgvCusTrans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCusTrans });
            dgvCusTrans.MouseDown += new System.Windows.Forms.MouseEventHandler(dgvCusTrans_MouseDown);
            // 
            // gvCusTrans
            // 
            gvCusTrans.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            gvCusTrans.Appearance.Empty.Options.UseBackColor = true;
            gvCusTrans.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            gvCusTrans.Appearance.FocusedCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.FocusedCell.Options.UseBackColor = true;
            gvCusTrans.Appearance.FocusedCell.Options.UseFont = true;
            gvCusTrans.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(219, 234, 254);
            gvCusTrans.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            gvCusTrans.Appearance.FocusedRow.Options.UseBackColor = true;
            gvCusTrans.Appearance.FocusedRow.Options.UseFont = true;
            gvCusTrans.Appearance.FocusedRow.Options.UseForeColor = true;
            gvCusTrans.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.FooterPanel.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            gvCusTrans.Appearance.FooterPanel.Options.UseFont = true;
            gvCusTrans.Appearance.FooterPanel.Options.UseForeColor = true;
            gvCusTrans.Appearance.GroupButton.Font = new System.Drawing.Font("29LT Bukra Bold", 9f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.GroupButton.Options.UseFont = true;
            gvCusTrans.Appearance.GroupFooter.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.GroupFooter.Options.UseFont = true;
            gvCusTrans.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            gvCusTrans.Appearance.GroupPanel.Options.UseFont = true;
            gvCusTrans.Appearance.GroupPanel.Options.UseForeColor = true;
            gvCusTrans.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(43, 108, 176);
            gvCusTrans.Appearance.GroupRow.Options.UseFont = true;
            gvCusTrans.Appearance.GroupRow.Options.UseForeColor = true;
            gvCusTrans.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            gvCusTrans.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.25f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            gvCusTrans.Appearance.HeaderPanel.Options.UseBackColor = true;
            gvCusTrans.Appearance.HeaderPanel.Options.UseFont = true;
            gvCusTrans.Appearance.HeaderPanel.Options.UseForeColor = true;
            gvCusTrans.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvCusTrans.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvCusTrans.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            gvCusTrans.Appearance.Row.Options.UseFont = true;
            gvCusTrans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Cust_Name, Date, Doc_No, Ref_Doc, Debt, Credit, RunningBalance, Type, Print, Order_ID, RETID, colRVID, colOBID });
            gvCusTrans.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "FormatCashSale";
            formatConditionRuleExpression1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 167, 69);
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[Type] = 'فاتورة مبيعات نقدي'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "FormatReturn";
            formatConditionRuleExpression2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 53, 69);
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[Type] = 'مرتجع مبيعات'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Name = "FormatPayment";
            formatConditionRuleExpression3.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 123, 255);
            formatConditionRuleExpression3.Appearance.Options.UseFont = true;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[Type] = 'سند قبض'";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "FormatOpeningBalance";
            formatConditionRuleExpression4.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10f, System.Drawing.FontStyle.Bold);
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 136, 0);
            formatConditionRuleExpression4.Appearance.Options.UseFont = true;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "[Type] = 'رصيد اول مدة'";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gvCusTrans.FormatRules.Add(gridFormatRule1);
            gvCusTrans.FormatRules.Add(gridFormatRule2);
            gvCusTrans.FormatRules.Add(gridFormatRule3);
            gvCusTrans.FormatRules.Add(gridFormatRule4);
            gvCusTrans.GridControl = dgvCusTrans;
            gvCusTrans.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debt", null, "(مدين: {0:N2})"),
                new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", null, "(دائن: {0:N2})")});
            gvCusTrans.Name = "gvCusTrans";
            gvCusTrans.OptionsBehavior.AllowIncrementalSearch = true;
            gvCusTrans.OptionsFind.FindNullPrompt = "ابحث هنا...";
            gvCusTrans.OptionsMenu.ShowFooterItem = true;
            gvCusTrans.OptionsView.EnableAppearanceEvenRow = true;
            gvCusTrans.OptionsView.ShowAutoFilterRow = true;
            gvCusTrans.OptionsView.ShowFooter = true;
            gvCusTrans.OptionsView.ShowGroupPanel = false;
            gvCusTrans.OptionsView.ShowIndicator = false;
            gvCusTrans.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvCusTrans_RowCellStyle);
            gvCusTrans.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gvCusTrans_PopupMenuShowing);
            // 
            // Cust_Name
            // 
            Cust_Name.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            Cust_Name.AppearanceCell.Options.UseFont = true;
            Cust_Name.AppearanceCell.Options.UseTextOptions = true;
            Cust_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Cust_Name.Caption = "اسم الزبون";
            Cust_Name.FieldName = "Cust_Name";
            Cust_Name.Name = "Cust_Name";
            Cust_Name.OptionsColumn.AllowEdit = false;
            Cust_Name.OptionsColumn.ReadOnly = true;
            Cust_Name.Width = 150;
            // 
            // Date
            // 
            Date.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            Date.AppearanceCell.Options.UseFont = true;
            Date.AppearanceCell.Options.UseTextOptions = true;
            Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Date.Caption = "التاريخ";
            Date.DisplayFormat.FormatString = "yyyy-MM-dd";
            Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            Date.FieldName = "Date";
            Date.Name = "Date";
            Date.OptionsColumn.AllowEdit = false;
            Date.OptionsColumn.ReadOnly = true;
            Date.Visible = true;
            Date.VisibleIndex = 0;
            Date.Width = 140;
            // 
            // Doc_No
            // 
            Doc_No.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            Doc_No.AppearanceCell.Options.UseFont = true;
            Doc_No.AppearanceCell.Options.UseTextOptions = true;
            Doc_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Doc_No.Caption = "رقم المستند";
            Doc_No.FieldName = "Doc_No";
            Doc_No.Name = "Doc_No";
            Doc_No.OptionsColumn.AllowEdit = false;
            Doc_No.OptionsColumn.ReadOnly = true;
            Doc_No.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Doc_No", "(العدد: {0:N0})")});
            Doc_No.Visible = true;
            Doc_No.VisibleIndex = 1;
            Doc_No.Width = 110;
            // 
            // Ref_Doc
            // 
            Ref_Doc.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            Ref_Doc.AppearanceCell.Options.UseFont = true;
            Ref_Doc.AppearanceCell.Options.UseTextOptions = true;
            Ref_Doc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Ref_Doc.Caption = "مرجع الفاتورة";
            Ref_Doc.FieldName = "Ref_Doc";
            Ref_Doc.Name = "Ref_Doc";
            Ref_Doc.OptionsColumn.AllowEdit = false;
            Ref_Doc.OptionsColumn.ReadOnly = true;
            Ref_Doc.Visible = true;
            Ref_Doc.VisibleIndex = 2;
            Ref_Doc.Width = 110;
            // 
            // Debt
            // 
            Debt.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            Debt.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(229, 62, 62);
            Debt.AppearanceCell.Options.UseFont = true;
            Debt.AppearanceCell.Options.UseForeColor = true;
            Debt.AppearanceCell.Options.UseTextOptions = true;
            Debt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Debt.Caption = "مدين";
            Debt.DisplayFormat.FormatString = "N2";
            Debt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Debt.FieldName = "Debt";
            Debt.Name = "Debt";
            Debt.OptionsColumn.AllowEdit = false;
            Debt.OptionsColumn.ReadOnly = true;
            Debt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debt", "مدين = {0:N2}")});
            Debt.Visible = true;
            Debt.VisibleIndex = 3;
            Debt.Width = 130;
            // 
            // Credit
            // 
            Credit.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            Credit.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(43, 108, 176);
            Credit.AppearanceCell.Options.UseFont = true;
            Credit.AppearanceCell.Options.UseForeColor = true;
            Credit.AppearanceCell.Options.UseTextOptions = true;
            Credit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Credit.Caption = "دائن";
            Credit.DisplayFormat.FormatString = "N2";
            Credit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Credit.FieldName = "Credit";
            Credit.Name = "Credit";
            Credit.OptionsColumn.AllowEdit = false;
            Credit.OptionsColumn.ReadOnly = true;
            Credit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "دائن = {0:N2}")});
            Credit.Visible = true;
            Credit.VisibleIndex = 4;
            Credit.Width = 130;
            // 
            // RunningBalance
            // 
            RunningBalance.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            RunningBalance.AppearanceCell.Options.UseFont = true;
            RunningBalance.AppearanceCell.Options.UseTextOptions = true;
            RunningBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            RunningBalance.Caption = "الرصيد التراكمي";
            RunningBalance.DisplayFormat.FormatString = "N2";
            RunningBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            RunningBalance.FieldName = "RunningBalance";
            RunningBalance.Name = "RunningBalance";
            RunningBalance.OptionsColumn.AllowEdit = false;
            RunningBalance.OptionsColumn.ReadOnly = true;
            RunningBalance.Visible = true;
            RunningBalance.VisibleIndex = 5;
            RunningBalance.Width = 140;
            // 
            // Type
            // 
            Type.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            Type.AppearanceCell.Options.UseFont = true;
            Type.AppearanceCell.Options.UseTextOptions = true;
            Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Type.Caption = "البيان / نوع الحركة";
            Type.FieldName = "Type";
            Type.Name = "Type";
            Type.OptionsColumn.AllowEdit = false;
            Type.OptionsColumn.ReadOnly = true;
            Type.Visible = true;
            Type.VisibleIndex = 6;
            Type.Width = 350;
            // 
            // Print
            // 
            Print.ColumnEdit = rsbtnPrint;
            Print.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            Print.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("Print.ImageOptions.SvgImage");
            Print.MaxWidth = 60;
            Print.MinWidth = 50;
            Print.Name = "Print";
            Print.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            Print.OptionsColumn.AllowIncrementalSearch = false;
            Print.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            Print.OptionsColumn.AllowMove = false;
            Print.OptionsColumn.AllowShowHide = false;
            Print.OptionsColumn.AllowSize = false;
            Print.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            Print.OptionsColumn.ShowCaption = false;
            Print.OptionsColumn.TabStop = false;
            Print.OptionsFilter.AllowAutoFilter = false;
            Print.OptionsFilter.AllowFilter = false;
            Print.Visible = true;
            Print.VisibleIndex = 7;
            Print.Width = 55;
            // 
            // rsbtnPrint
            // 
            rsbtnPrint.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            rsbtnPrint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            rsbtnPrint.Name = "rsbtnPrint";
            rsbtnPrint.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            rsbtnPrint.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(rsbtnPrint_ButtonClick);
            // 
            // Order_ID
            // 
            Order_ID.Caption = "Order_ID";
            Order_ID.FieldName = "Order_ID";
            Order_ID.Name = "Order_ID";
            Order_ID.OptionsColumn.AllowEdit = false;
            Order_ID.OptionsColumn.ReadOnly = true;
            // 
            // RETID
            // 
            RETID.Caption = "RETID";
            RETID.FieldName = "RETID";
            RETID.Name = "RETID";
            RETID.OptionsColumn.AllowEdit = false;
            RETID.OptionsColumn.ReadOnly = true;
            // 
            // colRVID
            // 
            colRVID.Caption = "RVID";
            colRVID.FieldName = "RVID";
            colRVID.Name = "colRVID";
            colRVID.OptionsColumn.AllowEdit = false;
            colRVID.OptionsColumn.ReadOnly = true;
            // 
            // colOBID
            // 
            colOBID.Caption = "OBID";
            colOBID.FieldName = "OBID";
            colOBID.Name = "colOBID";
            colOBID.OptionsColumn.AllowEdit = false;
            colOBID.OptionsColumn.ReadOnly = true;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.InsertImage(DrataLio.Properties.Resources.Edit, "Edit", typeof(DrataLio.Properties.Resources), 0);
            imageCollection1.Images.SetKeyName(0, "Edit");
            imageCollection1.InsertImage(DrataLio.Properties.Resources.Preview, "Preview", typeof(DrataLio.Properties.Resources), 1);
            imageCollection1.Images.SetKeyName(1, "Preview");
            imageCollection1.InsertImage(DrataLio.Properties.Resources.Voucher, "Voucher", typeof(DrataLio.Properties.Resources), 2);
            imageCollection1.Images.SetKeyName(2, "Voucher");
            imageCollection1.InsertImage(DrataLio.Properties.Resources.Excel_32, "Excel", typeof(DrataLio.Properties.Resources), 3);
            // 
            // CustomerTransactions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 734);
            this.Controls.Add(dgvCusTrans);
            this.Controls.Add(pnlBottomKPI);
            this.Controls.Add(pnlHeader);
            this.KeyPreview = true;
            this.Name = "CustomerTransactions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "كشف حساب زبون";
            this.Load += new System.EventHandler(CustomerTransactions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(CustomerTransactions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)pnlHeader).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tgsKind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SlCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlBottomKPI).EndInit();
            pnlBottomKPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCardBalance).EndInit();
            pnlCardBalance.ResumeLayout(false);
            pnlCardBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardCredit).EndInit();
            pnlCardCredit.ResumeLayout(false);
            pnlCardCredit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardDebt).EndInit();
            pnlCardDebt.ResumeLayout(false);
            pnlCardDebt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCusTrans).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvCusTrans).EndInit();
            ((System.ComponentModel.ISupportInitialize)rsbtnPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
