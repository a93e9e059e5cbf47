/*
 * Shows sales invoices for a date range, optionally narrowed to one user or one product, in a
 * master-detail grid. The master list comes from sp_GetSalesReport with @Mode 1 and replaces the
 * grid's data source on each load. Detail lines for an invoice are fetched with @Mode 2 only when
 * its row is expanded, then kept in a per-OID cache that every reload empties. The filter
 * controls, the search button and the form's Load event all go through one loader, which a flag
 * keeps from running twice at once. Edit, print and delete work on the focused master row's OID
 * and are reached from both the grid's button columns and a custom context menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using DevExpress.XtraGrid.Localization;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DrataLio.Forms
{
    public partial class frmSaleReports : DevExpress.XtraEditors.XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        private readonly Random _rnd = new Random();
        /// <summary>
        /// Holds the rows of the latest master load; each successful load replaces the whole list.
        /// </summary>
        private List<CLS_SLINVREP> invList = new List<CLS_SLINVREP>();
        /// <summary>
        /// Detail rows keyed by invoice OID, filled on first expansion of that invoice; entries are
        /// never removed one by one, only all together when a report load succeeds.
        /// </summary>
        private readonly Dictionary<int, List<CLS_SLINVDREP>> _detailsCache = new Dictionary<int, List<CLS_SLINVDREP>>();
        /// <summary>
        /// Re-entry guard for LoadSalesReportAsync. A call made while a load is running returns at
        /// once without loading, so a filter change made during that time takes effect only on the
        /// next load.
        /// </summary>
        private bool _isLoadingReport;
        /// <summary>
        /// Last invoice id taken from the grid; 0 means no usable selection. Row clicks and the
        /// edit, print and delete paths all overwrite it.
        /// </summary>
        private int _orderId;
        /// <summary>
        /// Created in code rather than the designer; stays null if its setup throws, which is why
        /// the loader checks it before use.
        /// </summary>
        private MarqueeProgressBarControl _progressBar;

        public frmSaleReports()
        {
            InitializeComponent();
            InitializeProgressBar();
            // The default range runs from the first of the current month to today, with no time
            // part; on the 15th it covers days 1 to 15.
            dt_FROM.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dt_TO.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }

        private void InitializeProgressBar()
        {
            try
            {
                // A 4-pixel marquee strip docked to the top and hidden until a load starts.
                _progressBar = new MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default
                };
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(59, 130, 246);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;
                Controls.Add(_progressBar);
                // Brings the strip to the front so the full-size layout control does not cover it.
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                // Failure is only logged; the form works without the bar.
                Logger.LogException("frmSaleReports", "InitializeProgressBar", ex);
            }
        }

        private void LoadUsers()
        {
            try
            {
                string query = @"SELECT User_Named FROM Users ORDER BY User_Named";
                var table = _db.GetData(query);

                // Display and value member are the same column, so the combo's Text equals the
                // selected user name that the loader sends as @UserName.
                cbx_USR.Properties.DataSource = table;
                cbx_USR.Properties.DisplayMember = "User_Named";
                cbx_USR.Properties.ValueMember = "User_Named";
                cbx_USR.Properties.NullText = "اختر مستخدم";
                // Setting EditValue raises cbx_USR_EditValueChanged, which starts a report load.
                // Because frmSaleReports_Load calls LoadUsers first, that event-driven call is
                // usually the one that runs, and the later explicit load finds the guard set and
                // returns.
                cbx_USR.EditValue = "admin";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "LoadUsers", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل المستخدمين. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void LoadProductsLookup()
        {
            try
            {
                // Only unit rows whose QtyInMain equals 1 are joined. A product without such a row
                // is missing from the lookup, and one with several such rows appears several
                // times.
                var ps = new Dictionary<string, object>
                {
                    { "@QtyInMain", 1 }
                };

                string query = @"
                    SELECT 
                        P.Prod_ID,
                        P.Prod_Barcode,
                        P.Prod_Ref,
                        P.Prod_Name,
                        P.Prod_Qty,
                        PU.Unit_Name,
                        P.Buy_Price AS Buy_Price,
                        P.Sale_PriceByTax AS Sale_PriceByTax,
                        P.SaleGomla_Price AS SaleGomla_Price
                    FROM Products P
                    INNER JOIN Product_Unit PU ON P.Prod_ID = PU.Prod_ID
                    WHERE PU.QtyInMain = @QtyInMain";

                var table = _db.GetData(query, ps);

                sl_Product.Properties.DataSource = table;
                sl_Product.Properties.DisplayMember = "Prod_Name";
                sl_Product.Properties.ValueMember = "Prod_ID";
                sl_Product.Properties.NullText = "من فضلك اختر الصنف";

                // Indexes follow the designer's button order: 0 is the Ctrl+F search combo, 1 is
                // the Shift+Enter plus button.
                sl_Product.Properties.Buttons[0].Width = 20;
                sl_Product.Properties.Buttons[1].Width = 40;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "LoadProductsLookup", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل بيانات الأصناف. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Starts the load without awaiting it, so it returns before the grid is filled. Errors are
        /// still handled inside LoadSalesReportAsync.
        /// </summary>
        public void FillSaleReportClass()
        {
            LoadSalesReportAsync();
        }

        /// <summary>
        /// Builds the filter parameters from the controls, runs the mode 1 query, and rebinds the
        /// master grid. The guard flag and the progress bar are always reset in finally, whatever
        /// the outcome.
        /// </summary>
        public async Task LoadSalesReportAsync()
        {
            if (_isLoadingReport)
                return;

            _isLoadingReport = true;
            if (_progressBar != null)
                _progressBar.Visible = true;

            try
            {
                // Suspends grid repainting during the rebind. The matching EndUpdate is in
                // finally, so a failed query cannot leave the grid frozen.
                DGV.BeginUpdate();

                string dateFrom = clsFillData.ConvertDateEditToString(dt_FROM);
                string dateTo = clsFillData.ConvertDateEditToString(dt_TO);
                // The user filter applies only while the toggle is on; with it off every user's
                // invoices are returned.
                string userName = tgl_USR.IsOn ? cbx_USR.Text : null;
                // Null when no product is chosen; turning the product toggle off clears EditValue
                // and so removes this filter.
                int? prodId = sl_Product.EditValue != null ? Convert.ToInt32(sl_Product.EditValue) : (int?)null;

                var ps = new Dictionary<string, object>
                {
                    { "@DateFrom", dateFrom },
                    { "@DateTo", dateTo },
                    { "@Mode", 1 }
                };
                // Optional filters are left out of the parameter set entirely instead of being
                // sent as null.
                if (!string.IsNullOrEmpty(userName))
                    ps["@UserName"] = userName;
                if (prodId.HasValue)
                    ps["@ProdID"] = prodId.Value;

                // This call is the only await in the method, so the guard flag is already set
                // before control returns to the event loop.
                var table = await _db.GetDataAsync("sp_GetSalesReport", ps, true);
                invList = table.ToList<CLS_SLINVREP>();
                // Cleared only after new data arrived, so expanding a row after a reload fetches
                // details that match the new master rows.
                _detailsCache.Clear();
                // Binds the list directly, replacing the designer's BindingSource as the grid's
                // data source.
                DGV.DataSource = invList;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "LoadSalesReportAsync", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                DGV.EndUpdate();
                if (_progressBar != null)
                    _progressBar.Visible = false;
                // Reset last, so a failed load does not block later ones.
                _isLoadingReport = false;
            }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Random.Next(255) yields 0 to 254 per channel, giving a new gradient bottom
                // colour on each tick of timer1.
                grdPnl_frmName.BottomColor = Color.FromArgb(_rnd.Next(255), _rnd.Next(255), _rnd.Next(255));
                grdPnl_frmName.Invalidate();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "timer1_Tick", ex);
            }
        }

        /// <summary>
        /// Reads OID from the view's focused row rather than from e.RowHandle, and stores it in
        /// _orderId.
        /// </summary>
        private void GRD_MAIN_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                var oidValue = view?.GetFocusedRowCellValue("OID");
                if (oidValue != null && int.TryParse(oidValue.ToString(), out int orderId))
                {
                    _orderId = orderId;
                }
                else
                {
                    // A missing or non-numeric OID resets the id and is logged without showing the
                    // user an alert.
                    _orderId = 0;
                    Logger.LogException("frmSaleReports", "GRD_MAIN_RowClick", new Exception("OID value is either null or not a valid integer."));
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "GRD_MAIN_RowClick", ex);
                _alert.goAlert("تعذر الحصول على رقم الطلب من الجدول", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The lookups are filled before the first report load, so the user and product values the
        /// loader reads are already in place.
        /// </summary>
        private async void frmSaleReports_Load(object sender, EventArgs e)
        {
            try
            {
                LoadUsers();
                LoadProductsLookup();
                await LoadSalesReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "frmSaleReports_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل النموذج. يرجى المحاولة لاحقًا.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                await LoadSalesReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "btn_Search_Click", ex);
                _alert.goAlert("حدث خطأ أثناء البحث. يرجى المحاولة لاحقًا.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Supplies the detail rows when a master row expands. A cache hit is reused. Otherwise the
        /// mode 2 query runs synchronously on the UI thread, with empty date strings and the row's
        /// OID, and its result is stored under that OID.
        /// </summary>
        private void GRD_MAIN_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            try
            {
                var view = sender as GridView;
                if (view != null)
                {
                    var masterRow = view.GetRow(e.RowHandle) as CLS_SLINVREP;
                    if (masterRow != null)
                    {
                        if (_detailsCache.TryGetValue(masterRow.OID, out var cachedDetails))
                        {
                            e.ChildList = cachedDetails;
                        }
                        else
                        {
                            var detailParams = new Dictionary<string, object>
                            {
                                { "@DateFrom", "" },
                                { "@DateTo", "" },
                                { "@Mode", 2 },
                                { "@OrderID", masterRow.OID }
                            };
                            var details = _db.GetData("sp_GetSalesReport", detailParams, true).ToList<CLS_SLINVDREP>();
                            _detailsCache[masterRow.OID] = details;
                            e.ChildList = details;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure ChildList is left unset and nothing is cached, so a later expansion
                // tries the query again.
                Logger.Error($"GRD_MAIN_MasterRowGetChildList: Exception occurred - {ex.Message}");
                _alert.goAlert("حدث خطأ أثناء تحميل تفاصيل الفاتورة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void GRD_MAIN_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Marks every invoice as having details, so every row shows an expand button before
            // any detail query runs. The real rows are fetched only in MasterRowGetChildList.
            e.IsEmpty = false;
        }

        private void GRD_MAIN_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            try
            {
                // Exactly one detail relation per invoice.
                e.RelationCount = 1;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "GRD_MAIN_MasterRowGetRelationCount", ex);
                _alert.goAlert("تعذر تعيين عدد العلاقات للرصف الرئيسي.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void GRD_MAIN_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            try
            {
                // Must match gridLevelNode1.RelationName in the designer, so the detail level is
                // drawn with the GRD_SUB view and its columns.
                e.RelationName = "تفاصيل الفاتورة";
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "GRD_MAIN_MasterRowGetRelationName", ex);
                _alert.goAlert("تعذر تعيين اسم العلاقة للتفاصيل.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void tgl_USR_Toggled(object sender, EventArgs e)
        {
            try
            {
                // The user combo is shown only while filtering by user. The report reloads on both
                // on and off.
                cbx_USR.Visible = tgl_USR.IsOn;
                await LoadSalesReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "tgl_USR_Toggled", ex);
                _alert.goAlert("حدث خطأ أثناء التبديل بين المستخدمين.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void tglSearch_Toggled(object sender, EventArgs e)
        {
            try
            {
                // Turning the toggle on only shows the lookup and opens its popup; the reload
                // happens when a product is picked, through sl_Product_EditValueChanged.
                sl_Product.Visible = tglSearch.IsOn;
                if (tglSearch.IsOn)
                    sl_Product.ShowPopup();
                else
                {
                    // Clearing a selected product raises sl_Product_EditValueChanged, which
                    // already starts a load. The explicit call that follows then hits the guard,
                    // and it does the reload only when no product had been chosen.
                    sl_Product.EditValue = null;
                    await LoadSalesReportAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "tglSearch_Toggled", ex);
                _alert.goAlert("حدث خطأ أثناء التبديل في البحث.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void cbx_USR_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                await LoadSalesReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "cbx_USR_EditValueChanged", ex);
                _alert.goAlert("حدث خطأ أثناء تغيير المستخدم.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void sl_Product_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                await LoadSalesReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "sl_Product_EditValueChanged", ex);
                _alert.goAlert("حدث خطأ أثناء تغيير المنتج المحدد.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void GRD_MAIN_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Right-clicks outside data rows keep the grid's default behaviour.
                if (!e.HitInfo.InRow) return;

                DXMenuItem dismissItem = null;
                foreach (DXMenuItem item in e.Menu.Items)
                {
                    // Removes the footer summary item, matched by its GridStringId tag, before the
                    // custom menu is built.
                    if (item.Tag is GridStringId gsi && gsi == GridStringId.MenuFooterSumm)
                    {
                        dismissItem = item;
                        break;
                    }
                }
                if (dismissItem != null)
                    e.Menu.Items.Remove(dismissItem);

                DXPopupMenu contextMenu = new DXPopupMenu();
                // Image indexes 0, 1 and 2 match the edit, printer and delete keys set on
                // imageCollection1 in the designer.
                contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل", EditClick, imageCollection1.Images[0], false, false));
                contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("طباعة", PrintClick, imageCollection1.Images[1], false, false));
                contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("حــذف", DeleteClick, imageCollection1.Images[2], false, false));

               
                Point mousePos = Control.MousePosition;
                // The screen mouse position is converted to grid coordinates and shifted 5 pixels
                // left before the menu is shown there.
                Point clientPoint = DGV.PointToClient(mousePos);
                int distanceX = 5;
                Point show = new Point(clientPoint.X - distanceX, clientPoint.Y);
                contextMenu.ShowPopup(DGV, show);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "GRD_MAIN_PopupMenuShowing", ex);
                _alert.goAlert("تعذر تعديل قائمة السياق الخاصة بالشبكة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Only strips the footer summary item from the detail view's menu; detail rows get no
        /// edit, print or delete actions.
        /// </summary>
        private void GRD_SUB_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (!e.HitInfo.InRow) return;
                DXMenuItem dismissItem = null;
                foreach (DXMenuItem item in e.Menu.Items)
                {
                    if (item.Tag is GridStringId gsi && gsi == GridStringId.MenuFooterSumm)
                    {
                        dismissItem = item;
                        break;
                    }
                }
                if (dismissItem != null)
                    e.Menu.Items.Remove(dismissItem);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "GRD_SUB_PopupMenuShowing", ex);
                _alert.goAlert("حدث خطأ أثناء تعديل قائمة السياق لجدول التفاصيل.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Always reads GRD_MAIN's focused row, whichever view raised the action. Returns 0 for an
        /// empty grid or a missing or non-numeric OID, and callers treat 0 as no selection.
        /// </summary>
        private int GetSelectedOrderId()
        {
            var view = GRD_MAIN;
            if (view != null && view.RowCount > 0)
            {
                var oidValue = view.GetFocusedRowCellValue("OID");
                if (oidValue != null && int.TryParse(oidValue.ToString(), out int orderId))
                    return orderId;
            }
            return 0;
        }

        private void OpenEditInvoice()
        {
            try
            {
                _orderId = GetSelectedOrderId();
                if (_orderId != 0)
                {
                    // Opens the invoice editor non-modally under the same MDI parent. This method
                    // does not reload the report afterwards.
                    var invoiceForm = new frmInvoiceSale
                    {
                        MdiParent = this.MdiParent,
                        Text = "تعديل فاتورة مبيعات",
                        IsEditMode = true,
                        EditInvoiceId = _orderId
                    };
                    invoiceForm.Show();
                }
                else
                {
                    _alert.goAlert("يرجى تحديد فاتورة صالحة للتعديل.", "تحذير", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "OpenEditInvoice", ex);
                _alert.goAlert("حدث خطأ أثناء محاولة تعديل الفاتورة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void PrintSelectedInvoice()
        {
            try
            {
                _orderId = GetSelectedOrderId();
                if (_orderId != 0)
                {
                    // The print preview receives only the invoice id.
                    clsFillData.PrintPreviewSaleBill(_orderId);
                }
                else
                {
                    _alert.goAlert("عليك اختيار فاتورة ليتم طباعتها.", "تنبيه", frmAlertNotifications.enmType.info);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "PrintSelectedInvoice", ex);
                _alert.goAlert("حدث خطأ أثناء محاولة طباعة الفاتورة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Order of checks: a valid selection, then the DeleteSale permission, then the user's
        /// confirmation, and only then a database transaction. Each refusal returns early, and the
        /// delete button column is re-enabled in finally.
        /// </summary>
        private async Task DeleteSelectedInvoiceAsync()
        {
            // Disables the delete repository item so the grid button cannot start a second delete
            // while this one runs.
            btnDEL.Enabled = false;
            try
            {
                _orderId = GetSelectedOrderId();
                if (_orderId == 0)
                {
                    _alert.goAlert("يرجى اختيار فاتورة صالحة للحذف.", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                if (!clsFillData.HasPermission("Sales", "DeleteSale"))
                {
                    _alert.goAlert("ليس لديك الصلاحية لحذف فواتير المبيعات... راجع مدير النظام.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                var dlgResult = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف الفاتورة",
                    $"هل أنت متأكد من حذف فاتورة المبيعات رقم #{_orderId} نهائياً؟",
                    "نعم، حذف الفاتورة",
                    "إلغاء",
                    ConfirmDialogType.Danger,
                    "سيتم حذف سجل الفاتورة وإرجاع كميات الأصناف للمخزن وتحديث الأرصدة المرتبطة.");

                if (dlgResult != DialogResult.Yes)
                {
                    return;
                }
                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    conn.Open();
                    using (var tx = conn.BeginTransaction())
                    {
                        try
                        {
                            // Runs on this method's own connection and transaction, so everything
                            // done inside it is kept or undone together.
                            var result = clsFillData.DeleteSaleOrder(_orderId, conn, tx, 0m);
                            if (result)
                            {
                                // Commits before refreshing, so the reload and the other forms see
                                // the deletion. If a load is already running, the reload here is
                                // skipped by the guard.
                                tx.Commit();
                                clsFillData.RefreshSalesRelatedForms();
                                 await LoadSalesReportAsync();

                                // _orderId still holds the deleted id here, because
                                // LoadSalesReportAsync never changes it.
                                _alert.goAlert($"تم حذف فاتورة المبيعات رقم #{_orderId} بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                            }
                            else
                            {
                                tx.Rollback();
                                _alert.goAlert("فشل حذف الفاتورة من قاعدة البيانات.", "خطأ", frmAlertNotifications.enmType.error);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.LogException("frmSaleReports", "DeleteSelectedInvoiceAsync", ex);
                            try 
                            { 
                                // A rollback failure is caught and logged separately, so the user
                                // still gets the original error message.
                                if (tx != null && tx.Connection != null) 
                                    tx.Rollback(); 
                            } 
                            catch (InvalidOperationException rollbackEx) { Logger.LogException("frmSaleReports", "Rollback failed", rollbackEx); }
                            _alert.goAlert($"حدث خطأ أثناء حذف أمر البيع: {ex.Message}", "خطأ", frmAlertNotifications.enmType.error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleReports", "DeleteSelectedInvoiceAsync", ex);
                _alert.goAlert("حدث خطأ أثناء محاولة حذف الفاتورة.", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                btnDEL.Enabled = true;
            }
        }

        #region ButtonClicks
        /// <summary>
        /// The grid's button columns and the context menu items route to the same three actions, so
        /// both paths act on the focused master row.
        /// </summary>
        private void btnEDIT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenEditInvoice();
        }

        private void btnPRINT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PrintSelectedInvoice();
        }

        private async void btnDEL_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            await DeleteSelectedInvoiceAsync();
        }

        private async void DeleteClick(object sender, EventArgs e)
        {
            await DeleteSelectedInvoiceAsync();
        }

        private void PrintClick(object sender, EventArgs e)
        {
            PrintSelectedInvoice();
        }

        private void EditClick(object sender, EventArgs e)
        {
            OpenEditInvoice();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source, timer1 and imageCollection1. The progress bar
            // sits in Controls and is disposed along with the form's child controls by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
