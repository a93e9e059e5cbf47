/*
 * Shows a profit report for a date range and an optional user, with four summary cards under the
 * grid. On load the date pickers are set to the current month and the user lookup is filled. Then
 * dbo.sp_GetProfitsReport runs on a worker thread and its rows are bound to gvProfits.
 * RecalculateKpiSummaries then totals whatever rows the grid currently shows, splitting sales from
 * returns by looking for "مرتجع" in OrderType. The same test decides row colouring in
 * gvProfits_RowCellStyle. Reloads come from the search button, a user change or F5, and the
 * _isLoading flag keeps two loads from overlapping. KPI totals are recomputed whenever a column
 * filter changes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DrataLio.CLS;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DrataLio.Forms.Others
{
    public partial class frmProfitsReport : XtraForm
    {
        /// <summary>
        /// Shared by the user lookup query and the report query; each GetData call goes through
        /// this one instance.
        /// </summary>
        private readonly Database _db = new Database();
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Set only after date validation passes and cleared in the finally block, so a call that
        /// arrives while a query is running returns at once and is dropped, not queued.
        /// </summary>
        private bool _isLoading = false;
        private MarqueeProgressBarControl _progressBar;
        /// <summary>
        /// Holds the table currently bound to dgvProfits, or null when the last query returned no
        /// rows.
        /// </summary>
        private DataTable _tblReportData;

        public frmProfitsReport()
        {
            // Must run first, because the two calls after it restyle and add to controls that
            // InitializeComponent creates.
            InitializeComponent();
            InitializeProgressBar();
            SetupModernKpiCards();
        }

        #region Initialization & UI Setup

        /// <summary>
        /// Dates are set before the load because LoadProfitsReportAsync reads both pickers. If
        /// setting the lookup's default value raises EditValueChanged, that handler starts the
        /// load, and the explicit call below then returns early on _isLoading. The load task is not
        /// awaited, so this catch only sees synchronous failures; later errors are handled inside
        /// the load itself.
        /// </summary>
        private void frmProfitsReport_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeDatePickers();
                LoadUsersLookup();
                LoadProfitsReportAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProfitsReport), nameof(frmProfitsReport_Load), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void InitializeProgressBar()
        {
            try
            {
                // A 4-pixel marquee strip, hidden except while a query runs; if building it fails
                // the error is only logged, and the load code checks _progressBar for null before
                // touching it.
                _progressBar = new MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };

                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(16, 185, 129); // Emerald Green
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;

                this.Controls.Add(_progressBar);
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProfitsReport), "InitializeProgressBar", ex);
            }
        }

        private void InitializeDatePickers()
        {
            // From becomes day 1 of this month, and To is day 1 of next month minus one day, which
            // gives 28, 29, 30 or 31 as needed without a month-length table.
            DateTime now = DateTime.Now;
            // Set From Date to the 1st day of the current month
            dtpFrom.DateTime = new DateTime(now.Year, now.Month, 1);
            // Set To Date to the last day of the current month
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);
        }

        private void LoadUsersLookup()
        {
            try
            {
                // Prepends a synthetic row with User_ID 0 and the all-users text, so choosing it
                // maps to "no user filter" in LoadProfitsReportAsync.
                DataTable tblUsers = _db.GetData("SELECT 0 AS User_ID, N'الكل' AS User_Named UNION ALL SELECT User_ID, User_Named FROM dbo.Users ORDER BY User_ID");
                // On an empty or null result the lookup stays unbound and shows its NullText; a
                // failed query is only logged.
                if (tblUsers != null && tblUsers.Rows.Count > 0)
                {
                    sleUsers.Properties.DataSource = tblUsers;
                    sleUsers.Properties.DisplayMember = "User_Named";
                    sleUsers.Properties.ValueMember = "User_ID";
                    // Selects the synthetic row, which the load treats as no user filter.
                    sleUsers.EditValue = 0; // Default to "الكل"
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProfitsReport), nameof(LoadUsersLookup), ex);
            }
        }

        /// <summary>
        /// Called from the constructor; it replaces the designer's card colours and title texts
        /// with a gradient style per card. The small detail labels keep their designer styling.
        /// </summary>
        private void SetupModernKpiCards()
        {
            // Net Profit Card (Emerald Green)
            SetupCardGradient(
                pnlCardNetProfit,
                Color.FromArgb(16, 185, 129), // Emerald start
                Color.FromArgb(5, 150, 105), // Emerald end
                lblCardProfitTitle, Color.FromArgb(209, 250, 229),
                "صافي أرباح المبيعات الفعلية", lblNetProfit, Color.White);

            // Net Sales Card (Royal Blue)
            SetupCardGradient(
                pnlCardNetSales,
                Color.FromArgb(59, 130, 246), // Blue start
                Color.FromArgb(29, 78, 216), // Blue end
                lblCardSalesTitle, Color.FromArgb(219, 234, 254),
                "صافي المبيعات بعد الخصم", lblNetSales, Color.White);

            // Total Cost Card (Slate Dark)
            SetupCardGradient(
                pnlCardCost,
                Color.FromArgb(100, 116, 139), // Slate start
                Color.FromArgb(51, 65, 85), // Slate end
                lblCardCostTitle, Color.FromArgb(241, 245, 249),
                "إجمالي تكلفة البضاعة المباعة", lblTotalCost, Color.White);

            // Collection Card (Indigo)
            SetupCardGradient(
                pnlCardCollection,
                Color.FromArgb(99, 102, 241), // Indigo start
                Color.FromArgb(67, 56, 202), // Indigo end
                lblCardCollectionTitle, Color.FromArgb(224, 231, 255),
                "التحصيل والمتبقي (الآجل)", lblCollected, Color.White);
        }

        /// <summary>
        /// Paints the card as a two-colour diagonal gradient. Both labels get a transparent back
        /// colour so the gradient shows through them. The title font and the value font are fixed
        /// here and override the designer fonts.
        /// </summary>
        private void SetupCardGradient(PanelControl card, Color startColor, Color endColor, LabelControl lblTitle, Color titleColor, string titleText, LabelControl lblValue, Color valueColor)
        {
            card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            card.Appearance.BackColor = startColor;
            card.Appearance.BackColor2 = endColor;
            card.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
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
            lblValue.Appearance.Font = new Font("29LT Bukra Bold", 14F, FontStyle.Bold);
            lblValue.Appearance.Options.UseBackColor = true;
            lblValue.Appearance.Options.UseForeColor = true;
            lblValue.Appearance.Options.UseFont = true;

            // Add Paint event to draw the beautiful border
            card.Paint -= Card_Paint;
            // The removal just before this line means repeated calls on the same card never attach
            // Card_Paint twice.
            card.Paint += Card_Paint;
        }

        private void Card_Paint(object sender, PaintEventArgs e)
        {
            // Handler is shared by all four cards, so the card to outline comes from sender.
            if (!(sender is PanelControl card)) return;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // A 1.5-pixel white border at alpha 50 gives a faint light edge on each gradient.
            using (Pen borderPen = new Pen(Color.FromArgb(50, Color.White), 1.5f))
            {
                Rectangle drawRect = card.ClientRectangle;
                // DrawRectangle covers width+1 by height+1 pixels, so the rectangle is shrunk by
                // one to keep the right and bottom edges inside the client area.
                drawRect.Width -= 1;
                drawRect.Height -= 1;
                e.Graphics.DrawRectangle(borderPen, drawRect);
            }
        }

        #endregion

        #region Data Loading & Calculations

        /// <summary>
        /// Asynchronously fetches profit report rows from SQL Server
        /// </summary>
        public async Task LoadProfitsReportAsync()
        {
            // Guard against overlapping loads; see _isLoading.
            if (_isLoading) return;

            // Validate dates
            if (dtpFrom.DateTime > dtpTo.DateTime)
            {
                // Compares full DateTime values, so the same day in both pickers is allowed. This
                // return happens before _isLoading is set, so nothing needs undoing.
                _alert.goAlert("تاريخ البداية يجب أن يكون قبل أو يساوي تاريخ النهاية.", "تنبيه", frmAlertNotifications.enmType.warning);
                dtpFrom.Focus();
                return;
            }

            _isLoading = true;
            if (_progressBar!=null) _progressBar.Visible = true;
            
            try
            {
                DateTime dateFrom = dtpFrom.DateTime.Date;
                // Extends the end date to the last SQL datetime value of its day (3 ms before
                // midnight), so an order at any time on the chosen last day is included. For
                // example, a last day picked at any hour becomes that day at 23:59:59.997.
                DateTime dateTo = dtpTo.DateTime.Date.AddDays(1).AddMilliseconds(-3); // till end of day
                // The procedure filters by user name taken from the displayed text, not by
                // User_ID. Blank text, the all-users text or an EditValue of 0 all become DBNull,
                // so no user is sent.
                string userName = sleUsers.Text?.Trim();
                
                if (string.IsNullOrWhiteSpace(userName) || userName == "الكل" || sleUsers.EditValue?.ToString() == "0")
                {
                    userName = null;
                }

                var parameters = new System.Collections.Generic.Dictionary<string, object>
                {
                    { "@DateFrom", dateFrom },
                    { "@DateTo", dateTo },
                    { "@UserName", (object)userName ?? DBNull.Value }
                };

                // The query runs on a thread-pool thread to keep the form responsive. The
                // continuation after await resumes on the UI thread, where the grid is bound.
                DataTable tblData = await Task.Run(() => _db.GetData("dbo.sp_GetProfitsReport", parameters, isStoredProcedure: true));

                // An empty result clears the grid, so rows from an earlier range are not left on
                // screen.
                if (tblData != null && tblData.Rows.Count > 0)
                {
                    _tblReportData = tblData;
                    dgvProfits.DataSource = _tblReportData;
                }
                else
                {
                    _tblReportData = null;
                    dgvProfits.DataSource = null;
                }

                // Makes gvProfits build its rows now, so DataRowCount in RecalculateKpiSummaries
                // reflects the new data source.
                dgvProfits.ForceInitialize();
                RecalculateKpiSummaries();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProfitsReport), nameof(LoadProfitsReportAsync), ex);
                _alert.goAlert("حدث خطأ أثناء تحميل تقرير الأرباح: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                if (_progressBar != null) _progressBar.Visible = false;
                _isLoading = false;
            }
        }

        /// <summary>
        /// Totals only rows that pass the grid's current filters, because DataRowCount and the row
        /// handles come from gvProfits, not from _tblReportData. Any exception is logged, and the
        /// labels keep their previous text.
        /// </summary>
        private void RecalculateKpiSummaries(DataTable dt = null)
        {
            try
            {
                decimal grossSales = 0, grossDiscounted = 0, grossCost = 0;
                decimal returnedSales = 0, returnedDiscounted = 0, returnedCost = 0;
                decimal collected = 0, baqy = 0;

                int rowCount = gvProfits.DataRowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    DataRow currentRow = gvProfits.GetDataRow(i);
                    // GetDataRow gives the DataRow when the source is a DataTable. Otherwise each
                    // value falls back to GetRowCellValue, and a missing OrderType counts as a
                    // sale.
                    string orderType = currentRow != null ? currentRow["OrderType"]?.ToString() : gvProfits.GetRowCellValue(i, "OrderType")?.ToString();
                    if (orderType == null) orderType = string.Empty;

                    bool isReturn = orderType.IndexOf("مرتجع", System.StringComparison.OrdinalIgnoreCase) >= 0;

                    decimal orderTotal = clsFillData.SafeDecimal(currentRow != null ? currentRow["OrderTotal"] : gvProfits.GetRowCellValue(i, "OrderTotal"));
                    decimal totalDisc = clsFillData.SafeDecimal(currentRow != null ? currentRow["TotalDiscounted"] : gvProfits.GetRowCellValue(i, "TotalDiscounted"));
                    decimal totalCost = clsFillData.SafeDecimal(currentRow != null ? currentRow["TotalCost"] : gvProfits.GetRowCellValue(i, "TotalCost"));
                    decimal madfo3 = clsFillData.SafeDecimal(currentRow != null ? currentRow["Madfo3"] : gvProfits.GetRowCellValue(i, "Madfo3"));
                    decimal currentBaqy = clsFillData.SafeDecimal(currentRow != null ? currentRow["Baqy"] : gvProfits.GetRowCellValue(i, "Baqy"));

                    // Sales add to gross totals, collections and the outstanding balance, and only
                    // positive balances are counted. Returns add only to the returned totals;
                    // their paid and remaining amounts are ignored.
                    if (!isReturn)
                    {
                        grossSales += orderTotal;
                        grossDiscounted += totalDisc;
                        grossCost += totalCost;
                        collected += madfo3;
                        if (currentBaqy > 0) baqy += currentBaqy;
                    }
                    else
                    {
                        returnedSales += orderTotal;
                        returnedDiscounted += totalDisc;
                        returnedCost += totalCost;
                    }
                }

                // Example: one sale with 1000 after discount and cost 600, plus one return with
                // 200 and cost 120. That gives netSales 800, netCost 480, netProfit 320 and a
                // margin of 40.0. When netSales is zero or negative the margin is shown as 0,
                // which avoids dividing by zero.
                decimal netSales = grossDiscounted - returnedDiscounted;
                decimal netCost = grossCost - returnedCost;
                decimal netProfit = netSales - netCost;
                decimal profitMargin = (netSales > 0) ? (netProfit / netSales * 100) : 0;

                lblNetProfit.Text = netProfit.ToString("N2");
                // Margin is shown to one decimal, and the gross sales after discount are shown
                // rounded to whole units.
                lblProfitMargin.Text = $"هامش الربح: %{profitMargin:F1} | المبيعات: {grossDiscounted:N0}";

                lblNetSales.Text = netSales.ToString("N2");
                lblSalesDetails.Text = $"المبيعات: {grossDiscounted:N2} | المرتجعات: {returnedDiscounted:N2}";

                lblTotalCost.Text = netCost.ToString("N2");
                lblCostDetails.Text = $"تكلفة المبيعات: {grossCost:N2} | تكلفة المرتجع: {returnedCost:N2}";

                lblCollected.Text = collected.ToString("N2");
                lblUnpaidBalance.Text = $"المتبقي الآجل: {baqy:N2}";
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProfitsReport), nameof(RecalculateKpiSummaries), ex);
            }
        }

        #endregion

        #region Event Handlers

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The task is not awaited. Errors are caught and reported inside
            // LoadProfitsReportAsync, and while a load runs the click is ignored.
            LoadProfitsReportAsync();
        }

        private void sleUsers_EditValueChanged(object sender, EventArgs e)
        {
            // Skips loads that would be triggered before the form has a window handle or while it
            // is being torn down.
            if (IsHandleCreated && !Disposing)
            {
                LoadProfitsReportAsync();
            }
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check runs first, so a user without permission gets no empty-data
                // warning or file dialog.
                if (!clsFillData.CheckExcelExportPermission()) return;

                // RowCount counts the rows currently visible, so a filter that hides every row
                // also blocks the export.
                if (gvProfits.RowCount == 0)
                {
                    _alert.goAlert("لا توجد بيانات متاحة للتصدير.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.FileName = $"تقرير_ارباح_المبيعات_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Exports the grid's current view to the chosen file.
                        dgvProfits.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير تقرير الأرباح إلى Excel بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProfitsReport), nameof(btnExportExcel_Click), ex);
                _alert.goAlert("حدث خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void gvProfits_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Keeps the cards in step with the auto-filter row, because RecalculateKpiSummaries
            // totals only the rows that pass the filter.
            RecalculateKpiSummaries();
        }

        private void gvProfits_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, for example the auto-filter row, so they
                // keep the default style.
                if (e.RowHandle < 0) return;

                if (!(sender is GridView view)) return;

                string orderType = view.GetRowCellValue(e.RowHandle, "OrderType")?.ToString() ?? string.Empty;
                bool isReturn = orderType.IndexOf("مرتجع", StringComparison.OrdinalIgnoreCase) >= 0;

                // Return rows are tinted across every cell. Otherwise only two cells are styled:
                // Baqy when above zero (bold red) and Profit when above zero (green).
                if (isReturn)
                {
                    // Soft red background for returned invoices
                    e.Appearance.BackColor = Color.FromArgb(254, 242, 242); // Slate Red Light
                    e.Appearance.ForeColor = Color.FromArgb(185, 28, 28); // Slate Red Dark text
                }
                else
                {
                    // Highlight remaining debt in Red
                    decimal baqy = clsFillData.SafeDecimal(view.GetRowCellValue(e.RowHandle, "Baqy"));
                    if (e.Column.FieldName == "Baqy" && baqy > 0)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.FromArgb(220, 38, 38); // Soft Red for debt
                    }

                    // Highlight profit in Green
                    decimal profit = clsFillData.SafeDecimal(view.GetRowCellValue(e.RowHandle, "Profit"));
                    if (e.Column.FieldName == "Profit" && profit > 0)
                    {
                        e.Appearance.ForeColor = Color.FromArgb(16, 185, 129); // Emerald Green
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmProfitsReport), nameof(gvProfits_RowCellStyle), ex);
            }
        }

        private void frmProfitsReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus. Ctrl+E goes
            // through PerformClick, so the permission and empty-grid checks in the export handler
            // still apply.
            if (e.KeyCode == Keys.F5)
            {
                LoadProfitsReportAsync();
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                btnExportExcel.PerformClick();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }

        #endregion
    }
}
