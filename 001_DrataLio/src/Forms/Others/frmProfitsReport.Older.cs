/*
 * Loads a profit report for a date range and an optional cashier name from a stored procedure,
 * shows the rows in a read-only grid, and totals them into four gradient cards. The constructor
 * builds the designer controls, adds a marquee bar and restyles the cards. Load fills the date
 * range and the user lookup, then starts a query. Every load goes through LoadProfitsReportAsync,
 * which shares the _isLoading flag and _tblReportData with the rest of the form and hands the
 * result to RecalculateKpiSummaries. Row highlighting, Excel export and keyboard shortcuts work on
 * whatever the grid currently holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;
using Dapper;

namespace DrataLio.Forms.Others
{
    /// <summary>
    /// Profit report form. The grid lists invoices and returns from dbo.sp_GetProfitsReport, and
    /// the cards below it are recomputed from the same rows on every load.
    /// </summary>
    public class frmProfitsReport : XtraForm
    {
        #region Private Fields

        /// <summary>
        /// Re-entry flag for LoadProfitsReportAsync. It is set before that method's first await and
        /// cleared in its finally block, so it is only touched on the UI thread.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Created in code rather than by the designer. It stays null if InitializeProgressBar
        /// fails, which is why every use checks for null.
        /// </summary>
        private MarqueeProgressBarControl _progressBar;
        /// <summary>
        /// This holds the last table bound to the grid, or null when the query returned no rows.
        /// </summary>
        private DataTable _tblReportData; // لتخزين بيانات الشاشة بعد الاستعلام لتحديث البطاقات
        /// <summary>
        /// Serves both the synchronous user lookup on the UI thread and the report query, which
        /// runs on a pool thread through Task.Run.
        /// </summary>
        private readonly Database _db = new Database();
        /// <summary>
        /// Shows every warning, error and success message on this form.
        /// </summary>
        private readonly Alert _alert = new Alert();

        #endregion

        #region Designer Fields

        private System.ComponentModel.IContainer components = null;
        private PanelControl pnlHeader;
        private LabelControl lblUsersPrompt;
        private SearchLookUpEdit sleUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView sleUsersView;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserNamed;
        private DateEdit dtpFrom;
        private LabelControl lblFrom;
        private DateEdit dtpTo;
        private LabelControl lblTo;
        private SimpleButton btnSearch;
        private SimpleButton btnExportExcel;
        private PanelControl pnlBottomKPI;
        private PanelControl pnlCardNetProfit;
        private LabelControl lblCardProfitTitle;
        private LabelControl lblNetProfit;
        private LabelControl lblProfitMargin;
        private PanelControl pnlCardNetSales;
        private LabelControl lblCardSalesTitle;
        private LabelControl lblNetSales;
        private LabelControl lblSalesDetails;
        private PanelControl pnlCardCost;
        private LabelControl lblCardCostTitle;
        private LabelControl lblTotalCost;
        private LabelControl lblCostDetails;
        private PanelControl pnlCardCollection;
        private LabelControl lblCardCollectionTitle;
        private LabelControl lblCollected;
        private LabelControl lblUnpaidBalance;
        private DevExpress.XtraGrid.GridControl dgvProfits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProfits;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscounted;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colMadfo3;
        private DevExpress.XtraGrid.Columns.GridColumn colBaqy;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because the next two calls style controls it creates.
        /// SetupModernKpiCards then replaces the designer's card title texts and value fonts, for
        /// example a value font of 13.5 with 14.0.
        /// </summary>
        public frmProfitsReport()
        {
            InitializeComponent();
            InitializeProgressBar();
            SetupModernKpiCards();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// When setting the lookup value has already started a load, the guard in
        /// LoadProfitsReportAsync makes the later direct call return at once, so one query runs,
        /// not two.
        /// </summary>
        private void frmProfitsReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer leaves both date editors null. They must be filled before any load,
                // because the load both validates and reads them.
                InitializeDatePickers();
                // This can start the first load through sleUsers_EditValueChanged, so the dates
                // above must already be set.
                LoadUsersLookup();
                // The call is not awaited, so this catch does not see query errors.
                // LoadProfitsReportAsync reports those through its own catch.
                LoadProfitsReportAsync();
            }
            catch (Exception ex)
            {
                // Failures in date or lookup setup end up here; the form stays open with whatever
                // was filled.
                DrataLio.CLS.Logger.LogException(GetType().Name, nameof(frmProfitsReport_Load), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Initialization Methods

        /// <summary>
        /// The marquee bar goes at the top of the form, 4 pixels high, and is hidden until a load
        /// starts.
        /// </summary>
        private void InitializeProgressBar()
        {
            try
            {
                _progressBar = new MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
                // Only the marquee speed is set. The bar shows no progress value, only activity
                // while a load runs.
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;
                Controls.Add(_progressBar);
                // Moving it to the front of the form's z-order keeps it drawn above the other
                // top-level controls.
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                // A failure is only logged. The form works without the bar because loads skip it
                // when it is null.
                DrataLio.CLS.Logger.LogException(GetType().Name, nameof(InitializeProgressBar), ex);
            }
        }

        /// <summary>
        /// Defaults the range to the whole current month in local time.
        /// </summary>
        private void InitializeDatePickers()
        {
            var now = DateTime.Now;
            // The From date is the first of the month at midnight.
            dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
            // The last day of the current month is the first of next month minus one day. For
            // example, a 30-day month gives the 30th.
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Fills the cashier filter from dbo.Users. When the query returns null or no rows, no data
        /// source or value is set, and the editor keeps showing its NullText.
        /// </summary>
        private void LoadUsersLookup()
        {
            try
            {
                // A synthetic "all" row with User_ID 0 is prepended. ORDER BY User_ID sorts 0
                // ahead of positive IDs.
                string sql = @"SELECT 0 AS User_ID, N'الكل' AS User_Named UNION ALL SELECT User_ID, User_Named FROM dbo.Users ORDER BY User_ID";
                // This query runs synchronously on the UI thread, unlike the report query.
                var dt = _db.GetData(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    sleUsers.Properties.DataSource = dt;
                    sleUsers.Properties.DisplayMember = "User_Named";
                    sleUsers.Properties.ValueMember = "User_ID";
                    // Setting EditValue raises sleUsers_EditValueChanged, which itself starts a
                    // report load.
                    sleUsers.EditValue = 0;
                }
            }
            catch (Exception ex)
            {
                // Only logged. If the lookup stays empty its text is empty or the NullText, and
                // LoadProfitsReportAsync turns either into an unfiltered query.
                DrataLio.CLS.Logger.LogException(GetType().Name, nameof(LoadUsersLookup), ex);
            }
        }

        /// <summary>
        /// All four cards go through the same helper. The titles passed here replace the designer's
        /// title texts, so title changes belong here.
        /// </summary>
        private void SetupModernKpiCards()
        {
            SetupCardGradient(pnlCardNetProfit, Color.FromArgb(16, 185, 129), Color.FromArgb(5, 150, 105), lblCardProfitTitle, Color.FromArgb(209, 250, 229), "صافي أرباح المبيعات الفعلية", lblNetProfit, Color.White);
            SetupCardGradient(pnlCardNetSales, Color.FromArgb(59, 130, 246), Color.FromArgb(29, 78, 216), lblCardSalesTitle, Color.FromArgb(219, 234, 254), "صافي المبيعات بعد الخصم", lblNetSales, Color.White);
            SetupCardGradient(pnlCardCost, Color.FromArgb(100, 116, 139), Color.FromArgb(51, 65, 85), lblCardCostTitle, Color.FromArgb(241, 245, 249), "إجمالي تكلفة البضاعة المباعة", lblTotalCost, Color.White);
            SetupCardGradient(pnlCardCollection, Color.FromArgb(99, 102, 241), Color.FromArgb(67, 56, 202), lblCardCollectionTitle, Color.FromArgb(224, 231, 255), "التحصيل والمتبقي (الآجل)", lblCollected, Color.White);
        }

        /// <summary>
        /// Styles only the card panel and its title and value labels. The detail label under each
        /// value keeps the colors and font set in InitializeComponent.
        /// </summary>
        private void SetupCardGradient(PanelControl card, Color startColor, Color endColor, LabelControl lblTitle, Color titleColor, string titleText, LabelControl lblValue, Color valueColor)
        {
            card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            card.Appearance.BackColor = startColor;
            card.Appearance.BackColor2 = endColor;
            card.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
            // Without UseBackColor the panel ignores these appearance colors and the gradient is
            // not drawn.
            card.Appearance.Options.UseBackColor = true;

            lblTitle.Text = titleText;
            lblTitle.Appearance.BackColor = Color.Transparent;
            lblTitle.Appearance.ForeColor = titleColor;
            lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            lblTitle.Appearance.Options.UseBackColor = true;
            lblTitle.Appearance.Options.UseForeColor = true;
            lblTitle.Appearance.Options.UseFont = true;

            lblValue.Appearance.BackColor = Color.Transparent;
            lblValue.Appearance.ForeColor = valueColor;
            lblValue.Appearance.Font = new Font("29LT Bukra Bold", 14.0f, FontStyle.Bold);
            lblValue.Appearance.Options.UseBackColor = true;
            lblValue.Appearance.Options.UseForeColor = true;
            lblValue.Appearance.Options.UseFont = true;

            // Removing the handler before adding it keeps one subscription per card if this setup
            // runs more than once, so the border is not drawn twice.
            card.Paint -= Card_Paint;
            card.Paint += Card_Paint;
        }

        /// <summary>
        /// Runs after the panel paints its own gradient, so the border is drawn on top of it.
        /// </summary>
        private void Card_Paint(object sender, PaintEventArgs e)
        {
            // Any sender that is not a PanelControl is ignored.
            if (sender is PanelControl card)
            {
                // Anti-aliasing smooths the 1.5-pixel pen, which would otherwise fall between
                // pixels.
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The border is white at alpha 50 of 255, so it is a faint highlight over the
                // gradient.
                using (Pen pen = new Pen(Color.FromArgb(50, Color.White), 1.5f))
                {
                    var rect = card.ClientRectangle;
                    // Shrinking by one pixel keeps the right and bottom edges of the border inside
                    // the client area, where they would otherwise be clipped.
                    rect.Width -= 1;
                    rect.Height -= 1;
                    e.Graphics.DrawRectangle(pen, rect);
                }
            }
        }

        #endregion

        #region Core Logic & Loading Methods

        /// <summary>
        /// None of this file's callers await the returned task, so errors are handled inside. A
        /// rejected range shows a warning and focuses From, without touching the grid or the cards.
        /// </summary>
        public async Task LoadProfitsReportAsync()
        {
            // Re-entry guard. Load, F5, the search button and a user change can all start a load.
            // While one is in flight, later calls return at once instead of queuing.
            if (_isLoading) return;
            // The range check runs before the flag is set, so a rejected range never blocks later
            // loads.
            if (dtpFrom.DateTime > dtpTo.DateTime)
            {
                _alert.goAlert("تاريخ البداية يجب أن يكون قبل أو يساوي تاريخ النهاية.", "تنبيه", frmAlertNotifications.enmType.warning);
                dtpFrom.Focus();
                return;
            }

            // The flag is set before the first await, so a second call made while the query runs
            // sees it. It is cleared in finally, so a failed query does not lock out later loads.
            _isLoading = true;
            if (_progressBar != null) _progressBar.Visible = true;

            try
            {
                // Date drops any time part, so the range starts at midnight on the From day.
                DateTime from = dtpFrom.DateTime.Date;
                // The end date is stretched to the last SQL datetime value of its day so that orders
                // timed later that day are included. A To of the 31st becomes 23:59:59.997 on the 31st.
                DateTime to = dtpTo.DateTime.Date.AddDays(1).AddMilliseconds(-3);
                // The filter uses the editor's display text, so it depends on the User_Named value
                // the lookup shows.
                string userName = sleUsers.Text?.Trim();
                // The "all" row has User_ID 0 and the text shown as "الكل". Either one, or an
                // empty box, sends DBNull so the stored procedure is not filtered by cashier. The
                // filter is passed by display name, not by ID.
                if (string.IsNullOrWhiteSpace(userName) || userName == "الكل" || sleUsers.EditValue?.ToString() == "0")
                    userName = null;

                // These names must match the stored procedure's parameters exactly.
                var parameters = new Dictionary<string, object>
                {
                    { "@DateFrom", from },
                    { "@DateTo", to },
                    { "@UserName", userName ?? (object)DBNull.Value }
                };

                // The query runs on a pool thread. The await resumes on the UI thread, which is
                // where the grid and labels below are updated.
                var dt = await Task.Run(() => _db.GetData("dbo.sp_GetProfitsReport", parameters, isStoredProc: true));

                // A null result and a zero-row result are handled the same way.
                if (dt != null && dt.Rows.Count > 0)
                {
                    _tblReportData = dt;
                    dgvProfits.DataSource = _tblReportData;
                }
                else
                {
                    _tblReportData = null;
                    // Clearing the data source empties the grid. The designer-defined columns stay
                    // in place.
                    dgvProfits.DataSource = null;
                }

                // This runs on empty results too, with a null table, so the cards reset to zero
                // instead of keeping the previous range's figures.
                RecalculateKpiSummaries(_tblReportData);
            }
            catch (Exception ex)
            {
                // Query and binding errors are logged and shown. The finally block below still
                // hides the bar and clears the flag.
                DrataLio.CLS.Logger.LogException(GetType().Name, nameof(LoadProfitsReportAsync), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل تقرير الأرباح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                if (_progressBar != null) _progressBar.Visible = false;
                _isLoading = false;
            }
        }

        /// <summary>
        /// Makes one pass over the rows, keeps invoice and return totals apart, and then derives
        /// the card figures. For example, one invoice with TotalDiscounted 1000 and TotalCost 600
        /// plus one return with 200 and 120 gives net sales 800, net cost 480, profit 320 and a
        /// margin of 40.0.
        /// </summary>
        private void RecalculateKpiSummaries(DataTable dt)
        {
            try
            {
                decimal totalSales = 0;   // مجموع الصافي بعد الخصم للفواتير فقط
                decimal totalCost = 0;    // مجموع TotalCost للفواتير فقط
                decimal returnsSales = 0; // مجموع الصافي بعد الخصم للمرتجعات فقط
                decimal returnsCost = 0;  // مجموع TotalCost للمرتجعات فقط
                decimal paid = 0;         // المحصل الفعلي الإجمالي في الفواتير
                decimal unpaidBalanceCount = 0; // المتبقي الآجل للفواتير فقط

                // A null or empty table skips the loop, so every card shows 0.00.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // The ?. handles a null cell, and a DBNull cell turns into an empty
                        // string, so either counts as an invoice.
                        string typeStr = row["OrderType"]?.ToString() ?? "";
                        // A row counts as a return when OrderType contains the word for "return".
                        // gvProfits_RowCellStyle uses the same test, so a change here must be
                        // matched there or the highlighting and the totals will disagree.
                        bool isReturn = typeStr.IndexOf("مرتجع", StringComparison.OrdinalIgnoreCase) >= 0;

                        // Each column named here must exist in the result. A missing one makes the
                        // DataRow indexer throw, and the catch below leaves the cards showing
                        // their previous figures.
                        decimal totalDiscounted = clsFillData.SafeDecimal(row["TotalDiscounted"]);
                        decimal tCost = clsFillData.SafeDecimal(row["TotalCost"]);
                        decimal madfo3 = clsFillData.SafeDecimal(row["Madfo3"]);
                        decimal baqy = clsFillData.SafeDecimal(row["Baqy"]);

                        if (!isReturn)
                        {
                            // 1. الفواتير (مبيعات ومبيعات آجلة): تجمع في مجموعة المبيعات
                            totalSales += totalDiscounted;
                            totalCost += tCost;
                            paid += madfo3;
                            // Only a positive Baqy adds to the outstanding total, so a zero or
                            // negative Baqy never lowers it.
                            if (baqy > 0) unpaidBalanceCount += baqy;
                        }
                        else
                        {
                            // 2. المرتجعات (نقدي وآجل): تجمع منفصلة لتطرح من المبيعات والتكلفة
                            returnsSales += totalDiscounted;
                            // Returns reduce sales and cost only. Their Madfo3 and Baqy are never
                            // read, so the collection card reflects invoices alone.
                            returnsCost += tCost;
                        }
                    }
                }

                // With the example above, this is 1000 − 200 = 800.
                decimal netSales = totalSales - returnsSales;
                decimal netTotalCost = totalCost - returnsCost;
                // Profit is derived from the net figures, not summed from the Profit column, so
                // the card can differ from the grid's Profit column if the procedure computes that
                // column another way.
                decimal trueNetProfit = netSales - netTotalCost;
                // Margin is profit over net sales, as a percentage. For example, net sales of 1000
                // and profit of 250 give 25.0. When net sales are zero or negative (returns
                // exceeding sales), the margin shows 0 instead of dividing by zero or a negative
                // base.
                decimal marginPercent = netSales > 0 ? (trueNetProfit / netSales * 100) : 0;

                // 1. صافي أرباح المبيعات الفعلية (صافي المبيعات - التكلفة)
                lblNetProfit.Text = trueNetProfit.ToString("N2");
                // The figure after the margin is gross invoice sales (totalSales), not netSales.
                lblProfitMargin.Text = $"هامش الربح: %{marginPercent:F1} | المبيعات: {totalSales:N0}";
                
                // 2. صافي المبيعات بعد الخصم (إجمالي الفواتير - إجمالي المرتجعات)
                lblNetSales.Text = netSales.ToString("N2");
                // Shows both gross sums behind the net figure, each to two decimals.
                lblSalesDetails.Text = $"المبيعات: {totalSales:N2} | المرتجعات: {returnsSales:N2}";

                // 3. تكلفة البضاعة (تكلفة الفواتير - تكلفة المرتجعات)
                lblTotalCost.Text = netTotalCost.ToString("N2");
                // Shows invoice cost and return cost separately, so the net figure above can be
                // checked by hand.
                lblCostDetails.Text = $"تكلفة المبيعات: {totalCost:N2} | تكلفة المرتجع: {returnsCost:N2}";

                // 4. المحصل والمتبقي
                lblCollected.Text = paid.ToString("N2");
                // Collection figures come from invoice rows only, as gathered in the loop.
                lblUnpaidBalance.Text = $"المتبقي الآجل: {unpaidBalanceCount:N2}";
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the labels keep whatever they showed before.
                DrataLio.CLS.Logger.LogException(GetType().Name, nameof(RecalculateKpiSummaries), ex);
            }
        }

        #endregion

        #region Button/Editor Events

        /// <summary>
        /// Fire-and-forget. Repeated clicks during a query are dropped by the _isLoading guard.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadProfitsReportAsync();
        }

        /// <summary>
        /// Each change of cashier reruns the report at once, with the current date range.
        /// </summary>
        private void sleUsers_EditValueChanged(object sender, EventArgs e)
        {
            // This skips loads triggered before the form has a handle or while it is closing, such
            // as value changes during construction.
            if (IsHandleCreated && !Disposing)
            {
                LoadProfitsReportAsync();
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file the user picks.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check runs first, so a user without permission gets no dialog or
                // message from here.
                if (!clsFillData.CheckExcelExportPermission()) return;

                // RowCount counts the rows left after the auto-filter row, so a filter that hides
                // everything also blocks the export.
                if (gvProfits.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات متاحة للتصدير.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The using block disposes the dialog whether or not the user confirms it.
                using (var sfd = new SaveFileDialog())
                {
                    // The suggested name carries the current date and time to the minute.
                    sfd.FileName = $"تقرير_ارباح_المبيعات_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Export errors such as a locked target file are caught below and shown to
                        // the user.
                        dgvProfits.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير تقرير الأرباح إلى Excel بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException(GetType().Name, nameof(btnExportExcel_Click), ex);
                _alert.goAlert("حدث خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The grid calls this for every painted cell, so it runs many times per repaint and must
        /// stay cheap.
        /// </summary>
        private void gvProfits_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles belong to non-data rows such as the auto-filter row, which have
                // no OrderType to read.
                if (e.RowHandle < 0) return;

                // A sender that is not a GridView leaves the cell with its default style.
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view == null) return;

                // Reads the type through the view by row handle, so the test still works after
                // sorting or filtering.
                string type = view.GetRowCellValue(e.RowHandle, "OrderType")?.ToString() ?? "";
                bool isReturn = type.IndexOf("مرتجع", StringComparison.OrdinalIgnoreCase) >= 0;

                if (isReturn)
                {
                    // تظليل صفوف المرتجعات بلون أحمر مميز
                    e.Appearance.BackColor = Color.FromArgb(254, 242, 242);
                    e.Appearance.ForeColor = Color.FromArgb(185, 28, 28);
                }
                else
                {
                    // تظليل المتبقي والأرباح المتبقية للفواتير الآجلة باللون الأحمر/الأخضر الواضحة
                    decimal baqy = clsFillData.SafeDecimal(view.GetRowCellValue(e.RowHandle, "Baqy"));
                    // Only the Baqy cell of an invoice row with a positive balance is styled.
                    // Every other cell in the row keeps its default look.
                    if (e.Column.FieldName == "Baqy" && baqy > 0)
                    {
                        // A new Font is created for each styled Baqy cell each time the cell is
                        // painted.
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.FromArgb(220, 38, 38);
                    }
                    else if (e.Column.FieldName == "Profit" && clsFillData.SafeDecimal(view.GetRowCellValue(e.RowHandle, "Profit")) > 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
                    }
                }
            }
            catch (Exception ex)
            {
                // Because this runs once per cell, a repeating failure is logged once for every
                // painted cell.
                DrataLio.CLS.Logger.LogException(GetType().Name, nameof(gvProfits_RowCellStyle), ex);
            }
        }

        /// <summary>
        /// F5 reloads, Ctrl+E exports and Escape closes. Each sets Handled so the key is not
        /// processed again by the focused control.
        /// </summary>
        private void frmProfitsReport_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts work from any control because KeyPreview is set on the form.
            if (e.KeyCode == Keys.F5)
            {
                // Goes through the same guard as the other triggers, so pressing F5 during a query
                // does nothing.
                LoadProfitsReportAsync();
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                // PerformClick routes Ctrl+E through btnExportExcel_Click, so the permission and
                // empty-grid checks also apply to the shortcut.
                btnExportExcel.PerformClick();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Closing is not blocked by a running load. The query task's continuation still
                // runs afterwards.
                Close();
                e.Handled = true;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer container before the base form disposes its controls.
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
        /// Builds the layout and wires every event handler in this form: Load, KeyDown, both button
        /// clicks, the lookup's value change and the grid's cell style. The FieldName of each grid
        /// column must match the stored procedure's result columns, and RecalculateKpiSummaries
        /// reads several of the same names.
        /// </summary>
        private void InitializeComponent()
        {
            pnlHeader = new PanelControl();
            btnExportExcel = new SimpleButton();
            btnSearch = new SimpleButton();
            lblTo = new LabelControl();
            dtpTo = new DateEdit();
            lblFrom = new LabelControl();
            dtpFrom = new DateEdit();
            lblUsersPrompt = new LabelControl();
            sleUsers = new SearchLookUpEdit();
            sleUsersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserNamed = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlBottomKPI = new PanelControl();
            pnlCardCollection = new PanelControl();
            lblUnpaidBalance = new LabelControl();
            lblCollected = new LabelControl();
            lblCardCollectionTitle = new LabelControl();
            pnlCardCost = new PanelControl();
            lblCostDetails = new LabelControl();
            lblTotalCost = new LabelControl();
            lblCardCostTitle = new LabelControl();
            pnlCardNetSales = new PanelControl();
            lblSalesDetails = new LabelControl();
            lblNetSales = new LabelControl();
            lblCardSalesTitle = new LabelControl();
            pnlCardNetProfit = new PanelControl();
            lblProfitMargin = new LabelControl();
            lblNetProfit = new LabelControl();
            lblCardProfitTitle = new LabelControl();
            dgvProfits = new DevExpress.XtraGrid.GridControl();
            gvProfits = new DevExpress.XtraGrid.Views.Grid.GridView();
            colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalDiscounted = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            colMadfo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colBaqy = new DevExpress.XtraGrid.Columns.GridColumn();
            colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)pnlHeader).BeginInit();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUsers.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUsersView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlBottomKPI).BeginInit();
            pnlBottomKPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardCollection).BeginInit();
            pnlCardCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardCost).BeginInit();
            pnlCardCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardNetSales).BeginInit();
            pnlCardNetSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardNetProfit).BeginInit();
            pnlCardNetProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProfits).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvProfits).BeginInit();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.Appearance.BackColor = Color.FromArgb(240, 244, 248);
            pnlHeader.Appearance.Options.UseBackColor = true;
            pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlHeader.Controls.Add(btnExportExcel);
            pnlHeader.Controls.Add(btnSearch);
            pnlHeader.Controls.Add(lblTo);
            pnlHeader.Controls.Add(dtpTo);
            pnlHeader.Controls.Add(lblFrom);
            pnlHeader.Controls.Add(dtpFrom);
            pnlHeader.Controls.Add(lblUsersPrompt);
            pnlHeader.Controls.Add(sleUsers);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(1484, 58);
            pnlHeader.TabIndex = 0;
            // 
            // btnExportExcel
            // 
            btnExportExcel.Appearance.Font = new Font("29LT Bukra Bold", 9f);
            btnExportExcel.Appearance.ForeColor = Color.FromArgb(30, 41, 59);
            btnExportExcel.Appearance.Options.UseFont = true;
            btnExportExcel.Appearance.Options.UseForeColor = true;
            btnExportExcel.Location = new Point(12, 10);
            btnExportExcel.Name = "btnExportExcel";
            btnExportExcel.Size = new Size(140, 38);
            btnExportExcel.TabIndex = 7;
            btnExportExcel.Text = "تصدير Excel";
            btnExportExcel.Click += new EventHandler(btnExportExcel_Click);
            // 
            // btnSearch
            // 
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSearch.Appearance.BackColor = Color.FromArgb(16, 185, 129);
            btnSearch.Appearance.Font = new Font("29LT Bukra Bold", 9.5f);
            btnSearch.Appearance.ForeColor = Color.White;
            btnSearch.Appearance.Options.UseBackColor = true;
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.Appearance.Options.UseForeColor = true;
            btnSearch.Location = new Point(540, 10);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(125, 38);
            btnSearch.TabIndex = 6;
            btnSearch.Text = "عرض التقرير";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // lblTo
            // 
            lblTo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTo.Appearance.Font = new Font("29LT Bukra Bold", 9f);
            lblTo.Appearance.ForeColor = Color.FromArgb(71, 85, 105);
            lblTo.Appearance.Options.UseFont = true;
            lblTo.Appearance.Options.UseForeColor = true;
            lblTo.Location = new Point(825, 20);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(30, 19);
            lblTo.TabIndex = 5;
            lblTo.Text = "إلى:";
            // 
            // dtpTo
            // 
            dtpTo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtpTo.EditValue = null;
            dtpTo.Location = new Point(680, 15);
            dtpTo.Name = "dtpTo";
            dtpTo.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9f);
            dtpTo.Properties.Appearance.Options.UseFont = true;
            dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpTo.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpTo.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpTo.Properties.MaskSettings.Set("mask", "yyyy/MM/dd");
            dtpTo.Size = new Size(140, 24);
            dtpTo.TabIndex = 4;
            // 
            // lblFrom
            // 
            lblFrom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFrom.Appearance.Font = new Font("29LT Bukra Bold", 9f);
            lblFrom.Appearance.ForeColor = Color.FromArgb(71, 85, 105);
            lblFrom.Appearance.Options.UseFont = true;
            lblFrom.Appearance.Options.UseForeColor = true;
            lblFrom.Location = new Point(1015, 20);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(25, 19);
            lblFrom.TabIndex = 3;
            lblFrom.Text = "من:";
            // 
            // dtpFrom
            // 
            dtpFrom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dtpFrom.EditValue = null;
            dtpFrom.Location = new Point(870, 15);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9f);
            dtpFrom.Properties.Appearance.Options.UseFont = true;
            dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtpFrom.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpFrom.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtpFrom.Properties.MaskSettings.Set("mask", "yyyy/MM/dd");
            dtpFrom.Size = new Size(140, 24);
            dtpFrom.TabIndex = 2;
            // 
            // lblUsersPrompt
            // 
            lblUsersPrompt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblUsersPrompt.Appearance.Font = new Font("29LT Bukra Bold", 9f);
            lblUsersPrompt.Appearance.ForeColor = Color.FromArgb(71, 85, 105);
            lblUsersPrompt.Appearance.Options.UseFont = true;
            lblUsersPrompt.Appearance.Options.UseForeColor = true;
            lblUsersPrompt.Location = new Point(1400, 20);
            lblUsersPrompt.Name = "lblUsersPrompt";
            lblUsersPrompt.Size = new Size(84, 19);
            lblUsersPrompt.TabIndex = 1;
            lblUsersPrompt.Text = "المستخدم:";
            // 
            // sleUsers
            // 
            sleUsers.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            sleUsers.Location = new Point(1060, 15);
            sleUsers.Name = "sleUsers";
            sleUsers.Properties.Appearance.Font = new Font("29LT Bukra Regular", 9f);
            sleUsers.Properties.Appearance.Options.UseFont = true;
            sleUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            sleUsers.Properties.NullText = "الكل";
            sleUsers.Properties.PopupView = sleUsersView;
            sleUsers.Size = new Size(335, 24);
            sleUsers.TabIndex = 0;
            sleUsers.EditValueChanged += new EventHandler(sleUsers_EditValueChanged);
            // 
            // sleUsersView
            // 
            sleUsersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colUserID, colUserNamed });
            sleUsersView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            sleUsersView.Name = "sleUsersView";
            sleUsersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            sleUsersView.OptionsView.ShowGroupPanel = false;
            sleUsersView.OptionsView.ShowIndicator = false;
            // 
            // colUserID
            // 
            colUserID.Caption = "ID";
            colUserID.FieldName = "User_ID";
            colUserID.Name = "colUserID";
            // 
            // colUserNamed
            // 
            colUserNamed.Caption = "اسم المستخدم";
            colUserNamed.FieldName = "User_Named";
            colUserNamed.Name = "colUserNamed";
            colUserNamed.Visible = true;
            colUserNamed.VisibleIndex = 0;
            // 
            // pnlBottomKPI
            // 
            pnlBottomKPI.Appearance.BackColor = Color.FromArgb(248, 250, 252);
            pnlBottomKPI.Appearance.Options.UseBackColor = true;
            pnlBottomKPI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlBottomKPI.Controls.Add(pnlCardCollection);
            pnlBottomKPI.Controls.Add(pnlCardCost);
            pnlBottomKPI.Controls.Add(pnlCardNetSales);
            pnlBottomKPI.Controls.Add(pnlCardNetProfit);
            pnlBottomKPI.Dock = DockStyle.Bottom;
            pnlBottomKPI.Location = new Point(0, 680);
            pnlBottomKPI.Name = "pnlBottomKPI";
            pnlBottomKPI.Padding = new Padding(10, 6, 10, 6);
            pnlBottomKPI.Size = new Size(1484, 85);
            pnlBottomKPI.TabIndex = 1;
            // 
            // pnlCardCollection
            // 
            pnlCardCollection.Controls.Add(lblUnpaidBalance);
            pnlCardCollection.Controls.Add(lblCollected);
            pnlCardCollection.Controls.Add(lblCardCollectionTitle);
            pnlCardCollection.Dock = DockStyle.Fill;
            pnlCardCollection.Location = new Point(10, 6);
            pnlCardCollection.Margin = new Padding(6);
            pnlCardCollection.Name = "pnlCardCollection";
            pnlCardCollection.Padding = new Padding(8, 4, 8, 4);
            pnlCardCollection.Size = new Size(368, 73);
            pnlCardCollection.TabIndex = 3;
            // 
            // lblUnpaidBalance
            // 
            lblUnpaidBalance.Appearance.Font = new Font("29LT Bukra Regular", 8f);
            lblUnpaidBalance.Appearance.ForeColor = Color.FromArgb(224, 231, 255);
            lblUnpaidBalance.Appearance.Options.UseFont = true;
            lblUnpaidBalance.Appearance.Options.UseForeColor = true;
            lblUnpaidBalance.Dock = DockStyle.Bottom;
            lblUnpaidBalance.Location = new Point(10, 50);
            lblUnpaidBalance.Name = "lblUnpaidBalance";
            lblUnpaidBalance.Size = new Size(124, 17);
            lblUnpaidBalance.TabIndex = 2;
            lblUnpaidBalance.Text = "المتبقي الآجل: 0.00";
            // 
            // lblCollected
            // 
            lblCollected.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
            lblCollected.Appearance.ForeColor = Color.White;
            lblCollected.Appearance.Options.UseFont = true;
            lblCollected.Appearance.Options.UseForeColor = true;
            lblCollected.Dock = DockStyle.Top;
            lblCollected.Location = new Point(10, 24);
            lblCollected.Name = "lblCollected";
            lblCollected.Size = new Size(53, 29);
            lblCollected.TabIndex = 1;
            lblCollected.Text = "0.00";
            // 
            // lblCardCollectionTitle
            // 
            lblCardCollectionTitle.Appearance.Font = new Font("29LT Bukra Bold", 8f);
            lblCardCollectionTitle.Appearance.ForeColor = Color.FromArgb(224, 231, 255);
            lblCardCollectionTitle.Appearance.Options.UseFont = true;
            lblCardCollectionTitle.Appearance.Options.UseForeColor = true;
            lblCardCollectionTitle.Dock = DockStyle.Top;
            lblCardCollectionTitle.Location = new Point(10, 6);
            lblCardCollectionTitle.Name = "lblCardCollectionTitle";
            lblCardCollectionTitle.Size = new Size(125, 18);
            lblCardCollectionTitle.TabIndex = 0;
            lblCardCollectionTitle.Text = "التحصيل والمتبقي";
            // 
            // pnlCardCost
            // 
            pnlCardCost.Controls.Add(lblCostDetails);
            pnlCardCost.Controls.Add(lblTotalCost);
            pnlCardCost.Controls.Add(lblCardCostTitle);
            pnlCardCost.Dock = DockStyle.Right;
            pnlCardCost.Location = new Point(378, 6);
            pnlCardCost.Margin = new Padding(6);
            pnlCardCost.Name = "pnlCardCost";
            pnlCardCost.Padding = new Padding(8, 4, 8, 4);
            pnlCardCost.Size = new Size(360, 73);
            pnlCardCost.TabIndex = 2;
            // 
            // lblCostDetails
            // 
            lblCostDetails.Appearance.Font = new Font("29LT Bukra Regular", 8f);
            lblCostDetails.Appearance.ForeColor = Color.FromArgb(241, 245, 249);
            lblCostDetails.Appearance.Options.UseFont = true;
            lblCostDetails.Appearance.Options.UseForeColor = true;
            lblCostDetails.Dock = DockStyle.Bottom;
            lblCostDetails.Location = new Point(10, 50);
            lblCostDetails.Name = "lblCostDetails";
            lblCostDetails.Size = new Size(207, 17);
            lblCostDetails.TabIndex = 2;
            lblCostDetails.Text = "تكلفة المبيعات - تكلفة المرتجع";
            // 
            // lblTotalCost
            // 
            lblTotalCost.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
            lblTotalCost.Appearance.ForeColor = Color.White;
            lblTotalCost.Appearance.Options.UseFont = true;
            lblTotalCost.Appearance.Options.UseForeColor = true;
            lblTotalCost.Dock = DockStyle.Top;
            lblTotalCost.Location = new Point(10, 24);
            lblTotalCost.Name = "lblTotalCost";
            lblTotalCost.Size = new Size(53, 29);
            lblTotalCost.TabIndex = 1;
            lblTotalCost.Text = "0.00";
            // 
            // lblCardCostTitle
            // 
            lblCardCostTitle.Appearance.Font = new Font("29LT Bukra Bold", 8f);
            lblCardCostTitle.Appearance.ForeColor = Color.FromArgb(241, 245, 249);
            lblCardCostTitle.Appearance.Options.UseFont = true;
            lblCardCostTitle.Appearance.Options.UseForeColor = true;
            lblCardCostTitle.Dock = DockStyle.Top;
            lblCardCostTitle.Location = new Point(10, 6);
            lblCardCostTitle.Name = "lblCardCostTitle";
            lblCardCostTitle.Size = new Size(149, 18);
            lblCardCostTitle.TabIndex = 0;
            lblCardCostTitle.Text = "إجمالي تكلفة البضاعة";
            // 
            // pnlCardNetSales
            // 
            pnlCardNetSales.Controls.Add(lblSalesDetails);
            pnlCardNetSales.Controls.Add(lblNetSales);
            pnlCardNetSales.Controls.Add(lblCardSalesTitle);
            pnlCardNetSales.Dock = DockStyle.Right;
            pnlCardNetSales.Location = new Point(738, 6);
            pnlCardNetSales.Margin = new Padding(6);
            pnlCardNetSales.Name = "pnlCardNetSales";
            pnlCardNetSales.Padding = new Padding(8, 4, 8, 4);
            pnlCardNetSales.Size = new Size(365, 73);
            pnlCardNetSales.TabIndex = 1;
            // 
            // lblSalesDetails
            // 
            lblSalesDetails.Appearance.Font = new Font("29LT Bukra Regular", 8f);
            lblSalesDetails.Appearance.ForeColor = Color.FromArgb(219, 234, 254);
            lblSalesDetails.Appearance.Options.UseFont = true;
            lblSalesDetails.Appearance.Options.UseForeColor = true;
            lblSalesDetails.Dock = DockStyle.Bottom;
            lblSalesDetails.Location = new Point(10, 50);
            lblSalesDetails.Name = "lblSalesDetails";
            lblSalesDetails.Size = new Size(205, 17);
            lblSalesDetails.TabIndex = 2;
            lblSalesDetails.Text = "المبيعات: 0.00 | المرتجعات: 0.00";
            // 
            // lblNetSales
            // 
            lblNetSales.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
            lblNetSales.Appearance.ForeColor = Color.White;
            lblNetSales.Appearance.Options.UseFont = true;
            lblNetSales.Appearance.Options.UseForeColor = true;
            lblNetSales.Dock = DockStyle.Top;
            lblNetSales.Location = new Point(10, 24);
            lblNetSales.Name = "lblNetSales";
            lblNetSales.Size = new Size(53, 29);
            lblNetSales.TabIndex = 1;
            lblNetSales.Text = "0.00";
            // 
            // lblCardSalesTitle
            // 
            lblCardSalesTitle.Appearance.Font = new Font("29LT Bukra Bold", 8f);
            lblCardSalesTitle.Appearance.ForeColor = Color.FromArgb(219, 234, 254);
            lblCardSalesTitle.Appearance.Options.UseFont = true;
            lblCardSalesTitle.Appearance.Options.UseForeColor = true;
            lblCardSalesTitle.Dock = DockStyle.Top;
            lblCardSalesTitle.Location = new Point(10, 6);
            lblCardSalesTitle.Name = "lblCardSalesTitle";
            lblCardSalesTitle.Size = new Size(181, 18);
            lblCardSalesTitle.TabIndex = 0;
            lblCardSalesTitle.Text = "صافي المبيعات بعد الخصم";
            // 
            // pnlCardNetProfit
            // 
            pnlCardNetProfit.Controls.Add(lblProfitMargin);
            pnlCardNetProfit.Controls.Add(lblNetProfit);
            pnlCardNetProfit.Controls.Add(lblCardProfitTitle);
            pnlCardNetProfit.Dock = DockStyle.Right;
            pnlCardNetProfit.Location = new Point(1103, 6);
            pnlCardNetProfit.Margin = new Padding(6);
            pnlCardNetProfit.Name = "pnlCardNetProfit";
            pnlCardNetProfit.Padding = new Padding(8, 4, 8, 4);
            pnlCardNetProfit.Size = new Size(371, 73);
            pnlCardNetProfit.TabIndex = 0;
            // 
            // lblProfitMargin
            // 
            lblProfitMargin.Appearance.Font = new Font("29LT Bukra Regular", 8f);
            lblProfitMargin.Appearance.ForeColor = Color.FromArgb(209, 250, 229);
            lblProfitMargin.Appearance.Options.UseFont = true;
            lblProfitMargin.Appearance.Options.UseForeColor = true;
            lblProfitMargin.Dock = DockStyle.Bottom;
            lblProfitMargin.Location = new Point(10, 50);
            lblProfitMargin.Name = "lblProfitMargin";
            lblProfitMargin.Size = new Size(125, 17);
            lblProfitMargin.TabIndex = 2;
            lblProfitMargin.Text = "هامش الربح: %0.00";
            // 
            // lblNetProfit
            // 
            lblNetProfit.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
            lblNetProfit.Appearance.ForeColor = Color.White;
            lblNetProfit.Appearance.Options.UseFont = true;
            lblNetProfit.Appearance.Options.UseForeColor = true;
            lblNetProfit.Dock = DockStyle.Top;
            lblNetProfit.Location = new Point(10, 24);
            lblNetProfit.Name = "lblNetProfit";
            lblNetProfit.Size = new Size(53, 29);
            lblNetProfit.TabIndex = 1;
            lblNetProfit.Text = "0.00";
            // 
            // lblCardProfitTitle
            // 
            lblCardProfitTitle.Appearance.Font = new Font("29LT Bukra Bold", 8f);
            lblCardProfitTitle.Appearance.ForeColor = Color.FromArgb(209, 250, 229);
            lblCardProfitTitle.Appearance.Options.UseFont = true;
            lblCardProfitTitle.Appearance.Options.UseForeColor = true;
            lblCardProfitTitle.Dock = DockStyle.Top;
            lblCardProfitTitle.Location = new Point(10, 6);
            lblCardProfitTitle.Name = "lblCardProfitTitle";
            lblCardProfitTitle.Size = new Size(190, 18);
            lblCardProfitTitle.TabIndex = 0;
            lblCardProfitTitle.Text = "صافي أرباح المبيعات الفعلية";
            // 
            // dgvProfits
            // 
            dgvProfits.Dock = DockStyle.Fill;
            dgvProfits.Location = new Point(0, 58);
            dgvProfits.MainView = gvProfits;
            dgvProfits.Name = "dgvProfits";
            dgvProfits.Size = new Size(1484, 622);
            dgvProfits.TabIndex = 2;
            dgvProfits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvProfits });
            // 
            // gvProfits
            // 
            gvProfits.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            gvProfits.Appearance.HeaderPanel.Options.UseFont = true;
            gvProfits.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gvProfits.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvProfits.Appearance.Row.Font = new Font("29LT Bukra Regular", 8.5f);
            gvProfits.Appearance.Row.Options.UseFont = true;
            gvProfits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colOrderID, colOrderType, colOrderDate, colOrderTotal, colTotalDiscounted, colTotalCost, colProfit, colMadfo3, colBaqy, colUserName });
            gvProfits.GridControl = dgvProfits;
            gvProfits.Name = "gvProfits";
            gvProfits.OptionsBehavior.Editable = false;
            gvProfits.OptionsBehavior.ReadOnly = true;
            gvProfits.OptionsCustomization.AllowQuickHideColumns = false;
            gvProfits.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvProfits.OptionsView.EnableAppearanceEvenRow = true;
            gvProfits.OptionsView.ShowAutoFilterRow = true;
            gvProfits.OptionsView.ShowFooter = true;
            gvProfits.OptionsView.ShowGroupPanel = false;
            gvProfits.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(gvProfits_RowCellStyle);
            // 
            // colOrderID
            // 
            colOrderID.AppearanceCell.Options.UseTextOptions = true;
            colOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOrderID.Caption = "رقم الفاتورة";
            colOrderID.FieldName = "OrderID";
            colOrderID.MinWidth = 80;
            colOrderID.Name = "colOrderID";
            colOrderID.Visible = true;
            colOrderID.VisibleIndex = 0;
            colOrderID.Width = 90;
            // 
            // colOrderType
            // 
            colOrderType.Caption = "نوع الحركة";
            colOrderType.FieldName = "OrderType";
            colOrderType.MinWidth = 120;
            colOrderType.Name = "colOrderType";
            colOrderType.Visible = true;
            colOrderType.VisibleIndex = 1;
            colOrderType.Width = 140;
            // 
            // colOrderDate
            // 
            colOrderDate.AppearanceCell.Options.UseTextOptions = true;
            colOrderDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOrderDate.Caption = "التاريخ";
            colOrderDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            colOrderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colOrderDate.FieldName = "OrderDate";
            colOrderDate.MinWidth = 110;
            colOrderDate.Name = "colOrderDate";
            colOrderDate.Visible = true;
            colOrderDate.VisibleIndex = 2;
            colOrderDate.Width = 130;
            // 
            // colOrderTotal
            // 
            colOrderTotal.AppearanceCell.Options.UseTextOptions = true;
            colOrderTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colOrderTotal.Caption = "المبلغ الإجمالي";
            colOrderTotal.DisplayFormat.FormatString = "N2";
            colOrderTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOrderTotal.FieldName = "OrderTotal";
            colOrderTotal.MinWidth = 95;
            colOrderTotal.Name = "colOrderTotal";
            colOrderTotal.Visible = true;
            colOrderTotal.VisibleIndex = 3;
            colOrderTotal.Width = 110;
            // 
            // colTotalDiscounted
            // 
            colTotalDiscounted.AppearanceCell.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            colTotalDiscounted.AppearanceCell.Options.UseFont = true;
            colTotalDiscounted.AppearanceCell.Options.UseTextOptions = true;
            colTotalDiscounted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colTotalDiscounted.Caption = "الصافي بعد الخصم";
            colTotalDiscounted.DisplayFormat.FormatString = "N2";
            colTotalDiscounted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalDiscounted.FieldName = "TotalDiscounted";
            colTotalDiscounted.MinWidth = 110;
            colTotalDiscounted.Name = "colTotalDiscounted";
            colTotalDiscounted.Visible = true;
            colTotalDiscounted.VisibleIndex = 4;
            colTotalDiscounted.Width = 125;
            // 
            // colTotalCost
            // 
            colTotalCost.AppearanceCell.Options.UseTextOptions = true;
            colTotalCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colTotalCost.Caption = "إجمالي التكلفة";
            colTotalCost.DisplayFormat.FormatString = "N2";
            colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTotalCost.FieldName = "TotalCost";
            colTotalCost.MinWidth = 95;
            colTotalCost.Name = "colTotalCost";
            colTotalCost.Visible = true;
            colTotalCost.VisibleIndex = 5;
            colTotalCost.Width = 110;
            // 
            // colProfit
            // 
            colProfit.AppearanceCell.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            colProfit.AppearanceCell.Options.UseFont = true;
            colProfit.AppearanceCell.Options.UseTextOptions = true;
            colProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colProfit.Caption = "الربح المحقق";
            colProfit.DisplayFormat.FormatString = "N2";
            colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colProfit.FieldName = "Profit";
            colProfit.MinWidth = 100;
            colProfit.Name = "colProfit";
            colProfit.Visible = true;
            colProfit.VisibleIndex = 6;
            colProfit.Width = 120;
            // 
            // colMadfo3
            // 
            colMadfo3.AppearanceCell.Options.UseTextOptions = true;
            colMadfo3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colMadfo3.Caption = "المسدد";
            colMadfo3.DisplayFormat.FormatString = "N2";
            colMadfo3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMadfo3.FieldName = "Madfo3";
            colMadfo3.MinWidth = 90;
            colMadfo3.Name = "colMadfo3";
            colMadfo3.Visible = true;
            colMadfo3.VisibleIndex = 7;
            colMadfo3.Width = 100;
            // 
            // colBaqy
            // 
            colBaqy.AppearanceCell.Options.UseTextOptions = true;
            colBaqy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colBaqy.Caption = "المتبقي";
            colBaqy.DisplayFormat.FormatString = "N2";
            colBaqy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBaqy.FieldName = "Baqy";
            colBaqy.MinWidth = 90;
            colBaqy.Name = "colBaqy";
            colBaqy.Visible = true;
            colBaqy.VisibleIndex = 8;
            colBaqy.Width = 100;
            // 
            // colUserName
            // 
            colUserName.AppearanceCell.Options.UseTextOptions = true;
            colUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colUserName.Caption = "المستخدم";
            colUserName.FieldName = "UserName";
            colUserName.MinWidth = 95;
            colUserName.Name = "colUserName";
            colUserName.Visible = true;
            colUserName.VisibleIndex = 9;
            colUserName.Width = 110;
            // 
            // frmProfitsReport
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1484, 765);
            Controls.Add(dgvProfits);
            Controls.Add(pnlBottomKPI);
            Controls.Add(pnlHeader);
            KeyPreview = true;
            Name = "frmProfitsReport";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تقرير أرباح المبيعات";
            Load += new EventHandler(frmProfitsReport_Load);
            KeyDown += new KeyEventHandler(frmProfitsReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)pnlHeader).EndInit();
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtpFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUsers.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUsersView).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlBottomKPI).EndInit();
            pnlBottomKPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlCardCollection).EndInit();
            pnlCardCollection.ResumeLayout(false);
            pnlCardCollection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardCost).EndInit();
            pnlCardCost.ResumeLayout(false);
            pnlCardCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardNetSales).EndInit();
            pnlCardNetSales.ResumeLayout(false);
            pnlCardNetSales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlCardNetProfit).EndInit();
            pnlCardNetProfit.ResumeLayout(false);
            pnlCardNetProfit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvProfits).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvProfits).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
