/*
 * Lists return invoices in a master-detail grid, filtered by date range, search text and
 * sale/purchase category, with four KPI cards that total the rows left after filtering.
 * LoadDataAsync fetches a DataSet through ReturnsHelper and tags each master row with a
 * ReturnCategory. It then deletes rows outside the chosen category, fills the KPI labels, keeps
 * the details table in _dtDetailsAll and binds the master table. The grid's MasterRow events then
 * build each row's child list from _dtDetailsAll when a row is expanded. Every load trigger (Load,
 * Activated, buttons, keys, combo change, context menu) shares the _isLoading flag, so a second
 * load started while one is awaiting returns at once. Actions on the focused row open the sale or
 * purchase return forms, print the row, or delete it in one SQL transaction that reverses its
 * stock and safe movements before removing the invoice.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using DrataLio.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DrataLio.Forms.Returns
{
    /// <summary>
    /// لوحة إدارة المرتجعات مع نظام العلاقات الفرعية البصرية (Master-Detail)
    /// وتصنيف المرتجعات (بيع/شراء).
    /// </summary>
    public class frmReturnManagments : XtraForm
    {
        #region Fields & Services
        private readonly Alert _alert = new Alert();
        private readonly Database _db = new Database();
        /// <summary>
        /// True from the start of LoadDataAsync's try block until its finally block, including the
        /// awaited fetch. LoadDataAsync returns at once while it is set, and the Activated and
        /// combo handlers check it before calling, so overlapping triggers never run two loads
        /// together.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Details table (the third table) from the last fetch that returned at least two tables.
        /// It is null when that fetch had only two. The master-detail events filter it by
        /// RetOrder_ID on demand, so it must be updated before the grid is rebound.
        /// </summary>
        private DataTable _dtDetailsAll;
        /// <summary>
        /// Shared by the level tree node built in InitializeComponent and by
        /// MasterRowGetRelationName. Both must carry the same text so the grid uses
        /// gridViewReturnDetails as the template for the child list.
        /// </summary>
        private const string RelationNameDetails = "تفاصيل الفاتورة";
        #endregion

        #region Constructor & Lifecycle
        public frmReturnManagments()
        {
            InitializeComponent();
            // Lets the form's KeyDown handler see F2, F3, F5, Delete, Ctrl+P and Esc before the
            // focused control handles them.
            this.KeyPreview = true;
            // Must run after InitializeComponent, because every handler attaches to controls that
            // method creates.
            SetupEventHandlers();
        }

        private async void frmReturnManagments_Load(object sender, EventArgs e)
        {
            try
            {
                // 1. إعداد فترة التصفية بالافتراضي (من بداية هذا الشهر إلى اليوم)
                DateTime now = DateTime.Now;
                // Starts the range on day 1 of the current month. dtpTo keeps the current time of
                // day, but LoadDataAsync formats both dates as yyyy/MM/dd, so the time part never
                // reaches the query.
                dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
                dtpTo.DateTime = now;
                // If this assignment raises SelectedIndexChanged, that handler starts a load
                // first, and the explicit load at the end of this method returns at the _isLoading
                // guard.
                cboReturnType.SelectedIndex = 0;

                // 2. إعداد العرض الاحترافي والفارغ
                ReturnsHelper.SetupEmptyGridForeground(
                    gridViewReturnsMaster,
                    "لا توجد فواتير مرتجعات تطابق معايير البحث"
                );
                ReturnsHelper.SetupEmptyGridForeground(
                    gridViewReturnDetails,
                    "لا توجد تفاصيل للعرض"
                );

                // 3. محاذاة KPI الرقمية
                EnsureKpiAlignments();
                // Positions the filter row from the panel's current width. It does nothing while
                // the width is still 0.
                LayoutFilterControls();

                // 4. تحميل البيانات أول مرة
                await LoadDataAsync(false);
            }
            catch (Exception ex)
            {
                // LoadDataAsync catches its own errors, so this mostly reports failures in the
                // setup steps above it.
                Logger.LogException(nameof(frmReturnManagments), nameof(frmReturnManagments_Load), ex);
                _alert.goAlert("خطأ في تحميل لوحة إدارة المرتجعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Forces right-to-left, Near alignment and fixed size on all eight KPI labels, then lays
        /// out the cards. AutoSizeMode None keeps each label at the size its Dock setting gives,
        /// not a size derived from its text.
        /// </summary>
        private void EnsureKpiAlignments()
        {
            var labels = new[] {
                lblKpiSaleTitle, lblKpiSaleValue,
                lblKpiPurchaseTitle, lblKpiPurchaseValue,
                lblKpiNetTitle, lblKpiNetValue,
                lblKpiItemsTitle, lblKpiItemsValue
            };
            foreach (var lbl in labels)
            {
                if (lbl == null) continue;
                lbl.RightToLeft = RightToLeft.Yes;
                lbl.Appearance.Options.UseTextOptions = true;
                lbl.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                lbl.AutoSizeMode = LabelAutoSizeMode.None;
            }
            LayoutKpiCards();
        }

        /// <summary>
        /// ترتيب أقراص KPI بمحاذاة العرض المتاح
        /// </summary>
        private void LayoutKpiCards()
        {
            // Places the four KPI cards right to left: Sale, Purchase, Net, then Items at the left
            // margin. Example at width 1475: available = 1475 − 24 − 36 = 1415 and cardWidth =
            // 353. Sale spans x 1110–1463, Purchase 745–1098 and Net 380–733.
            if (pnlKpi == null || pnlKpi.ClientSize.Width <= 0) return;
            int leftMargin = 12;
            int rightMargin = 12;
            int gap = 12;
            int totalWidth = pnlKpi.ClientSize.Width;
            int available = totalWidth - leftMargin * 2 - gap * 3;
            // A panel narrower than the two margins plus the three gaps (60 px) leaves no room,
            // and the cards keep their previous bounds.
            if (available <= 0) return;
            int cardWidth = available / 4;
            int top = 10;
            // Uses the panel height minus 10 px above and below. For a 98 px panel that gives 78.
            // The fallback of 79 applies only when the panel is 20 px tall or less.
            int height = pnlKpi.ClientSize.Height - top * 2;
            if (height <= 0) height = 79;

            int right = totalWidth - rightMargin;
            pnlKpiSale.SetBounds(right - cardWidth, top, cardWidth, height);
            right -= cardWidth + gap;
            pnlKpiPurchase.SetBounds(right - cardWidth, top, cardWidth, height);
            right -= cardWidth + gap;
            pnlKpiNet.SetBounds(right - cardWidth, top, cardWidth, height);
            right -= cardWidth + gap;
            // leftRemaining always equals cardWidth plus available mod 4. In the 1475 example it
            // is 356, so the Items card absorbs the 3 px that the division by 4 dropped.
            int leftRemaining = right - leftMargin;
            // leftRemaining falls below 100 only on very narrow panels, where the Items card
            // simply gets cardWidth.
            int itemsWidth = leftRemaining < 100 ? cardWidth : leftRemaining;
            pnlKpiItems.SetBounds(leftMargin, top, itemsWidth, height);
        }

        private void LayoutFilterControls()
        {
            // Packs the filter controls right to left: each label, then its editor 4 px further
            // left, with 14 px between groups and 8 px between the two buttons. The designer sizes
            // and locations are overwritten here.
            if (pnlFilters == null || pnlFilters.ClientSize.Width <= 0) return;

            int rightMargin = 12;
            int right = pnlFilters.ClientSize.Width - rightMargin;
            // Labels sit 3 px lower than the 24 px editors, and the 30 px buttons sit 3 px higher.
            // Every control in the row therefore shares the same vertical centre of y 26.
            int rowY = 14;

            // تاريخ من
            lblFromDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblFromDate.Size = new Size(58, 24);
            right -= lblFromDate.Width;
            lblFromDate.Location = new Point(right, rowY + 3);
            dtpFrom.Size = new Size(130, 24);
            right -= dtpFrom.Width + 4;
            dtpFrom.Location = new Point(right, rowY);
            // Traced from a right edge of 1463: lblFromDate lands at x 1405, dtpFrom at 1271,
            // lblToDate at 1199 and dtpTo at 1065. The group gap then leaves right at 1051.
            right -= 14;

            // تاريخ إلى
            lblToDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblToDate.Size = new Size(58, 24);
            right -= lblToDate.Width;
            lblToDate.Location = new Point(right, rowY + 3);
            dtpTo.Size = new Size(130, 24);
            right -= dtpTo.Width + 4;
            dtpTo.Location = new Point(right, rowY);
            right -= 14;

            // نوع المرتجع
            lblReturnType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblReturnType.Size = new Size(78, 24);
            right -= lblReturnType.Width;
            lblReturnType.Location = new Point(right, rowY + 3);
            cboReturnType.Size = new Size(140, 24);
            right -= cboReturnType.Width + 4;
            cboReturnType.Location = new Point(right, rowY);
            right -= 14;

            // بحث عام
            lblSearch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblSearch.Size = new Size(100, 24);
            right -= lblSearch.Width;
            lblSearch.Location = new Point(right, rowY + 3);
            int searchWidth = 220;
            txtSearch.Size = new Size(searchWidth, 24);
            right -= txtSearch.Width + 4;
            txtSearch.Location = new Point(right, rowY);
            // Continuing the trace: lblReturnType lands at 973, cboReturnType at 829, lblSearch at
            // 715 and txtSearch at 491. The buttons follow at 382 and 286, so the whole row needs
            // 1177 px plus the 12 px right margin.
            right -= 14;

            btnApplyFilter.Size = new Size(95, 30);
            right -= btnApplyFilter.Width;
            btnApplyFilter.Location = new Point(right, rowY - 3);
            right -= 8;

            btnResetFilter.Size = new Size(88, 30);
            right -= btnResetFilter.Width;
            btnResetFilter.Location = new Point(right, rowY - 3);
        }

        private void SetupEventHandlers()
        {
            // Load sets the default filters and performs the first load.
            Load += frmReturnManagments_Load;
            // Reloads, without a chime, every time the form is activated, so the list reflects
            // changes saved from the return forms it opens. The flag check skips activation while
            // a load is still awaiting.
            Activated += async (s, e) =>
            {
                if (!_isLoading)
                {
                    await LoadDataAsync(false);
                }
            };
            KeyDown += frmReturnManagments_KeyDown;
            // Both docked panels resize with the form, so the layouts can run several times per
            // resize. Each pass recomputes absolute bounds from the current width, so repeated
            // runs give the same result.
            pnlKpi.Resize += (s, e) => LayoutKpiCards();
            pnlFilters.Resize += (s, e) => LayoutFilterControls();
            Resize += (s, e) =>
            {
                LayoutKpiCards();
                LayoutFilterControls();
            };

            // قائمة السياق والبيانات الفرعية
            gridViewReturnsMaster.PopupMenuShowing += gridViewReturnsMaster_PopupMenuShowing;
            // The master table carries no DataRelation. These four events supply the detail level
            // instead: whether a row can expand, how many relations it has, the relation name and
            // the child rows.
            gridViewReturnsMaster.MasterRowEmpty += gridViewReturnsMaster_MasterRowEmpty;
            gridViewReturnsMaster.MasterRowGetChildList += gridViewReturnsMaster_MasterRowGetChildList;
            gridViewReturnsMaster.MasterRowGetRelationName += gridViewReturnsMaster_MasterRowGetRelationName;
            gridViewReturnsMaster.MasterRowGetRelationCount += gridViewReturnsMaster_MasterRowGetRelationCount;

            // أزرار الفلترة
            btnApplyFilter.Click += async (s, e) => await LoadDataAsync(true);
            // Reset and the type combo both reach LoadDataAsync. ResetFiltersAsync's summary
            // explains which of the two calls actually loads.
            btnResetFilter.Click += async (s, e) => await ResetFiltersAsync();
            btnRefresh.Click += async (s, e) => await LoadDataAsync(true);
            // Enter in the search box reloads without a chime. Handled and SuppressKeyPress stop
            // the key from also being processed as a key press in the editor.
            txtSearch.KeyDown += async (s, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    await LoadDataAsync(false);
                }
            };
            // Changing the return type reloads at once, but only when no load is running. That
            // check keeps the index change made inside LoadDataAsync's own callers from starting a
            // nested load.
            cboReturnType.SelectedIndexChanged += async (s, e) =>
            {
                if (!_isLoading) await LoadDataAsync(false);
            };

            // معالج عرض اختصار العملة الأساسية في شبكة الفواتير الرئيسية
            gridViewReturnsMaster.CustomColumnDisplayText += (s, e) =>
            {
                // Only the displayed text changes. A null or blank Curr_Name still reads as empty
                // in the data row; for example, a DBNull cell shows as "$".
                if (e.Column == colCurrName)
                {
                    if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        e.DisplayText = "$";
                    }
                }
            };

            // النقر المزدوج على الفاتورة الرئيسية لفتحها للتعديل
            gridViewReturnsMaster.DoubleClick += (s, e) => EditFocusedReturn();

            // أزرار الشريط السفلي
            btnNewSaleReturn.Click += (s, e) => OpenNewSaleReturn();
            btnNewPurchaseReturn.Click += (s, e) => OpenNewPurchaseReturn();
            btnEditReturn.Click += (s, e) => EditFocusedReturn();
            btnDeleteReturn.Click += async (s, e) => await DeleteFocusedReturnAsync();
            btnPrintReturn.Click += (s, e) => PrintFocusedReturn();
            btnExportExcel.Click += (s, e) => ExportToExcel();
            btnClose.Click += (s, e) => Close();
        }

        /// <summary>
        /// Handles the form-wide shortcuts that KeyPreview routes here. F5 reloads with the chime,
        /// like the refresh button. Esc closes the form without marking the key handled.
        /// </summary>
        private async void frmReturnManagments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                e.Handled = true;
                // F2 and F3 open blank sale and purchase return forms, the same as the bottom
                // buttons and the context menu.
                OpenNewSaleReturn();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                OpenNewPurchaseReturn();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                await LoadDataAsync(true);
            }
            else if (e.KeyCode == Keys.Delete && !txtSearch.ContainsFocus)
            {
                // Delete is ignored while the search box holds focus, so removing characters from
                // the search text never opens the delete confirmation.
                e.Handled = true;
                await DeleteFocusedReturnAsync();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                e.Handled = true;
                PrintFocusedReturn();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        #endregion

        #region Data Loading & KPIs
        private async Task LoadDataAsync(bool playChime = false)
        {
            // Returning here skips the try/finally entirely, so BeginUpdate is never called and
            // the finally block never clears a flag that belongs to the running load.
            if (_isLoading) return;
            try
            {
                _isLoading = true;
                // Locks grid repainting while rows are deleted and the data source is swapped. The
                // finally block pairs it with EndUpdate even when the fetch throws.
                gridReturnsMaster.BeginUpdate();

                // In a custom format the / is replaced by the current culture's date separator.
                // The strings passed on therefore follow that separator.
                string fromDate = dtpFrom.DateTime.ToString("yyyy/MM/dd");
                string toDate = dtpTo.DateTime.ToString("yyyy/MM/dd");
                int typeIndex = cboReturnType.SelectedIndex;
                // The trimmed search text is passed as the last argument. Type filtering is not
                // sent to the fetch; it happens on the rows below.
                string searchPhone = txtSearch.Text.Trim();

                // استرجاع الجداول (Master & Details) من الطبقة المشتركة
                DataSet ds = await ReturnsHelper.GetManagementListAsync(
                    fromDate,
                    toDate,
                    null,
                    null,
                    0,
                    searchPhone
                );

                // The master rows are table index 1, and table 0 is not read here. With fewer than
                // two tables, the grid, the KPI cards and _dtDetailsAll all keep their previous
                // contents.
                if (ds != null && ds.Tables.Count >= 2)
                {
                    DataTable dtMaster = ds.Tables[1];
                    dtMaster.TableName = "Master";

                    // تصنيف جانبي: PURCHASE لمرتجعات المشتريات، SALE لبقيتها
                    if (!dtMaster.Columns.Contains("ReturnCategory"))
                    {
                        // Added only if missing. The column exists only on this client-side table
                        // and is never written back.
                        dtMaster.Columns.Add("ReturnCategory", typeof(string));
                    }

                    // تصفية النتائج بناءً على نوع المرتجع المختار في الـ Combo Box
                    for (int i = dtMaster.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow dr = dtMaster.Rows[i];

                        // قراءة النوع من الحقل المعياري Return_Kind (كما هو في المخطط)
                        bool isPurchaseRow;
                        // A non-blank Return_Kind decides alone: PURCHASE in any letter case means
                        // purchase, and any other value means sale. Ret_Type keywords are
                        // consulted only when the column is missing, null or blank.
                        if (dr.Table.Columns.Contains("Return_Kind")
                            && dr["Return_Kind"] != DBNull.Value
                            && !string.IsNullOrWhiteSpace(dr["Return_Kind"].ToString()))
                        {
                            isPurchaseRow = dr["Return_Kind"].ToString().Equals(
                                "PURCHASE", StringComparison.OrdinalIgnoreCase);
                        }
                        else
                        {
                            // خطة بديلة لسجلات قديمة لم يتم تعبئة حقل Return_Kind فيها
                            isPurchaseRow = IsPurchaseReturnType(dr["Ret_Type"]?.ToString());
                        }

                        // Written before the possible Delete, because a row already marked Deleted
                        // throws when its fields are written.
                        dr["ReturnCategory"] = isPurchaseRow ? "PURCHASE" : "SALE";

                        // تطبيق الفلتر: 0=الكل، 1=مبيعات فقط، 2=مشتريات فقط
                        if ((typeIndex == 1 && isPurchaseRow) || (typeIndex == 2 && !isPurchaseRow))
                        {
                            dr.Delete();
                        }
                    }
                    // Commits the deletes so the marked rows leave the Rows collection. Without
                    // it, the KPI loop below would read Deleted rows and throw, and the grid would
                    // be bound to them.
                    dtMaster.AcceptChanges();

                    // تحديث بطاقات الـ KPI ديناميكياً بناءً على البيانات المتبقية بعد الفلترة
                    decimal saleTotal = 0m;
                    decimal purchaseTotal = 0m;
                    decimal totalQtyAccum = 0m;
                    int saleCount = 0;
                    int purchaseCount = 0;

                    foreach (DataRow dr in dtMaster.Rows)
                    {
                        // Takes TotalAmountBase and falls back to BillTotal when that column is
                        // missing, null or unparseable. For example, TotalAmountBase DBNull with
                        // BillTotal 150 adds 150.
                        decimal amount = GetSafeDecimal(dr, "TotalAmountBase", "BillTotal");
                        // The quantity card sums Total_Qty over every remaining row, whatever its
                        // category.
                        totalQtyAccum += GetSafeDecimal(dr, "Total_Qty");

                        if (dr["ReturnCategory"]?.ToString() == "PURCHASE")
                        {
                            purchaseTotal += amount;
                            purchaseCount++;
                        }
                        else
                        {
                            saleTotal += amount;
                            saleCount++;
                        }
                    }

                    // Purchase total minus sale total. With purchases 500 and sales 320 the card
                    // shows $180.00. A sales total above the purchase total makes the figure
                    // negative.
                    decimal netFinancial = purchaseTotal - saleTotal;

                    // Amounts use N2, so grouping and decimal separators follow the current
                    // culture. For example, 1250 over four rows reads "$1,250.00 (4)" in an
                    // English culture.
                    lblKpiSaleValue.Text = $"${saleTotal:N2} ({saleCount})";
                    lblKpiPurchaseValue.Text = $"${purchaseTotal:N2} ({purchaseCount})";
                    lblKpiNetValue.Text = $"${netFinancial:N2}";
                    // N0 rounds the quantity total for display. For example, 12.5 units shows as
                    // 13, or 12 under banker's rounding of the midpoint depending on the
                    // formatter's rules, so only the label is affected.
                    lblKpiItemsValue.Text = $"{totalQtyAccum:N0} قطعة";

                    // حفظ جدول التفاصيل الخام للتصفية المباشرة في ذاكرة الواجهة
                    if (ds.Tables.Count >= 3)
                    {
                        // Replaced as a whole on each fetch. A fetch without a third table sets it
                        // to null, which makes every master row report empty details.
                        _dtDetailsAll = ds.Tables[2];
                        _dtDetailsAll.TableName = "Details";
                    }
                    else
                    {
                        _dtDetailsAll = null;
                    }

                    // Bound only after _dtDetailsAll is updated, because expanding a row triggers
                    // the MasterRow events that read it.
                    gridReturnsMaster.DataSource = dtMaster;

                    if (playChime)
                    {
                        // Only refresh buttons, F5, reset and the context menu pass true. Load,
                        // activation, Enter in the search box and combo changes load silently.
                        SoundHelper.BEEP(SoundHelper.BeepType.RefreshItems);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and shown. The grid keeps whatever data source it had before
                // this call.
                Logger.LogException(nameof(frmReturnManagments), nameof(LoadDataAsync), ex);
                _alert.goAlert("خطأ في استرجاع بيانات المرتجعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                gridReturnsMaster.EndUpdate();
                // Cleared last, after EndUpdate, so no other load can start while the grid is
                // still locked.
                _isLoading = false;
            }
        }
        #endregion

        #region Lazy Grid Master-Detail Events
        /// <summary>
        /// Decides whether a master row shows an expand button. Each call scans _dtDetailsAll until
        /// the first matching RetOrder_ID, so the cost can reach one pass over the details per
        /// master row.
        /// </summary>
        private void gridViewReturnsMaster_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // التحميل الكسول: نرفض فتح الفرع الفرعي إذا لم تكن هناك تفاصيل لهذا الصف
            try
            {
                // With no details loaded, every master row is reported empty.
                if (_dtDetailsAll == null || _dtDetailsAll.Rows.Count == 0)
                {
                    e.IsEmpty = true;
                    return;
                }

                DataRowView rowView = gridViewReturnsMaster.GetRow(e.RowHandle) as DataRowView;
                if (rowView != null)
                {
                    int orderId = Convert.ToInt32(rowView["RetOrder_ID"]);
                    e.IsEmpty = !_dtDetailsAll.AsEnumerable()
                        .Any(r => Convert.ToInt32(r["RetOrder_ID"]) == orderId);
                }
                else
                {
                    // A row that is not a DataRowView is treated as having details.
                    e.IsEmpty = false;
                }
            }
            catch
            {
                // Any failure, such as a RetOrder_ID that cannot be converted to int, leaves the
                // row expandable rather than hiding it.
                e.IsEmpty = false;
            }
        }

        private void gridViewReturnsMaster_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every master row has exactly one relation, the invoice details.
            e.RelationCount = 1;
        }

        private void gridViewReturnsMaster_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Must match the level node's RelationName so gridViewReturnDetails is used to show
            // the child rows.
            e.RelationName = RelationNameDetails;
        }

        private void gridViewReturnsMaster_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            try
            {
                // Builds a fresh DataView on each expansion. RetOrder_ID 57, for example, gives
                // the filter "RetOrder_ID = 57"; orderId is an int, so the filter needs no
                // quoting.
                DataRowView rowView = gridViewReturnsMaster.GetRow(e.RowHandle) as DataRowView;
                // When the row or the details table is missing, ChildList stays unassigned.
                if (rowView != null && _dtDetailsAll != null)
                {
                    int orderId = Convert.ToInt32(rowView["RetOrder_ID"]);
                    DataView detailView = new DataView(_dtDetailsAll);
                    detailView.RowFilter = $"RetOrder_ID = {orderId}";
                    e.ChildList = detailView;
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; the user sees no alert.
                Logger.LogException(nameof(frmReturnManagments), nameof(gridViewReturnsMaster_MasterRowGetChildList), ex);
            }
        }

        private void gridViewReturnsMaster_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // The menu is rebuilt only for a right-click on the empty area below the rows.
                // Every other hit keeps the menu the grid built.
                if (e.HitInfo.HitTest != GridHitTest.EmptyRow) return;
                if (e.Menu == null) return;

                // Removes the items the grid placed in the menu before adding this form's own.
                e.Menu.Items.Clear();

                e.Menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "مرتجع مبيعات جديد (F2)",
                    (s, args) => OpenNewSaleReturn(),
                    false, false));

                e.Menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "مرتجع مشتريات جديد (F3)",
                    (s, args) => OpenNewPurchaseReturn(),
                    false, false));

                // Edit, print and delete act on whichever row was focused before the click,
                // because clicking the empty area does not select a row.
                e.Menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تعديل / فتح المرتجع",
                    (s, args) => EditFocusedReturn(),
                    Resources.Edit_32, false, true));

                e.Menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "طباعة المرتجع",
                    (s, args) => PrintFocusedReturn(),
                    Resources.Print_32, false, false));

                e.Menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تصدير القائمة إلى Excel",
                    (s, args) => ExportToExcel(),
                    Resources.Excel_32, false, true));

                e.Menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "تحديث البيانات (F5)",
                    async (s, args) => await LoadDataAsync(true),
                    Resources.Refresh_32, false, false));

                e.Menu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu(
                    "حذف المرتجع",
                    async (s, args) => await DeleteFocusedReturnAsync(),
                    true, true));
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmReturnManagments), nameof(gridViewReturnsMaster_PopupMenuShowing), ex);
            }
        }
        #endregion

        #region Filter Actions
        /// <summary>
        /// Restores the Load defaults (current month, all types, empty search), then reloads with
        /// the chime. When the type index really changes, that change starts a load first, and this
        /// call returns at the _isLoading guard. The search box is cleared before the index is set,
        /// so that load already reads the empty search.
        /// </summary>
        private async Task ResetFiltersAsync()
        {
            DateTime now = DateTime.Now;
            dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
            dtpTo.DateTime = now;
            txtSearch.Clear();
            cboReturnType.SelectedIndex = 0;
            await LoadDataAsync(true);
        }
        #endregion

        #region Double-Click & Action Helpers
        private void OpenNewSaleReturn()
        {
            // Uses this form's MDI parent, or else the first open frmMain. The result is null when
            // neither exists.
            var parentForm = MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();

            // Passes SaleReturnAdd when the user holds that permission, and otherwise the broader
            // SaleReturn name.
            string requiredPermission = clsFillData.HasPermission("Returns", "SaleReturnAdd") ? "SaleReturnAdd" : "SaleReturn";

            clsFillData.OpenMdiFormOnce<frmReturnSale>(
                parentForm,
                () => new frmReturnSale(),
                tableName: "Returns",
                permissionName: requiredPermission,
                onOpened: (frm) =>
                {
                    // The form handed to onOpened may still be in edit mode with an invoice loaded.
                    // It is reset so a new return starts blank.
                    if (frm.IsEditMode || frm.EditInvoiceId > 0)
                    {
                        frm.ResetForm();
                    }
                }
            );
        }

        private void OpenNewPurchaseReturn()
        {
            var parentForm = MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();

            // Same choice as the sale path, using PurchaseReturnAdd with PurchaseReturn as the
            // fallback.
            string requiredPermission = clsFillData.HasPermission("Returns", "PurchaseReturnAdd") ? "PurchaseReturnAdd" : "PurchaseReturn";

            clsFillData.OpenMdiFormOnce<frmReturnPurchase>(
                parentForm,
                () => new frmReturnPurchase(),
                tableName: "Returns",
                permissionName: requiredPermission,
                onOpened: (frm) =>
                {
                    // Same rule as the sale path: a purchase form still in edit mode or holding an
                    // invoice id is reset before the new return starts.
                    if (frm.IsEditMode || frm.EditInvoiceId > 0)
                    {
                        frm.ResetForm();
                    }
                }
            );
        }

        private void EditFocusedReturn()
        {
            // Edit, delete and print all read the focused master row. Each warns and stops when
            // that row is missing or is not a DataRowView.
            DataRowView row = gridViewReturnsMaster.GetFocusedRow() as DataRowView;
            if (row == null)
            {
                _alert.goAlert("يرجى تحديد فاتورة المرتجع المراد تعديلها من الجدول.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            int retOrderId = Convert.ToInt32(row["RetOrder_ID"]);

            // قراءة النوع من الحقل المعياري Return_Kind (كما هو في المخطط)
            bool isPurchase;
            string retType = row["Ret_Type"]?.ToString() ?? "";
            // Here a row counts as purchase when Return_Kind is PURCHASE or when Ret_Type contains
            // a purchase keyword, so either signal alone is enough. Without a Return_Kind column,
            // only Ret_Type decides.
            if (row.Row.Table.Columns.Contains("Return_Kind"))
            {
                string kind = row["Return_Kind"]?.ToString() ?? "";
                isPurchase = kind.Equals("PURCHASE", StringComparison.OrdinalIgnoreCase) || IsPurchaseReturnType(retType);
            }
            else
            {
                isPurchase = IsPurchaseReturnType(retType);
            }

            var parentForm = MdiParent ?? Application.OpenForms.OfType<frmMain>().FirstOrDefault();

            if (isPurchase)
            {
                // Passes PurchaseReturnEdit when the user holds it, and otherwise the broader
                // PurchaseReturn name.
                string requiredPermission = clsFillData.HasPermission("Returns", "PurchaseReturnEdit") ? "PurchaseReturnEdit" : "PurchaseReturn";

                clsFillData.OpenMdiFormOnce<frmReturnPurchase>(
                    parentForm,
                    () => new frmReturnPurchase(retOrderId),
                    tableName: "Returns",
                    permissionName: requiredPermission,
                    onOpened: (frm) =>
                    {
                        // The constructor already receives the id, and onOpened sets edit mode,
                        // the id and the caption again before starting the load. For id 57 the
                        // caption ends "رقم: 57".
                        frm.IsEditMode = true;
                        frm.EditInvoiceId = retOrderId;
                        frm.Text = $"تعديل مرتجع مشتريات - رقم: {retOrderId}";
                        // Not awaited, so onOpened returns while the invoice is still loading.
                        _ = frm.LoadReturnForEditAsync(retOrderId);
                    }
                );
            }
            else
            {
                // Passes SaleReturnEdit when the user holds it, and otherwise the broader
                // SaleReturn name.
                string requiredPermission = clsFillData.HasPermission("Returns", "SaleReturnEdit") ? "SaleReturnEdit" : "SaleReturn";

                clsFillData.OpenMdiFormOnce<frmReturnSale>(
                    parentForm,
                    () => new frmReturnSale(retOrderId),
                    tableName: "Returns",
                    permissionName: requiredPermission,
                    onOpened: (frm) =>
                    {
                        frm.IsEditMode = true;
                        frm.EditInvoiceId = retOrderId;
                        frm.Text = $"تعديل مرتجع مبيعات - رقم: {retOrderId}";
                        // The returned task is discarded, so any exception it raises is not
                        // observed by this method.
                        _ = frm.LoadReturnForEditAsync(retOrderId);
                    }
                );
            }
        }

        /// <summary>
        /// Runs in this order: focused row, delete permission, confirmation, then one SQL
        /// transaction that reverses stock, reverses safe money and deletes the invoice. A reload
        /// follows only on success.
        /// </summary>
        private async Task DeleteFocusedReturnAsync()
        {
            DataRowView row = gridViewReturnsMaster.GetFocusedRow() as DataRowView;
            if (row == null)
            {
                _alert.goAlert("يرجى تحديد فاتورة المرتجع المراد حذفها.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // Permission is checked before the dialog, so an unauthorised user never sees the
            // confirmation.
            if (!clsFillData.HasPermission("Returns", "ReturnsDel"))
            {
                _alert.goAlert("ليس لديك الصلاحية لحذف فاتورة المرتجع.", "تحذير", frmAlertNotifications.enmType.warning);
                return;
            }

            int retOrderId = Convert.ToInt32(row["RetOrder_ID"]);
            string retType = row["Ret_Type"]?.ToString() ?? "";
            string partyName = row["Party_Name"]?.ToString() ?? "";
            // BillTotal is shown in the dialog only. DBNull appears as 0.00.
            decimal totalAmount = row["BillTotal"] != DBNull.Value ? Convert.ToDecimal(row["BillTotal"]) : 0m;

            string msg = $"هل أنت متأكد من حذف فاتورة المرتجع رقم #{retOrderId}؟\n" +
                         $"النوع: {retType}\n" +
                         $"الطرف: {partyName}\n" +
                         $"القيمة: ${totalAmount:N2}";
            string detail = "تحذير: سيتم التراجع تلقائياً عن حركات المخزن وحركات الخزنة المرتبطة بها!";

            var res = frmConfirmDialog.ShowConfirmation(
                this,
                "تأكيد حذف المرتجع",
                msg,
                "نعم، حذف المرتجع (Enter)",
                "إلغاء (Esc)",
                ConfirmDialogType.Danger,
                detail);

            // Any result other than Yes, including Esc or closing the dialog, cancels before
            // anything is read from the database.
            if (res != DialogResult.Yes) return;

            try
            {
                // قراءة النوع من الحقل المعياري Return_Kind (كما هو في المخطط)
                // Return_Kind = 'PURCHASE' → مرتجع مشتريات، غير ذلك → مرتجع مبيعات
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                // Uses the same two-signal rule as EditFocusedReturn: Return_Kind PURCHASE or a
                // purchase keyword in Ret_Type. A missing column becomes an empty string, so only
                // Ret_Type then decides.
                bool isPurchase;
                string rowKind;
                if (row.Row.Table.Columns.Contains("Return_Kind"))
                {
                    rowKind = row["Return_Kind"]?.ToString() ?? "";
                }
                else
                {
                    rowKind = "";
                }

                isPurchase = rowKind.Equals("PURCHASE", StringComparison.OrdinalIgnoreCase) || IsPurchaseReturnType(retType);

                // Every write below receives this connection and transaction, so all changes
                // commit together or roll back together.
                using (var conn = new System.Data.SqlClient.SqlConnection(Database.getConnectionString()))
                {
                    await conn.OpenAsync();
                    using (var trans = conn.BeginTransaction())
                    {
                        try
                        {
                            // 1. عكس حركات المخزن (Stock Reversal) وفق نوع المرتجع
                            var dtDetails = _db.GetData(
                                @"SELECT Prod_ID, Unit_Name, Ret_Qty, 
                                      ISNULL(Store_ID, (SELECT ISNULL(Store_ID, 1) FROM dbo.Returns WHERE RetOrder_ID = @id)) AS Store_ID 
                                  FROM dbo.Returns_Details WHERE RetOrder_ID = @id",
                                new Dictionary<string, object> { { "@id", retOrderId } },
                                false, trans);

                            // The detail query takes each line's Store_ID and falls back to the
                            // invoice header's Store_ID, then to 1 when the header's is also null.
                            if (dtDetails != null)
                            {
                                foreach (DataRow dt in dtDetails.Rows)
                                {
                                    int prodId = Convert.ToInt32(dt["Prod_ID"]);
                                    string unitName = dt["Unit_Name"].ToString();
                                    decimal qty = Convert.ToDecimal(dt["Ret_Qty"]);
                                    int storeId = Convert.ToInt32(dt["Store_ID"]);

                                    // عند حذف مرتجع شراء: نضيف الكمية، وعند حذف مرتجع بيع: نخصمها
                                    string op = isPurchase ? "ADD" : "SUBTRACT";

                                    // نوع الوثيقة للحفظ في سجل حركات المخزون
                                    string docType = isPurchase ? "RETURN_PURCHASE" : "RETURN_SALE";

                                    var stockParams = new Dictionary<string, object>
                                    {
                                        { "@Prod_ID", prodId },
                                        { "@Store_ID", storeId },
                                        { "@Unit_Name", unitName },
                                        { "@Qty", qty },
                                        { "@Operation", op },
                                        { "@Doc_Type", docType },
                                        { "@Doc_ID", retOrderId }, // RetOrder_ID
                                        { "@User_Name", userName },
                                        { "@Notes", $"إلغاء وحذف فاتورة المرتجع #{retOrderId}" }
                                    };

                                    // One stored procedure call per detail line. A failure on any
                                    // line throws, and the catch below rolls back every earlier
                                    // line.
                                    _db.excuteDataV3("sp_AdjustProductStock", stockParams, conn, trans, CommandType.StoredProcedure);
                                }
                            }

                            // 2. عكس حركات الخزنة المالية النقدية (Safe Money Reversal)
                            if (isPurchase)
                            {
                                // مرتجع شراء يسجل في جدول الإيداع SafeMoney_Insert
                                var dtSafeInput = _db.GetData(
                                    @"SELECT Safe_ID, Safe_Money FROM dbo.SafeMoney_Insert WHERE Others = @id AND Safe_Type = N'مرتجع مشتريات'",
                                    new Dictionary<string, object> { { "@id", retOrderId.ToString() } },
                                    false, trans);

                                // The Others column holds the return id as text, hence the string
                                // parameter. Each matching deposit is subtracted from its safe.
                                // For example, rows of 100 on safe 1 and 50 on safe 2 lower those
                                // balances by 100 and 50, and then both rows are deleted.
                                if (dtSafeInput != null && dtSafeInput.Rows.Count > 0)
                                {
                                    foreach (DataRow sRow in dtSafeInput.Rows)
                                    {
                                        int mSafeId = Convert.ToInt32(sRow["Safe_ID"]);
                                        decimal mAmount = Convert.ToDecimal(sRow["Safe_Money"]);

                                        var safeUpdParams = new Dictionary<string, object>
                                        {
                                            { "@Money", mAmount },
                                            { "@SafeID", mSafeId }
                                        };
                                        // عند حذف مرتجع شراء: نخصم النقد من الرصيد لأن الزيادة قد أزيلت
                                        _db.excuteDataV3("UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money - @Money WHERE Safe_ID = @SafeID", safeUpdParams, conn, trans, CommandType.Text);
                                    }
                                    // سحب السجلات المالية لهذا المرتجع
                                    _db.excuteDataV3(
                                        "DELETE FROM dbo.SafeMoney_Insert WHERE Others = @id AND Safe_Type = N'مرتجع مشتريات'",
                                        new Dictionary<string, object> { { "@id", retOrderId.ToString() } },
                                        conn, trans, CommandType.Text);
                                }
                            }
                            else
                            {
                                // مرتجع بيع يسجل في جدول السحب SafeMoney_Cashout
                                var dtSafeOutput = _db.GetData(
                                    @"SELECT Safe_ID, Safe_Money FROM dbo.SafeMoney_Cashout WHERE Others = @id AND Safe_Type = N'مرتجع مبيعات'",
                                    new Dictionary<string, object> { { "@id", retOrderId.ToString() } },
                                    false, trans);

                                // Mirror of the purchase branch: cash-out rows recorded for a sale
                                // return are added back to their safes, then removed. With no
                                // matching rows, no balance changes and nothing is deleted.
                                if (dtSafeOutput != null && dtSafeOutput.Rows.Count > 0)
                                {
                                    foreach (DataRow sRow in dtSafeOutput.Rows)
                                    {
                                        int mSafeId = Convert.ToInt32(sRow["Safe_ID"]);
                                        decimal mAmount = Convert.ToDecimal(sRow["Safe_Money"]);

                                        var safeUpdParams = new Dictionary<string, object>
                                        {
                                            { "@Money", mAmount },
                                            { "@SafeID", mSafeId }
                                        };
                                        // عند حذف مرتجع بيع: نعيد النقد إلى الرصيد لأن السحب النقدي قد أزيل
                                        _db.excuteDataV3("UPDATE dbo.Safe_Balance SET Safe_Money = Safe_Money + @Money WHERE Safe_ID = @SafeID", safeUpdParams, conn, trans, CommandType.Text);
                                    }
                                    // سحب السجلات المالية لهذا المرتجع
                                    _db.excuteDataV3(
                                        "DELETE FROM dbo.SafeMoney_Cashout WHERE Others = @id AND Safe_Type = N'مرتجع مبيعات'",
                                        new Dictionary<string, object> { { "@id", retOrderId.ToString() } },
                                        conn, trans, CommandType.Text);
                                }
                            }

                            // 3. حذف رأس وتفاصيل الفاتورة
                            clsFillData.DELRetOrderAndDetails(retOrderId, conn, trans);

                            // Commits only after all three steps. The invoice and its lines are
                            // deleted last because the stock step reads Returns_Details and
                            // Returns for this id.
                            trans.Commit();
                            SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);
                            _alert.goAlert($"تم حذف فاتورة المرتجع #{retOrderId} وإلغاء آثارها المالية والمخزنية بنجاح.", "نجاح", frmAlertNotifications.enmType.success);
                        }
                        catch (Exception)
                        {
                            // A failed rollback is swallowed so the original exception reaches the
                            // outer catch, which logs and alerts and skips the reload.
                            try { trans.Rollback(); } catch { }
                            throw;
                        }
                    }
                }

                // Reloads without a chime, because the delete beep has already played.
                await LoadDataAsync(false);
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmReturnManagments), nameof(DeleteFocusedReturnAsync), ex);
                _alert.goAlert("فشل حذف فاتورة المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void PrintFocusedReturn()
        {
            DataRowView row = gridViewReturnsMaster.GetFocusedRow() as DataRowView;
            if (row == null)
            {
                _alert.goAlert("يرجى تحديد فاتورة المرتجع المراد طباعتها.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            int retOrderId = Convert.ToInt32(row["RetOrder_ID"]);
            string retType = row["Ret_Type"]?.ToString() ?? "";

            // Only Ret_Type decides here; Return_Kind is not read. A row is printed with the
            // purchase layout only when its Ret_Type contains a purchase keyword.
            if (IsPurchaseReturnType(retType))
            {
                PrinterHelper.PrintReturnPurchaseBill(retOrderId, true);
            }
            else
            {
                PrinterHelper.PrintReturnSaleBill(retOrderId, true);
            }
        }

        private void ExportToExcel()
        {
            try
            {
                // RowCount counts the rows the master view currently shows. With none, the user is
                // warned and no dialog opens.
                if (gridViewReturnsMaster.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات لتصديرها.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.Filter = "ملف إكسيل (*.xlsx)|*.xlsx";
                    // The suggested file name carries a timestamp down to the second, in the
                    // pattern yyyyMMdd_HHmmss.
                    sfd.FileName = $"تقرير_المرتجعات_{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gridViewReturnsMaster.ExportToXlsx(sfd.FileName);
                        SoundHelper.BEEP(SoundHelper.BeepType.Normal);

                        var confirmOpen = frmConfirmDialog.ShowConfirmation(
                            this,
                            "فتح الملف",
                            "تم تصدير ملف الإكسيل بنجاح. هل تريد فتحه الآن؟",
                            "فتح الملف (Enter)",
                            "إلغاء (Esc)",
                            ConfirmDialogType.Question);

                        if (confirmOpen == DialogResult.Yes)
                        {
                            // UseShellExecute lets the shell open the .xlsx with whichever program
                            // is associated with that extension.
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(sfd.FileName) { UseShellExecute = true });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmReturnManagments), nameof(ExportToExcel), ex);
                _alert.goAlert("خطأ أثناء تصدير ملف الإكسيل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Keyword match on the trimmed Ret_Type. "مرتجع مشتريات" gives true and "مرتجع مبيعات"
        /// gives false. Null or blank gives false, which callers treat as sale. Matching is by
        /// substring, so any text containing Buy, such as Buyer, also counts.
        /// </summary>
        private static bool IsPurchaseReturnType(string retType)
        {
            if (string.IsNullOrWhiteSpace(retType)) return false;
            string lower = retType.Trim();
            return lower.IndexOf("مشتريات", StringComparison.OrdinalIgnoreCase) >= 0
                   || lower.IndexOf("مشترى", StringComparison.OrdinalIgnoreCase) >= 0
                   || lower.IndexOf("شراء", StringComparison.OrdinalIgnoreCase) >= 0
                   || lower.IndexOf("مورد", StringComparison.OrdinalIgnoreCase) >= 0
                   || lower.IndexOf("Purchase", StringComparison.OrdinalIgnoreCase) >= 0
                   || lower.IndexOf("Buy", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Tries the columns in order and returns the first value that parses as decimal. A missing
        /// column, DBNull or unparseable text moves on to the next name, and when none succeeds the
        /// result is 0. Parsing goes through ToString, so it follows the current culture.
        /// </summary>
        private decimal GetSafeDecimal(DataRow row, params string[] columnNames)
        {
            if (row == null || row.Table == null) return 0m;
            foreach (var col in columnNames)
            {
                if (row.Table.Columns.Contains(col) && row[col] != DBNull.Value)
                {
                    if (decimal.TryParse(row[col].ToString(), out decimal val))
                        return val;
                }
            }
            return 0m;
        }

        /// <summary>
        /// Same search as GetSafeDecimal, but for int. A value such as 12.5 fails int.TryParse and
        /// moves on to the next column.
        /// </summary>
        private int GetSafeInt(DataRow row, params string[] columnNames)
        {
            if (row == null || row.Table == null) return 0;
            foreach (var col in columnNames)
            {
                if (row.Table.Columns.Contains(col) && row[col] != DBNull.Value)
                {
                    if (int.TryParse(row[col].ToString(), out int val))
                        return val;
                }
            }
            return 0;
        }
        #endregion

        #region Component Setup & Dispose
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlKpi;
        private DevExpress.XtraEditors.PanelControl pnlKpiSale;
        private DevExpress.XtraEditors.LabelControl lblKpiSaleTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiSaleValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiPurchase;
        private DevExpress.XtraEditors.LabelControl lblKpiPurchaseTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiPurchaseValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiNet;
        private DevExpress.XtraEditors.LabelControl lblKpiNetTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiNetValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiItems;
        private DevExpress.XtraEditors.LabelControl lblKpiItemsTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiItemsValue;
        private DevExpress.XtraEditors.PanelControl pnlFilters;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.LabelControl lblReturnType;
        /// <summary>
        /// Item order matters: index 0 is all, 1 is sale returns and 2 is purchase returns,
        /// matching the filter in LoadDataAsync.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboReturnType;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilter;
        private DevExpress.XtraEditors.SimpleButton btnResetFilter;
        private DevExpress.XtraGrid.GridControl gridReturnsMaster;
        /// <summary>
        /// Main view of gridReturnsMaster. Its MasterRow events supply the detail rows, and its
        /// focused row drives edit, delete and print.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReturnsMaster;
        private DevExpress.XtraGrid.Columns.GridColumn colRetOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colRetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRetTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRetType;
        private DevExpress.XtraGrid.Columns.GridColumn colPartyName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQty;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTotal;
        /// <summary>
        /// Referenced by the CustomColumnDisplayText handler that shows "$" for an empty currency
        /// name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCurrName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr2ndTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr2ndName;
        /// <summary>
        /// Template view for the detail level. The grid creates a clone of it for each expanded
        /// master row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReturnDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colDetLineNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDetBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDetProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDetPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDetDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDetTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDetUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetTime;
        private DevExpress.XtraEditors.PanelControl pnlBottomActions;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnDeleteReturn;
        private DevExpress.XtraEditors.SimpleButton btnPrintReturn;
        private DevExpress.XtraEditors.SimpleButton btnEditReturn;
        private DevExpress.XtraEditors.SimpleButton btnNewPurchaseReturn;
        private DevExpress.XtraEditors.SimpleButton btnNewSaleReturn;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;

        /// <summary>
        /// Builds the controls and the grid's level tree, which links gridViewReturnDetails to
        /// RelationNameDetails. AllowExpandEmptyDetails is on and ShowDetailTabs is off on the
        /// master view. The KPI and filter sizes set here are replaced at runtime by LayoutKpiCards
        /// and LayoutFilterControls.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewReturnDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetLineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridReturnsMaster = new DevExpress.XtraGrid.GridControl();
            this.gridViewReturnsMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRetOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr2ndTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr2ndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlKpi = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpiItems = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiItemsTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiItemsValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiNet = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiNetTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiNetValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiPurchase = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiPurchaseTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiPurchaseValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiSale = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiSaleTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiSaleValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlFilters = new DevExpress.XtraEditors.PanelControl();
            this.btnResetFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.cboReturnType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReturnType = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottomActions = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewPurchaseReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewSaleReturn = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReturnDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReturnsMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReturnsMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi)).BeginInit();
            this.pnlKpi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiItems)).BeginInit();
            this.pnlKpiItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiNet)).BeginInit();
            this.pnlKpiNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiPurchase)).BeginInit();
            this.pnlKpiPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiSale)).BeginInit();
            this.pnlKpiSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).BeginInit();
            this.pnlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReturnType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomActions)).BeginInit();
            this.pnlBottomActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewReturnDetails
            // 
            this.gridViewReturnDetails.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewReturnDetails.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnDetails.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewReturnDetails.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewReturnDetails.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewReturnDetails.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewReturnDetails.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnDetails.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Firebrick;
            this.gridViewReturnDetails.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewReturnDetails.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewReturnDetails.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewReturnDetails.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewReturnDetails.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnDetails.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewReturnDetails.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnDetails.Appearance.Row.Options.UseFont = true;
            this.gridViewReturnDetails.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnDetails.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewReturnDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetLineNum,
            this.colDetBarcode,
            this.colDetProdName,
            this.colDetUnitName,
            this.colDetQty,
            this.colDetPrice,
            this.colDetDiscount,
            this.colDetTotal,
            this.colDetUserName,
            this.colDetTime});
            this.gridViewReturnDetails.DetailHeight = 431;
            this.gridViewReturnDetails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewReturnDetails.GridControl = this.gridReturnsMaster;
            this.gridViewReturnDetails.Name = "gridViewReturnDetails";
            this.gridViewReturnDetails.OptionsBehavior.Editable = false;
            this.gridViewReturnDetails.OptionsBehavior.ReadOnly = true;
            this.gridViewReturnDetails.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewReturnDetails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewReturnDetails.OptionsView.ShowFooter = true;
            this.gridViewReturnDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewReturnDetails.OptionsView.ShowIndicator = false;
            this.gridViewReturnDetails.RowHeight = 32;
            // 
            // colDetLineNum
            // 
            this.colDetLineNum.AppearanceCell.Options.UseTextOptions = true;
            this.colDetLineNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetLineNum.Caption = "#";
            this.colDetLineNum.FieldName = "LineNum";
            this.colDetLineNum.MinWidth = 23;
            this.colDetLineNum.Name = "colDetLineNum";
            this.colDetLineNum.Visible = true;
            this.colDetLineNum.VisibleIndex = 0;
            this.colDetLineNum.Width = 47;
            // 
            // colDetBarcode
            // 
            this.colDetBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colDetBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetBarcode.Caption = "الباركود";
            this.colDetBarcode.FieldName = "Prod_Barcode";
            this.colDetBarcode.MinWidth = 23;
            this.colDetBarcode.Name = "colDetBarcode";
            this.colDetBarcode.Visible = true;
            this.colDetBarcode.VisibleIndex = 1;
            this.colDetBarcode.Width = 128;
            // 
            // colDetProdName
            // 
            this.colDetProdName.Caption = "اسم الصنف";
            this.colDetProdName.FieldName = "Prod_Name";
            this.colDetProdName.MinWidth = 23;
            this.colDetProdName.Name = "colDetProdName";
            this.colDetProdName.Visible = true;
            this.colDetProdName.VisibleIndex = 2;
            this.colDetProdName.Width = 257;
            // 
            // colDetUnitName
            // 
            this.colDetUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colDetUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetUnitName.Caption = "الوحدة";
            this.colDetUnitName.FieldName = "Unit_Name";
            this.colDetUnitName.MinWidth = 23;
            this.colDetUnitName.Name = "colDetUnitName";
            this.colDetUnitName.Visible = true;
            this.colDetUnitName.VisibleIndex = 3;
            this.colDetUnitName.Width = 93;
            // 
            // colDetQty
            // 
            this.colDetQty.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colDetQty.AppearanceCell.Options.UseFont = true;
            this.colDetQty.AppearanceCell.Options.UseTextOptions = true;
            this.colDetQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetQty.Caption = "الكمية";
            this.colDetQty.DisplayFormat.FormatString = "N2";
            this.colDetQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetQty.FieldName = "Ret_Qty";
            this.colDetQty.MinWidth = 23;
            this.colDetQty.Name = "colDetQty";
            this.colDetQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ret_Qty", "المجموع: {0:N2}")});
            this.colDetQty.Visible = true;
            this.colDetQty.VisibleIndex = 4;
            this.colDetQty.Width = 99;
            // 
            // colDetPrice
            // 
            this.colDetPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colDetPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetPrice.Caption = "السعر";
            this.colDetPrice.DisplayFormat.FormatString = "N2";
            this.colDetPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetPrice.FieldName = "Ret_Price";
            this.colDetPrice.MinWidth = 23;
            this.colDetPrice.Name = "colDetPrice";
            this.colDetPrice.Visible = true;
            this.colDetPrice.VisibleIndex = 5;
            this.colDetPrice.Width = 99;
            // 
            // colDetDiscount
            // 
            this.colDetDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colDetDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetDiscount.Caption = "الخصم";
            this.colDetDiscount.DisplayFormat.FormatString = "N2";
            this.colDetDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetDiscount.FieldName = "Discount";
            this.colDetDiscount.MinWidth = 23;
            this.colDetDiscount.Name = "colDetDiscount";
            this.colDetDiscount.Visible = true;
            this.colDetDiscount.VisibleIndex = 6;
            this.colDetDiscount.Width = 82;
            // 
            // colDetTotal
            // 
            this.colDetTotal.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colDetTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.colDetTotal.AppearanceCell.Options.UseFont = true;
            this.colDetTotal.AppearanceCell.Options.UseForeColor = true;
            this.colDetTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colDetTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetTotal.Caption = "الإجمالي";
            this.colDetTotal.DisplayFormat.FormatString = "N2";
            this.colDetTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDetTotal.FieldName = "Total";
            this.colDetTotal.MinWidth = 23;
            this.colDetTotal.Name = "colDetTotal";
            this.colDetTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "المجموع: {0:N2}")});
            this.colDetTotal.Visible = true;
            this.colDetTotal.VisibleIndex = 7;
            this.colDetTotal.Width = 111;
            // 
            // colDetUserName
            // 
            this.colDetUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colDetUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetUserName.Caption = "المستخدم";
            this.colDetUserName.FieldName = "User_Name";
            this.colDetUserName.MinWidth = 23;
            this.colDetUserName.Name = "colDetUserName";
            this.colDetUserName.Visible = true;
            this.colDetUserName.VisibleIndex = 8;
            this.colDetUserName.Width = 117;
            // 
            // colDetTime
            // 
            this.colDetTime.AppearanceCell.Options.UseTextOptions = true;
            this.colDetTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetTime.Caption = "الوقت";
            this.colDetTime.FieldName = "Time";
            this.colDetTime.MinWidth = 23;
            this.colDetTime.Name = "colDetTime";
            this.colDetTime.Visible = true;
            this.colDetTime.VisibleIndex = 9;
            this.colDetTime.Width = 99;
            // 
            // gridReturnsMaster
            // 
            this.gridReturnsMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReturnsMaster.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode1.LevelTemplate = this.gridViewReturnDetails;
            gridLevelNode1.RelationName = RelationNameDetails;
            this.gridReturnsMaster.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridReturnsMaster.Location = new System.Drawing.Point(0, 162);
            this.gridReturnsMaster.MainView = this.gridViewReturnsMaster;
            this.gridReturnsMaster.Margin = new System.Windows.Forms.Padding(4);
            this.gridReturnsMaster.Name = "gridReturnsMaster";
            this.gridReturnsMaster.Size = new System.Drawing.Size(1475, 665);
            this.gridReturnsMaster.TabIndex = 2;
            this.gridReturnsMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReturnsMaster,
            this.gridViewReturnDetails});
            // 
            // gridViewReturnsMaster
            // 
            this.gridViewReturnsMaster.Appearance.FocusedCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnsMaster.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewReturnsMaster.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewReturnsMaster.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnsMaster.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewReturnsMaster.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewReturnsMaster.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewReturnsMaster.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewReturnsMaster.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnsMaster.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gridViewReturnsMaster.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewReturnsMaster.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewReturnsMaster.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewReturnsMaster.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewReturnsMaster.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnsMaster.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewReturnsMaster.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnsMaster.Appearance.Row.Options.UseFont = true;
            this.gridViewReturnsMaster.Appearance.SelectedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewReturnsMaster.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewReturnsMaster.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewReturnsMaster.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewReturnsMaster.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewReturnsMaster.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewReturnsMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRetOrderID,
            this.colRetDate,
            this.colRetTime,
            this.colRetType,
            this.colPartyName,
            this.colStoreName,
            this.colItemsCount,
            this.colTotalQty,
            this.colBillTotal,
            this.colCurrName,
            this.colCurr2ndTotal,
            this.colCurr2ndName});
            this.gridViewReturnsMaster.DetailHeight = 431;
            this.gridViewReturnsMaster.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewReturnsMaster.GridControl = this.gridReturnsMaster;
            this.gridViewReturnsMaster.Name = "gridViewReturnsMaster";
            this.gridViewReturnsMaster.OptionsBehavior.Editable = false;
            this.gridViewReturnsMaster.OptionsBehavior.ReadOnly = true;
            this.gridViewReturnsMaster.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewReturnsMaster.OptionsDetail.ShowDetailTabs = false;
            this.gridViewReturnsMaster.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewReturnsMaster.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewReturnsMaster.OptionsView.ShowFooter = true;
            this.gridViewReturnsMaster.OptionsView.ShowGroupPanel = false;
            this.gridViewReturnsMaster.OptionsView.ShowIndicator = false;
            this.gridViewReturnsMaster.RowHeight = 34;
            // 
            // colRetOrderID
            // 
            this.colRetOrderID.AppearanceCell.Options.UseTextOptions = true;
            this.colRetOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRetOrderID.Caption = "رقم المرتجع";
            this.colRetOrderID.FieldName = "RetOrder_ID";
            this.colRetOrderID.MinWidth = 23;
            this.colRetOrderID.Name = "colRetOrderID";
            this.colRetOrderID.Visible = true;
            this.colRetOrderID.VisibleIndex = 0;
            this.colRetOrderID.Width = 70;
            // 
            // colRetDate
            // 
            this.colRetDate.AppearanceCell.Options.UseTextOptions = true;
            this.colRetDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRetDate.Caption = "التاريخ";
            this.colRetDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colRetDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRetDate.FieldName = "Ret_Date";
            this.colRetDate.MinWidth = 23;
            this.colRetDate.Name = "colRetDate";
            this.colRetDate.Visible = true;
            this.colRetDate.VisibleIndex = 1;
            this.colRetDate.Width = 84;
            // 
            // colRetTime
            // 
            this.colRetTime.AppearanceCell.Options.UseTextOptions = true;
            this.colRetTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRetTime.Caption = "الوقت";
            this.colRetTime.FieldName = "Time";
            this.colRetTime.MinWidth = 23;
            this.colRetTime.Name = "colRetTime";
            this.colRetTime.Visible = true;
            this.colRetTime.VisibleIndex = 2;
            this.colRetTime.Width = 84;
            // 
            // colRetType
            // 
            this.colRetType.Caption = "نوع المرتجع";
            this.colRetType.FieldName = "Ret_Type";
            this.colRetType.MinWidth = 23;
            this.colRetType.Name = "colRetType";
            this.colRetType.Visible = true;
            this.colRetType.VisibleIndex = 3;
            this.colRetType.Width = 148;
            // 
            // colPartyName
            // 
            this.colPartyName.Caption = "الطرف (الزبون / المورد)";
            this.colPartyName.FieldName = "Party_Name";
            this.colPartyName.MinWidth = 23;
            this.colPartyName.Name = "colPartyName";
            this.colPartyName.Visible = true;
            this.colPartyName.VisibleIndex = 4;
            this.colPartyName.Width = 158;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "المستودع";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 23;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 5;
            this.colStoreName.Width = 105;
            // 
            // colItemsCount
            // 
            this.colItemsCount.AppearanceCell.Options.UseTextOptions = true;
            this.colItemsCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colItemsCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colItemsCount.Caption = "عدد الأصناف";
            this.colItemsCount.FieldName = "Items_Count";
            this.colItemsCount.MinWidth = 23;
            this.colItemsCount.Name = "colItemsCount";
            this.colItemsCount.Visible = true;
            this.colItemsCount.VisibleIndex = 6;
            this.colItemsCount.Width = 74;
            // 
            // colTotalQty
            // 
            this.colTotalQty.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalQty.Caption = "إجمالي الكمية";
            this.colTotalQty.DisplayFormat.FormatString = "N2";
            this.colTotalQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalQty.FieldName = "Total_Qty";
            this.colTotalQty.MinWidth = 23;
            this.colTotalQty.Name = "colTotalQty";
            this.colTotalQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Qty", "المجموع: {0:N2}")});
            this.colTotalQty.Visible = true;
            this.colTotalQty.VisibleIndex = 7;
            this.colTotalQty.Width = 83;
            // 
            // colBillTotal
            // 
            this.colBillTotal.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.colBillTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.colBillTotal.AppearanceCell.Options.UseFont = true;
            this.colBillTotal.AppearanceCell.Options.UseForeColor = true;
            this.colBillTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colBillTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBillTotal.Caption = "الإجمالي ($)";
            this.colBillTotal.DisplayFormat.FormatString = "N2";
            this.colBillTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillTotal.FieldName = "BillTotal";
            this.colBillTotal.MinWidth = 23;
            this.colBillTotal.Name = "colBillTotal";
            this.colBillTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BillTotal", "المجموع: {0:N2}")});
            this.colBillTotal.Visible = true;
            this.colBillTotal.VisibleIndex = 8;
            this.colBillTotal.Width = 96;
            // 
            // colCurrName
            // 
            this.colCurrName.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurrName.Caption = "العملة";
            this.colCurrName.FieldName = "Curr_Name";
            this.colCurrName.MinWidth = 23;
            this.colCurrName.Name = "colCurrName";
            this.colCurrName.Visible = true;
            this.colCurrName.VisibleIndex = 9;
            this.colCurrName.Width = 60;
            // 
            // colCurr2ndTotal
            // 
            this.colCurr2ndTotal.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colCurr2ndTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(245, 158, 11);
            this.colCurr2ndTotal.AppearanceCell.Options.UseFont = true;
            this.colCurr2ndTotal.AppearanceCell.Options.UseForeColor = true;
            this.colCurr2ndTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colCurr2ndTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurr2ndTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurr2ndTotal.Caption = "الإجمالي الثانوي";
            this.colCurr2ndTotal.DisplayFormat.FormatString = "N0";
            this.colCurr2ndTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurr2ndTotal.FieldName = "Curr_2ndTotal";
            this.colCurr2ndTotal.MinWidth = 23;
            this.colCurr2ndTotal.Name = "colCurr2ndTotal";
            this.colCurr2ndTotal.Visible = true;
            this.colCurr2ndTotal.VisibleIndex = 10;
            this.colCurr2ndTotal.Width = 96;
            // 
            // colCurr2ndName
            // 
            this.colCurr2ndName.AppearanceCell.Options.UseTextOptions = true;
            this.colCurr2ndName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurr2ndName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurr2ndName.Caption = "العملة الثانوية";
            this.colCurr2ndName.FieldName = "Curr_2ndName";
            this.colCurr2ndName.MinWidth = 23;
            this.colCurr2ndName.Name = "colCurr2ndName";
            this.colCurr2ndName.Visible = true;
            this.colCurr2ndName.VisibleIndex = 11;
            this.colCurr2ndName.Width = 77;
            // 
            // pnlKpi
            // 
            this.pnlKpi.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlKpi.Appearance.Options.UseBackColor = true;
            this.pnlKpi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKpi.Controls.Add(this.pnlKpiItems);
            this.pnlKpi.Controls.Add(this.pnlKpiNet);
            this.pnlKpi.Controls.Add(this.pnlKpiPurchase);
            this.pnlKpi.Controls.Add(this.pnlKpiSale);
            this.pnlKpi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKpi.Location = new System.Drawing.Point(0, 0);
            this.pnlKpi.Margin = new System.Windows.Forms.Padding(4);
            this.pnlKpi.Name = "pnlKpi";
            this.pnlKpi.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.pnlKpi.Size = new System.Drawing.Size(1475, 98);
            this.pnlKpi.TabIndex = 0;
            // 
            // pnlKpiItems
            // 
            this.pnlKpiItems.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 158, 11);
            this.pnlKpiItems.Appearance.Options.UseBackColor = true;
            this.pnlKpiItems.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKpiItems.Controls.Add(this.lblKpiItemsTitle);
            this.pnlKpiItems.Controls.Add(this.lblKpiItemsValue);
            this.pnlKpiItems.Location = new System.Drawing.Point(12, 10);
            this.pnlKpiItems.Margin = new System.Windows.Forms.Padding(4);
            this.pnlKpiItems.Name = "pnlKpiItems";
            this.pnlKpiItems.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlKpiItems.Size = new System.Drawing.Size(338, 79);
            this.pnlKpiItems.TabIndex = 3;
            // 
            // lblKpiItemsTitle
            // 
            this.lblKpiItemsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblKpiItemsTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiItemsTitle.Appearance.Options.UseFont = true;
            this.lblKpiItemsTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiItemsTitle.Appearance.Options.UseTextOptions = true;
            this.lblKpiItemsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiItemsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiItemsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKpiItemsTitle.Location = new System.Drawing.Point(12, 12);
            this.lblKpiItemsTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiItemsTitle.Name = "lblKpiItemsTitle";
            this.lblKpiItemsTitle.Size = new System.Drawing.Size(314, 17);
            this.lblKpiItemsTitle.TabIndex = 0;
            this.lblKpiItemsTitle.Text = "إجمالي الكميات المرتجعة";
            // 
            // lblKpiItemsValue
            // 
            this.lblKpiItemsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiItemsValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiItemsValue.Appearance.Options.UseFont = true;
            this.lblKpiItemsValue.Appearance.Options.UseForeColor = true;
            this.lblKpiItemsValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiItemsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiItemsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiItemsValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiItemsValue.Location = new System.Drawing.Point(12, 35);
            this.lblKpiItemsValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiItemsValue.Name = "lblKpiItemsValue";
            this.lblKpiItemsValue.Size = new System.Drawing.Size(314, 32);
            this.lblKpiItemsValue.TabIndex = 1;
            this.lblKpiItemsValue.Text = "0 قطعة";
            // 
            // pnlKpiNet
            // 
            this.pnlKpiNet.Appearance.BackColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.pnlKpiNet.Appearance.Options.UseBackColor = true;
            this.pnlKpiNet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKpiNet.Controls.Add(this.lblKpiNetTitle);
            this.pnlKpiNet.Controls.Add(this.lblKpiNetValue);
            this.pnlKpiNet.Location = new System.Drawing.Point(368, 10);
            this.pnlKpiNet.Margin = new System.Windows.Forms.Padding(4);
            this.pnlKpiNet.Name = "pnlKpiNet";
            this.pnlKpiNet.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiNet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlKpiNet.Size = new System.Drawing.Size(338, 79);
            this.pnlKpiNet.TabIndex = 2;
            // 
            // lblKpiNetTitle
            // 
            this.lblKpiNetTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblKpiNetTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiNetTitle.Appearance.Options.UseFont = true;
            this.lblKpiNetTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiNetTitle.Appearance.Options.UseTextOptions = true;
            this.lblKpiNetTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiNetTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiNetTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKpiNetTitle.Location = new System.Drawing.Point(12, 12);
            this.lblKpiNetTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiNetTitle.Name = "lblKpiNetTitle";
            this.lblKpiNetTitle.Size = new System.Drawing.Size(314, 17);
            this.lblKpiNetTitle.TabIndex = 0;
            this.lblKpiNetTitle.Text = "صافي الأثر المالي";
            // 
            // lblKpiNetValue
            // 
            this.lblKpiNetValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiNetValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiNetValue.Appearance.Options.UseFont = true;
            this.lblKpiNetValue.Appearance.Options.UseForeColor = true;
            this.lblKpiNetValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiNetValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiNetValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiNetValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiNetValue.Location = new System.Drawing.Point(12, 35);
            this.lblKpiNetValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiNetValue.Name = "lblKpiNetValue";
            this.lblKpiNetValue.Size = new System.Drawing.Size(314, 32);
            this.lblKpiNetValue.TabIndex = 1;
            this.lblKpiNetValue.Text = "$0.00";
            // 
            // pnlKpiPurchase
            // 
            this.pnlKpiPurchase.Appearance.BackColor = System.Drawing.Color.FromArgb(14, 165, 233);
            this.pnlKpiPurchase.Appearance.Options.UseBackColor = true;
            this.pnlKpiPurchase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKpiPurchase.Controls.Add(this.lblKpiPurchaseTitle);
            this.pnlKpiPurchase.Controls.Add(this.lblKpiPurchaseValue);
            this.pnlKpiPurchase.Location = new System.Drawing.Point(723, 10);
            this.pnlKpiPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.pnlKpiPurchase.Name = "pnlKpiPurchase";
            this.pnlKpiPurchase.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiPurchase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlKpiPurchase.Size = new System.Drawing.Size(338, 79);
            this.pnlKpiPurchase.TabIndex = 1;
            // 
            // lblKpiPurchaseTitle
            // 
            this.lblKpiPurchaseTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblKpiPurchaseTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiPurchaseTitle.Appearance.Options.UseFont = true;
            this.lblKpiPurchaseTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiPurchaseTitle.Appearance.Options.UseTextOptions = true;
            this.lblKpiPurchaseTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiPurchaseTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiPurchaseTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKpiPurchaseTitle.Location = new System.Drawing.Point(12, 12);
            this.lblKpiPurchaseTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiPurchaseTitle.Name = "lblKpiPurchaseTitle";
            this.lblKpiPurchaseTitle.Size = new System.Drawing.Size(314, 17);
            this.lblKpiPurchaseTitle.TabIndex = 0;
            this.lblKpiPurchaseTitle.Text = "إجمالي مرتجعات المشتريات";
            // 
            // lblKpiPurchaseValue
            // 
            this.lblKpiPurchaseValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiPurchaseValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiPurchaseValue.Appearance.Options.UseFont = true;
            this.lblKpiPurchaseValue.Appearance.Options.UseForeColor = true;
            this.lblKpiPurchaseValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiPurchaseValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiPurchaseValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiPurchaseValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiPurchaseValue.Location = new System.Drawing.Point(12, 35);
            this.lblKpiPurchaseValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiPurchaseValue.Name = "lblKpiPurchaseValue";
            this.lblKpiPurchaseValue.Size = new System.Drawing.Size(314, 32);
            this.lblKpiPurchaseValue.TabIndex = 1;
            this.lblKpiPurchaseValue.Text = "$0.00 (0)";
            // 
            // pnlKpiSale
            // 
            this.pnlKpiSale.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.pnlKpiSale.Appearance.Options.UseBackColor = true;
            this.pnlKpiSale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKpiSale.Controls.Add(this.lblKpiSaleTitle);
            this.pnlKpiSale.Controls.Add(this.lblKpiSaleValue);
            this.pnlKpiSale.Location = new System.Drawing.Point(1079, 10);
            this.pnlKpiSale.Margin = new System.Windows.Forms.Padding(4);
            this.pnlKpiSale.Name = "pnlKpiSale";
            this.pnlKpiSale.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiSale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlKpiSale.Size = new System.Drawing.Size(379, 79);
            this.pnlKpiSale.TabIndex = 0;
            // 
            // lblKpiSaleTitle
            // 
            this.lblKpiSaleTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblKpiSaleTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiSaleTitle.Appearance.Options.UseFont = true;
            this.lblKpiSaleTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiSaleTitle.Appearance.Options.UseTextOptions = true;
            this.lblKpiSaleTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiSaleTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiSaleTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblKpiSaleTitle.Location = new System.Drawing.Point(12, 12);
            this.lblKpiSaleTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiSaleTitle.Name = "lblKpiSaleTitle";
            this.lblKpiSaleTitle.Size = new System.Drawing.Size(355, 17);
            this.lblKpiSaleTitle.TabIndex = 0;
            this.lblKpiSaleTitle.Text = "إجمالي مرتجعات المبيعات";
            // 
            // lblKpiSaleValue
            // 
            this.lblKpiSaleValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiSaleValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiSaleValue.Appearance.Options.UseFont = true;
            this.lblKpiSaleValue.Appearance.Options.UseForeColor = true;
            this.lblKpiSaleValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiSaleValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblKpiSaleValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKpiSaleValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiSaleValue.Location = new System.Drawing.Point(12, 35);
            this.lblKpiSaleValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblKpiSaleValue.Name = "lblKpiSaleValue";
            this.lblKpiSaleValue.Size = new System.Drawing.Size(355, 32);
            this.lblKpiSaleValue.TabIndex = 1;
            this.lblKpiSaleValue.Text = "$0.00 (0)";
            // 
            // pnlFilters
            // 
            this.pnlFilters.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlFilters.Appearance.Options.UseBackColor = true;
            this.pnlFilters.Controls.Add(this.btnResetFilter);
            this.pnlFilters.Controls.Add(this.btnApplyFilter);
            this.pnlFilters.Controls.Add(this.txtSearch);
            this.pnlFilters.Controls.Add(this.lblSearch);
            this.pnlFilters.Controls.Add(this.cboReturnType);
            this.pnlFilters.Controls.Add(this.lblReturnType);
            this.pnlFilters.Controls.Add(this.dtpTo);
            this.pnlFilters.Controls.Add(this.lblToDate);
            this.pnlFilters.Controls.Add(this.dtpFrom);
            this.pnlFilters.Controls.Add(this.lblFromDate);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilters.Location = new System.Drawing.Point(0, 98);
            this.pnlFilters.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.pnlFilters.Size = new System.Drawing.Size(1475, 64);
            this.pnlFilters.TabIndex = 1;
            // 
            // btnResetFilter
            // 
            this.btnResetFilter.Appearance.BackColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnResetFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnResetFilter.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnResetFilter.Appearance.Options.UseBackColor = true;
            this.btnResetFilter.Appearance.Options.UseFont = true;
            this.btnResetFilter.Appearance.Options.UseForeColor = true;
            this.btnResetFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetFilter.Location = new System.Drawing.Point(12, 14);
            this.btnResetFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Size = new System.Drawing.Size(88, 34);
            this.btnResetFilter.TabIndex = 9;
            this.btnResetFilter.Text = "إعادة تعيين";
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnApplyFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnApplyFilter.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnApplyFilter.Appearance.Options.UseBackColor = true;
            this.btnApplyFilter.Appearance.Options.UseFont = true;
            this.btnApplyFilter.Appearance.Options.UseForeColor = true;
            this.btnApplyFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApplyFilter.Location = new System.Drawing.Point(242, 14);
            this.btnApplyFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(93, 34);
            this.btnApplyFilter.TabIndex = 8;
            this.btnApplyFilter.Text = "🔍 بحث (F5)";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(345, 16);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Size = new System.Drawing.Size(281, 24);
            this.txtSearch.TabIndex = 7;
            // 
            // lblSearch
            // 
            this.lblSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblSearch.Appearance.Options.UseFont = true;
            this.lblSearch.Location = new System.Drawing.Point(640, 21);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(54, 17);
            this.lblSearch.TabIndex = 6;
            this.lblSearch.Text = "بحث عام";
            // 
            // cboReturnType
            // 
            this.cboReturnType.EditValue = "الكل";
            this.cboReturnType.Location = new System.Drawing.Point(718, 16);
            this.cboReturnType.Margin = new System.Windows.Forms.Padding(4);
            this.cboReturnType.Name = "cboReturnType";
            this.cboReturnType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboReturnType.Properties.Appearance.Options.UseFont = true;
            this.cboReturnType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboReturnType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboReturnType.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cboReturnType.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboReturnType.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cboReturnType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cboReturnType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cboReturnType.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cboReturnType.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboReturnType.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.cboReturnType.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboReturnType.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.cboReturnType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboReturnType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cboReturnType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReturnType.Properties.Items.AddRange(new object[] {
            "الكل",
            "مرتجع مبيعات",
            "مرتجع مشتريات"});
            this.cboReturnType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReturnType.Size = new System.Drawing.Size(187, 26);
            this.cboReturnType.TabIndex = 5;
            // 
            // lblReturnType
            // 
            this.lblReturnType.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblReturnType.Appearance.Options.UseFont = true;
            this.lblReturnType.Location = new System.Drawing.Point(912, 21);
            this.lblReturnType.Margin = new System.Windows.Forms.Padding(4);
            this.lblReturnType.Name = "lblReturnType";
            this.lblReturnType.Size = new System.Drawing.Size(79, 17);
            this.lblReturnType.TabIndex = 4;
            this.lblReturnType.Text = "نوع المرتجع:";
            // 
            // dtpTo
            // 
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(1004, 16);
            this.dtpTo.Margin = new System.Windows.Forms.Padding(4);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Size = new System.Drawing.Size(163, 26);
            this.dtpTo.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblToDate.Appearance.Options.UseFont = true;
            this.lblToDate.Location = new System.Drawing.Point(1175, 21);
            this.lblToDate.Margin = new System.Windows.Forms.Padding(4);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(58, 17);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "إلى تاريخ:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(1243, 16);
            this.dtpFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Size = new System.Drawing.Size(163, 26);
            this.dtpFrom.TabIndex = 1;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblFromDate.Appearance.Options.UseFont = true;
            this.lblFromDate.Location = new System.Drawing.Point(1414, 21);
            this.lblFromDate.Margin = new System.Windows.Forms.Padding(4);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(54, 17);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "من تاريخ:";
            // 
            // pnlBottomActions
            // 
            this.pnlBottomActions.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlBottomActions.Appearance.Options.UseBackColor = true;
            this.pnlBottomActions.Controls.Add(this.btnClose);
            this.pnlBottomActions.Controls.Add(this.btnExportExcel);
            this.pnlBottomActions.Controls.Add(this.btnDeleteReturn);
            this.pnlBottomActions.Controls.Add(this.btnPrintReturn);
            this.pnlBottomActions.Controls.Add(this.btnEditReturn);
            this.pnlBottomActions.Controls.Add(this.btnNewPurchaseReturn);
            this.pnlBottomActions.Controls.Add(this.btnNewSaleReturn);
            this.pnlBottomActions.Controls.Add(this.btnRefresh);
            this.pnlBottomActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomActions.Location = new System.Drawing.Point(0, 827);
            this.pnlBottomActions.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBottomActions.Name = "pnlBottomActions";
            this.pnlBottomActions.Padding = new System.Windows.Forms.Padding(12, 7, 12, 7);
            this.pnlBottomActions.Size = new System.Drawing.Size(1475, 59);
            this.pnlBottomActions.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Location = new System.Drawing.Point(148, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 41);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "إغلاق (Esc)";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportExcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExportExcel.Location = new System.Drawing.Point(14, 9);
            this.btnExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(134, 41);
            this.btnExportExcel.TabIndex = 6;
            this.btnExportExcel.Text = "📊 تصدير إكسيل";
            // 
            // btnDeleteReturn
            // 
            this.btnDeleteReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.btnDeleteReturn.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnDeleteReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDeleteReturn.Appearance.Options.UseBackColor = true;
            this.btnDeleteReturn.Appearance.Options.UseFont = true;
            this.btnDeleteReturn.Appearance.Options.UseForeColor = true;
            this.btnDeleteReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteReturn.Location = new System.Drawing.Point(634, 9);
            this.btnDeleteReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteReturn.Name = "btnDeleteReturn";
            this.btnDeleteReturn.Size = new System.Drawing.Size(122, 41);
            this.btnDeleteReturn.TabIndex = 5;
            this.btnDeleteReturn.Text = "🗑\uFE0F حذف (Del)";
            // 
            // btnPrintReturn
            // 
            this.btnPrintReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.btnPrintReturn.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnPrintReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrintReturn.Appearance.Options.UseBackColor = true;
            this.btnPrintReturn.Appearance.Options.UseFont = true;
            this.btnPrintReturn.Appearance.Options.UseForeColor = true;
            this.btnPrintReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrintReturn.Location = new System.Drawing.Point(756, 9);
            this.btnPrintReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintReturn.Name = "btnPrintReturn";
            this.btnPrintReturn.Size = new System.Drawing.Size(122, 41);
            this.btnPrintReturn.TabIndex = 4;
            this.btnPrintReturn.Text = "🖨\uFE0F طباعة (Ctrl+P)";
            // 
            // btnEditReturn
            // 
            this.btnEditReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 158, 11);
            this.btnEditReturn.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnEditReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEditReturn.Appearance.Options.UseBackColor = true;
            this.btnEditReturn.Appearance.Options.UseFont = true;
            this.btnEditReturn.Appearance.Options.UseForeColor = true;
            this.btnEditReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEditReturn.Location = new System.Drawing.Point(878, 9);
            this.btnEditReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditReturn.Name = "btnEditReturn";
            this.btnEditReturn.Size = new System.Drawing.Size(128, 41);
            this.btnEditReturn.TabIndex = 3;
            this.btnEditReturn.Text = "✏\uFE0F تعديل الفاتورة";
            // 
            // btnNewPurchaseReturn
            // 
            this.btnNewPurchaseReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(14, 165, 233);
            this.btnNewPurchaseReturn.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNewPurchaseReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNewPurchaseReturn.Appearance.Options.UseBackColor = true;
            this.btnNewPurchaseReturn.Appearance.Options.UseFont = true;
            this.btnNewPurchaseReturn.Appearance.Options.UseForeColor = true;
            this.btnNewPurchaseReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewPurchaseReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewPurchaseReturn.Location = new System.Drawing.Point(1006, 9);
            this.btnNewPurchaseReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnNewPurchaseReturn.Name = "btnNewPurchaseReturn";
            this.btnNewPurchaseReturn.Size = new System.Drawing.Size(181, 41);
            this.btnNewPurchaseReturn.TabIndex = 2;
            this.btnNewPurchaseReturn.Text = "➕ مرتجع مشتريات (F3)";
            // 
            // btnNewSaleReturn
            // 
            this.btnNewSaleReturn.Appearance.BackColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.btnNewSaleReturn.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNewSaleReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNewSaleReturn.Appearance.Options.UseBackColor = true;
            this.btnNewSaleReturn.Appearance.Options.UseFont = true;
            this.btnNewSaleReturn.Appearance.Options.UseForeColor = true;
            this.btnNewSaleReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewSaleReturn.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNewSaleReturn.Location = new System.Drawing.Point(1187, 9);
            this.btnNewSaleReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnNewSaleReturn.Name = "btnNewSaleReturn";
            this.btnNewSaleReturn.Size = new System.Drawing.Size(175, 41);
            this.btnNewSaleReturn.TabIndex = 1;
            this.btnNewSaleReturn.Text = "➕ مرتجع مبيعات (F2)";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRefresh.Location = new System.Drawing.Point(1362, 9);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(99, 41);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "تحديث (F5)";
            // 
            // frmReturnManagments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1475, 886);
            this.Controls.Add(this.gridReturnsMaster);
            this.Controls.Add(this.pnlBottomActions);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.pnlKpi);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1283, 800);
            this.Name = "frmReturnManagments";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة وتقارير مرتجعات المبيعات والمشتريات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReturnDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReturnsMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReturnsMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi)).EndInit();
            this.pnlKpi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiItems)).EndInit();
            this.pnlKpiItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiNet)).EndInit();
            this.pnlKpiNet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiPurchase)).EndInit();
            this.pnlKpiPurchase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiSale)).EndInit();
            this.pnlKpiSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).EndInit();
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReturnType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomActions)).EndInit();
            this.pnlBottomActions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
