/*
 * Shows one supplier's account statement: the user picks a supplier name from a lookup, optionally
 * turns on a date range, and the form runs a stored procedure off the UI thread, binds the rows to
 * the grid and sums them into debit, credit and net-balance cards. Every refresh path (supplier
 * change, toggle, date edits, F5, refresh button, public fill methods, the hidden bridge button,
 * closing a voucher dialog) goes through LoadSupplierTransactionsAsync, which lets only one load
 * run at a time and queues at most one more. Clicking, double-clicking or right-clicking a row
 * first copies its ids and Type text into the _selected* fields, and the editor, voucher and print
 * actions then read those fields. The same keyword tests on Type decide whether a row is handled
 * as a return, a purchase invoice or a payment voucher.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DrataLio.CLS;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio.Properties;
using DrataLio.Forms.Returns;
using DrataLio.Forms.Vouchers;
using System.Collections.Generic;

namespace DrataLio.Forms.Suppliers
{
    public partial class SupplierTransactions : DevExpress.XtraEditors.XtraForm
    {
        #region Data & Fields

        /// <summary>
        /// Points to the most recently constructed form; the constructor overwrites it each time a
        /// new form is created.
        /// </summary>
        public static SupplierTransactions instance;
        readonly Database _db = new Database();
        readonly Alert _alert = new Alert();
        /// <summary>
        /// Rows of the current statement; set to null when a load returns nothing, and
        /// RecalculateAccountSummary reads it for the totals.
        /// </summary>
        DataTable _tblTransactions = new DataTable();
        /// <summary>
        /// True only while a load is between its start and its finally block; extra load requests
        /// during that time set _reloadPending instead of starting a second query.
        /// </summary>
        private bool _isLoading = false;
        /// <summary>
        /// Set when loads are requested during a running load; any number of such requests becomes
        /// a single reload once the running one ends.
        /// </summary>
        private bool _reloadPending = false;

        // Selected Row Identifiers
        private int _selectedOrderId = 0;
        /// <summary>
        /// Ids copied from the most recent row used by a click, menu or print button, reset to 0
        /// before each copy, so 0 means the row had no usable value in that column.
        /// </summary>
        private int _selectedReturnId = 0;
        private int _selectedPvid = 0;
        /// <summary>
        /// Type text of that same row, trimmed; the keyword tests in the menu, shortcut and print
        /// code search it, and it is never null because the reset sets it to an empty string.
        /// </summary>
        private string _selectedOrderType = string.Empty;

        // Progress Bar for Asynchronous Loading
        private MarqueeProgressBarControl _progressBar;

        // Caller Identifier / Parameter
        private string _initialSupplierName = null;

        #endregion

        #region Constructors & Init

        /// <summary>
        /// Builds the designer controls, adds the progress strip, then styles the KPI cards; the
        /// string overload chains here before storing its supplier name.
        /// </summary>
        public SupplierTransactions()
        {
            InitializeComponent();
            // Must come after InitializeComponent because it adds a control to the form's Controls
            // collection that the designer has just filled.
            InitializeProgressBar();
            instance = this;

            // Safety check for the hidden bridge button
            btnCall = btnCall ?? new Button();

            // Setup Modern Workspace Styling
            SetupModernKpiCards();
        }

        /// <summary>
        /// Creates a thin top-docked marquee bar, hidden until a load starts; any failure is logged
        /// and the form keeps working with _progressBar left null, which the load code checks for.
        /// </summary>
        private void InitializeProgressBar()
        {
            try
            {
                _progressBar = new MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false
                };
                _progressBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;

                this.Controls.Add(_progressBar);
                // BringToFront puts the bar first in the docking order so it sits above the
                // top-docked header panel.
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "InitializeProgressBar", ex);
            }
        }

        /// <summary>
        /// Only a non-blank name is kept, trimmed; the Load handler selects it once the supplier
        /// list exists.
        /// </summary>
        public SupplierTransactions(string initialSupplierName) : this()
        {
            if (!string.IsNullOrWhiteSpace(initialSupplierName))
            {
                _initialSupplierName = initialSupplierName.Trim();
            }
        }

        #endregion

        #region Lifecycle Events

        /// <summary>
        /// Order matters: the lookup must be filled before SetSupplierSelection can match a row,
        /// and the date pickers get their defaults before anything triggers a load, so the first
        /// query reads real dates.
        /// </summary>
        private void SupplierTransactions_Load(object sender, EventArgs e)
        {
            try
            {
                // The constructor already styled the cards; the Paint handler is unhooked before
                // being hooked again, so calling it twice leaves one handler per card.
                SetupModernKpiCards();
                LoadSuppliersLookup();
                InitializeDatePickers();

                if (!string.IsNullOrWhiteSpace(_initialSupplierName))
                {
                    // Setting EditValue fires SlSupplier_EditValueChanged, which starts the load,
                    // so no explicit load call is needed on this path.
                    SetSupplierSelection(_initialSupplierName);
                }
                else if (SlSupplier.EditValue != null && !string.IsNullOrWhiteSpace(SlSupplier.EditValue.ToString()))
                {
                    LoadSupplierTransactionsAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "SupplierTransactions_Load", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Receives keys before child controls because the form has KeyPreview turned on.
        /// </summary>
        private void SupplierTransactions_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Ctrl+N opens a new payment voucher without linking it to any selected invoice.
                case Keys.N when e.Control:
                    OpenPaymentVoucherCreator(false);
                    e.Handled = true;
                    break;
                case Keys.F5:
                    LoadSupplierTransactionsAsync();
                    e.Handled = true;
                    break;
            }
        }

        #endregion

        #region Modern UI & KPI Configuration

        /// <summary>
        /// Gives each of the three cards a diagonal two-colour gradient, a light title colour and
        /// white value text; it replaces the title text and the plain white, bordered look set in
        /// the designer.
        /// </summary>
        private void SetupModernKpiCards()
        {
            // Debt Card (Red/Rose Gradient)
            SetupCardGradient(
                pnlCardDebt,
                Color.FromArgb(239, 68, 68),
                Color.FromArgb(220, 38, 38),
                lblCardDebtTitle,
                Color.FromArgb(254, 226, 226),
                "إجمالي المدفوعات والمرتجعات (مدين / عليه)",
                lblSumDebt,
                Color.White
            );

            // Credit Card (Emerald/Green Gradient)
            SetupCardGradient(
                pnlCardCredit,
                Color.FromArgb(16, 185, 129),
                Color.FromArgb(5, 150, 105),
                lblCardCreditTitle,
                Color.FromArgb(209, 250, 229),
                "إجمالي المشتريات والرصيد الافتتاحي (دائن / له)",
                lblSumCredit,
                Color.White
            );

            // Balance Card (Indigo/Blue Gradient)
            SetupCardGradient(
                pnlCardBalance,
                Color.FromArgb(99, 102, 241),
                Color.FromArgb(79, 70, 229),
                lblCardBalanceTitle,
                Color.FromArgb(224, 231, 255),
                "صافي الرصيد الحالي للمورد",
                lblNetBalance,
                Color.White
            );
        }

        /// <summary>
        /// Turns off the panel border and fills the panel with a gradient from startColor to
        /// endColor; both labels get transparent backgrounds so that gradient shows behind them.
        /// </summary>
        private void SetupCardGradient(PanelControl card, Color startColor, Color endColor,
                                       LabelControl lblTitle, Color titleColor, string titleText,
                                       LabelControl lblValue, Color valueColor)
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
            lblValue.Appearance.Font = new Font("29LT Bukra Bold", 15, FontStyle.Bold);
            lblValue.Appearance.Options.UseBackColor = true;
            lblValue.Appearance.Options.UseForeColor = true;
            lblValue.Appearance.Options.UseFont = true;

            // Draw subtle inner border/highlight on the card
            card.Paint -= Card_Paint;
            // Removing first and then adding keeps exactly one Card_Paint subscription per card,
            // no matter how many times the cards are set up.
            card.Paint += Card_Paint;
        }

        /// <summary>
        /// Draws a 1.5-pixel white outline at alpha 50 around the card, which reads as a faint
        /// highlight on the gradient.
        /// </summary>
        private void Card_Paint(object sender, PaintEventArgs e)
        {
            if (sender is PanelControl card)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (Pen p = new Pen(Color.FromArgb(50, Color.White), 1.5f))
                {
                    Rectangle rect = card.ClientRectangle;
                    // Shrinking by one pixel keeps the right and bottom edges of the rectangle
                    // inside the client area; without it those two sides would be drawn just
                    // outside and clipped.
                    rect.Width -= 1;
                    rect.Height -= 1;
                    e.Graphics.DrawRectangle(p, rect);
                }
            }
        }

        #endregion

        #region Public Helpers

        /// <summary>
        /// Selects a supplier by name, ignoring case and surrounding spaces; blank input does
        /// nothing.
        /// </summary>
        public void SetSupplierSelection(string supplierName)
        {
            if (string.IsNullOrWhiteSpace(supplierName))
            {
                return;
            }

            string targetName = supplierName.Trim();

            // Check if the string matches an item in the data source to ensure it maps to the correct EditValue
            if (SlSupplier.Properties.DataSource is DataTable dt && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    string rowName = row["Sup_Name"]?.ToString()?.Trim();
                    if (string.Equals(rowName, targetName, StringComparison.OrdinalIgnoreCase))
                    {
                        // Uses the row's own stored value rather than the caller's text, so
                        // EditValue matches the ValueMember exactly even when the caller's casing
                        // differs.
                        SlSupplier.EditValue = row["Sup_Name"];
                        return;
                    }
                }
            }

            // Fallback: directly set the text if it is not mapped but exists as a string
            SlSupplier.EditValue = targetName;
        }

        /// <summary>
        /// Fills the supplier lookup from the Suppliers table, leaving out the row whose Sup_ID is
        /// 1, sorted by name. Both display and value are the trimmed name, so EditValue holds a
        /// name string and the statement query is keyed by name, not by id.
        /// </summary>
        private void LoadSuppliersLookup()
        {
            try
            {
                DataTable dt = _db.GetData("SELECT Sup_ID, LTRIM(RTRIM(Sup_Name)) AS Sup_Name FROM Suppliers WHERE Sup_ID <> 1 ORDER BY Sup_Name");
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (dt.Columns.Contains("Sup_Name"))
                    {
                        // A column computed in SQL can come back read-only, which would make the
                        // assignments below throw.
                        dt.Columns["Sup_Name"].ReadOnly = false;
                        foreach (DataRow row in dt.Rows)
                        {
                            if (row["Sup_Name"] != DBNull.Value)
                            {
                                row["Sup_Name"] = row["Sup_Name"].ToString().Trim();
                            }
                        }
                    }
                    SlSupplier.Properties.DataSource = dt;
                    SlSupplier.Properties.DisplayMember = "Sup_Name";
                    SlSupplier.Properties.ValueMember = "Sup_Name";
                }
                else
                {
                    // With no rows the lookup is left without a data source, and
                    // SetSupplierSelection then falls back to setting the raw name.
                    SlSupplier.Properties.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "LoadSuppliersLookup", ex);
                _alert.goAlert("فشل تحميل قائمة الموردين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Defaults the range to the whole year so far: the first day of January through the last
        /// day of the current month.
        /// </summary>
        private void InitializeDatePickers()
        {
            DateTime now = DateTime.Now;
            dtpFrom.DateTime = new DateTime(now.Year, 1, 1); // Jan 1st of current year
            // Go to the 1st of this month, add a month, step back one day; for a month of 30 days
            // this gives the 30th, and leap-year February comes out right.
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1); // Last day of current month
        }

        #endregion

        #region Data Loading & Calculations

        /// <summary>
        /// These three public methods and the hidden button below all start the same load; none of
        /// them waits for it to finish.
        /// </summary>
        public void FillDgvSupTransactions()
        {
            LoadSupplierTransactionsAsync();
        }

        public void FillDgvSupTrans()
        {
            LoadSupplierTransactionsAsync();
        }

        public void FillDgvSupTransactionsAsync()
        {
            LoadSupplierTransactionsAsync();
        }

        /// <summary>
        /// The hidden button is public, so outside code can trigger a reload by clicking it.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            LoadSupplierTransactionsAsync();
        }

        /// <summary>
        /// Resolves the supplier name, runs the statement procedure on a worker thread, binds the
        /// result and refreshes the totals. All errors are caught and reported here, so callers
        /// that ignore the returned task lose no exceptions.
        /// </summary>
        public async Task LoadSupplierTransactionsAsync()
        {
            // Calls made while a load is running queue one reload, which reads the filter values
            // when it starts. The flag is cleared in the finally block, so a failed load does not
            // block later ones.
            if (_isLoading) { _reloadPending = true; return; }

            // Takes the name from EditValue first and falls back to the editor's text when
            // EditValue is empty or equals the prompt.
            string supName = SlSupplier.EditValue?.ToString()?.Trim();
            if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
            {
                supName = SlSupplier.Text?.Trim();
            }

            if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
            {
                // No supplier means no query, and the grid keeps whatever it showed before.
                return;
            }

            // Guard against cash/default supplier selection
            if (supName.Equals("CASH", StringComparison.OrdinalIgnoreCase) ||
                supName.Equals("مورد نقدي", StringComparison.OrdinalIgnoreCase))
            {
                // The cash supplier, matched by its English or Arabic name in any case, is refused
                // with a warning before any query runs.
                _alert.goAlert("المورد النقدي الافتراضي ليس لديه كشف حساب آجل.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // Set before the first await; everything up to here runs on the UI thread, so two
            // calls cannot both get past the _isLoading check.
            _isLoading = true;
            if (_progressBar != null)
            {
                _progressBar.Visible = true;
            }

            try
            {
                bool isDateRange = tgsKind.IsOn;
                // Dates are sent as yyyy-MM-dd strings; when the range toggle is off both are
                // DBNull and @IsDateRange is 0.
                string dateFrom = dtpFrom.DateTime.ToString("yyyy-MM-dd");
                string dateTo = dtpTo.DateTime.ToString("yyyy-MM-dd");

                var parameters = new Dictionary<string, object>
                {
                    { "@SupName", supName },
                    { "@IsDateRange", isDateRange ? 1 : 0 },
                    { "@DateFrom", isDateRange ? (object)dateFrom : DBNull.Value },
                    { "@DateTo", isDateRange ? (object)dateTo : DBNull.Value }
                };

                // Execute SP in a background thread
                DataTable dt = await Task.Run(() => _db.GetData("dbo.sp_GetSupplierTransactions", parameters, true));
                // After the await the code runs on the UI thread again, so setting the grid's
                // DataSource here is done on the thread that owns the grid.
                if (dt != null && dt.Rows.Count > 0)
                {
                    _tblTransactions = dt;
                    dgvSupTrans.DataSource = _tblTransactions;
                }
                else
                {
                    // An empty result clears the grid and leaves _tblTransactions null, so the
                    // summary below shows 0.00 for every card.
                    _tblTransactions = null;
                    dgvSupTrans.DataSource = null;
                }

                // Recalculate summary card totals from loaded transactions
                RecalculateAccountSummary();
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "LoadSupplierTransactionsAsync", ex);
                _alert.goAlert("حدث خطأ أثناء تحميل كشف الحساب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // Runs on success and on failure, so one failed query never blocks later loads.
                if (_progressBar != null)
                {
                    _progressBar.Visible = false;
                }
                _isLoading = false;
                if (_reloadPending)
                {
                    _reloadPending = false;
                    // The queued reload starts without being awaited; it reads the supplier and
                    // dates as they are now, not as they were when it was requested.
                    _ = LoadSupplierTransactionsAsync();
                }
            }
        }

        /// <summary>
        /// Sums the Debt and Credit columns, rounds them to 2 decimals and shows them with the
        /// unsigned difference as the net balance, choosing the status text and colour from which
        /// side is larger.
        /// </summary>
        private void RecalculateAccountSummary()
        {
            try
            {
                decimal sumDebit = 0;
                decimal sumCredit = 0;

                if (_tblTransactions != null && _tblTransactions.Rows.Count > 0)
                {
                    // Compute returns DBNull when every value is null, which turns into an empty
                    // string; TryParse then fails and the sum stays 0.
                    decimal.TryParse(_tblTransactions.Compute("SUM(Debt)", string.Empty)?.ToString(), out sumDebit);
                    decimal.TryParse(_tblTransactions.Compute("SUM(Credit)", string.Empty)?.ToString(), out sumCredit);
                }

                sumDebit = Math.Round(sumDebit, 2);
                sumCredit = Math.Round(sumCredit, 2);

                // The sign is dropped here and carried only by the status label: credit 1,500.00
                // and debit 900.00 give 600.00, shown as owed to the supplier; swapping the two
                // gives the same 600.00 with the opposite status.
                decimal netBalance = Math.Abs(sumCredit - sumDebit);

                lblSumDebt.Text = sumDebit.ToString("N2");
                lblSumCredit.Text = sumCredit.ToString("N2");
                lblNetBalance.Text = netBalance.ToString("N2");

                if (sumCredit > sumDebit)
                {
                    lblBalanceStatus.Text = "لـه (مستحق للمورد)";
                    lblBalanceStatus.ForeColor = Color.FromArgb(209, 250, 229);
                }
                else if (sumDebit > sumCredit)
                {
                    lblBalanceStatus.Text = "عليه (مدين للمحل)";
                    lblBalanceStatus.ForeColor = Color.FromArgb(254, 226, 226);
                }
                else
                {
                    // Equal sums, including both being 0 after an empty load, show the balanced
                    // status.
                    lblBalanceStatus.Text = "الحساب متزن";
                    lblBalanceStatus.ForeColor = Color.FromArgb(224, 231, 255);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "RecalculateAccountSummary", ex);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Shows or hides the two date pickers and their labels to match the toggle, then reloads,
        /// because the query depends on the toggle.
        /// </summary>
        private void ApplyDateFilterMode()
        {
            try
            {
                bool showDateRange = tgsKind.IsOn;
                lblFrom.Visible = showDateRange;
                dtpFrom.Visible = showDateRange;
                lblTo.Visible = showDateRange;
                dtpTo.Visible = showDateRange;

                LoadSupplierTransactionsAsync();
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "ApplyDateFilterMode", ex);
            }
        }

        private void tgsKind_Toggled(object sender, EventArgs e)
        {
            ApplyDateFilterMode();
        }

        /// <summary>
        /// Date edits only reload while the range is on; with it off the dates are not sent, so a
        /// reload would return the same rows.
        /// </summary>
        private void dtpFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (tgsKind.IsOn)
            {
                LoadSupplierTransactionsAsync();
            }
        }

        private void dtpTo_EditValueChanged(object sender, EventArgs e)
        {
            if (tgsKind.IsOn)
            {
                LoadSupplierTransactionsAsync();
            }
        }

        /// <summary>
        /// Reloads only when a usable name can be resolved, with the same EditValue-then-Text
        /// fallback as the load itself.
        /// </summary>
        private void SlSupplier_EditValueChanged(object sender, EventArgs e)
        {
            string supName = SlSupplier.EditValue?.ToString()?.Trim();
            if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
            {
                supName = SlSupplier.Text?.Trim();
            }

            if (!string.IsNullOrEmpty(supName) && supName != SlSupplier.Properties.NullValuePrompt)
            {
                LoadSupplierTransactionsAsync();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadSupplierTransactionsAsync();
        }

        /// <summary>
        /// Any click records the row's ids; a double-click then opens or prints the document for
        /// that row.
        /// </summary>
        private void gvSupTrans_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, such as the auto-filter row, and are
                // ignored.
                if (e.RowHandle < 0) return;

                ExtractSelectedRowIdentifiers(e.RowHandle);

                if (e.Clicks == 2)
                {
                    HandleRowActionShortcut();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "gvSupTrans_RowClick", ex);
            }
        }

        /// <summary>
        /// Resets all four selection fields, then copies whatever parses from the row. A missing or
        /// non-numeric cell leaves its id at 0, and later code treats 0 as absent.
        /// </summary>
        private void ExtractSelectedRowIdentifiers(int rowHandle)
        {
            _selectedOrderId = 0;
            _selectedReturnId = 0;
            _selectedPvid = 0;
            _selectedOrderType = string.Empty;

            object oIdVal = gvSupTrans.GetRowCellValue(rowHandle, "Order_ID");
            object rVal = gvSupTrans.GetRowCellValue(rowHandle, "RETID");
            // Reads the value under the name colPVID and, when that yields null, under the field
            // name PVID.
            object pVal = gvSupTrans.GetRowCellValue(rowHandle, "colPVID") ?? gvSupTrans.GetRowCellValue(rowHandle, "PVID");
            object typeVal = gvSupTrans.GetRowCellValue(rowHandle, "Type");

            if (oIdVal != null && int.TryParse(oIdVal.ToString(), out int oId))
            {
                _selectedOrderId = oId;
            }

            if (rVal != null && int.TryParse(rVal.ToString(), out int r))
            {
                _selectedReturnId = r;
            }

            if (pVal != null && int.TryParse(pVal.ToString(), out int p))
            {
                _selectedPvid = p;
            }

            if (typeVal != null)
            {
                _selectedOrderType = typeVal.ToString().Trim();
            }
        }

        #endregion

        #region Context Menu & CRUD Actions

        /// <summary>
        /// Builds the right-click menu for the row under the mouse, not the focused row, by copying
        /// that row's identifiers first. The returned menu depends on how the row is classified;
        /// rows that fit no class get only the export item.
        /// </summary>
        private void gvSupTrans_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            try
            {
                if (!e.HitInfo.InRow)
                {
                    return;
                }

                ExtractSelectedRowIdentifiers(e.HitInfo.RowHandle);

                // Create the parent DevExpress PopupMenu instance
                DevExpress.Utils.Menu.DXPopupMenu dXPopupMenu = new DevExpress.Utils.Menu.DXPopupMenu(null);

                // Load internal images from collection (Edit, Preview, Voucher, Export)
                Image imgEdit = imageCollection1.Images.Count > 0 ? imageCollection1.Images[0] : null;
                Image imgPreview = imageCollection1.Images.Count > 1 ? imageCollection1.Images[1] : null;
                Image imgVoucher = imageCollection1.Images.Count > 2 ? imageCollection1.Images[2] : null;
                Image imgExport = imageCollection1.Images.Count > 3 ? imageCollection1.Images[3] : (imageCollection1.Images.Count > 2 ? imageCollection1.Images[2] : null);

                // Row classification flags
                bool isReturn = _selectedReturnId > 0 || _selectedOrderType.Contains("مرتجع");
                bool isInvoice = !isReturn && _selectedOrderId > 0 && (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات"));
                bool isVoucher = !isReturn && !isInvoice && (_selectedPvid > 0 || _selectedOrderType.Contains("سند") || _selectedOrderType.Contains("صرف") || _selectedOrderType.Contains("دفع"));

                // Build submenu items using the CreateDxMenu helper
                if (isReturn)
                {
                    dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل", (s, args) => OpenReturnEditor(), imgEdit, false, false));
                    dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة / طباعة المرتجع", (s, args) => PrintTransactionDocument(), imgPreview, false, false));
                }
                else if (isInvoice)
                {
                    dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل", (s, args) => OpenInvoiceEditor(), imgEdit, false, false));
                    dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة / طباعة الفاتورة", (s, args) => PrintTransactionDocument(), imgPreview, false, false));
                    dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("سند صرف", (s, args) => OpenPaymentVoucherCreator(true), imgVoucher, false, false));
                }
                else if (isVoucher)
                {
                    // Edit is offered only with a real voucher id; a row recognised only by its
                    // Type text gets the preview item alone.
                    if (_selectedPvid > 0)
                    {
                        dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل", (s, args) => OpenPaymentVoucherEditor(), imgEdit, false, false));
                    }
                    dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة سند الصرف", (s, args) => PrintTransactionDocument(), imgPreview, false, false));
                }

                // Shared Export Item
                dXPopupMenu.Items.Add(CLS.CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى Excel", (s, args) => { if (clsFillData.CheckExcelExportPermission()) ExportTransactionsToExcel(); }, imgExport, false, false));

                // Convert screen position to control coordinates
                Point p = Control.MousePosition;
                // ShowPopup expects coordinates relative to the grid, so the screen position of
                // the cursor is converted first.
                Point p2 = dgvSupTrans.PointToClient(p);

                // Show the native DevExpress Menu at the exact user mouse position
                dXPopupMenu.ShowPopup(dgvSupTrans, p2);
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "gvSupTrans_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Colours each RunningBalance cell by sign: positive green and bold, negative red and
        /// bold, zero grey. A value that does not parse as decimal keeps the column's default
        /// style.
        /// </summary>
        private void gvSupTrans_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0) return;

                if (e.Column.FieldName == "RunningBalance")
                {
                    object val = gvSupTrans.GetRowCellValue(e.RowHandle, e.Column);
                    if (val != null && decimal.TryParse(val.ToString(), out decimal bal))
                    {
                        if (bal > 0)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(4, 120, 87); // Emerald Green
                            // Builds a bold copy of the cell's current font rather than setting a
                            // fixed font, so the size and family of the column stay the same.
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (bal < 0)
                        {
                            e.Appearance.ForeColor = Color.FromArgb(185, 28, 28); // Rose Red
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.FromArgb(100, 116, 139); // Slate Grey
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "gvSupTrans_RowCellStyle", ex);
            }
        }

        /// <summary>
        /// Double-click action in priority order: returns open the return editor, orders whose Type
        /// names an invoice or purchase open the invoice editor, and every other row goes to
        /// printing.
        /// </summary>
        private void HandleRowActionShortcut()
        {
            if (_selectedReturnId > 0 || _selectedOrderType.Contains("مرتجع"))
            {
                OpenReturnEditor();
            }
            else if (_selectedOrderId > 0)
            {
                if (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات"))
                {
                    OpenInvoiceEditor();
                }
                else
                {
                    PrintTransactionDocument();
                }
            }
            else
            {
                PrintTransactionDocument();
            }
        }

        /// <summary>
        /// Opens the purchase invoice in edit mode without blocking, as an MDI child when this form
        /// sits inside the main window; no reload follows, because the call returns at once.
        /// </summary>
        private void OpenInvoiceEditor()
        {
            try
            {
                if (_selectedOrderId <= 0)
                {
                    _alert.goAlert("يرجى تحديد فاتورة شراء صالحة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                frmInvoicePurchase frm = new frmInvoicePurchase
                {
                    Text = "تعديل فاتورة مشتريات",
                    IsEditMode = true,
                    EditInvoiceId = _selectedOrderId
                };

                if (this.MdiParent is frmMain mdiParent)
                {
                    frm.MdiParent = mdiParent;
                    frm.Show();
                }
                else
                {
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "OpenInvoiceEditor", ex);
                _alert.goAlert("تعذر فتح فاتورة الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void OpenReturnEditor()
        {
            try
            {
                // A return row without RETID can still be opened when its Order_ID is set and its
                // Type mentions a return; that order id is then used as the return id.
                int retId = _selectedReturnId;
                if (retId <= 0 && _selectedOrderId > 0 && _selectedOrderType.Contains("مرتجع"))
                {
                    retId = _selectedOrderId;
                }

                if (retId <= 0)
                {
                    _alert.goAlert("يرجى تحديد مرتجع مشتريات صالح.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                Returns.frmReturnPurchase frm = new Returns.frmReturnPurchase((long)retId)
                {
                    Text = "تعديل مرتجع مشتريات"
                };

                if (this.MdiParent is frmMain mdiParent)
                {
                    frm.MdiParent = mdiParent;
                    frm.Show();
                }
                else
                {
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "OpenReturnEditor", ex);
                _alert.goAlert("تعذر فتح مرتجع المشتريات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the voucher modally and reloads when the dialog closes, whatever the user did, so
        /// edits show up in the statement and totals.
        /// </summary>
        private void OpenPaymentVoucherEditor()
        {
            try
            {
                if (_selectedPvid <= 0)
                {
                    _alert.goAlert("يرجى تحديد سند صرف صالح.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (Vouchers.frmPaymentVoucher frm = new Vouchers.frmPaymentVoucher(Vouchers.frmPaymentVoucher.enmMode.Edit, _selectedPvid))
                {
                    frm.ShowDialog();
                    LoadSupplierTransactionsAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "OpenPaymentVoucherEditor", ex);
                _alert.goAlert("تعذر فتح سند الصرف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens a new payment voucher for the current supplier; with linkSelectedInvoice the
        /// voucher is also given the selected purchase invoice id, and 0 means no link.
        /// </summary>
        private void OpenPaymentVoucherCreator(bool linkSelectedInvoice = false)
        {
            try
            {
                string supName = SlSupplier.EditValue?.ToString()?.Trim();
                // Like the load, falls back to the editor text when EditValue is empty, but also
                // treats the lookup's NullText as empty.
                if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt || supName == SlSupplier.Properties.NullText)
                {
                    supName = SlSupplier.Text?.Trim();
                }

                if (supName == SlSupplier.Properties.NullValuePrompt || supName == SlSupplier.Properties.NullText)
                {
                    supName = string.Empty;
                }

                int linkedInvoiceId = 0;
                if (linkSelectedInvoice)
                {
                    // The focused row is read only when no order was recorded from the menu row,
                    // because the menu row may differ from the focused one.
                    if (_selectedOrderId <= 0 && gvSupTrans.FocusedRowHandle >= 0)
                    {
                        ExtractSelectedRowIdentifiers(gvSupTrans.FocusedRowHandle);
                    }

                    if (_selectedOrderId > 0)
                    {
                        // An order id alone is not enough; the linked id is set only when Type
                        // names an invoice or purchase, so other order rows pass 0.
                        if (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات"))
                        {
                            linkedInvoiceId = _selectedOrderId;
                        }
                    }

                    if (string.IsNullOrEmpty(supName) && gvSupTrans.FocusedRowHandle >= 0)
                    {
                        // With no supplier in the header, the supplier name is taken from the
                        // focused grid row instead.
                        supName = gvSupTrans.GetRowCellValue(gvSupTrans.FocusedRowHandle, "Sup_Name")?.ToString()?.Trim() ?? string.Empty;
                    }
                }

                decimal netBal = 0;
                // Parses the displayed net balance back to a number; N2 text such as 1,234.50
                // parses because the default number style allows group separators, and the value
                // is always unsigned because the label shows an absolute value.
                if (decimal.TryParse(lblNetBalance.Text, out decimal parsedBal))
                {
                    netBal = parsedBal;
                }

                if (!string.IsNullOrEmpty(supName))
                {
                    Properties.Settings.Default.Supplier = supName.Trim();
                    Properties.Settings.Default.SupBalance = netBal;
                    // The supplier and balance are saved to user settings only when a name is
                    // known, so an empty name leaves the previous values in place.
                    Properties.Settings.Default.Save();
                }

                using (Vouchers.frmPaymentVoucher frm = new Vouchers.frmPaymentVoucher(supName?.Trim(), linkedInvoiceId))
                {
                    frm.ShowDialog();
                    // Reloads after the modal dialog closes so a new voucher appears in the grid
                    // and the card totals.
                    LoadSupplierTransactionsAsync();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "OpenPaymentVoucherCreator", ex);
                _alert.goAlert("تعذر فتح نافذة سند الصرف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnAddRV_Click(object sender, EventArgs e)
        {
            OpenPaymentVoucherCreator(false);
        }

        /// <summary>
        /// Prints the document of the focused row, copying its identifiers first so the print uses
        /// that row and not an older selection.
        /// </summary>
        private void rsbtnPrint_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (gvSupTrans.FocusedRowHandle >= 0)
            {
                ExtractSelectedRowIdentifiers(gvSupTrans.FocusedRowHandle);
                PrintTransactionDocument();
            }
        }

        #endregion

        #region Printing Logic

        /// <summary>
        /// Picks the print routine with the same priority as the menu: returns first, then purchase
        /// invoices with a real order id, then vouchers by id or keyword; anything else gets a
        /// warning that the row has nothing to print.
        /// </summary>
        private void PrintTransactionDocument()
        {
            try
            {
                if (_selectedReturnId > 0 || _selectedOrderType.Contains("مرتجع"))
                {
                    // A return row without RETID is printed by its order id, matching the fallback
                    // in OpenReturnEditor.
                    clsFillData.PrintReturnPurInv(_selectedReturnId > 0 ? _selectedReturnId : _selectedOrderId);
                }
                else if (_selectedOrderId > 0 && (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات")))
                {
                    clsFillData.PrintPreviewPurchaseBill(_selectedOrderId);
                }
                else if (_selectedPvid > 0 || _selectedOrderType.Contains("سند") || _selectedOrderType.Contains("صرف") || _selectedOrderType.Contains("دفع"))
                {
                    clsFillData.PreviewSanadS(_selectedPvid);
                }
                else
                {
                    _alert.goAlert("لا يوجد مستند قابل للطباعة لهذا السطر.", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "PrintTransactionDocument", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة المستند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prints the statement report for the supplier in the editor text, over the selected date
        /// range when the toggle is on and over all transactions otherwise.
        /// </summary>
        private void PrintSupplierStatementReport()
        {
            try
            {
                string supName = SlSupplier.Text?.Trim();
                if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
                {
                    _alert.goAlert("يرجى اختيار المورد قبل الطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                    // With no supplier chosen, focus moves to the lookup and its list opens so the
                    // user can pick one right away.
                    SlSupplier.Select();
                    SlSupplier.ShowPopup();
                    return;
                }

                RPT_SupplierTransactions statementReport = new RPT_SupplierTransactions();

                // Determine if date range is enabled
                bool isDateRange = tgsKind.IsOn;
                // Only the date part is passed, so a time stored in the picker does not shift the
                // report's range.
                DateTime? fromDate = isDateRange ? dtpFrom.DateTime.Date : (DateTime?)null;
                DateTime? toDate = isDateRange ? dtpTo.DateTime.Date : (DateTime?)null;

                // Setup report
                if (isDateRange && fromDate.HasValue && toDate.HasValue)
                {
                    statementReport.SetupDateRange(supName, fromDate.Value, toDate.Value);
                }
                else
                {
                    statementReport.SetupAllTransactions(supName);
                }

                CLS.PrinterHelper.PrintReportA4(statementReport, true, 1);
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "PrintSupplierStatementReport", ex);
                _alert.goAlert("حدث خطأ أثناء تجهيز التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintSupplierStatementReport();
        }

        #endregion

        #region Excel Export Logic

        /// <summary>
        /// The permission check runs before any dialog opens; a refused check just returns.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (!clsFillData.CheckExcelExportPermission())
            {
                return;
            }

            ExportTransactionsToExcel();
        }

        /// <summary>
        /// Saves the grid's main view to an xlsx file the user chooses; after an empty load
        /// DataSource is null and a warning is shown instead.
        /// </summary>
        private void ExportTransactionsToExcel()
        {
            try
            {
                if (dgvSupTrans.DataSource == null)
                {
                    _alert.goAlert("لا توجد بيانات متاحة للتصدير.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    string sanitizedName = SlSupplier.Text?.Trim() ?? "Supplier";
                    // The default file name combines the supplier text with a minute-level
                    // timestamp, so exports made in different minutes get different names.
                    saveFileDialog.FileName = $"كشف_حساب_مورد_{sanitizedName}_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    saveFileDialog.Filter = "ملف إكسل (*.xlsx)|*.xlsx";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Nothing is written when the dialog is cancelled, and in that case no
                        // success message is shown either.
                        dgvSupTrans.ExportToXlsx(saveFileDialog.FileName);
                        _alert.goAlert("تم تصدير كشف الحساب إلى Excel بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("SupplierTransactions", "ExportTransactionsToExcel", ex);
                _alert.goAlert("حدث خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion
    }
}
