/*
 * Shows a filterable archive of stocktake sessions in a grid, with four summary cards above it and
 * buttons to open, print, delete or export a session. The constructor styles the cards and wires
 * every event. Load sets the default filters and fills the store lookup with isInitializing
 * raised, then runs one load itself. LoadSessionsAsync reads the filters, calls the stored
 * procedure, binds the grid and passes the same table to UpdateKpis, so the cards always describe
 * the rows on screen. Deleting a draft reloads through LoadSessionsAsync, so the grid and cards
 * stay in step. The focused grid row feeds the open, print and delete actions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DrataLio.CLS;

namespace DrataLio.Forms.Stock
{
    public partial class frmStocktakeHistory : XtraForm
    {
        #region Members

        /// <summary>
        /// One database helper, created with the form, serves both the store lookup query and the
        /// stored procedure calls.
        /// </summary>
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        /// <summary>
        /// Raised while Load assigns the default filter values, so the filter change handlers skip
        /// their reload until all filters are set.
        /// </summary>
        private bool isInitializing = false;

        /// <summary>
        /// The session chosen in OpenSelectedSession, which a caller can read after the form closes
        /// with DialogResult.OK.
        /// </summary>
        public long SelectedStocktakeID { get; private set; }

        #endregion

        #region Constructor & Initialization

        public frmStocktakeHistory()
        {
            // The order matters: StyleKpiCards overrides the designer's card colours, fonts and
            // titles, so it must run after InitializeComponent, and handlers are attached last so
            // none fire while the controls are built.
            InitializeComponent();
            StyleKpiCards();
            RegisterEventHandlers();
        }

        #endregion

        #region Event Registration

        private void RegisterEventHandlers()
        {
            this.Load += frmStocktakeHistory_Load;
            // Cards are laid out on Shown and on every resize of the card strip, because their
            // width depends on the strip's final client width.
            this.Shown += (s, e) => LayoutCards();
            this.pnlKPIs.Resize += (s, e) => LayoutCards();
            this.KeyDown += frmStocktakeHistory_KeyDown;

            // ربط أزرار الفلترة والعمليات
            btnFilter.Click += async (s, e) => await LoadSessionsAsync();
            // Reset sets the filters itself and then loads, so it is routed to its own method
            // rather than to LoadSessionsAsync.
            btnReset.Click += async (s, e) => await ResetFiltersAsync();
            btnOpenSession.Click += (s, e) => OpenSelectedSession();
            btnPrintReport.Click += (s, e) => PrintSelectedSession();
            // Async lambdas here are async void event handlers; each awaited method catches its
            // own errors.
            btnDeleteDraft.Click += async (s, e) => await DeleteSelectedDraftAsync();
            btnExportExcel.Click += btnExportExcel_Click;
            btnClose.Click += (s, e) => this.Close();

            // تحديث تلقائي عند تغيير أي فلتر
            cboStatus.SelectedIndexChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };
            // Each filter change reloads at once, so the Filter button only repeats a load that
            // has already happened.
            slkStore.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };
            dtFrom.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };
            dtTo.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };

            // فتح الجلسة عند النقر المزدوج
            gridViewSessions.DoubleClick += (s, e) => OpenSelectedSession();
            // RowCellStyle colours the status and discrepancy cells on every paint of a data cell.
            gridViewSessions.RowCellStyle += gridViewSessions_RowCellStyle;
        }

        /// <summary>
        /// Replaces the designer's card look with flat gradient panels, one colour scheme per card,
        /// and sets fixed card titles.
        /// </summary>
        private void StyleKpiCards()
        {
            pnlKPIs.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            pnlKPIs.Appearance.Options.UseBackColor = true;

            // These two fonts are shared by all four cards, so changing one changes every card
            // title or value.
            Font kpiTitleFont = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            Font kpiValueFont = new Font("29LT Bukra Bold", 14f, FontStyle.Bold);

            // بطاقة الاجمالي
            pnlKpiTotal.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlKpiTotal.LookAndFeel.Style = LookAndFeelStyle.Flat;
            pnlKpiTotal.Appearance.BackColor = Color.FromArgb(239, 246, 255);
            pnlKpiTotal.Appearance.BackColor2 = Color.FromArgb(219, 234, 254);
            pnlKpiTotal.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnlKpiTotal.Appearance.BorderColor = Color.FromArgb(147, 197, 253);
            pnlKpiTotal.Appearance.Options.UseBackColor = true;
            pnlKpiTotal.Appearance.Options.UseBorderColor = true;
            pnlKpiTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlKpiTotal.Padding = new Padding(6);

            // The title docks to the top at 22 pixels and the value fills the rest, so LayoutCards
            // only sizes the panels and the labels follow.
            lblKpiTotalTitle.Dock = DockStyle.Top;
            lblKpiTotalTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiTotalTitle.Height = 22;
            lblKpiTotalTitle.Appearance.BackColor = Color.Transparent;
            lblKpiTotalTitle.Appearance.Options.UseBackColor = true;
            lblKpiTotalTitle.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiTotalTitle.Appearance.Font = kpiTitleFont;
            lblKpiTotalTitle.Appearance.ForeColor = Color.FromArgb(30, 58, 138);
            lblKpiTotalTitle.Text = "إجمالي جلسات الجرد";

            lblKpiTotalVal.Dock = DockStyle.Fill;
            lblKpiTotalVal.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiTotalVal.Appearance.BackColor = Color.Transparent;
            lblKpiTotalVal.Appearance.Options.UseBackColor = true;
            lblKpiTotalVal.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiTotalVal.Appearance.Font = kpiValueFont;
            lblKpiTotalVal.Appearance.ForeColor = Color.FromArgb(29, 78, 216);

            // بطاقة مسودات
            pnlKpiDraft.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlKpiDraft.LookAndFeel.Style = LookAndFeelStyle.Flat;
            pnlKpiDraft.Appearance.BackColor = Color.FromArgb(254, 249, 195);
            pnlKpiDraft.Appearance.BackColor2 = Color.FromArgb(254, 243, 199);
            pnlKpiDraft.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnlKpiDraft.Appearance.BorderColor = Color.FromArgb(252, 211, 77);
            pnlKpiDraft.Appearance.Options.UseBackColor = true;
            pnlKpiDraft.Appearance.Options.UseBorderColor = true;
            pnlKpiDraft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlKpiDraft.Padding = new Padding(6);

            lblKpiDraftTitle.Dock = DockStyle.Top;
            lblKpiDraftTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiDraftTitle.Height = 22;
            lblKpiDraftTitle.Appearance.BackColor = Color.Transparent;
            lblKpiDraftTitle.Appearance.Options.UseBackColor = true;
            lblKpiDraftTitle.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiDraftTitle.Appearance.Font = kpiTitleFont;
            lblKpiDraftTitle.Appearance.ForeColor = Color.FromArgb(120, 53, 15);
            lblKpiDraftTitle.Text = "مسودات غير معتمدة";

            lblKpiDraftVal.Dock = DockStyle.Fill;
            lblKpiDraftVal.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiDraftVal.Appearance.BackColor = Color.Transparent;
            lblKpiDraftVal.Appearance.Options.UseBackColor = true;
            lblKpiDraftVal.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiDraftVal.Appearance.Font = kpiValueFont;
            lblKpiDraftVal.Appearance.ForeColor = Color.FromArgb(180, 83, 9);

            // بطاقة مرحلة ومعتمدة
            pnlKpiPosted.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlKpiPosted.LookAndFeel.Style = LookAndFeelStyle.Flat;
            pnlKpiPosted.Appearance.BackColor = Color.FromArgb(236, 253, 245);
            pnlKpiPosted.Appearance.BackColor2 = Color.FromArgb(209, 250, 229);
            pnlKpiPosted.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnlKpiPosted.Appearance.BorderColor = Color.FromArgb(110, 231, 183);
            pnlKpiPosted.Appearance.Options.UseBackColor = true;
            pnlKpiPosted.Appearance.Options.UseBorderColor = true;
            pnlKpiPosted.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlKpiPosted.Padding = new Padding(6);

            lblKpiPostedTitle.Dock = DockStyle.Top;
            lblKpiPostedTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiPostedTitle.Height = 22;
            lblKpiPostedTitle.Appearance.BackColor = Color.Transparent;
            lblKpiPostedTitle.Appearance.Options.UseBackColor = true;
            lblKpiPostedTitle.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiPostedTitle.Appearance.Font = kpiTitleFont;
            lblKpiPostedTitle.Appearance.ForeColor = Color.FromArgb(6, 78, 59);
            lblKpiPostedTitle.Text = "جلسات مرحلة ومعتمدة";

            lblKpiPostedVal.Dock = DockStyle.Fill;
            lblKpiPostedVal.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiPostedVal.Appearance.BackColor = Color.Transparent;
            lblKpiPostedVal.Appearance.Options.UseBackColor = true;
            lblKpiPostedVal.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiPostedVal.Appearance.Font = kpiValueFont;
            lblKpiPostedVal.Appearance.ForeColor = Color.FromArgb(4, 120, 87);

            // بطاقة الفوارق المالية
            pnlKpiVariance.LookAndFeel.UseDefaultLookAndFeel = false;
            pnlKpiVariance.LookAndFeel.Style = LookAndFeelStyle.Flat;
            pnlKpiVariance.Appearance.BackColor = Color.FromArgb(245, 243, 255);
            pnlKpiVariance.Appearance.BackColor2 = Color.FromArgb(237, 233, 254);
            pnlKpiVariance.Appearance.GradientMode = LinearGradientMode.Vertical;
            pnlKpiVariance.Appearance.BorderColor = Color.FromArgb(196, 181, 253);
            pnlKpiVariance.Appearance.Options.UseBackColor = true;
            pnlKpiVariance.Appearance.Options.UseBorderColor = true;
            pnlKpiVariance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pnlKpiVariance.Padding = new Padding(6);

            lblKpiVarianceTitle.Dock = DockStyle.Top;
            lblKpiVarianceTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiVarianceTitle.Height = 22;
            lblKpiVarianceTitle.Appearance.BackColor = Color.Transparent;
            lblKpiVarianceTitle.Appearance.Options.UseBackColor = true;
            lblKpiVarianceTitle.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiVarianceTitle.Appearance.Font = kpiTitleFont;
            lblKpiVarianceTitle.Appearance.ForeColor = Color.FromArgb(76, 29, 149);
            lblKpiVarianceTitle.Text = "إجمالي الفوارق المالية";

            lblKpiVarianceVal.Dock = DockStyle.Fill;
            lblKpiVarianceVal.AutoSizeMode = LabelAutoSizeMode.None;
            lblKpiVarianceVal.Appearance.BackColor = Color.Transparent;
            lblKpiVarianceVal.Appearance.Options.UseBackColor = true;
            lblKpiVarianceVal.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblKpiVarianceVal.Appearance.Font = kpiValueFont;
            lblKpiVarianceVal.Appearance.ForeColor = Color.FromArgb(109, 40, 217);
        }

        /// <summary>
        /// Splits the card strip into four equal cards laid right to left, matching the form's
        /// right-to-left layout. With a client width of 1184, 15 pixels of side padding and a
        /// height of 80 with 8 top and bottom: available width is 1154, card width is (1154 - 36) /
        /// 4 = 279, card height is 64, and the x positions are 890, 599, 308 and 17.
        /// </summary>
        private void LayoutCards()
        {
            // A zero width happens before the form is shown; laying out then would give
            // meaningless sizes.
            if (pnlKPIs == null || pnlKPIs.ClientSize.Width <= 0) return;
            int cardsCount = 4;
            int horizontalPadding = pnlKPIs.Padding.Left;
            int rightPadding = pnlKPIs.Padding.Right;
            int verticalPadding = pnlKPIs.Padding.Top;
            int bottomPadding = pnlKPIs.Padding.Bottom;
            int gap = 12;
            int availableWidth = pnlKPIs.ClientSize.Width - horizontalPadding - rightPadding;
            // Integer division drops any remainder, and cards never shrink below 180 pixels or 40
            // pixels high even if the strip is too narrow to hold them.
            int cardWidth = Math.Max(180, (availableWidth - gap * (cardsCount - 1)) / cardsCount);
            int cardHeight = Math.Max(40, pnlKPIs.ClientSize.Height - verticalPadding - bottomPadding);

            // Start from the right edge because the first card placed is the total card, which
            // sits rightmost.
            int x = pnlKPIs.ClientSize.Width - rightPadding - cardWidth;

            pnlKpiTotal.SetBounds(x, verticalPadding, cardWidth, cardHeight);
            x = x - cardWidth - gap;

            pnlKpiDraft.SetBounds(x, verticalPadding, cardWidth, cardHeight);
            x = x - cardWidth - gap;

            pnlKpiPosted.SetBounds(x, verticalPadding, cardWidth, cardHeight);
            x = x - cardWidth - gap;

            pnlKpiVariance.SetBounds(x, verticalPadding, cardWidth, cardHeight);
        }

        /// <summary>
        /// Sets default filters with handlers muted, fills the store list, then loads sessions
        /// once.
        /// </summary>
        private async void frmStocktakeHistory_Load(object sender, EventArgs e)
        {
            try
            {
                isInitializing = true;

                // ضبط فترة نطاق الفلترة الافتراضية (من شهر مضى حتى نهاية اليوم)
                dtFrom.DateTime = DateTime.Now.AddMonths(-1).Date;
                // The end of today as 23:59:59, so today's sessions fall inside the range.
                dtTo.DateTime = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

                // تحميل المستودعات
                LoadStoresLookup();

                // Index 0 is the all-statuses item, which LoadSessionsAsync maps to a null status.
                cboStatus.SelectedIndex = 0; // الكل

                // Cleared before the explicit load so later user changes to the filters reload
                // again.
                isInitializing = false;

                // تحميل جلسات الجرد
                await LoadSessionsAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStocktakeHistory", "frmStocktakeHistory_Load", ex);
                alert.goAlert("خطأ أثناء تحميل أرشيف الجرد: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Fills the store lookup with an extra row of ID 0 ahead of the real stores, and selects
        /// it; LoadSessionsAsync passes 0 on unchanged when that row is chosen.
        /// </summary>
        private void LoadStoresLookup()
        {
            try
            {
                string query = @"
                    SELECT 0 AS Store_ID, N'-- كل المستودعات --' AS Store_Name
                    UNION ALL
                    SELECT Store_ID, Store_Name FROM dbo.Stores ORDER BY Store_ID ASC";
                DataTable dt = db.GetData(query);
                slkStore.Properties.DataSource = dt;
                slkStore.Properties.DisplayMember = "Store_Name";
                slkStore.Properties.ValueMember = "Store_ID";
                // Setting EditValue here would fire EditValueChanged; during Load isInitializing
                // suppresses that reload.
                slkStore.EditValue = 0;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStocktakeHistory", "LoadStoresLookup", ex);
                alert.goAlert("خطأ أثناء تحميل المستودعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Loading & Filtering Methods

        /// <summary>
        /// Turns the filter controls into stored procedure parameters, binds the result to the grid
        /// and refreshes the cards from the same table.
        /// </summary>
        private async System.Threading.Tasks.Task LoadSessionsAsync()
        {
            try
            {
                // قراءة الفلاتر
                int storeID = slkStore.EditValue != null ? Convert.ToInt32(slkStore.EditValue) : 0;
                // Status stays null for index 0, which becomes DBNull below; index 1 and 2 map to
                // the DRAFT and POSTED values the rest of the form compares against.
                string status = null;
                if (cboStatus.SelectedIndex == 1) status = "DRAFT";
                else if (cboStatus.SelectedIndex == 2) status = "POSTED";

                // Empty date editors send DBNull. The From date is cut to midnight and the To date
                // is stretched to 23:59:59 of its day, so any time picked on the To day still
                // includes that whole day.
                var p = new Dictionary<string, object>
                {
                    { "@StoreID", storeID },
                    { "@Status", string.IsNullOrEmpty(status) ? (object)DBNull.Value : status },
                    { "@DateFrom", dtFrom.EditValue != null ? (object)dtFrom.DateTime.Date : DBNull.Value },
                    { "@DateTo", dtTo.EditValue != null ? (object)dtTo.DateTime.Date.AddDays(1).AddSeconds(-1) : DBNull.Value }
                };

                // استدعاء الإجراء المخزن
                DataTable dt = await db.GetDataAsync("dbo.sp_Stocktake_GetAll", p);
                // The grid is rebound to a new table on each load.
                gridSessions.DataSource = dt;

                // Runs only if the query succeeds; on failure the grid and cards keep their
                // previous values.
                UpdateKpis(dt);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStocktakeHistory", "LoadSessionsAsync", ex);
                alert.goAlert("خطأ أثناء تحميل الجلسات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Counts sessions by exact status text and sums the net variance cost. For three rows
        /// DRAFT with 10.5, POSTED with DBNull and POSTED with -4, the cards show 3, 1, 2 and 6.50.
        /// </summary>
        private void UpdateKpis(DataTable dt)
        {
            // A null or empty result resets all four cards to zero in the same formats used below.
            if (dt == null || dt.Rows.Count == 0)
            {
                lblKpiTotalVal.Text = "0";
                lblKpiDraftVal.Text = "0";
                lblKpiPostedVal.Text = "0";
                lblKpiVarianceVal.Text = "0.00";
                return;
            }

            int totalSessions = dt.Rows.Count;
            int draftSessions = 0;
            int postedSessions = 0;
            decimal totalVarianceCost = 0;

            foreach (DataRow row in dt.Rows)
            {
                // Rows with a status other than DRAFT or POSTED count only toward the total, so
                // draft plus posted can be less than it.
                string status = row["Status"]?.ToString() ?? "";
                if (status == "DRAFT") draftSessions++;
                else if (status == "POSTED") postedSessions++;

                // DBNull costs are skipped rather than counted as zero, which gives the same sum.
                if (row["Net_Variance_Cost"] != DBNull.Value)
                    totalVarianceCost += Convert.ToDecimal(row["Net_Variance_Cost"]);
            }

            lblKpiTotalVal.Text = totalSessions.ToString("N0");
            lblKpiDraftVal.Text = draftSessions.ToString("N0");
            lblKpiPostedVal.Text = postedSessions.ToString("N0");
            lblKpiVarianceVal.Text = totalVarianceCost.ToString("N2");
        }

        /// <summary>
        /// Restores the same defaults as Load, but without raising isInitializing, so each value
        /// that actually changes also triggers a load through its change handler before the
        /// explicit load below.
        /// </summary>
        private async System.Threading.Tasks.Task ResetFiltersAsync()
        {
            dtFrom.DateTime = DateTime.Now.AddMonths(-1).Date;
            dtTo.DateTime = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            slkStore.EditValue = 0;
            cboStatus.SelectedIndex = 0;
            await LoadSessionsAsync();
        }

        #endregion

        #region Command & Action Methods

        /// <summary>
        /// Records the focused session's ID, then closes with OK so a caller that showed this form
        /// as a dialog can read SelectedStocktakeID.
        /// </summary>
        private void OpenSelectedSession()
        {
            DataRow row = gridViewSessions.GetFocusedDataRow();
            if (row == null)
            {
                alert.goAlert("يرجى اختيار جلسة جرد من القائمة أولاً.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            SelectedStocktakeID = Convert.ToInt64(row["Stocktake_ID"]);
            // Opened from the ribbon (not as the stocktake screen's dialog): the session opens in a new stocktake window.
            if (!this.Modal) new frmPhysicalStocktake(SelectedStocktakeID) { MdiParent = this.MdiParent }.Show();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds the session report from the focused grid row's values, without a new database
        /// query, and shows it in a ribbon print preview.
        /// </summary>
        private void PrintSelectedSession()
        {
            try
            {
                DataRow Row = gridViewSessions.GetFocusedDataRow();
                if (Row == null)
                {
                    alert.goAlert("يرجى اختيار جلسة جرد لطباعة تقريرها.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                long stocktakeId = Convert.ToInt64(Row["Stocktake_ID"]);
                string status = Row["Status"]?.ToString() ?? "DRAFT";
                string storeName = Row["Store_Name"]?.ToString() ?? "";
                DateTime stocktakeDate = Convert.ToDateTime(Row["Stocktake_Date"]);
                string createdBy = Row["Created_By_User"]?.ToString() ?? "";
                string notes = Row["Notes"]?.ToString() ?? "";
                // Count and variance columns that are DBNull are passed to the report as zero.
                int totalItems = Row["Total_Items_Counted"] != DBNull.Value ? Convert.ToInt32(Row["Total_Items_Counted"]) : 0;
                int totalMatched = Row["Total_Matched_Items"] != DBNull.Value ? Convert.ToInt32(Row["Total_Matched_Items"]) : 0;
                int totalDiscrepancies = Row["Total_Discrepancies"] != DBNull.Value ? Convert.ToInt32(Row["Total_Discrepancies"]) : 0;
                decimal variance = Row["Net_Variance_Cost"] != DBNull.Value ? Convert.ToDecimal(Row["Net_Variance_Cost"]) : 0;

                rptPhysicalStocktake report = new rptPhysicalStocktake();
                report.InitData(stocktakeId, status, storeName, stocktakeDate, createdBy, notes, totalItems, totalMatched, totalDiscrepancies, variance, null);

                // The print tool is disposed when the preview dialog closes.
                using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false))
                {
                    printTool.ShowRibbonPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStocktakeHistory", "PrintSelectedSession", ex);
                alert.goAlert("خطأ أثناء طباعة التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes the focused session after a confirmation, refusing only sessions whose status is
        /// POSTED.
        /// </summary>
        private async System.Threading.Tasks.Task DeleteSelectedDraftAsync()
        {
            try
            {
                DataRow row = gridViewSessions.GetFocusedDataRow();
                if (row == null)
                {
                    alert.goAlert("يرجى اختيار جلسة لحذفها.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                string status = row["Status"]?.ToString() ?? "";
                // Only the exact text POSTED is blocked, so any other status value goes on to the
                // confirmation.
                if (status == "POSTED")
                {
                    alert.goAlert("لا يمكن حذف جلسة مرحلة ومعتمدة لأنها أثرت على الأرصدة الفعلية للمخزون.", "غير مسموح", frmAlertNotifications.enmType.error);
                    return;
                }

                long stocktakeId = Convert.ToInt64(row["Stocktake_ID"]);

                DialogResult confirmRes = frmConfirmDialog.ShowConfirmation(
                    this,
                    "تأكيد حذف مسودة الجرد",
                    $"هل أنت متأكد من رغبتك في حذف مسودة الجرد رقم (#{stocktakeId}) نهائياً؟",
                    yesText: "نعم، حذف (Enter)",
                    noText: "إلغاء (Esc)",
                    type: ConfirmDialogType.Danger
                );

                // Anything but Yes, including closing the dialog, cancels the delete.
                if (confirmRes != DialogResult.Yes) return;

                var p = new Dictionary<string, object>() { { "@Stocktake_ID", stocktakeId } };
                await db.ExecuteDataAsync("dbo.sp_Stocktake_Delete", p);

                SoundHelper.BEEP(SoundHelper.BeepType.ItemDeleted);
                alert.goAlert($"تم حذف مسودة الجرد رقم (#{stocktakeId}) بنجاح.", "تم الحذف", frmAlertNotifications.enmType.success);

                // Reload so the removed row leaves the grid and the cards recount.
                await LoadSessionsAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStocktakeHistory", "DeleteSelectedDraftAsync", ex);
                alert.goAlert("خطأ أثناء حذف المسودة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Exports the grid as it stands, using its current filters and sorting, to an xlsx file
        /// the user picks.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // When the permission check returns false, the method returns without any message
                // of its own.
                if (!clsFillData.CheckExcelExportPermission()) return;

                using (SaveFileDialog sfd = new SaveFileDialog
                {
                    Filter = "Excel Workbook (*.xlsx)|*.xlsx",
                    FileName = $"Stocktake_Sessions_{DateTime.Now:yyyyMMdd}.xlsx"
                })
                {
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        gridSessions.ExportToXlsx(sfd.FileName);
                        alert.goAlert("تم تصدير سجل الجلسات إلى إكسل بنجاح.", "تم التصدير", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmStocktakeHistory", "btnExportExcel_Click", ex);
                alert.goAlert("خطأ أثناء تصدير البيانات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Grid Event Handlers

        /// <summary>
        /// Colours the status cell green for POSTED and amber for any other value, and turns the
        /// discrepancy count red and bold when it is above zero.
        /// </summary>
        private void gridViewSessions_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative row handles are not data rows, so they keep the default look.
            if (e.RowHandle < 0) return;

            if (e.Column == colStatus)
            {
                string status = gridViewSessions.GetRowCellValue(e.RowHandle, colStatus)?.ToString() ?? "";
                if (status == "POSTED")
                {
                    e.Appearance.BackColor = Color.FromArgb(209, 250, 229);
                    e.Appearance.ForeColor = Color.FromArgb(6, 95, 70);
                    e.Appearance.Font = new Font("29LT Bukra Bold", 8.25f, FontStyle.Bold);
                }
                else
                {
                    e.Appearance.BackColor = Color.FromArgb(254, 243, 199);
                    e.Appearance.ForeColor = Color.FromArgb(146, 64, 14);
                    e.Appearance.Font = new Font("29LT Bukra Bold", 8.25f, FontStyle.Bold);
                }
            }
            else if (e.Column == colDiscrepancies)
            {
                // لو توجد فروقات، إظهار خلية الفروقات باللون الأحمر
                int disc = 0;
                object val = gridViewSessions.GetRowCellValue(e.RowHandle, colDiscrepancies);
                if (val != null && val != DBNull.Value)
                {
                    // A value that fails to parse leaves disc at 0, so the cell keeps its normal
                    // colour.
                    int.TryParse(val.ToString(), out disc);
                }
                if (disc > 0)
                {
                    e.Appearance.ForeColor = Color.FromArgb(225, 29, 72);
                    e.Appearance.Font = new Font("29LT Bukra Bold", 8.25f, FontStyle.Bold);
                }
            }
        }

        #endregion

        #region Keyboard Shortcuts

        /// <summary>
        /// KeyPreview is on, so Esc closes the form even while the grid or a filter editor has
        /// focus.
        /// </summary>
        private void frmStocktakeHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion
    }
}
