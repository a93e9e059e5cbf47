/*
 * Lists purchase invoices in a date range, optionally for one user, with one master row per
 * invoice built by grouping the line rows of Buy_Details. Expanding a master row loads that
 * invoice's lines once and keeps them in a cache until the next reload. Search, the user toggle,
 * form load, outside callers and a successful delete all go through LoadPurchaseReportAsync, which
 * replaces the grid source and clears the cache together. The row buttons act on the focused
 * invoice: edit opens the purchase form, print previews the bill, and delete removes the invoice
 * inside a transaction and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// تقرير فواتير المشتريات: رأس الفاتورة من Buy_Details مجمعاً لكل فاتورة، والأصناف عند فتح الصف.
    /// </summary>
    public partial class frmPurchaseReports : DevExpress.XtraEditors.XtraForm
    {
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Line lists keyed by invoice OID, filled on first expansion and emptied on every
        /// successful reload, so rows expanded after a change query again.
        /// </summary>
        private readonly Dictionary<int, List<CLS_PURINVDREP>> _detailsCache = new Dictionary<int, List<CLS_PURINVDREP>>();
        private List<CLS_PURINVREP> invList = new List<CLS_PURINVREP>();
        /// <summary>
        /// Reentrancy flag: a load requested while another is still awaiting is dropped, not
        /// queued.
        /// </summary>
        private bool _isLoadingReport;

        public frmPurchaseReports()
        {
            InitializeComponent();
            // The default range runs from the 1st of the current month through today.
            dt_FROM.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dt_TO.DateTime = DateTime.Today;
        }

        private async void frmPurchaseReports_Load(object sender, EventArgs e)
        {
            try
            {
                // The user list loads synchronously before the first report. Display and value are
                // both the name, so EditValue is the user name string that later becomes
                // @UserName.
                cbx_USR.Properties.DataSource = _db.GetData("SELECT User_Named FROM Users ORDER BY User_Named", null, false);
                cbx_USR.Properties.DisplayMember = "User_Named";
                cbx_USR.Properties.ValueMember = "User_Named";
                await LoadPurchaseReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPurchaseReports", "frmPurchaseReports_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل النموذج. يرجى المحاولة لاحقًا.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Called by the purchase screen after a save; returns before the load finishes.
        /// </summary>
        public void FillPurchaseReportClass()
        {
            // If a load is already running, this call does nothing. Errors are logged and alerted
            // inside the method, so the discarded task does not carry them.
            _ = LoadPurchaseReportAsync();
        }

        public async Task LoadPurchaseReportAsync()
        {
            if (_isLoadingReport) return;
            _isLoadingReport = true;
            try
            {
                var ps = new Dictionary<string, object>
                {
                    { "@DateFrom", clsFillData.ConvertDateEditToString(dt_FROM) },
                    { "@DateTo", clsFillData.ConvertDateEditToString(dt_TO) }
                };
                // The user condition is added only when the toggle is on and a user is chosen.
                // With the toggle on and no selection, all users are shown. Only fixed SQL text is
                // interpolated, and the name is passed as a parameter.
                string userFilter = string.Empty;
                if (tgl_USR.IsOn && cbx_USR.EditValue != null)
                {
                    ps["@UserName"] = cbx_USR.EditValue.ToString();
                    userFilter = "AND bd.User_Name = @UserName";
                }

                // Total, paid and due repeat on every line of an invoice, so MAX takes them once.
                string query = $@"
                    SELECT bd.BuyOrder_ID AS OID,
                           MAX(bd.Buy_Date) AS ODATE,
                           MAX(bd.Sup_Name) AS SUP,
                           MAX(ISNULL(bd.BillTotal, 0)) AS BILLTOTAL,
                           SUM(ISNULL(bd.Discount, 0)) AS DISCOUNT,
                           MAX(ISNULL(bd.Madfo3, 0)) AS MADFO3,
                           MAX(ISNULL(bd.Baqy, 0)) AS BAQY,
                           MAX(c.Curr_Name) AS CURRENCY
                    FROM Buy_Details bd
                    LEFT JOIN Currency c ON c.Curr_ID = bd.Curr_ID
                    WHERE LEFT(REPLACE(bd.Buy_Date, '-', '/'), 10) BETWEEN @DateFrom AND @DateTo {userFilter}
                    GROUP BY bd.BuyOrder_ID
                    ORDER BY bd.BuyOrder_ID DESC";

                // The WHERE clause compares text: Buy_Date has dashes turned into slashes and is
                // cut to its first 10 characters, which drops any time part. The result is
                // compared inclusively against the two parameter strings. Discount is summed
                // because it is stored per line.
                var table = await _db.GetDataAsync(query, ps, false);
                invList = table.ToList<CLS_PURINVREP>();
                // The cache is cleared before rebinding, so no expanded row can show lines cached
                // for the previous result set.
                _detailsCache.Clear();
                DGV.DataSource = invList;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPurchaseReports", "LoadPurchaseReportAsync", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل التقرير. يرجى المحاولة لاحقًا", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The flag is reset even after a failure. If it were not, every later reload would
                // return at the guard.
                _isLoadingReport = false;
            }
        }

        private void GRD_MAIN_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            try
            {
                // If the handle does not resolve to an invoice object, ChildList stays unset and
                // the row shows nothing.
                if (!(GRD_MAIN.GetRow(e.RowHandle) is CLS_PURINVREP master)) return;
                // The first expansion of an invoice runs its query synchronously on the UI thread.
                // Later expansions read the cached list.
                if (!_detailsCache.TryGetValue(master.OID, out var details))
                {
                    var ps = new Dictionary<string, object> { { "@OrderID", master.OID } };
                    details = _db.GetData(@"
                        SELECT bd.BuyOrder_ID AS OID, ISNULL(bd.LineNum, 0) AS LineNum, bd.Prod_ID AS ProdID,
                               p.Prod_Barcode AS Barcode, p.Prod_Name AS ProdName, bd.Unit_Name AS ProdUnit,
                               bd.Buy_Qty AS Qty, ISNULL(bd.Buy_Price, 0) AS Price, ISNULL(bd.Discount, 0) AS Discount,
                               ISNULL(bd.Total, 0) AS Total, bd.[Time] AS OTIME, bd.User_Name AS USR
                        FROM Buy_Details bd
                        LEFT JOIN Products p ON p.Prod_ID = bd.Prod_ID
                        WHERE bd.BuyOrder_ID = @OrderID
                        ORDER BY bd.LineNum", ps, false).ToList<CLS_PURINVDREP>();
                    _detailsCache[master.OID] = details;
                }
                e.ChildList = details;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPurchaseReports", "GRD_MAIN_MasterRowGetChildList", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل تفاصيل الفاتورة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Every row reports that it has details and one fixed relation, so the expand button shows
        /// before any lines are loaded.
        /// </summary>
        private void GRD_MAIN_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e) => e.IsEmpty = false;

        private void GRD_MAIN_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e) => e.RelationCount = 1;

        private void GRD_MAIN_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e) => e.RelationName = "تفاصيل الفاتورة";

        private int GetSelectedOrderId()
        {
            // Returns 0 when the grid has no rows. Callers treat 0 as no selection. The value
            // comes from the focused row, not from the row whose button was pressed.
            return GRD_MAIN.RowCount > 0 ? clsFillData.SafeInt(GRD_MAIN.GetFocusedRowCellValue("OID")) : 0;
        }

        private void btnEDIT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                int orderId = GetSelectedOrderId();
                if (orderId == 0)
                {
                    _alert.goAlert("يرجى تحديد فاتورة صالحة للتعديل.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }
                // Opens the editor as a sibling under the same MDI parent. This handler does not
                // reload the report itself.
                new frmInvoicePurchase
                {
                    MdiParent = MdiParent,
                    Text = "تعديل فاتورة مشتريات",
                    IsEditMode = true,
                    EditInvoiceId = orderId
                }.Show();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPurchaseReports", "btnEDIT_ButtonClick", ex);
                _alert.goAlert("حدث خطأ أثناء محاولة تعديل الفاتورة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnPRINT_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                int orderId = GetSelectedOrderId();
                if (orderId == 0)
                {
                    _alert.goAlert("عليك اختيار فاتورة ليتم طباعتها.", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }
                clsFillData.PrintPreviewPurchaseBill(orderId);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPurchaseReports", "btnPRINT_ButtonClick", ex);
                _alert.goAlert("حدث خطأ أثناء محاولة طباعة الفاتورة.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private async void btnDEL_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            int orderId = GetSelectedOrderId();
            if (orderId == 0)
            {
                _alert.goAlert("يرجى اختيار فاتورة صالحة للحذف.", "تنبيه", frmAlertNotifications.enmType.info);
                return;
            }
            // Permission is checked after the id is validated and before the confirmation dialog,
            // so users without the right are never asked to confirm.
            if (!clsFillData.HasPermission("Purchases", "DeletePurchase"))
            {
                _alert.goAlert("ليس لديك الصلاحية لحذف فواتير المشتريات... راجع مدير النظام.", "تحذير", frmAlertNotifications.enmType.warning);
                return;
            }
            if (frmConfirmDialog.ShowConfirmation(this, "تأكيد حذف الفاتورة", $"هل أنت متأكد من حذف فاتورة المشتريات رقم #{orderId} نهائياً؟",
                    "نعم، حذف الفاتورة", "إلغاء", ConfirmDialogType.Danger, "سيتم حذف الفاتورة وخصم كميات الأصناف من المخزن وتحديث الأرصدة.") != DialogResult.Yes)
                return;

            try
            {
                // One connection and one transaction are passed in, so every step of the delete
                // commits together. Commit is reached only if DeletePurchaseOrder returns without
                // throwing.
                using (var conn = new SqlConnection(Database.getConnectionString()))
                {
                    conn.Open();
                    using (var tx = conn.BeginTransaction())
                    {
                        // DeletePurchaseOrder alerts and rethrows on failure; the using disposal rolls back.
                        clsFillData.DeletePurchaseOrder(orderId, conn, tx);
                        tx.Commit();
                    }
                }
                // Runs only after the commit: other purchase screens are refreshed first, then
                // this grid, then the success alert is shown.
                clsFillData.RefreshPurchaseRelatedForms();
                await LoadPurchaseReportAsync();
                _alert.goAlert($"تم حذف فاتورة المشتريات رقم #{orderId} بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                // Only logs here. A failure inside DeletePurchaseOrder has already alerted, and no
                // extra message is shown.
                Logger.LogException("frmPurchaseReports", "btnDEL_ButtonClick", ex);
            }
        }

        private async void btn_Search_Click(object sender, EventArgs e)
        {
            await LoadPurchaseReportAsync();
        }

        private async void tgl_USR_Toggled(object sender, EventArgs e)
        {
            // Turning the toggle off hides the picker but keeps its selection. The reload then
            // ignores that selection because the toggle is off.
            cbx_USR.Visible = tgl_USR.IsOn;
            await LoadPurchaseReportAsync();
        }
    }
}
