/*
 * Drives the sale-offers list screen. The Load handler fills the customer lookup and sets a
 * default month range. LoadOffersAsync then builds a parameterized SQL query from the date,
 * customer, status and search filters, stores the result in _offersTable, binds it to the grid and
 * recomputes the KPI labels from that same table. The row actions (open, convert, print, delete)
 * all find their target through GetSelectedOfferId on the focused grid row, and each is reachable
 * from a button, a keyboard shortcut and the grid's context menu. The _isLoading flag suppresses
 * the auto-reload handlers while Load sets up the filters.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using DrataLio.RPT;

namespace DrataLio.Forms.Invoices
{
    public partial class frmSaleOffersManagement : XtraForm
    {
        /// <summary>
        /// Set only during the Load handler; while true, changes to the status combo and customer
        /// lookup do not start their own reload, so setup ends in a single explicit load.
        /// </summary>
        private bool _isLoading;
        /// <summary>
        /// Data access object shared by the lookup, list and delete queries.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Result of the last successful list load; the grid is bound to it and UpdateKpis reads
        /// it, so both reflect the same query. A failed load leaves the previous table in place.
        /// </summary>
        private DataTable _offersTable = new DataTable();

        public frmSaleOffersManagement()
        {
            InitializeComponent();
            // Lets the form see key presses before the focused control, which the shortcuts in
            // frmSaleOffersManagement_KeyDown depend on.
            this.KeyPreview = true;
            // Must follow InitializeComponent because it subscribes to controls created there.
            SetupEventHandlers();
        }

        /// <summary>
        /// Hooks every event once from the constructor. The async lambdas await their task, so
        /// errors are caught inside LoadOffersAsync or DeleteSelectedOfferAsync rather than
        /// escaping the click handler.
        /// </summary>
        private void SetupEventHandlers()
        {
            // تحميل الشاشة
            this.Load += frmSaleOffersManagement_Load;
            this.KeyDown += frmSaleOffersManagement_KeyDown;

            // أزرار الفلترة والتحكم العلوية
            btnFilter.Click += async (s, e) => await LoadOffersAsync();
            btnReset.Click += async (s, e) => await ResetFiltersAsync();
            btnRefresh.Click += async (s, e) => await LoadOffersAsync();

            // الأزرار السفلية
            btnNewOffer.Click += (s, e) => OpenNewOffer();
            btnEditOffer.Click += (s, e) => OpenSelectedOffer();
            btnConvertToInvoice.Click += (s, e) => ConvertSelectedOffer();
            btnPrintOffer.Click += (s, e) => PrintSelectedOffer();
            btnDeleteOffer.Click += async (s, e) => await DeleteSelectedOfferAsync();
            btnExportExcel.Click += (s, e) => ExportGridToExcel();
            btnClose.Click += (s, e) => this.Close();

            // النقر المزدوج على صف العرض لفتحه
            gridViewOffers.DoubleClick += (s, e) => OpenSelectedOffer();
            gridViewOffers.RowStyle += gridViewOffers_RowStyle;
            gridViewOffers.PopupMenuShowing += gridViewOffers_PopupMenuShowing;

            // تغيير الحالة أو الزبون يحدث الفلترة التلقائية
            cboStatus.SelectedIndexChanged += async (s, e) => { if (!_isLoading) await LoadOffersAsync(); };
            // Both this handler and the status handler above are skipped while _isLoading is true.
            // Otherwise any change of customer or status reloads at once, while date and search
            // text changes wait for the filter button.
            slkCustomer.EditValueChanged += async (s, e) => { if (!_isLoading) await LoadOffersAsync(); };
        }

        /// <summary>
        /// Runs once when the form loads: it sets the whole current month as the range, selects the
        /// first status item, fills the customer lookup (which selects the all-customers row) and
        /// then loads offers explicitly.
        /// </summary>
        private async void frmSaleOffersManagement_Load(object sender, EventArgs e)
        {
            try
            {
                _isLoading = true;

                // تحديد الفترة الافتراضية (بداية الشهر الحالي - نهاية الشهر الحالي)
                DateTime now = DateTime.Now;
                dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
                // DaysInMonth gives the last day, e.g. 29 for February in a leap year;
                // LoadOffersAsync later stretches that day to 23:59:59.
                dtpTo.DateTime = new DateTime(now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month));

                // حالة العرض الافتراضية
                cboStatus.SelectedIndex = 0; // الكل

                // تحميل قوائم الزبائن
                await LoadCustomersLookupAsync();

                // تحميل العروض
                await LoadOffersAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "frmSaleOffersManagement_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل شاشة إدارة العروض: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Cleared in finally so the auto-reload handlers work again even if setup throws.
                _isLoading = false;
            }
        }

        /// <summary>
        /// async void lets the handler await the reload and delete, each of which catches its own
        /// errors. Setting Handled and SuppressKeyPress stops the key from also reaching the
        /// focused control.
        /// </summary>
        private async void frmSaleOffersManagement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                OpenNewOffer();
            }
            else if (e.KeyCode == Keys.F3 || (e.KeyCode == Keys.Return && gridViewOffers.IsFocusedView))
            {
                // F3 and Enter are both left alone while the search box has focus, so pressing
                // Enter there does not open the focused offer.
                if (txtSearch.Focused) return;
                e.Handled = true;
                e.SuppressKeyPress = true;
                OpenSelectedOffer();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Reloads with the current filter values, the same as the refresh button.
                await LoadOffersAsync();
            }
            else if (e.KeyCode == Keys.F10)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                ConvertSelectedOffer();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                PrintSelectedOffer();
            }
            else if (e.KeyCode == Keys.Delete && gridViewOffers.IsFocusedView && gridOffers.ContainsFocus)
            {
                // The condition also requires the grid to contain focus, so Delete still removes
                // text in the filter editors.
                e.Handled = true;
                e.SuppressKeyPress = true;
                await DeleteSelectedOfferAsync();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        /// <summary>
        /// Tints converted and explicitly expired rows. It reads the raw Status column, not
        /// StatusDisplay, so an offer shown as expired only because its validity date has passed
        /// keeps the normal row colour.
        /// </summary>
        private void gridViewOffers_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to non-data rows such as the auto-filter row, which have no
            // Status value.
            if (e.RowHandle < 0) return;

            string status = gridViewOffers.GetRowCellValue(e.RowHandle, "Status")?.ToString();
            if (status == "Converted")
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 252, 244);
            }
            else if (status == "Expired")
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 243, 243);
            }
        }

        /// <summary>
        /// Replaces the grid's built-in menu with a custom one for data rows; clicks on headers,
        /// footers or empty space return early.
        /// </summary>
        private void gridViewOffers_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row &&
                    e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                    return;

                // This check and every menu action use the focused row, not necessarily the row
                // under the cursor; with no valid focused offer no menu is shown.
                if (GetSelectedOfferId() <= 0) return;

                var popupMenu = new DevExpress.Utils.Menu.DXPopupMenu();

                popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("✏️ فتح / تعديل العرض", (s_obj, args) => OpenSelectedOffer(), false, false));
                popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🖨️ طباعة العرض", (s_obj, args) => PrintSelectedOffer(), false, false));
                popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🔄 تحويل لفاتورة مبيعات", (s_obj, args) => ConvertSelectedOffer(), false, false));
                popupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("🗑️ حذف عرض السعر", async (s_obj, args) => await DeleteSelectedOfferAsync(), true, false));

                // The popup opens at the mouse point, converted from screen coordinates into the
                // grid's own client coordinates, which ShowPopup expects.
                System.Drawing.Point menuLocation = System.Windows.Forms.Control.MousePosition;
                System.Drawing.Point clientPoint = gridOffers.PointToClient(menuLocation);

                popupMenu.ShowPopup(gridOffers, clientPoint);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "gridViewOffers_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Fills the customer filter with a synthetic first row of id 0 followed by every customer.
        /// ORDER BY Cust_ID keeps that row ahead of any customer with a positive id. Choosing it
        /// means no customer filter, because LoadOffersAsync filters only when the id is above 0.
        /// Failures are only logged and leave the lookup unchanged.
        /// </summary>
        private async System.Threading.Tasks.Task LoadCustomersLookupAsync()
        {
            try
            {
                string query = @"
                    SELECT 0 AS Cust_ID, '--- كل الزبائن ---' AS Cust_Name, '' AS Cust_Phone
                    UNION ALL
                    SELECT Cust_ID, Cust_Name, Cust_Phone FROM Customers
                    ORDER BY Cust_ID ASC";

                DataTable dt = await _db.GetDataAsync(query);
                slkCustomer.Properties.DataSource = dt;
                slkCustomer.Properties.ValueMember = "Cust_ID";
                slkCustomer.Properties.DisplayMember = "Cust_Name";
                // Setting 0 fires EditValueChanged; during Load, _isLoading suppresses the reload
                // it would start.
                slkCustomer.EditValue = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "LoadCustomersLookupAsync", ex);
            }
        }

        /// <summary>
        /// Builds and runs the list query from the current filter controls, then rebinds the grid
        /// and KPIs. User values go in as parameters; only the fixed status clauses are appended as
        /// literal SQL.
        /// </summary>
        private async System.Threading.Tasks.Task LoadOffersAsync()
        {
            try
            {
                DateTime fromDate = dtpFrom.DateTime.Date;
                // Turns the inclusive To day into its last second: day D becomes D 23:59:59, so
                // offers timed during that day still match O.OfferDate <= @ToDate.
                DateTime toDate = dtpTo.DateTime.Date.AddDays(1).AddSeconds(-1);

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@FromDate", fromDate },
                    { "@ToDate", toDate }
                };

                // A null status counts as 'Active'. The CASE branches are checked in order, so
                // conversion wins over an elapsed validity date and an elapsed date wins over
                // Draft; a draft whose ValidityDate is before today shows as expired. Missing
                // customer names fall back to the customers table and a missing currency to a
                // fixed name.
                string query = @"
                    SELECT 
                        O.OfferId,
                        O.OfferDate,
                        O.ValidityDate,
                        O.CustomerId,
                        ISNULL(O.CustomerName, C.Cust_Name) AS CustomerName,
                        O.UserName,
                        O.CurrencyId,
                        ISNULL(Curr.Curr_Name, 'شيكل') AS CurrencyName,
                        ISNULL(O.SubTotal, 0) AS SubTotal,
                        ISNULL(O.DiscountAmount, 0) AS DiscountAmount,
                        ISNULL(O.TaxAmount, 0) AS TaxAmount,
                        ISNULL(O.TotalAmount, 0) AS TotalAmount,
                        ISNULL(O.Status, 'Active') AS Status,
                        CASE 
                            WHEN ISNULL(O.Status, 'Active') = 'Converted' THEN 'محول لفاتورة'
                            WHEN ISNULL(O.Status, 'Active') = 'Expired' OR (O.ValidityDate IS NOT NULL AND O.ValidityDate < CAST(GETDATE() AS DATE)) THEN 'منتهي'
                            WHEN ISNULL(O.Status, 'Active') = 'Draft' THEN 'مسودة'
                            ELSE 'ساري'
                        END AS StatusDisplay,
                        O.ConvertedSaleInvoiceId,
                        O.Notes,
                        O.CreatedAt
                    FROM dbo.SaleOffers O
                    LEFT JOIN dbo.Customers C ON O.CustomerId = C.Cust_ID
                    LEFT JOIN dbo.Currency Curr ON O.CurrencyId = Curr.Curr_ID
                    WHERE O.OfferDate >= @FromDate AND O.OfferDate <= @ToDate
                ";

                // The all-customers row (0) and unparsable values add no customer clause.
                if (slkCustomer.EditValue != null && int.TryParse(slkCustomer.EditValue.ToString(), out int custId) && custId > 0)
                {
                    query += " AND O.CustomerId = @CustId";
                    parameters.Add("@CustId", custId);
                }

                // The first combo item matches no branch and adds no clause. The active clause
                // also excludes past validity dates, and the expired clause excludes converted
                // offers, matching the CASE. A draft with a past validity date matches both the
                // expired and the draft filter, though it displays as expired.
                string statusFilter = cboStatus.Text.Trim();
                if (statusFilter == "ساري")
                {
                    query += " AND (O.Status = 'Active' OR O.Status IS NULL) AND (O.ValidityDate IS NULL OR O.ValidityDate >= CAST(GETDATE() AS DATE))";
                }
                else if (statusFilter == "محول لفاتورة")
                {
                    query += " AND O.Status = 'Converted'";
                }
                else if (statusFilter == "منتهي")
                {
                    query += " AND (O.Status IS NULL OR O.Status <> 'Converted') AND (O.Status = 'Expired' OR (O.ValidityDate IS NOT NULL AND O.ValidityDate < CAST(GETDATE() AS DATE)))";
                }
                else if (statusFilter == "مسودة")
                {
                    query += " AND O.Status = 'Draft'";
                }

                string searchText = txtSearch.Text.Trim();
                if (!string.IsNullOrEmpty(searchText))
                {
                    // OfferId is cast to text so a partial number matches; searching 12 finds
                    // offers 12, 112 and 120. The name match uses the name stored on the offer,
                    // not the customer table.
                    query += " AND (CAST(O.OfferId AS NVARCHAR) LIKE @Search OR O.CustomerName LIKE @Search OR O.Notes LIKE @Search)";
                    parameters.Add("@Search", "%" + searchText + "%");
                }

                // Appended last because every filter clause must come before ORDER BY; the highest
                // ids come first.
                query += " ORDER BY O.OfferId DESC";

                // Replaced only after the query succeeds; on failure the grid keeps its previous
                // rows and the error is shown.
                _offersTable = await _db.GetDataAsync(query, parameters);
                gridOffers.DataSource = _offersTable;

                // Must follow the assignment above because it reads _offersTable.
                UpdateKpis();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "LoadOffersAsync", ex);
                _alert.goAlert("فشل تحميل قائمة عروض الأسعار: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Restores the same defaults the Load handler sets and then reloads. _isLoading stays
        /// false here, so if the customer or status value actually changes, its change handler also
        /// starts a load alongside the final one.
        /// </summary>
        private async System.Threading.Tasks.Task ResetFiltersAsync()
        {
            DateTime now = DateTime.Now;
            dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
            dtpTo.DateTime = new DateTime(now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month));
            slkCustomer.EditValue = 0;
            cboStatus.SelectedIndex = 0;
            txtSearch.Clear();

            await LoadOffersAsync();
        }

        /// <summary>
        /// Recomputes the four KPI labels from the whole loaded table, so the grid's auto-filter
        /// row does not affect them. Active counts the StatusDisplay label computed in SQL, while
        /// converted counts the raw Status value. An empty or null table resets all four to zero.
        /// </summary>
        private void UpdateKpis()
        {
            try
            {
                if (_offersTable == null || _offersTable.Rows.Count == 0)
                {
                    lblKpiTotalValue.Text = "0";
                    lblKpiAmountValue.Text = "0.00";
                    lblKpiActiveValue.Text = "0";
                    lblKpiConvertedValue.Text = "0";
                    return;
                }

                int total = _offersTable.Rows.Count;
                // Field<decimal?> requires a decimal column; the query's ISNULL already turns a
                // null TotalAmount into 0.
                decimal sumAmount = _offersTable.AsEnumerable().Sum(r => r.Field<decimal?>("TotalAmount") ?? 0m);
                int active = _offersTable.AsEnumerable().Count(r => (r.Field<string>("StatusDisplay") ?? "") == "ساري");
                int converted = _offersTable.AsEnumerable().Count(r => (r.Field<string>("Status") ?? "") == "Converted");

                lblKpiTotalValue.Text = total.ToString("N0");
                lblKpiAmountValue.Text = sumAmount.ToString("N2");
                lblKpiActiveValue.Text = active.ToString("N0");
                lblKpiConvertedValue.Text = converted.ToString("N0");
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "UpdateKpis", ex);
            }
        }

        /// <summary>
        /// Returns the OfferId of the focused data row. It returns 0 when nothing is focused, when
        /// focus is on a non-data row (negative handle) or when the value is not an integer.
        /// Callers treat 0 or below as no selection.
        /// </summary>
        private int GetSelectedOfferId()
        {
            if (gridViewOffers.FocusedRowHandle < 0) return 0;
            object val = gridViewOffers.GetFocusedRowCellValue("OfferId");
            if (val != null && int.TryParse(val.ToString(), out int id))
            {
                return id;
            }
            return 0;
        }

        private void OpenNewOffer()
        {
            try
            {
                frmSaleOffer offerForm = new frmSaleOffer();
                // Uses this form's MDI parent, or else any open frmMain, as the host for the offer
                // form; with neither, the form opens as a modal dialog owned by this form. The
                // non-modal path returns at once, so this list is not reloaded when the offer form
                // closes.
                var mainForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (mainForm != null)
                {
                    offerForm.MdiParent = mainForm;
                    offerForm.Show();
                }
                else
                {
                    offerForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "OpenNewOffer", ex);
            }
        }

        private void OpenSelectedOffer()
        {
            try
            {
                int id = GetSelectedOfferId();
                if (id <= 0)
                {
                    _alert.goAlert("يرجى اختيار عرض سعر من القائمة لفتحه", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Same hosting rule as OpenNewOffer, passing the id so an existing offer is
                // loaded.
                frmSaleOffer offerForm = new frmSaleOffer(id);
                var mainForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (mainForm != null)
                {
                    offerForm.MdiParent = mainForm;
                    offerForm.Show();
                }
                else
                {
                    offerForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "OpenSelectedOffer", ex);
            }
        }

        /// <summary>
        /// Stops offers already marked Converted and names the invoice they became. Otherwise it
        /// opens the same offer form as OpenSelectedOffer; nothing in this method changes the
        /// offer's status.
        /// </summary>
        private void ConvertSelectedOffer()
        {
            try
            {
                int id = GetSelectedOfferId();
                if (id <= 0)
                {
                    _alert.goAlert("يرجى اختيار عرض سعر من القائمة لتحويله", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Reads the raw Status column, so an offer shown as expired only by its date still
                // reaches the form.
                string status = gridViewOffers.GetFocusedRowCellValue("Status")?.ToString();
                if (status == "Converted")
                {
                    object invId = gridViewOffers.GetFocusedRowCellValue("ConvertedSaleInvoiceId");
                    _alert.goAlert($"عرض السعر #{id} تم تحويله مسبقاً إلى فاتورة مبيعات رقم #{invId}", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                frmSaleOffer offerForm = new frmSaleOffer(id);
                var mainForm = this.MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (mainForm != null)
                {
                    offerForm.MdiParent = mainForm;
                    offerForm.Show();
                }
                else
                {
                    offerForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "ConvertSelectedOffer", ex);
            }
        }

        private void PrintSelectedOffer()
        {
            try
            {
                int id = GetSelectedOfferId();
                if (id <= 0)
                {
                    _alert.goAlert("يرجى اختيار عرض سعر من القائمة لطباعته", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                RPT_SaleOffer reportTemplate = new RPT_SaleOffer();
                // The report data is loaded before the print tool is created. With
                // RequestParameters and AutoShowParametersPanel both off, the preview opens
                // without asking for parameters.
                reportTemplate.LoadOfferData(id);

                // ShowRibbonPreviewDialog is modal, so the tool is disposed only after the preview
                // closes.
                using (ReportPrintTool printTool = new ReportPrintTool(reportTemplate, false))
                {
                    printTool.AutoShowParametersPanel = false;
                    reportTemplate.RequestParameters = false;
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "PrintSelectedOffer", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes offer @OfferId with its detail rows in one transaction; the offer screen uses it too.
        /// </summary>
        internal const string DeleteOfferSql = @"
            BEGIN TRY
                BEGIN TRANSACTION;
                DELETE FROM dbo.SaleOfferDetails WHERE OfferId = @OfferId;
                DELETE FROM dbo.SaleOffers WHERE OfferId = @OfferId;
                COMMIT TRANSACTION;
            END TRY
            BEGIN CATCH
                IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION;
                THROW;
            END CATCH";

        /// <summary>
        /// Deletes the focused offer after an explicit confirmation, runs DeleteOfferSql, then
        /// reloads so the grid and KPIs drop the row. An error raised by THROW in the SQL reaches
        /// the catch below and is shown; in that case the list is not reloaded.
        /// </summary>
        private async System.Threading.Tasks.Task DeleteSelectedOfferAsync()
        {
            try
            {
                int id = GetSelectedOfferId();
                if (id <= 0)
                {
                    _alert.goAlert("يرجى اختيار عرض سعر من القائمة لحذفه", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Any result other than Yes, including closing the dialog, cancels the delete.
                if (frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف عرض السعر",
                    $"هل أنت متأكد من رغبتك في حذف عرض السعر رقم #{id} نهائياً؟",
                    "نعم، حذف نهائي",
                    "إلغاء",
                    ConfirmDialogType.Danger) != DialogResult.Yes)
                {
                    return;
                }

                var parameters = new System.Collections.Generic.Dictionary<string, object> { { "@OfferId", id } };
                // Detail rows are removed before the header so that no detail row is left pointing
                // at a deleted offer. The two statements run in one transaction, so a failure on
                // the second leaves the offer and its details in place.
                await _db.ExecuteDataAsync(DeleteOfferSql, parameters);

                _alert.goAlert($"تم حذف عرض السعر #{id} بنجاح", "تم الحذف", frmAlertNotifications.enmType.success);
                await LoadOffersAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "DeleteSelectedOfferAsync", ex);
                _alert.goAlert("فشل حذف عرض السعر: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The permission check runs before the try, so an exception from it is not caught here.
        /// </summary>
        private void ExportGridToExcel()
        {
            if (!clsFillData.CheckExcelExportPermission()) return;

            try
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    // The suggested name carries the date and time to the minute, so two exports
                    // within the same minute suggest the same name.
                    saveFileDialog.FileName = $"عروض_الأسعار_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Writes the grid control's current view to the chosen xlsx path;
                        // cancelling the dialog writes nothing.
                        gridOffers.ExportToXlsx(saveFileDialog.FileName);
                        _alert.goAlert("تم تصدير عروض الأسعار بنجاح إلى ملف إكسيل", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaleOffersManagement", "ExportGridToExcel", ex);
                _alert.goAlert("فشل تصدير البيانات إلى إكسيل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
