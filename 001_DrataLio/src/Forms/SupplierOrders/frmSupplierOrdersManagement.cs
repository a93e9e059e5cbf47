/*
 * Lists supplier orders in a read-only grid, filtered on the server by date range, supplier and
 * status, and narrowed on the client by a free-text search. On Load the form sets a 30-day default
 * range, fills the supplier lookup, then calls LoadOrdersAsync. LoadOrdersAsync first calls
 * dbo.sp_SupplierOrders_GetAll and, if that throws, runs an inline query with the same parameters.
 * It stores the result in _ordersTable, binds it to the grid, recomputes the four KPI labels and
 * reapplies the search text. Buttons, shortcut keys, double-click and the row context menu all
 * lead to the same action methods, which read the focused row's OrderId through GetSelectedOrderId
 * before opening, converting, printing or deleting an order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Threading.Tasks;
using DrataLio;
using DrataLio.CLS;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DrataLio.Forms.SupplierOrders
{
    public partial class frmSupplierOrdersManagement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the result of the last successful load and is null before it. UpdateKpis and
        /// ApplySearchFilter both read it, so the KPIs always describe the whole loaded table, not
        /// just the rows the text search leaves visible.
        /// </summary>
        private DataTable _ordersTable;
        /// <summary>
        /// Every query goes through this instance, always inside Task.Run so the UI thread is not
        /// blocked while the database call runs.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();

        public frmSupplierOrdersManagement()
        {
            // Must come first, because every later call touches controls that InitializeComponent
            // creates.
            InitializeComponent();
            SetupKpiCards();
            ApplyBukraFont(this);
            // Handlers are attached here, in the constructor, so the Load handler is in place
            // before the form is first shown.
            SetupEventHandlers();
        }

        /// <summary>
        /// Turning off the default look and feel and using the flat style makes each card paint its
        /// own Appearance.BackColor instead of the application skin. Any exception is logged and
        /// swallowed, so a styling failure never blocks the form from opening.
        /// </summary>
        private void SetupKpiCards()
        {
            try
            {
                // KPI Card 1: Total Orders (Blue)
                pnlKpiTotal.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlKpiTotal.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlKpiTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pnlKpiTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
                pnlKpiTotal.Appearance.Options.UseBackColor = true;

                // KPI Card 2: Total Amount (Emerald)
                pnlKpiAmount.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlKpiAmount.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlKpiAmount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pnlKpiAmount.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 188, 156);
                pnlKpiAmount.Appearance.Options.UseBackColor = true;

                // KPI Card 3: Pending Orders (Orange)
                pnlKpiActive.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlKpiActive.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlKpiActive.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pnlKpiActive.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
                pnlKpiActive.Appearance.Options.UseBackColor = true;

                // KPI Card 4: Converted Orders (Dark Green)
                pnlKpiConverted.LookAndFeel.UseDefaultLookAndFeel = false;
                pnlKpiConverted.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                pnlKpiConverted.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                pnlKpiConverted.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 204, 113);
                pnlKpiConverted.Appearance.Options.UseBackColor = true;

                // Set all KPI labels foreground colors to White
                lblKpiTotalTitle.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiTotalTitle.Appearance.Options.UseForeColor = true;
                lblKpiTotalValue.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiTotalValue.Appearance.Options.UseForeColor = true;

                lblKpiAmountTitle.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiAmountTitle.Appearance.Options.UseForeColor = true;
                lblKpiAmountValue.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiAmountValue.Appearance.Options.UseForeColor = true;

                lblKpiActiveTitle.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiActiveTitle.Appearance.Options.UseForeColor = true;
                lblKpiActiveValue.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiActiveValue.Appearance.Options.UseForeColor = true;

                lblKpiConvertedTitle.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiConvertedTitle.Appearance.Options.UseForeColor = true;
                lblKpiConvertedValue.Appearance.ForeColor = System.Drawing.Color.White;
                lblKpiConvertedValue.Appearance.Options.UseForeColor = true;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "SetupKpiCards", ex);
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and moves every control onto the Bukra fonts while
        /// keeping its size and style. For example, a regular 9pt label becomes "29LT Bukra
        /// Regular" 9pt, and a button becomes "29LT Bukra Bold" at its own size. If an exception
        /// occurs, the rest of that parent's children are skipped without notice.
        /// </summary>
        private static void ApplyBukraFont(Control parent)
        {
            try
            {
                foreach (Control ctrl in parent.Controls)
                {
                    string currentFontName = ctrl.Font.FontFamily.Name;
                    float emSize = ctrl.Font.Size;
                    FontStyle style = ctrl.Font.Style;

                    // The prefix test is case-insensitive and matches both variants, so a control
                    // already on either Bukra font keeps its font unchanged.
                    if (!currentFontName.StartsWith("29LT Bukra", StringComparison.OrdinalIgnoreCase))
                    {
                        // SimpleButton and GroupControl always get the bold face; other controls
                        // get it only when their current style is exactly Bold, so Bold combined
                        // with Italic falls back to Regular.
                        string targetFontName = (ctrl is DevExpress.XtraEditors.SimpleButton || 
                                                 ctrl is DevExpress.XtraEditors.GroupControl || 
                                                 style == FontStyle.Bold) 
                                                 ? "29LT Bukra Bold" : "29LT Bukra Regular";
                        ctrl.Font = new System.Drawing.Font(targetFontName, emSize, style);
                    }

                    // Recursion happens whether or not this control's own font changed, so
                    // children of an already-styled panel are still visited.
                    if (ctrl.HasChildren)
                    {
                        ApplyBukraFont(ctrl);
                    }
                }
            }
            catch { }
        }

        private async void frmSupplierOrdersManagement_Load(object sender, EventArgs e)
        {
            try
            {
                // Re-applies the card styling at load time, after the handle and skin exist,
                // repeating what the constructor already did.
                SetupKpiCards();
                // Default to last 30 days filter
                dtpFrom.DateTime = DateTime.Now.AddDays(-30);
                dtpTo.DateTime = DateTime.Now;

                // LoadSuppliersLookupAsync logs its own errors, so the orders still load when the
                // supplier list fails. The supplier editor then simply stays empty, which means
                // all suppliers.
                await LoadSuppliersLookupAsync();
                await LoadOrdersAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "frmSupplierOrdersManagement_Load", ex);
                // Only failures that escape the awaited loads reach this point. LoadOrdersAsync
                // reports its own errors, so this mostly covers the date setup.
                _alert.goAlert("حدث خطأ أثناء تحميل سجل طلبات الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void SetupEventHandlers()
        {
            // The Load event is handled through a subscription rather than an override, so
            // removing this line would leave the grid empty at startup.
            this.Load += frmSupplierOrdersManagement_Load;
            this.KeyDown += frmSupplierOrdersManagement_KeyDown;

            // Filter Buttons
            btnFilter.Click += async (s, e) => await LoadOrdersAsync();
            // The async lambdas await methods that catch their own exceptions, so nothing
            // unhandled escapes from these async void handlers.
            btnReset.Click += async (s, e) => await ResetFiltersAsync();

            // Bottom Actions
            btnRefresh.Click += async (s, e) => await LoadOrdersAsync();
            // Opening and converting orders does not reload this list afterwards. Refresh or F5 is
            // needed to see the changes.
            btnNewOrder.Click += (s, e) => OpenNewOrder();
            btnEditOrder.Click += (s, e) => OpenSelectedOrder();
            btnConvertToInvoice.Click += (s, e) => ConvertSelectedOrder();
            btnPrintOrder.Click += (s, e) => PrintSelectedOrder();
            btnDeleteOrder.Click += async (s, e) => await DeleteSelectedOrderAsync();
            btnExportExcel.Click += (s, e) => ExportToExcel();
            btnClose.Click += (s, e) => this.Close();

            // Search box filter
            txtSearch.EditValueChanged += (s, e) => ApplySearchFilter();

            // Grid Double click row
            gridViewOrders.DoubleClick += (s, e) =>
            {
                // The hit test uses the double-click location, so only clicks on a data row or
                // cell open an order. Clicks on headers, the footer or empty space are ignored.
                var ev = e as DevExpress.Utils.DXMouseEventArgs;
                var hitInfo = (s as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ev.Location);
                if (hitInfo.InRow || hitInfo.InRowCell)
                {
                    OpenSelectedOrder();
                }
            };

            // Grid Style formatting for row status
            gridViewOrders.RowStyle += gridViewOrders_RowStyle;

            // Grid Right-click context menu
            gridViewOrders.PopupMenuShowing += gridViewOrders_PopupMenuShowing;
        }

        /// <summary>
        /// This fires before the focused control sees the key, because the designer sets KeyPreview
        /// to true. Enter only opens an order when the grid view has focus and the search box does
        /// not, and SuppressKeyPress stops the grid from also handling that Enter.
        /// </summary>
        private void frmSupplierOrdersManagement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                OpenNewOrder();
            }
            else if (e.KeyCode == Keys.Return && gridViewOrders.IsFocusedView && !txtSearch.Focused)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                OpenSelectedOrder();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                // The returned task is not awaited here. LoadOrdersAsync catches and reports its
                // own errors.
                LoadOrdersAsync();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                ConvertSelectedOrder();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                e.Handled = true;
                PrintSelectedOrder();
            }
            else if (e.KeyCode == Keys.Delete && gridViewOrders.IsFocusedView && gridOrders.ContainsFocus)
            {
                e.Handled = true;
                // The task is discarded as with F5. The confirmation dialog still runs before
                // anything is deleted.
                DeleteSelectedOrderAsync();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Negative handles, which are not data rows, are skipped. The raw Status code is read from
        /// the data source rather than the displayed StatusDisplay text, so translations do not
        /// affect the colours. Pending and any other status keep the default background.
        /// </summary>
        private void gridViewOrders_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;
            var status = gridViewOrders.GetRowCellValue(e.RowHandle, "Status")?.ToString();
            if (status == "Converted")
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 252, 244); // Greenish background
            }
            else if (status == "Cancelled")
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 243, 243); // Reddish background
            }
            else if (status == "Approved")
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 248, 255); // Light blue background
            }
        }

        /// <summary>
        /// A menu is built only for right-clicks on a row or cell, and only when the focused row
        /// yields a positive OrderId. Otherwise the method returns and no custom menu appears.
        /// </summary>
        private void gridViewOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (e.HitInfo.HitTest != GridHitTest.Row && e.HitInfo.HitTest != GridHitTest.RowCell)
                    return;

                int orderId = GetSelectedOrderId();
                if (orderId <= 0)
                    return;

                // A new menu is created on every right-click, so each item's lambda always acts on
                // whatever row is focused when the item is clicked.
                var menu = new DevExpress.Utils.Menu.DXPopupMenu();
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("✏️ فتح / تعديل الطلب", (s, args) => OpenSelectedOrder()));
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("🖨️ طباعة طلب الشراء", (s, args) => PrintSelectedOrder()));
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("🔄 تحويل لفاتورة مشتريات", (s, args) => ConvertSelectedOrder()));
                menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("🗑️ حذف طلب الشراء", async (s, args) => await DeleteSelectedOrderAsync(), true));

                // ShowPopup expects coordinates relative to the control it is given, so the
                // screen-space mouse position is converted to gridOrders client coordinates first.
                Point p = Control.MousePosition;
                Point clientP = gridOrders.PointToClient(p);
                menu.ShowPopup(gridOrders, clientP);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "gridViewOrders_PopupMenuShowing", ex);
            }
        }

        private async Task LoadSuppliersLookupAsync()
        {
            try
            {
                // The query runs on a thread-pool thread. The continuation after the await resumes
                // on the UI thread, so the binding below touches the editor safely from that
                // thread.
                var dt = await Task.Run(() =>
                {
                    // Only positive supplier ids are listed. The returned column names match the
                    // FieldName values of the popup columns set in the designer.
                    string sql = "SELECT Sup_ID, Sup_Name FROM dbo.Suppliers WHERE Sup_ID > 0 ORDER BY Sup_Name ASC";
                    return _db.GetData(sql);
                });

                slkSupplier.Properties.DataSource = dt;
                slkSupplier.Properties.DisplayMember = "Sup_Name";
                slkSupplier.Properties.ValueMember = "Sup_ID";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "LoadSuppliersLookupAsync", ex);
            }
        }

        public async Task LoadOrdersAsync()
        {
            try
            {
                var parameters = new Dictionary<string, object>();

                // An empty date editor sends DBNull, which matches the fallback query's "@FromDate
                // IS NULL" branch and so turns that bound off.
                if (dtpFrom.EditValue != null)
                    parameters.Add("@FromDate", dtpFrom.DateTime.Date);
                else
                    parameters.Add("@FromDate", DBNull.Value);

                if (dtpTo.EditValue != null)
                    parameters.Add("@ToDate", dtpTo.DateTime.Date);
                else
                    parameters.Add("@ToDate", DBNull.Value);

                // A cleared lookup gives null or DBNull, and either one means all suppliers. Any
                // other value must convert to an int, or the outer catch reports the error.
                if (slkSupplier.EditValue != null && slkSupplier.EditValue != DBNull.Value)
                    parameters.Add("@SupplierId", Convert.ToInt32(slkSupplier.EditValue));
                else
                    parameters.Add("@SupplierId", DBNull.Value);

                // The status combo's display texts map to the codes Pending, Approved, Converted
                // and Cancelled. The first "all" item, and any other text, becomes "All", which
                // both queries treat as no status filter.
                string statusText = cboStatus.Text?.Trim();
                string statusVal = null;
                if (statusText == "قيد الانتظار") statusVal = "Pending";
                else if (statusText == "معتمد") statusVal = "Approved";
                else if (statusText == "محول إلى فاتورة") statusVal = "Converted";
                else if (statusText == "ملغي") statusVal = "Cancelled";
                else statusVal = "All";

                parameters.Add("@Status", statusVal);

                DataTable dt = null;
                // Any exception from the dbo.sp_SupplierOrders_GetAll call falls through to the
                // inline query below, using the same parameter dictionary.
                try
                {
                    dt = await Task.Run(() =>
                    {
                        return _db.GetData("dbo.sp_SupplierOrders_GetAll", parameters, true);
                    });
                }
                catch
                {
                    // When OrderCode is null the query builds one: for OrderId 42, '000000' + '42'
                    // gives '00000042', RIGHT(…, 6) keeps '000042', and the code becomes
                    // PO-000042. Missing store or currency joins fall back to fixed names, and
                    // unknown status codes show as their raw text.
                    string fallbackSql = @"
                        SELECT 
                            O.OrderId,
                            ISNULL(O.OrderCode, N'PO-' + RIGHT('000000' + CAST(O.OrderId AS NVARCHAR(10)), 6)) AS OrderCode,
                            O.OrderDate,
                            O.OrderTime,
                            O.DeliveryDate,
                            O.SupplierId,
                            O.SupplierName,
                            O.UserName,
                            O.StoreId,
                            ISNULL(S.Store_Name, N'المستودع الرئيسي') AS StoreName,
                            O.CurrencyId,
                            ISNULL(C.Curr_Name, N'دينار أردني') AS CurrencyName,
                            O.CurrencyFactor,
                            O.SubTotal,
                            O.DiscountAmount,
                            O.TaxAmount,
                            O.TotalAmount,
                            O.Status,
                            CASE O.Status
                                WHEN 'Draft' THEN N'مسودة'
                                WHEN 'Pending' THEN N'قيد الانتظار'
                                WHEN 'Approved' THEN N'معتمد'
                                WHEN 'Converted' THEN N'محول إلى فاتورة'
                                WHEN 'Cancelled' THEN N'ملغي'
                                ELSE O.Status
                            END AS StatusDisplay,
                            O.Notes,
                            O.ConvertedPurchaseInvoiceId,
                            O.ConvertedDate
                        FROM dbo.SupplierOrders O
                        LEFT JOIN dbo.Stores S ON O.StoreId = S.Store_ID
                        LEFT JOIN dbo.Currency C ON O.CurrencyId = C.Curr_ID
                        WHERE (@FromDate IS NULL OR O.OrderDate >= @FromDate)
                          AND (@ToDate IS NULL OR O.OrderDate <= @ToDate)
                          AND (@SupplierId IS NULL OR O.SupplierId = @SupplierId)
                          AND (@Status = 'All' OR O.Status = @Status)
                        ORDER BY O.OrderId DESC";

                    // If this query also fails, the exception reaches the outer catch, which logs
                    // it and shows an error alert. In that case the grid keeps its previous data.
                    dt = await Task.Run(() =>
                    {
                        return _db.GetData(fallbackSql, parameters);
                    });
                }

                // The table must be stored before UpdateKpis and ApplySearchFilter run, because
                // both read _ordersTable. Reapplying the filter keeps the grid in step with the
                // current search text after rebinding.
                _ordersTable = dt;
                gridOrders.DataSource = _ordersTable;

                UpdateKpis();
                ApplySearchFilter();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "LoadOrdersAsync", ex);
                _alert.goAlert("فشل استرجاع طلبات الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Clearing txtSearch raises EditValueChanged and filters the old table once, then the
        /// reload applies the now-empty text to the new rows.
        /// </summary>
        private async Task ResetFiltersAsync()
        {
            dtpFrom.DateTime = DateTime.Now.AddDays(-30);
            dtpTo.DateTime = DateTime.Now;
            slkSupplier.EditValue = null;
            // Index 0 is the first item the designer adds, the "all" entry.
            cboStatus.SelectedIndex = 0; // الكل
            txtSearch.Clear();
            await LoadOrdersAsync();
        }

        /// <summary>
        /// Returns early before the first load. After that, every change to the search text
        /// re-filters the bound rows in the view without a database call.
        /// </summary>
        private void ApplySearchFilter()
        {
            if (_ordersTable == null) return;

            // Single quotes are doubled so the text stays inside the filter's string literals:
            // O'Brien becomes O''Brien.
            string searchText = txtSearch.Text?.Trim().Replace("'", "''");
            if (string.IsNullOrEmpty(searchText))
            {
                gridViewOrders.ActiveFilterString = "";
                return;
            }

            // A row matches when the text occurs anywhere inside OrderCode, SupplierName or Notes.
            gridViewOrders.ActiveFilterString = $"[OrderCode] LIKE '%{searchText}%' OR [SupplierName] LIKE '%{searchText}%' OR [Notes] LIKE '%{searchText}%'";
        }

        /// <summary>
        /// The numbers come from the full loaded table, not from rows hidden or shown by the grid
        /// filters. Active counts Pending plus Approved, and a null Status counts as neither. For
        /// example, rows with Pending, Pending, Approved, Converted and Cancelled give a total of
        /// 5, active 3 and converted 1.
        /// </summary>
        private void UpdateKpis()
        {
            try
            {
                if (_ordersTable == null || _ordersTable.Rows.Count == 0)
                {
                    lblKpiTotalValue.Text = "0";
                    lblKpiAmountValue.Text = "0.00";
                    lblKpiActiveValue.Text = "0";
                    lblKpiConvertedValue.Text = "0";
                    return;
                }

                int totalCount = _ordersTable.Rows.Count;
                // Field<decimal?> requires TotalAmount to be a decimal column, with null rows
                // counting as zero. Any other column type throws, and the catch then leaves the
                // labels showing their previous values.
                decimal totalAmount = _ordersTable.AsEnumerable().Sum(r => r.Field<decimal?>("TotalAmount") ?? 0);
                int activeCount = _ordersTable.AsEnumerable().Count(r => (r.Field<string>("Status") ?? "") == "Pending" || (r.Field<string>("Status") ?? "") == "Approved");
                int convertedCount = _ordersTable.AsEnumerable().Count(r => (r.Field<string>("Status") ?? "") == "Converted");

                lblKpiTotalValue.Text = totalCount.ToString("N0");
                lblKpiAmountValue.Text = totalAmount.ToString("N2");
                lblKpiActiveValue.Text = activeCount.ToString("N0");
                lblKpiConvertedValue.Text = convertedCount.ToString("N0");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "UpdateKpis", ex);
            }
        }

        /// <summary>
        /// Returns 0 when nothing usable is focused: a negative handle, which is not a data row, or
        /// an OrderId that is null or not an integer. Every caller treats a result of 0 or less as
        /// no selection.
        /// </summary>
        private int GetSelectedOrderId()
        {
            int rowHandle = gridViewOrders.FocusedRowHandle;
            if (rowHandle < 0) return 0;

            var val = gridViewOrders.GetFocusedRowCellValue("OrderId");
            if (val != null && int.TryParse(val.ToString(), out int orderId))
            {
                return orderId;
            }
            return 0;
        }

        private void OpenNewOrder()
        {
            try
            {
                var frm = new frmSupplierOrder();
                // The new window becomes an MDI child of this form's MDI parent, or else of the
                // first open frmMain. It only opens as a modal dialog when neither exists.
                var parentForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (parentForm != null)
                {
                    frm.MdiParent = parentForm;
                    frm.Show();
                }
                else
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "OpenNewOrder", ex);
            }
        }

        private void OpenSelectedOrder()
        {
            try
            {
                int orderId = GetSelectedOrderId();
                if (orderId <= 0)
                {
                    _alert.goAlert("يرجى اختيار طلب شراء من القائمة لفتحه", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The same hosting rule as OpenNewOrder applies, with the selected id passed to
                // the constructor.
                var frm = new frmSupplierOrder(orderId);
                var parentForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (parentForm != null)
                {
                    frm.MdiParent = parentForm;
                    frm.Show();
                }
                else
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "OpenSelectedOrder", ex);
            }
        }

        private void ConvertSelectedOrder()
        {
            try
            {
                int orderId = GetSelectedOrderId();
                if (orderId <= 0)
                {
                    _alert.goAlert("يرجى اختيار طلب شراء من القائمة لتحويله", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // This check relies on the Status cached from the last load. An order converted
                // elsewhere since then is not caught here until the list is reloaded.
                var statusVal = gridViewOrders.GetFocusedRowCellValue("Status")?.ToString();
                if (statusVal == "Converted")
                {
                    var invoiceId = gridViewOrders.GetFocusedRowCellValue("ConvertedPurchaseInvoiceId");
                    _alert.goAlert($"طلب الشراء #{orderId} تم تحويله مسبقاً إلى فاتورة مشتريات رقم #{invoiceId}", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                var confirm = frmConfirmDialog.ShowConfirmation(this, "تأكيد تحويل طلب الشراء", $"هل ترغب في تحويل طلب الشراء رقم #{orderId} إلى فاتورة مشتريات رسمية الآن؟", "نعم، تحويل لفاتورة", "إلغاء", ConfirmDialogType.Question);
                if (confirm != DialogResult.Yes) return;

                var frm = new frmInvoicePurchase();
                // The id is set before the form is shown, so it is already in place when that form
                // first appears.
                frm.ConvertedSupplierOrderId = orderId;

                var parentForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (parentForm != null)
                {
                    frm.MdiParent = parentForm;
                    frm.Show();
                }
                else
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "ConvertSelectedOrder", ex);
            }
        }

        private void PrintSelectedOrder()
        {
            try
            {
                int orderId = GetSelectedOrderId();
                if (orderId <= 0)
                {
                    _alert.goAlert("يرجى اختيار طلب شراء من القائمة لطباعته", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var rpt = new RPT_SupplierOrder();
                // The order data is loaded before the preview opens. With the parameters panel and
                // parameter requests both off, the preview shows that data directly, with no
                // prompt.
                rpt.LoadOrderData(orderId);
                // The preview dialog is modal, so the print tool is disposed only after the user
                // closes the preview.
                using (var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt))
                {
                    printTool.AutoShowParametersPanel = false;
                    rpt.RequestParameters = false;
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "PrintSelectedOrder", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة طلب الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async Task DeleteSelectedOrderAsync()
        {
            try
            {
                int orderId = GetSelectedOrderId();
                if (orderId <= 0)
                {
                    _alert.goAlert("يرجى اختيار طلب شراء من القائمة لحذفه", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Converted orders are refused before the confirmation dialog, based on the Status
                // shown in the grid.
                var statusVal = gridViewOrders.GetFocusedRowCellValue("Status")?.ToString();
                if (statusVal == "Converted")
                {
                    _alert.goAlert("لا يمكن حذف طلب شراء تم تحويله إلى فاتورة مشتريات رسمية!", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                var confirm = frmConfirmDialog.ShowConfirmation(this, "تأكيد حذف طلب الشراء", $"هل أنت متأكد من رغبتك في حذف طلب الشراء رقم #{orderId} نهائياً؟", "نعم، حذف نهائي", "إلغاء", ConfirmDialogType.Warning);
                if (confirm != DialogResult.Yes) return;

                await Task.Run(() =>
                {
                    // The parameterised DELETE runs on a thread-pool thread. Its result is
                    // ignored, and the success alert depends only on the call not throwing.
                    _db.GetData("DELETE FROM dbo.SupplierOrders WHERE OrderId = @id", new Dictionary<string, object> { { "@id", orderId } });
                });

                _alert.goAlert("تم حذف طلب الشراء بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                // After a failure the catch shows the error and the list is not reloaded.
                await LoadOrdersAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "DeleteSelectedOrderAsync", ex);
                _alert.goAlert("فشل حذف طلب الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ExportToExcel()
        {
            try
            {
                // The dialog is disposed when the using block ends. The default file name carries
                // the current time to the minute, so two exports in the same minute propose the
                // same name.
                using (var sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف Excel (*.xlsx)|*.xlsx";
                    sfd.FileName = $"SupplierOrders_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The export is taken from the grid control, so it follows the view's
                        // current columns and active filters.
                        gridOrders.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير سجل طلبات الشراء إلى Excel بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSupplierOrdersManagement", "ExportToExcel", ex);
                _alert.goAlert("فشل التصدير إلى Excel: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
