/*
 * Shows one supplier's account statement: the lookup supplies a supplier name, the load runs a
 * stored procedure on a worker thread, and the result is bound to the grid and summed into three
 * balance cards. Row clicks, the print column and the context menu first copy the row's
 * identifiers into shared fields. The invoice editor, document printing and the payment voucher
 * dialog then read those fields, using one shared set of Type-text tests. The loading flag and the
 * pending-reload flag merge overlapping load requests into one follow-up load. The lookup must be
 * filled before a supplier is selected, because selection matches names against the lookup's data
 * source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using DrataLio.CLS;
using DrataLio.Forms.Vouchers;
using DrataLio.RPT;

namespace DrataLio.Forms.Suppliers
{
    public class SupplierTransactions : XtraForm
    {
        /// <summary>
        /// Assigned in the parameterless constructor, which the named-supplier constructor also
        /// runs first.
        /// </summary>
        public static SupplierTransactions instance;

        /// <summary>
        /// Serves both the supplier lookup query and the statement procedure, and the procedure
        /// call runs on a worker thread.
        /// </summary>
        private readonly Database _db = new Database();
        /// <summary>
        /// Used for every warning, error and success message shown by this form.
        /// </summary>
        private readonly Alert _alert = new Alert();
        /// <summary>
        /// Holds the last non-empty statement and is set to null after an empty load. Until the
        /// first load it is an empty table, so the summary shows zeros.
        /// </summary>
        private DataTable _tblTransactions = new DataTable();

        // Async & Concurrency Guards
        private bool _isLoading = false;
        /// <summary>
        /// A single flag, so any number of requests made during one load produce at most one
        /// follow-up load.
        /// </summary>
        private bool _reloadPending = false;
        /// <summary>
        /// Shared by the row handlers and the actions they start. A value of 0 means the row had no
        /// usable identifier of that kind.
        /// </summary>
        private int _selectedOrderId = 0;
        /// <summary>
        /// Return identifier of the last row read, or 0.
        /// </summary>
        private int _selectedReturnId = 0;
        /// <summary>
        /// Payment voucher identifier of the last row read, or 0.
        /// </summary>
        private int _selectedPvid = 0;
        /// <summary>
        /// Trimmed Type text of the last row read. The purchase, return and voucher tests all
        /// search this string.
        /// </summary>
        private string _selectedOrderType = string.Empty;

        /// <summary>
        /// Set only by the named-supplier constructor, and only when the name is not blank. The
        /// Load handler reads it once.
        /// </summary>
        private string _initialSupplierName;
        /// <summary>
        /// Null when creation failed, so every use checks for null first.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl _progressBar;

        #region Constructors & Initialization

        /// <summary>
        /// Builds the designer controls first, because every later step styles or references them.
        /// </summary>
        public SupplierTransactions()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the bar is added after the designer's controls.
            InitializeProgressBar();
            // This static field always refers to the most recently constructed instance.
            instance = this;

            // The hidden button exists only so that a click on it reloads the statement; this line
            // keeps the field non-null.
            btnCall = btnCall ?? new Button();

            // The card labels must already exist, which is why this follows InitializeComponent.
            SetupModernKpiCards();
        }

        private void InitializeProgressBar()
        {
            try
            {
                // The 4-pixel bar docked at the top is shown only while a load is running.
                _progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl
                {
                    Dock = DockStyle.Top,
                    Height = 4,
                    Visible = false,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder
                };
                // Same background tint as the header and form, with the moving segment drawn in
                // the credit card's emerald colour.
                _progressBar.Properties.Appearance.BackColor = Color.FromArgb(240, 244, 248);
                _progressBar.Properties.Appearance.ForeColor = Color.FromArgb(16, 185, 129);
                _progressBar.Properties.MarqueeAnimationSpeed = 30;
                _progressBar.Properties.ShowTitle = false;
                this.Controls.Add(_progressBar);
                // Moves the bar to the front of the form's control order so that it is drawn above
                // the other controls.
                _progressBar.BringToFront();
            }
            catch (Exception ex)
            {
                // A failure here leaves the field null, and every use of the bar checks for null
                // first.
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "InitializeProgressBar", ex);
            }
        }

        /// <summary>
        /// Runs the parameterless constructor first. A blank name leaves the field null, and the
        /// Load handler then falls back to any value already in the lookup.
        /// </summary>
        public SupplierTransactions(string initialSupplierName)
            : this()
        {
            if (!string.IsNullOrWhiteSpace(initialSupplierName))
            {
                _initialSupplierName = initialSupplierName.Trim();
            }
        }

        /// <summary>
        /// Runs once the form is about to be shown. By then, code that created the form may already
        /// have set the public lookup.
        /// </summary>
        private void SupplierTransactions_Load(object sender, EventArgs e)
        {
            try
            {
                // The constructor already ran this. The unsubscribe and resubscribe in
                // SetupCardGradient keep the repeated call from attaching a second Paint handler.
                SetupModernKpiCards();
                // Must come before SetSupplierSelection, because that method matches names against
                // this data source.
                LoadSuppliersLookup();
                // These picker changes raise EditValueChanged, but the toggle is off at this
                // point, so they start no load.
                InitializeDatePickers();

                // Setting the supplier raises EditValueChanged, and that handler starts the load,
                // so this branch makes no direct load call.
                if (!string.IsNullOrWhiteSpace(_initialSupplierName))
                {
                    SetSupplierSelection(_initialSupplierName);
                }
                else if (SlSupplier.EditValue != null && !string.IsNullOrWhiteSpace(SlSupplier.EditValue.ToString()))
                {
                    // Handles a lookup value set before the form loaded.
                    LoadSupplierTransactionsAsync();
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "SupplierTransactions_Load", ex);
                // Any failure above is logged and shown to the user, and the form stays open.
                _alert.goAlert("حدث خطأ أثناء تحميل النافذة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles form-level shortcuts.
        /// </summary>
        private void SupplierTransactions_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // F5 does the same as the refresh button, whose caption names the key.
                    LoadSupplierTransactionsAsync();
                    e.Handled = true;
                    break;
                case Keys.N:
                    // Ctrl+N opens a voucher that is not linked to any invoice. KeyPreview is on,
                    // so the form sees this key before the focused control does.
                    if (e.Control)
                    {
                        OpenPaymentVoucherCreator(linkSelectedInvoice: false);
                        e.Handled = true;
                    }
                    break;
            }
        }

        #endregion

        #region UI Modernization & Visual Effects

        /// <summary>
        /// Styles the three summary cards with one call each. It sets the title text, which
        /// duplicates what the designer sets.
        /// </summary>
        private void SetupModernKpiCards()
        {
            // Debit Card (Red Gradient)
            SetupCardGradient(
                pnlCardDebt,
                Color.FromArgb(239, 68, 68),   // red-500
                Color.FromArgb(220, 38, 38),   // red-600
                lblCardDebtTitle, Color.FromArgb(254, 226, 226), "إجمالي المدفوعات والمرتجعات (مدين / عليه)",
                lblSumDebt, Color.White);

            // Credit Card (Emerald Gradient)
            SetupCardGradient(
                pnlCardCredit,
                Color.FromArgb(16, 185, 129),  // emerald-500
                Color.FromArgb(5, 150, 105),   // emerald-600
                lblCardCreditTitle, Color.FromArgb(209, 250, 229), "إجمالي المشتريات والرصيد الافتتاحي (دائن / له)",
                lblSumCredit, Color.White);

            // Net Balance Card (Indigo Gradient)
            SetupCardGradient(
                pnlCardBalance,
                Color.FromArgb(99, 102, 241),  // indigo-500
                Color.FromArgb(79, 70, 229),   // indigo-600
                lblCardBalanceTitle, Color.FromArgb(224, 231, 255), "صافي الرصيد الحالي للمورد",
                lblNetBalance, Color.White);
        }

        /// <summary>
        /// Turns a card into a diagonal gradient panel with transparent labels, so the text sits on
        /// the gradient. It can be called more than once for the same card.
        /// </summary>
        private void SetupCardGradient(PanelControl card, Color startColor, Color endColor,
                                       LabelControl lblTitle, Color titleColor, string titleText,
                                       LabelControl lblValue, Color valueColor)
        {
            // Replaces the designer's simple border, because Card_Paint draws a lighter outline
            // itself.
            card.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            card.Appearance.BackColor = startColor;
            card.Appearance.BackColor2 = endColor;
            // The gradient runs from the top-left (startColor) to the bottom-right (endColor).
            card.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            card.Appearance.Options.UseBackColor = true;

            lblTitle.Text = titleText;
            lblTitle.Appearance.BackColor = Color.Transparent;
            lblTitle.Appearance.ForeColor = titleColor;
            // A new Font object is created on every call.
            lblTitle.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            lblTitle.Appearance.Options.UseBackColor = true;
            lblTitle.Appearance.Options.UseForeColor = true;
            lblTitle.Appearance.Options.UseFont = true;

            lblValue.Appearance.BackColor = Color.Transparent;
            lblValue.Appearance.ForeColor = valueColor;
            lblValue.Appearance.Font = new Font("29LT Bukra Bold", 15.0f, FontStyle.Bold);
            lblValue.Appearance.Options.UseBackColor = true;
            lblValue.Appearance.Options.UseForeColor = true;
            lblValue.Appearance.Options.UseFont = true;

            // Removing the handler first makes this call repeatable: each card always has exactly
            // one Card_Paint handler.
            card.Paint -= Card_Paint;
            card.Paint += Card_Paint;
        }

        /// <summary>
        /// Draws a thin outline in white at about one-fifth opacity (alpha 50 of 255) around any
        /// PanelControl that uses this handler.
        /// </summary>
        private void Card_Paint(object sender, PaintEventArgs e)
        {
            if (sender is PanelControl card)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (var pen = new Pen(Color.FromArgb(50, Color.White), 1.5f))
                {
                    var rect = card.ClientRectangle;
                    // The width and height are reduced by 1 because DrawRectangle draws its right
                    // and bottom edges one pixel past the rectangle, which would put them outside
                    // the client area.
                    rect.Width -= 1;
                    rect.Height -= 1;
                    e.Graphics.DrawRectangle(pen, rect);
                }
            }
        }

        #endregion

        #region Data Loading & Async Operations

        /// <summary>
        /// Public, so other code can preselect a supplier. Setting EditValue raises
        /// EditValueChanged, and that handler starts the load.
        /// </summary>
        public void SetSupplierSelection(string supplierName)
        {
            if (string.IsNullOrWhiteSpace(supplierName)) return;
            string name = supplierName.Trim();

            // The match is skipped when the data source is not a DataTable or has no rows.
            if (SlSupplier.Properties.DataSource is DataTable dt && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The comparison ignores case and trims both sides. The list's own spelling is
                    // stored so that the lookup can display it.
                    if (string.Equals(row["Sup_Name"]?.ToString()?.Trim(), name, StringComparison.OrdinalIgnoreCase))
                    {
                        SlSupplier.EditValue = row["Sup_Name"];
                        return;
                    }
                }
            }
            // When there is no match, or the list is empty, the raw trimmed name is still set, and
            // the load then uses it as typed.
            SlSupplier.EditValue = name;
        }

        /// <summary>
        /// Fills the supplier lookup from the Suppliers table. Any failure is shown as an alert,
        /// and the previous data source is kept.
        /// </summary>
        private void LoadSuppliersLookup()
        {
            try
            {
                // The supplier with ID 1 is never offered. Names are trimmed in SQL, and
                // ValueMember is the name itself, so EditValue holds the supplier name and not its
                // ID.
                DataTable dt = _db.GetData("SELECT Sup_ID, LTRIM(RTRIM(Sup_Name)) AS Sup_Name FROM Suppliers WHERE Sup_ID <> 1 ORDER BY Sup_Name");
                // With no rows, the data source is cleared, so SetSupplierSelection falls back to
                // the raw name.
                if (dt != null && dt.Rows.Count > 0)
                {
                    SlSupplier.Properties.DataSource = dt;
                    SlSupplier.Properties.DisplayMember = "Sup_Name";
                    SlSupplier.Properties.ValueMember = "Sup_Name";
                }
                else
                {
                    SlSupplier.Properties.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "LoadSuppliersLookup", ex);
                _alert.goAlert("فشل تحميل قائمة الموردين: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Sets the default range. It is used only once the toggle switches to date-range mode.
        /// </summary>
        private void InitializeDatePickers()
        {
            // Uses local time, so the year and month follow the machine clock.
            var now = DateTime.Now;
            // The default range starts on the first day of the current year.
            dtpFrom.DateTime = new DateTime(now.Year, 1, 1);
            // This gives the last day of the current month: first the first day of the month, then
            // one month ahead, then one day back. For any day in a 30-day month the result is day
            // 30.
            dtpTo.DateTime = new DateTime(now.Year, now.Month, 1).AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// These aliases all start the same load without awaiting it. The load catches its own
        /// errors, so none of them throws.
        /// </summary>
        public void FillDgvSupTransactions() => LoadSupplierTransactionsAsync();
        /// <summary>
        /// Each alias discards the returned Task.
        /// </summary>
        public void FillDgvSupTrans() => LoadSupplierTransactionsAsync();
        public void FillDgvSupTransactionsAsync() => LoadSupplierTransactionsAsync();

        /// <summary>
        /// The hidden button's Click handler. Its only job is to reload.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e) => LoadSupplierTransactionsAsync();

        /// <summary>
        /// Returns a Task, but every caller in this form discards it. Each call reads the current
        /// lookup, toggle and pickers when it starts.
        /// </summary>
        public async Task LoadSupplierTransactionsAsync()
        {
            // A load that is already running makes any further request return at once; one reload
            // is queued, and the filter values are read when that reload starts.
            if (_isLoading) { _reloadPending = true; return; }

            // EditValue holds the supplier name, because ValueMember is Sup_Name.
            string supName = SlSupplier.EditValue?.ToString()?.Trim();
            // If EditValue is empty or still holds the prompt text, the typed text is used
            // instead. This lets a name that is not in the lookup list still be queried.
            if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
            {
                supName = SlSupplier.Text?.Trim();
            }

            // If there is still no name after the fallback, the method returns without any
            // message.
            if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
                return;

            // The default cash supplier, under either its Latin or Arabic name and in any letter
            // case, has no credit statement, so it is refused before any query runs.
            if (supName.Equals("CASH", StringComparison.OrdinalIgnoreCase) ||
                supName.Equals("مورد نقدي", StringComparison.OrdinalIgnoreCase))
            {
                _alert.goAlert("المورد النقدي الافتراضي ليس لديه كشف حساب آجل.", "تنبيه", frmAlertNotifications.enmType.warning);
                return;
            }

            // The flag is set only after every early return above, so a rejected supplier name
            // never leaves it stuck on; the finally block below is the only place that clears it.
            _isLoading = true;

            // Show progress bar while loading
            if (_progressBar != null) _progressBar.Visible = true;

            try
            {
                // All filter values are read here on the UI thread, before Task.Run, so the worker
                // thread never touches a control.
                bool isDateRange = tgsKind.IsOn;
                string dateFrom = dtpFrom.DateTime.ToString("yyyy-MM-dd");
                string dateTo = dtpTo.DateTime.ToString("yyyy-MM-dd");

                // Both dates are sent only in date-range mode; otherwise they go as DBNull. The
                // yyyy-MM-dd strings do not depend on the culture of the current thread.
                var parameters = new Dictionary<string, object>
                {
                    { "@SupName", supName },
                    { "@IsDateRange", isDateRange ? 1 : 0 },
                    { "@DateFrom", isDateRange ? (object)dateFrom : DBNull.Value },
                    { "@DateTo", isDateRange ? (object)dateTo : DBNull.Value }
                };

                // The query runs on a worker thread, but the code after the await resumes on the
                // UI thread through the Windows Forms synchronization context, so the grid and
                // labels below are updated from the thread that owns them.
                DataTable dtResult = await Task.Run(() =>
                {
                    // The worker uses only the name and the parameter dictionary built above.
                    return _db.GetData("dbo.sp_GetSupplierTransactions", parameters, true);
                });

                // An empty result clears both the table and the grid, so the totals fall to 0.00
                // and the Excel export reports that there is no data.
                if (dtResult != null && dtResult.Rows.Count > 0)
                {
                    // Only a result with rows replaces the table and the grid source.
                    _tblTransactions = dtResult;
                    dgvSupTrans.DataSource = _tblTransactions;
                }
                else
                {
                    _tblTransactions = null;
                    dgvSupTrans.DataSource = null;
                }

                // Runs on both branches, so the cards always match the grid after a load that did
                // not throw.
                RecalculateAccountSummary();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "LoadSupplierTransactionsAsync", ex);
                // On failure the grid and cards keep their previous contents.
                _alert.goAlert("حدث خطأ أثناء تحميل كشف الحساب: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The progress bar is hidden and the flag cleared whether the load succeeded or
                // failed, so the next request is accepted.
                if (_progressBar != null) _progressBar.Visible = false;
                // The flag must be cleared before the queued reload starts. Otherwise that call
                // would see a load in progress and only queue itself again.
                _isLoading = false;
                if (_reloadPending)
                {
                    _reloadPending = false;
                    // The queued reload reads the filters as they are now, so changes made during
                    // the previous load are included.
                    _ = LoadSupplierTransactionsAsync();
                }
            }
        }

        /// <summary>
        /// Builds the three cards from the Debt and Credit columns of the loaded table.
        /// </summary>
        private void RecalculateAccountSummary()
        {
            try
            {
                // Both sums start at 0, and TryParse writes 0 back when parsing fails.
                decimal sumDebt = 0;
                decimal sumCredit = 0;

                // If every Debt or Credit value is null, Compute returns DBNull. Its ToString is
                // empty, TryParse fails, and the sum stays 0. A null table or a table with no rows
                // also gives 0 for both.
                if (_tblTransactions != null && _tblTransactions.Rows.Count > 0)
                {
                    // Aggregate totals from the loaded data table
                    object objDebt = _tblTransactions.Compute("SUM(Debt)", "");
                    object objCredit = _tblTransactions.Compute("SUM(Credit)", "");

                    // ToString and TryParse both use the current culture, so a summed decimal
                    // parses back to the same value.
                    decimal.TryParse(objDebt?.ToString(), out sumDebt);
                    decimal.TryParse(objCredit?.ToString(), out sumCredit);
                }

                // Normalize total values to 2 decimal places
                sumDebt = Math.Round(sumDebt, 2);
                // For example, 1,234.5678 rounds to 1,234.57 before display.
                sumCredit = Math.Round(sumCredit, 2);
                // The net balance is shown without a sign, and its direction is carried only by
                // the status label below. For example, credit 1,500.00 and debit 400.00 give
                // 1,100.00 with the "له" status, while credit 400.00 and debit 1,500.00 also give
                // 1,100.00 but with the "عليه" status.
                decimal netBalance = Math.Abs(sumCredit - sumDebt);

                // Update Labels
                lblSumDebt.Text = sumDebt.ToString("N2");
                lblSumCredit.Text = sumCredit.ToString("N2");
                // N2 adds group separators, so 1100 is shown as 1,100.00.
                // OpenPaymentVoucherCreator later reads this label text back.
                lblNetBalance.Text = netBalance.ToString("N2");

                // Update Balance Status Text and Color Theme
                if (sumCredit > sumDebt)
                {
                    // Credit above debt means the balance is owed to the supplier. The light green
                    // matches the credit card's title colour.
                    lblBalanceStatus.Text = "لـه (مستحق للمورد)";
                    lblBalanceStatus.ForeColor = Color.FromArgb(209, 250, 229);
                }
                else if (sumDebt > sumCredit)
                {
                    // Debt above credit means the supplier owes the balance. The light red matches
                    // the debt card's title colour.
                    lblBalanceStatus.Text = "عليه (مدين للمحل)";
                    lblBalanceStatus.ForeColor = Color.FromArgb(254, 226, 226);
                }
                else
                {
                    // Equal sums, including both being 0, mean the account is balanced, shown in
                    // the indigo card's title tint.
                    lblBalanceStatus.Text = "الحساب متزن";
                    lblBalanceStatus.ForeColor = Color.FromArgb(224, 231, 255);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the labels can keep the values from the previous
                // load.
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "RecalculateAccountSummary", ex);
            }
        }

        #endregion

        #region Events & Actions

        /// <summary>
        /// Called on every toggle.
        /// </summary>
        private void ApplyDateFilterMode()
        {
            try
            {
                bool isDateRange = tgsKind.IsOn;

                // The date pickers are shown only in range mode, and the statement reloads on
                // every toggle.
                lblFrom.Visible = isDateRange;
                dtpFrom.Visible = isDateRange;
                lblTo.Visible = isDateRange;
                dtpTo.Visible = isDateRange;

                LoadSupplierTransactionsAsync();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "ApplyDateFilterMode", ex);
            }
        }

        /// <summary>
        /// Forwards the toggle event.
        /// </summary>
        private void tgsKind_Toggled(object sender, EventArgs e) => ApplyDateFilterMode();

        private void dtpFrom_EditValueChanged(object sender, EventArgs e)
        {
            // Date edits reload the statement only in range mode, because the dates are ignored
            // otherwise.
            if (tgsKind.IsOn) LoadSupplierTransactionsAsync();
        }

        /// <summary>
        /// Follows the same range-mode rule as the From picker.
        /// </summary>
        private void dtpTo_EditValueChanged(object sender, EventArgs e)
        {
            if (tgsKind.IsOn) LoadSupplierTransactionsAsync();
        }

        /// <summary>
        /// Reacts to picking or typing a supplier.
        /// </summary>
        private void SlSupplier_EditValueChanged(object sender, EventArgs e)
        {
            // This uses the same fallback as LoadSupplierTransactionsAsync, so a typed name also
            // triggers a load.
            string supName = SlSupplier.EditValue?.ToString()?.Trim();
            if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
            {
                supName = SlSupplier.Text?.Trim();
            }

            // A blank value or the prompt text starts nothing, so clearing the lookup leaves the
            // grid as it was.
            if (!string.IsNullOrEmpty(supName) && supName != SlSupplier.Properties.NullValuePrompt)
                LoadSupplierTransactionsAsync();
        }

        /// <summary>
        /// Manual reload, the same as F5.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) => LoadSupplierTransactionsAsync();

        /// <summary>
        /// A single click only records the row's identifiers, and a double click also runs the
        /// row's default action.
        /// </summary>
        private void gvSupTrans_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto-filter row, carry no transaction data.
                if (e.RowHandle < 0) return;
                ExtractSelectedRowIdentifiers(e.RowHandle);

                // The identifiers were read just above, so the double-click action uses this row.
                if (e.Clicks == 2)
                {
                    HandleRowActionShortcut();
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "gvSupTrans_RowClick", ex);
            }
        }

        /// <summary>
        /// Copies one grid row's identifiers into the shared fields read by the menu, print and
        /// voucher actions.
        /// </summary>
        private void ExtractSelectedRowIdentifiers(int rowHandle)
        {
            // All identifiers are reset before reading, so a column that is missing or unparsable
            // on this row reads as 0 or empty instead of keeping the value from the previously
            // clicked row.
            _selectedOrderId = 0;
            _selectedReturnId = 0;
            _selectedPvid = 0;
            _selectedOrderType = string.Empty;

            // Lookups use field names. A field missing from the result comes back as null and
            // leaves its identifier at 0.
            object rawOrderId = gvSupTrans.GetRowCellValue(rowHandle, "Order_ID");
            object rawReturnId = gvSupTrans.GetRowCellValue(rowHandle, "RETID");
            // If the first lookup returns null, the PVID field is read instead.
            object rawPvid = gvSupTrans.GetRowCellValue(rowHandle, "colPVID") ?? gvSupTrans.GetRowCellValue(rowHandle, "PVID");
            object rawType = gvSupTrans.GetRowCellValue(rowHandle, "Type");

            // A cell holding "125" gives 125. A DBNull cell turns into empty text, parsing fails,
            // and the identifier stays 0.
            if (rawOrderId != null && int.TryParse(rawOrderId.ToString(), out int orderId))
                _selectedOrderId = orderId;

            if (rawReturnId != null && int.TryParse(rawReturnId.ToString(), out int retId))
                _selectedReturnId = retId;

            if (rawPvid != null && int.TryParse(rawPvid.ToString(), out int pvid))
                _selectedPvid = pvid;

            // The Type text is kept even when every ID is 0, so the text tests can still classify
            // the row.
            if (rawType != null)
                _selectedOrderType = rawType.ToString().Trim();
        }

        /// <summary>
        /// Replaces the grid's menu with a custom one built for the row that was right-clicked.
        /// </summary>
        private void gvSupTrans_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                // Ensure menu target is an active row record body
                if (e.HitInfo.HitTest != GridHitTest.RowCell)
                    return;

                // Right-clicking a row loads its identifiers without moving focus, so the menu
                // actions act on the row that was clicked.
                ExtractSelectedRowIdentifiers(e.HitInfo.RowHandle);

                // A new menu is built on every right-click, so the items always match the current
                // row's type.
                DXPopupMenu contextMenu = new DXPopupMenu();

                // Each icon is taken only if the collection holds enough images, and otherwise it
                // is null.
                Image iconEdit = imageCollection1.Images.Count > 0 ? imageCollection1.Images[0] : null;
                Image iconPreview = imageCollection1.Images.Count > 1 ? imageCollection1.Images[1] : null;
                Image iconVoucher = imageCollection1.Images.Count > 2 ? imageCollection1.Images[2] : null;
                // Without a fourth image, the Excel item reuses the voucher icon.
                Image iconExcel = imageCollection1.Images.Count > 3 ? imageCollection1.Images[3] : imageCollection1.Images.Count > 2 ? imageCollection1.Images[2] : null;

                // Rows are classified in a fixed order: purchase first, then return, then voucher.
                // A Type text that matches more than one group takes the first match.
                // HandleRowActionShortcut, OpenPaymentVoucherCreator and PrintTransactionDocument
                // use the same tests, so change them together.
                if (_selectedOrderId > 0 && (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات")))
                {
                    // A purchase row offers editing, previewing, and a payment voucher linked to
                    // this invoice.
                    contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تعديل فاتورة الشراء", (s, args) => OpenInvoiceEditor(), iconEdit));
                    contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة / طباعة الفاتورة", (s, args) => PrintTransactionDocument(), iconPreview));
                    contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("سند صرف", (s, args) => OpenPaymentVoucherCreator(linkSelectedInvoice: true), iconVoucher));
                }
                else if (_selectedReturnId > 0 || _selectedOrderType.Contains("مرتجع"))
                {
                    // A return row offers only a preview of its document.
                    contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة سند المرتجع", (s, args) => PrintTransactionDocument(), iconPreview));
                }
                else if (_selectedPvid > 0 || _selectedOrderType.Contains("سند") || _selectedOrderType.Contains("صرف") || _selectedOrderType.Contains("دفع"))
                {
                    // A voucher row offers only a preview of the voucher.
                    contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("معاينة سند الصرف", (s, args) => PrintTransactionDocument(), iconPreview));
                }

                // The export entry is added for every row type.
                contextMenu.Items.Add(CLS_DxMenuAndCustomDrawer.CreateDxMenu("تصدير إلى Excel", (s, args) => { if (clsFillData.CheckExcelExportPermission()) ExportTransactionsToExcel(); }, iconExcel));

                // Anchor at exact current mouse pointer position on screen
                Point screenPos = System.Windows.Forms.Control.MousePosition;
                // ShowPopup takes a point relative to the grid, so the screen position of the
                // mouse is converted first.
                Point clientPos = dgvSupTrans.PointToClient(screenPos);
                contextMenu.ShowPopup(dgvSupTrans, clientPos);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "gvSupTrans_PopupMenuShowing", ex);
            }
        }

        /// <summary>
        /// Colours only the RunningBalance cells. The designer's Type-based format rules colour
        /// whole rows.
        /// </summary>
        private void gvSupTrans_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are not data rows, so they are skipped.
                if (e.RowHandle < 0) return;

                // Dynamic color highlighting for RunningBalance Grid cells
                if (e.Column.FieldName == "RunningBalance")
                {
                    // The value is read by column object, not by field name.
                    object cellValue = gvSupTrans.GetRowCellValue(e.RowHandle, e.Column);
                    if (cellValue != null && decimal.TryParse(cellValue.ToString(), out decimal val))
                    {
                        // Positive balances are shown in green and negative in red, in line with
                        // the credit and debit colours of the cards. A value that cannot be parsed
                        // keeps the default style.
                        if (val > 0)
                        {
                            // For example, 250.00 is shown in dark emerald bold.
                            e.Appearance.ForeColor = Color.FromArgb(4, 120, 87); // Emerald credit
                            // A new bold Font is built from the current appearance for each styled
                            // cell.
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else if (val < 0)
                        {
                            // For example, -250.00 is shown in dark red bold.
                            e.Appearance.ForeColor = Color.FromArgb(185, 28, 28); // Red debt
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        }
                        else
                        {
                            // A zero balance is shown in slate grey and not bolded.
                            e.Appearance.ForeColor = Color.FromArgb(100, 116, 139);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "gvSupTrans_RowCellStyle", ex);
            }
        }

        /// <summary>
        /// Runs the double-click action. A purchase row opens its editor, and any other row goes to
        /// PrintTransactionDocument, which warns when nothing matches.
        /// </summary>
        private void HandleRowActionShortcut()
        {
            if (_selectedOrderId > 0 && (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات")))
            {
                OpenInvoiceEditor();
            }
            else
            {
                PrintTransactionDocument();
            }
        }

        /// <summary>
        /// Opens the purchase invoice for _selectedOrderId in edit mode.
        /// </summary>
        private void OpenInvoiceEditor()
        {
            try
            {
                // Callers reach this method only through a purchase-row test, but it still checks
                // the ID itself.
                if (_selectedOrderId <= 0)
                {
                    _alert.goAlert("يرجى تحديد فاتورة شراء صالحة.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The editor is handed the invoice ID and told it is in edit mode.
                var frm = new frmInvoicePurchase
                {
                    Text = "تعديل فاتورة مشتريات",
                    IsEditMode = true,
                    EditInvoiceId = _selectedOrderId
                };

                // When this form is an MDI child of frmMain, the editor opens inside the same
                // parent.
                if (this.MdiParent is frmMain main)
                {
                    frm.MdiParent = main;
                    frm.Show();
                }
                else
                {
                    // The editor opens without blocking. Unlike the voucher dialog, its closing
                    // does not reload this statement.
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "OpenInvoiceEditor", ex);
                _alert.goAlert("تعذر فتح فاتورة الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens the payment voucher dialog for the current supplier. When linking is requested, it
        /// preselects the chosen purchase invoice.
        /// </summary>
        private void OpenPaymentVoucherCreator(bool linkSelectedInvoice = false)
        {
            try
            {
                // Uses the displayed text rather than EditValue, so a typed name that is not in
                // the list is passed on as typed.
                string supName = SlSupplier.Text?.Trim();
                // The prompt or null text counts as no supplier, so the voucher form receives an
                // empty name.
                if (supName == SlSupplier.Properties.NullValuePrompt || supName == SlSupplier.Properties.NullText)
                {
                    supName = "";
                }

                int preselectInvoiceId = 0;
                // With linking requested, the focused row is read only when no order was recorded
                // from the menu row, because the menu row may differ from the focused one.
                if (linkSelectedInvoice && _selectedOrderId <= 0 && gvSupTrans.FocusedRowHandle >= 0)
                {
                    // Fills the shared fields from the focused row so that the invoice test below
                    // has data.
                    ExtractSelectedRowIdentifiers(gvSupTrans.FocusedRowHandle);
                }

                // Only a purchase row is preselected; any other row type leaves the invoice ID at
                // 0.
                if (linkSelectedInvoice && _selectedOrderId > 0 &&
                    (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات")))
                {
                    // For example, a purchase row with Order_ID 125 gives the voucher form 125. A
                    // return row gives 0.
                    preselectInvoiceId = _selectedOrderId;
                }

                decimal supplierBalance = 0;
                // This reads back the unsigned N2 text written by RecalculateAccountSummary. For
                // example, "1,100.00" parses to 1100 because the default number style accepts
                // group separators. The value therefore holds the size of the balance, not which
                // side owes it.
                if (decimal.TryParse(lblNetBalance.Text, out decimal curBal))
                {
                    // If the label text does not parse, the balance stays 0.
                    supplierBalance = curBal;
                }

                // The stored settings are overwritten only when a supplier is named, so an empty
                // selection keeps the previous values.
                if (!string.IsNullOrEmpty(supName))
                {
                    Properties.Settings.Default.Supplier = supName;
                    Properties.Settings.Default.SupBalance = supplierBalance;
                    // Saves the name and balance to the application settings before the dialog
                    // opens.
                    Properties.Settings.Default.Save();
                }

                using (var frm = new frmPaymentVoucher(supName, preselectInvoiceId))
                {
                    // Modal, so the reload below waits until the dialog closes.
                    frm.ShowDialog();
                    // The statement reloads after the dialog closes, so a newly saved voucher
                    // appears with the running balance updated.
                    LoadSupplierTransactionsAsync(); // Auto refresh Grid after voucher payment closure
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "OpenPaymentVoucherCreator", ex);
                _alert.goAlert("تعذر فتح نافذة سند الصرف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// The header button opens an unlinked voucher, the same as Ctrl+N.
        /// </summary>
        private void btnAddRV_Click(object sender, EventArgs e) => OpenPaymentVoucherCreator(linkSelectedInvoice: false);

        /// <summary>
        /// Handles the grid's print column, using the focused row.
        /// </summary>
        private void rsbtnPrint_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only a real focused row is printed; the grid's special rows are ignored.
            if (gvSupTrans.FocusedRowHandle >= 0)
            {
                ExtractSelectedRowIdentifiers(gvSupTrans.FocusedRowHandle);
                PrintTransactionDocument();
            }
        }

        /// <summary>
        /// Picks the document by the same purchase, return and voucher order as the context menu.
        /// </summary>
        private void PrintTransactionDocument()
        {
            try
            {
                if (_selectedOrderId > 0 && (_selectedOrderType.Contains("فاتورة") || _selectedOrderType.Contains("شراء") || _selectedOrderType.Contains("مشتريات")))
                {
                    var rpt = new RPT_PUR_A4();
                    rpt.Parameters["Order_ID"].Value = _selectedOrderId;
                    // Purchase invoices are printed through the A4 purchase report, keyed by the
                    // order ID.
                    PrinterHelper.PrintReportA4(rpt, true, 1);
                }
                else if (_selectedReturnId > 0 || _selectedOrderType.Contains("مرتجع"))
                {
                    var rpt = new RPT_RETURNPUR_A4();
                    // The return report's parameter is also named Order_ID, but it receives the
                    // return ID.
                    rpt.Parameters["Order_ID"].Value = _selectedReturnId;
                    PrinterHelper.PrintReportA4(rpt, true, 1);
                }
                else if (_selectedPvid > 0 || _selectedOrderType.Contains("سند") || _selectedOrderType.Contains("صرف") || _selectedOrderType.Contains("دفع"))
                {
                    // Vouchers are previewed through clsFillData and not through an A4 report.
                    clsFillData.PreviewSanadS(_selectedPvid);
                }
                else
                {
                    // Reached when the row has no identifier and no Type text that matches any
                    // group.
                    _alert.goAlert("لا يوجد مستند قابل للطباعة لهذا السطر.", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "PrintTransactionDocument", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة المستند: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Prints the whole statement for the named supplier, using the same date mode as the grid.
        /// </summary>
        private void PrintSupplierStatementReport()
        {
            try
            {
                string supName = SlSupplier.Text?.Trim();
                // This check uses the displayed text only. With no supplier chosen, the lookup is
                // focused and opened so the user can pick one.
                if (string.IsNullOrEmpty(supName) || supName == SlSupplier.Properties.NullValuePrompt)
                {
                    _alert.goAlert("يرجى اختيار المورد قبل الطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                    SlSupplier.Select();
                    SlSupplier.ShowPopup();
                    return;
                }

                // The date mode and pickers are read again here, so the report follows the current
                // filters even if the grid has not reloaded.
                bool isDateRange = tgsKind.IsOn;
                // The time part is dropped so the report receives whole days.
                DateTime? dateFrom = isDateRange ? dtpFrom.DateTime.Date : (DateTime?)null;
                DateTime? dateTo = isDateRange ? dtpTo.DateTime.Date : (DateTime?)null;

                // One report class covers both modes. It is configured by one of the two setup
                // calls below.
                RPT_SupplierTransactions rpt = new RPT_SupplierTransactions();
                // A null date always falls back to the report for all transactions.
                if (isDateRange && dateFrom.HasValue && dateTo.HasValue)
                {
                    rpt.SetupDateRange(supName, dateFrom.Value, dateTo.Value);
                }
                else
                {
                    rpt.SetupAllTransactions(supName);
                }

                // The report is sent to the shared A4 print helper.
                PrinterHelper.PrintReportA4(rpt, true, 1);
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "PrintSupplierStatementReport", ex);
                _alert.goAlert("حدث خطأ أثناء تجهيز التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Header print button, which prints the whole statement rather than a single row.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e) => PrintSupplierStatementReport();

        /// <summary>
        /// The context-menu path also checks the same permission before exporting.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // The button path checks the export permission before exporting.
            if (!clsFillData.CheckExcelExportPermission()) return;
            ExportTransactionsToExcel();
        }

        /// <summary>
        /// Writes the statement grid to an .xlsx file that the user picks.
        /// </summary>
        private void ExportTransactionsToExcel()
        {
            try
            {
                // A null DataSource is what a failed or empty load leaves behind.
                if (dgvSupTrans.DataSource == null)
                {
                    _alert.goAlert("لا توجد بيانات متاحة للتصدير.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The using block disposes the dialog whether or not the user saves.
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    // Null text falls back to "Supplier". Empty text gives an empty name in the
                    // file name.
                    string supName = SlSupplier.Text?.Trim() ?? "Supplier";
                    // The supplier name and a timestamp down to the minute make each file name
                    // distinct. Characters that are not valid in a file name are not removed from
                    // the supplier name.
                    sfd.FileName = $"كشف_حساب_مورد_{supName}_{DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                    sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                    // Cancelling the dialog writes nothing and shows no message.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Writes the grid to the chosen path. Any write error is caught below.
                        dgvSupTrans.ExportToXlsx(sfd.FileName);
                        _alert.goAlert("تم تصدير كشف الحساب إلى Excel بنجاح.", "عملية ناجحة", frmAlertNotifications.enmType.success);
                    }
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("SupplierTransactions", "ExportTransactionsToExcel", ex);
                // On failure the error text is shown, and no success message appears.
                _alert.goAlert("حدث خطأ أثناء التصدير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components. imageCollection1 is created with it, so Dispose
        /// releases both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        /// <summary>
        /// Public, so code outside the form can read or set the supplier. Its value is a supplier
        /// name.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit SlSupplier;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Sup_N;
        private DevExpress.XtraEditors.LabelControl lblSupplierPrompt;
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
        /// Public and hidden. A click on it runs btnCall_Click, which reloads the statement.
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
        private DevExpress.XtraGrid.GridControl dgvSupTrans;
        /// <summary>
        /// The designer wires RowClick, RowCellStyle and PopupMenuShowing on this view to the
        /// handlers above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvSupTrans;
        private DevExpress.XtraGrid.Columns.GridColumn Sup_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Date;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_No;
        private DevExpress.XtraGrid.Columns.GridColumn Ref_Doc;
        private DevExpress.XtraGrid.Columns.GridColumn Debt;
        private DevExpress.XtraGrid.Columns.GridColumn Credit;
        private DevExpress.XtraGrid.Columns.GridColumn RunningBalance;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn Print;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rsbtnPrint;
        /// <summary>
        /// The ID columns are never set visible. They carry Order_ID, RETID, PVID and OBID values
        /// from the result for the row handlers.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn Order_ID;
        private DevExpress.XtraGrid.Columns.GridColumn RETID;
        private DevExpress.XtraGrid.Columns.GridColumn colPVID;
        private DevExpress.XtraGrid.Columns.GridColumn colOBID;
        /// <summary>
        /// Holds the three images read by position in the context menu. A fourth image, if present,
        /// is used for the Excel item.
        /// </summary>
        public DevExpress.Utils.ImageCollection imageCollection1;

        /// <summary>
        /// Disposes the component container before the base form releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a header with the filters and buttons, the statement grid, and
        /// the bottom cards. It also sets KeyPreview and adds four row colour rules based on Type
        /// text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierTransactions));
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
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnCall = new System.Windows.Forms.Button();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRV = new DevExpress.XtraEditors.SimpleButton();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.tgsKind = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblSupplierPrompt = new DevExpress.XtraEditors.LabelControl();
            this.SlSupplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sup_N = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomKPI = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardBalance = new DevExpress.XtraEditors.PanelControl();
            this.lblBalanceStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblNetBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblCardBalanceTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCredit = new DevExpress.XtraEditors.PanelControl();
            this.lblSumCredit = new DevExpress.XtraEditors.LabelControl();
            this.lblCardCreditTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardDebt = new DevExpress.XtraEditors.PanelControl();
            this.lblSumDebt = new DevExpress.XtraEditors.LabelControl();
            this.lblCardDebtTitle = new DevExpress.XtraEditors.LabelControl();
            this.dgvSupTrans = new DevExpress.XtraGrid.GridControl();
            this.gvSupTrans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sup_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ref_Doc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Debt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RunningBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Print = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rsbtnPrint = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Order_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RETID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOBID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomKPI)).BeginInit();
            this.pnlBottomKPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBalance)).BeginInit();
            this.pnlCardBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCredit)).BeginInit();
            this.pnlCardCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDebt)).BeginInit();
            this.pnlCardDebt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsbtnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.btnCall);
            this.pnlHeader.Controls.Add(this.btnRefresh);
            this.pnlHeader.Controls.Add(this.btnExportExcel);
            this.pnlHeader.Controls.Add(this.btnPrint);
            this.pnlHeader.Controls.Add(this.btnAddRV);
            this.pnlHeader.Controls.Add(this.lblTo);
            this.pnlHeader.Controls.Add(this.dtpTo);
            this.pnlHeader.Controls.Add(this.lblFrom);
            this.pnlHeader.Controls.Add(this.dtpFrom);
            this.pnlHeader.Controls.Add(this.tgsKind);
            this.pnlHeader.Controls.Add(this.lblSupplierPrompt);
            this.pnlHeader.Controls.Add(this.SlSupplier);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1384, 96);
            this.pnlHeader.TabIndex = 0;
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(3, 3);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(10, 10);
            this.btnCall.TabIndex = 11;
            this.btnCall.Text = "REFRESH_BRIDGE";
            this.btnCall.UseVisualStyleBackColor = true;
            this.btnCall.Visible = false;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRefresh.Location = new System.Drawing.Point(12, 48);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(140, 38);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "تحديث (F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(47, 133, 90);
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnExportExcel.Location = new System.Drawing.Point(160, 48);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(145, 38);
            this.btnExportExcel.TabIndex = 9;
            this.btnExportExcel.Text = "تصدير Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(34, 84, 61);
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnPrint.Location = new System.Drawing.Point(160, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(145, 36);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "طباعة التقرير";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddRV
            // 
            this.btnAddRV.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 108, 176);
            this.btnAddRV.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddRV.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddRV.Appearance.Options.UseBackColor = true;
            this.btnAddRV.Appearance.Options.UseFont = true;
            this.btnAddRV.Appearance.Options.UseForeColor = true;
            this.btnAddRV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddRV.ImageOptions.SvgImage")));
            this.btnAddRV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddRV.Location = new System.Drawing.Point(12, 8);
            this.btnAddRV.Name = "btnAddRV";
            this.btnAddRV.Size = new System.Drawing.Size(140, 36);
            this.btnAddRV.TabIndex = 7;
            this.btnAddRV.Text = "سند صرف";
            this.btnAddRV.Click += new System.EventHandler(this.btnAddRV_Click);
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Appearance.Options.UseForeColor = true;
            this.lblTo.Location = new System.Drawing.Point(495, 54);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(40, 22);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "إلى :";
            this.lblTo.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(340, 50);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.Appearance.Options.UseTextOptions = true;
            this.dtpTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtpTo.Properties.AutoHeight = false;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtpTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpTo.Properties.NullValuePrompt = "تاريخ النهاية";
            this.dtpTo.Size = new System.Drawing.Size(145, 34);
            this.dtpTo.TabIndex = 5;
            this.dtpTo.Visible = false;
            this.dtpTo.EditValueChanged += new System.EventHandler(this.dtpTo_EditValueChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Appearance.Options.UseForeColor = true;
            this.lblFrom.Location = new System.Drawing.Point(495, 14);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(34, 22);
            this.lblFrom.TabIndex = 4;
            this.lblFrom.Text = "من :";
            this.lblFrom.Visible = false;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(340, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.dtpFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtpFrom.Properties.AutoHeight = false;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtpFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpFrom.Properties.NullValuePrompt = "تاريخ البداية";
            this.dtpFrom.Size = new System.Drawing.Size(145, 34);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.Visible = false;
            this.dtpFrom.EditValueChanged += new System.EventHandler(this.dtpFrom_EditValueChanged);
            // 
            // tgsKind
            // 
            this.tgsKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tgsKind.Location = new System.Drawing.Point(545, 32);
            this.tgsKind.Name = "tgsKind";
            this.tgsKind.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.tgsKind.Properties.Appearance.Options.UseFont = true;
            this.tgsKind.Properties.OffText = "الكل";
            this.tgsKind.Properties.OnText = "بين تاريخين";
            this.tgsKind.Size = new System.Drawing.Size(175, 26);
            this.tgsKind.TabIndex = 2;
            this.tgsKind.Toggled += new System.EventHandler(this.tgsKind_Toggled);
            // 
            // lblSupplierPrompt
            // 
            this.lblSupplierPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSupplierPrompt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblSupplierPrompt.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblSupplierPrompt.Appearance.Options.UseFont = true;
            this.lblSupplierPrompt.Appearance.Options.UseForeColor = true;
            this.lblSupplierPrompt.Location = new System.Drawing.Point(1280, 35);
            this.lblSupplierPrompt.Name = "lblSupplierPrompt";
            this.lblSupplierPrompt.Size = new System.Drawing.Size(71, 24);
            this.lblSupplierPrompt.TabIndex = 1;
            this.lblSupplierPrompt.Text = "المورد :";
            // 
            // SlSupplier
            // 
            this.SlSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SlSupplier.Location = new System.Drawing.Point(740, 28);
            this.SlSupplier.Name = "SlSupplier";
            this.SlSupplier.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.25F, System.Drawing.FontStyle.Bold);
            this.SlSupplier.Properties.Appearance.Options.UseFont = true;
            this.SlSupplier.Properties.Appearance.Options.UseTextOptions = true;
            this.SlSupplier.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SlSupplier.Properties.AutoHeight = false;
            this.SlSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SlSupplier.Properties.NullValuePrompt = "🔍 اختر المورد لعرض كشف الحساب...";
            this.SlSupplier.Properties.PopupView = this.searchLookUpEdit1View;
            this.SlSupplier.Size = new System.Drawing.Size(530, 40);
            this.SlSupplier.TabIndex = 0;
            this.SlSupplier.EditValueChanged += new System.EventHandler(this.SlSupplier_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75F);
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Sup_N});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // Sup_N
            // 
            this.Sup_N.Caption = "اسم المورد";
            this.Sup_N.FieldName = "Sup_Name";
            this.Sup_N.Name = "Sup_N";
            this.Sup_N.Visible = true;
            this.Sup_N.VisibleIndex = 0;
            // 
            // pnlBottomKPI
            // 
            this.pnlBottomKPI.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlBottomKPI.Appearance.Options.UseBackColor = true;
            this.pnlBottomKPI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomKPI.Controls.Add(this.pnlCardBalance);
            this.pnlBottomKPI.Controls.Add(this.pnlCardCredit);
            this.pnlBottomKPI.Controls.Add(this.pnlCardDebt);
            this.pnlBottomKPI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomKPI.Location = new System.Drawing.Point(0, 642);
            this.pnlBottomKPI.Name = "pnlBottomKPI";
            this.pnlBottomKPI.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlBottomKPI.Size = new System.Drawing.Size(1384, 92);
            this.pnlBottomKPI.TabIndex = 2;
            // 
            // pnlCardBalance
            // 
            this.pnlCardBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlCardBalance.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardBalance.Appearance.BorderColor = System.Drawing.Color.FromArgb(99, 102, 241);
            this.pnlCardBalance.Appearance.Options.UseBackColor = true;
            this.pnlCardBalance.Appearance.Options.UseBorderColor = true;
            this.pnlCardBalance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardBalance.Controls.Add(this.lblBalanceStatus);
            this.pnlCardBalance.Controls.Add(this.lblNetBalance);
            this.pnlCardBalance.Controls.Add(this.lblCardBalanceTitle);
            this.pnlCardBalance.Location = new System.Drawing.Point(492, 8);
            this.pnlCardBalance.Name = "pnlCardBalance";
            this.pnlCardBalance.Size = new System.Drawing.Size(400, 76);
            this.pnlCardBalance.TabIndex = 2;
            // 
            // lblBalanceStatus
            // 
            this.lblBalanceStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblBalanceStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.lblBalanceStatus.Appearance.Options.UseFont = true;
            this.lblBalanceStatus.Appearance.Options.UseForeColor = true;
            this.lblBalanceStatus.Appearance.Options.UseTextOptions = true;
            this.lblBalanceStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBalanceStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBalanceStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBalanceStatus.Location = new System.Drawing.Point(2, 51);
            this.lblBalanceStatus.Name = "lblBalanceStatus";
            this.lblBalanceStatus.Size = new System.Drawing.Size(41, 23);
            this.lblBalanceStatus.TabIndex = 2;
            this.lblBalanceStatus.Text = "متزن";
            // 
            // lblNetBalance
            // 
            this.lblNetBalance.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblNetBalance.Appearance.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.lblNetBalance.Appearance.Options.UseFont = true;
            this.lblNetBalance.Appearance.Options.UseForeColor = true;
            this.lblNetBalance.Appearance.Options.UseTextOptions = true;
            this.lblNetBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNetBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNetBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNetBalance.Location = new System.Drawing.Point(2, 26);
            this.lblNetBalance.Name = "lblNetBalance";
            this.lblNetBalance.Size = new System.Drawing.Size(396, 48);
            this.lblNetBalance.TabIndex = 1;
            this.lblNetBalance.Text = "0.00";
            // 
            // lblCardBalanceTitle
            // 
            this.lblCardBalanceTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblCardBalanceTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCardBalanceTitle.Appearance.Options.UseFont = true;
            this.lblCardBalanceTitle.Appearance.Options.UseForeColor = true;
            this.lblCardBalanceTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardBalanceTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCardBalanceTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardBalanceTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardBalanceTitle.Location = new System.Drawing.Point(2, 2);
            this.lblCardBalanceTitle.Name = "lblCardBalanceTitle";
            this.lblCardBalanceTitle.Size = new System.Drawing.Size(396, 24);
            this.lblCardBalanceTitle.TabIndex = 0;
            this.lblCardBalanceTitle.Text = "صافي الرصيد الحالي للمورد";
            // 
            // pnlCardCredit
            // 
            this.pnlCardCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardCredit.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardCredit.Appearance.BorderColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.pnlCardCredit.Appearance.Options.UseBackColor = true;
            this.pnlCardCredit.Appearance.Options.UseBorderColor = true;
            this.pnlCardCredit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardCredit.Controls.Add(this.lblSumCredit);
            this.pnlCardCredit.Controls.Add(this.lblCardCreditTitle);
            this.pnlCardCredit.Location = new System.Drawing.Point(920, 8);
            this.pnlCardCredit.Name = "pnlCardCredit";
            this.pnlCardCredit.Size = new System.Drawing.Size(448, 76);
            this.pnlCardCredit.TabIndex = 1;
            // 
            // lblSumCredit
            // 
            this.lblSumCredit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblSumCredit.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.lblSumCredit.Appearance.Options.UseFont = true;
            this.lblSumCredit.Appearance.Options.UseForeColor = true;
            this.lblSumCredit.Appearance.Options.UseTextOptions = true;
            this.lblSumCredit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSumCredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSumCredit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumCredit.Location = new System.Drawing.Point(2, 26);
            this.lblSumCredit.Name = "lblSumCredit";
            this.lblSumCredit.Size = new System.Drawing.Size(444, 48);
            this.lblSumCredit.TabIndex = 1;
            this.lblSumCredit.Text = "0.00";
            // 
            // lblCardCreditTitle
            // 
            this.lblCardCreditTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblCardCreditTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCardCreditTitle.Appearance.Options.UseFont = true;
            this.lblCardCreditTitle.Appearance.Options.UseForeColor = true;
            this.lblCardCreditTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardCreditTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCardCreditTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardCreditTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardCreditTitle.Location = new System.Drawing.Point(2, 2);
            this.lblCardCreditTitle.Name = "lblCardCreditTitle";
            this.lblCardCreditTitle.Size = new System.Drawing.Size(444, 24);
            this.lblCardCreditTitle.TabIndex = 0;
            this.lblCardCreditTitle.Text = "إجمالي المشتريات والرصيد الافتتاحي (دائن / له)";
            // 
            // pnlCardDebt
            // 
            this.pnlCardDebt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlCardDebt.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardDebt.Appearance.BorderColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.pnlCardDebt.Appearance.Options.UseBackColor = true;
            this.pnlCardDebt.Appearance.Options.UseBorderColor = true;
            this.pnlCardDebt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardDebt.Controls.Add(this.lblSumDebt);
            this.pnlCardDebt.Controls.Add(this.lblCardDebtTitle);
            this.pnlCardDebt.Location = new System.Drawing.Point(16, 8);
            this.pnlCardDebt.Name = "pnlCardDebt";
            this.pnlCardDebt.Size = new System.Drawing.Size(448, 76);
            this.pnlCardDebt.TabIndex = 0;
            // 
            // lblSumDebt
            // 
            this.lblSumDebt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblSumDebt.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.lblSumDebt.Appearance.Options.UseFont = true;
            this.lblSumDebt.Appearance.Options.UseForeColor = true;
            this.lblSumDebt.Appearance.Options.UseTextOptions = true;
            this.lblSumDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSumDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSumDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumDebt.Location = new System.Drawing.Point(2, 26);
            this.lblSumDebt.Name = "lblSumDebt";
            this.lblSumDebt.Size = new System.Drawing.Size(444, 48);
            this.lblSumDebt.TabIndex = 1;
            this.lblSumDebt.Text = "0.00";
            // 
            // lblCardDebtTitle
            // 
            this.lblCardDebtTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblCardDebtTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCardDebtTitle.Appearance.Options.UseFont = true;
            this.lblCardDebtTitle.Appearance.Options.UseForeColor = true;
            this.lblCardDebtTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardDebtTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCardDebtTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardDebtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardDebtTitle.Location = new System.Drawing.Point(2, 2);
            this.lblCardDebtTitle.Name = "lblCardDebtTitle";
            this.lblCardDebtTitle.Size = new System.Drawing.Size(444, 24);
            this.lblCardDebtTitle.TabIndex = 0;
            this.lblCardDebtTitle.Text = "إجمالي المدفوعات والمرتجعات (مدين / عليه)";
            // 
            // dgvSupTrans
            // 
            this.dgvSupTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupTrans.Location = new System.Drawing.Point(0, 96);
            this.dgvSupTrans.MainView = this.gvSupTrans;
            this.dgvSupTrans.Name = "dgvSupTrans";
            this.dgvSupTrans.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rsbtnPrint});
            this.dgvSupTrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvSupTrans.Size = new System.Drawing.Size(1384, 546);
            this.dgvSupTrans.TabIndex = 1;
            this.dgvSupTrans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSupTrans});
            // 
            // gvSupTrans
            // 
            this.gvSupTrans.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.gvSupTrans.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvSupTrans.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.gvSupTrans.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvSupTrans.Appearance.FocusedRow.Options.UseFont = true;
            this.gvSupTrans.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvSupTrans.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvSupTrans.Appearance.FooterPanel.Options.UseFont = true;
            this.gvSupTrans.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvSupTrans.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.gvSupTrans.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSupTrans.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvSupTrans.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSupTrans.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSupTrans.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvSupTrans.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75F);
            this.gvSupTrans.Appearance.Row.Options.UseFont = true;
            this.gvSupTrans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Sup_Name,
            this.Date,
            this.Doc_No,
            this.Ref_Doc,
            this.Debt,
            this.Credit,
            this.RunningBalance,
            this.Type,
            this.Print,
            this.Order_ID,
            this.RETID,
            this.colPVID,
            this.colOBID});
            this.gvSupTrans.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "RuleCashPurchases";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[Type] Like '%نقدي%'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "RuleReturns";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[Type] Like '%مرتجع%'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Name = "RuleOpening";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[Type] Like '%أول مدة%'";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "RuleVoucher";
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "[Type] Like '%سند%'";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.gvSupTrans.FormatRules.Add(gridFormatRule1);
            this.gvSupTrans.FormatRules.Add(gridFormatRule2);
            this.gvSupTrans.FormatRules.Add(gridFormatRule3);
            this.gvSupTrans.FormatRules.Add(gridFormatRule4);
            this.gvSupTrans.GridControl = this.dgvSupTrans;
            this.gvSupTrans.Name = "gvSupTrans";
            this.gvSupTrans.OptionsBehavior.Editable = false;
            this.gvSupTrans.OptionsCustomization.AllowGroup = false;
            this.gvSupTrans.OptionsFind.FindNullPrompt = "🔍 ابحث في كشف الحساب...";
            this.gvSupTrans.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSupTrans.OptionsView.ShowAutoFilterRow = true;
            this.gvSupTrans.OptionsView.ShowFooter = true;
            this.gvSupTrans.OptionsView.ShowGroupPanel = false;
            this.gvSupTrans.OptionsView.ShowIndicator = false;
            this.gvSupTrans.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSupTrans_RowClick);
            this.gvSupTrans.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvSupTrans_RowCellStyle);
            this.gvSupTrans.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvSupTrans_PopupMenuShowing);
            // 
            // Sup_Name
            // 
            this.Sup_Name.AppearanceCell.Options.UseTextOptions = true;
            this.Sup_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sup_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sup_Name.Caption = "اسم المورد";
            this.Sup_Name.FieldName = "Sup_Name";
            this.Sup_Name.MinWidth = 120;
            this.Sup_Name.Name = "Sup_Name";
            this.Sup_Name.OptionsColumn.AllowEdit = false;
            this.Sup_Name.OptionsColumn.ReadOnly = true;
            this.Sup_Name.Visible = true;
            this.Sup_Name.VisibleIndex = 0;
            this.Sup_Name.Width = 160;
            // 
            // Date
            // 
            this.Date.AppearanceCell.Options.UseTextOptions = true;
            this.Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Date.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Date.Caption = "التاريخ";
            this.Date.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date.FieldName = "Date";
            this.Date.MinWidth = 90;
            this.Date.Name = "Date";
            this.Date.OptionsColumn.AllowEdit = false;
            this.Date.OptionsColumn.ReadOnly = true;
            this.Date.Visible = true;
            this.Date.VisibleIndex = 1;
            this.Date.Width = 110;
            // 
            // Doc_No
            // 
            this.Doc_No.AppearanceCell.Options.UseTextOptions = true;
            this.Doc_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Doc_No.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Doc_No.Caption = "رقم المستند";
            this.Doc_No.FieldName = "Doc_No";
            this.Doc_No.MinWidth = 80;
            this.Doc_No.Name = "Doc_No";
            this.Doc_No.OptionsColumn.AllowEdit = false;
            this.Doc_No.OptionsColumn.ReadOnly = true;
            this.Doc_No.Visible = true;
            this.Doc_No.VisibleIndex = 2;
            this.Doc_No.Width = 100;
            // 
            // Ref_Doc
            // 
            this.Ref_Doc.AppearanceCell.Options.UseTextOptions = true;
            this.Ref_Doc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ref_Doc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ref_Doc.Caption = "مرجع الفاتورة";
            this.Ref_Doc.FieldName = "Ref_Doc";
            this.Ref_Doc.MinWidth = 80;
            this.Ref_Doc.Name = "Ref_Doc";
            this.Ref_Doc.OptionsColumn.AllowEdit = false;
            this.Ref_Doc.OptionsColumn.ReadOnly = true;
            this.Ref_Doc.Visible = true;
            this.Ref_Doc.VisibleIndex = 3;
            this.Ref_Doc.Width = 100;
            // 
            // Debt
            // 
            this.Debt.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.Debt.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.Debt.AppearanceCell.Options.UseFont = true;
            this.Debt.AppearanceCell.Options.UseForeColor = true;
            this.Debt.AppearanceCell.Options.UseTextOptions = true;
            this.Debt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Debt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Debt.Caption = "مدين / دفعات";
            this.Debt.DisplayFormat.FormatString = "N2";
            this.Debt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Debt.FieldName = "Debt";
            this.Debt.MinWidth = 80;
            this.Debt.Name = "Debt";
            this.Debt.OptionsColumn.AllowEdit = false;
            this.Debt.OptionsColumn.ReadOnly = true;
            this.Debt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debt", "المجموع: {0:n2}")});
            this.Debt.Visible = true;
            this.Debt.VisibleIndex = 4;
            this.Debt.Width = 110;
            // 
            // Credit
            // 
            this.Credit.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.Credit.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.Credit.AppearanceCell.Options.UseFont = true;
            this.Credit.AppearanceCell.Options.UseForeColor = true;
            this.Credit.AppearanceCell.Options.UseTextOptions = true;
            this.Credit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Credit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Credit.Caption = "دائن / فواتير";
            this.Credit.DisplayFormat.FormatString = "N2";
            this.Credit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Credit.FieldName = "Credit";
            this.Credit.MinWidth = 80;
            this.Credit.Name = "Credit";
            this.Credit.OptionsColumn.AllowEdit = false;
            this.Credit.OptionsColumn.ReadOnly = true;
            this.Credit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "المجموع: {0:n2}")});
            this.Credit.Visible = true;
            this.Credit.VisibleIndex = 5;
            this.Credit.Width = 110;
            // 
            // RunningBalance
            // 
            this.RunningBalance.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.RunningBalance.AppearanceCell.Options.UseFont = true;
            this.RunningBalance.AppearanceCell.Options.UseTextOptions = true;
            this.RunningBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RunningBalance.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RunningBalance.Caption = "الرصيد التراكمي";
            this.RunningBalance.DisplayFormat.FormatString = "N2";
            this.RunningBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RunningBalance.FieldName = "RunningBalance";
            this.RunningBalance.MinWidth = 90;
            this.RunningBalance.Name = "RunningBalance";
            this.RunningBalance.OptionsColumn.AllowEdit = false;
            this.RunningBalance.OptionsColumn.ReadOnly = true;
            this.RunningBalance.Visible = true;
            this.RunningBalance.VisibleIndex = 6;
            this.RunningBalance.Width = 120;
            // 
            // Type
            // 
            this.Type.AppearanceCell.Options.UseTextOptions = true;
            this.Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Type.Caption = "تفاصيل العملية";
            this.Type.FieldName = "Type";
            this.Type.MinWidth = 120;
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 7;
            this.Type.Width = 200;
            // 
            // Print
            // 
            this.Print.Caption = "طباعة";
            this.Print.ColumnEdit = this.rsbtnPrint;
            this.Print.MaxWidth = 60;
            this.Print.MinWidth = 50;
            this.Print.Name = "Print";
            this.Print.Visible = true;
            this.Print.VisibleIndex = 8;
            this.Print.Width = 55;
            // 
            // rsbtnPrint
            // 
            this.rsbtnPrint.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 18);
            this.rsbtnPrint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rsbtnPrint.Name = "rsbtnPrint";
            this.rsbtnPrint.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rsbtnPrint.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rsbtnPrint_ButtonClick);
            // 
            // Order_ID
            // 
            this.Order_ID.Caption = "Order_ID";
            this.Order_ID.FieldName = "Order_ID";
            this.Order_ID.Name = "Order_ID";
            this.Order_ID.OptionsColumn.AllowShowHide = false;
            // 
            // RETID
            // 
            this.RETID.Caption = "RETID";
            this.RETID.FieldName = "RETID";
            this.RETID.Name = "RETID";
            this.RETID.OptionsColumn.AllowShowHide = false;
            // 
            // colPVID
            // 
            this.colPVID.Caption = "PVID";
            this.colPVID.FieldName = "PVID";
            this.colPVID.Name = "colPVID";
            this.colPVID.OptionsColumn.AllowShowHide = false;
            // 
            // colOBID
            // 
            this.colOBID.Caption = "OBID";
            this.colOBID.FieldName = "OBID";
            this.colOBID.Name = "colOBID";
            this.colOBID.OptionsColumn.AllowShowHide = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(DrataLio.Properties.Resources.Edit, "Edit", typeof(DrataLio.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "Edit");
            this.imageCollection1.InsertImage(DrataLio.Properties.Resources.Preview, "Preview", typeof(DrataLio.Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "Preview");
            this.imageCollection1.InsertImage(DrataLio.Properties.Resources.Voucher, "Voucher", typeof(DrataLio.Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "Voucher");
            // 
            // SupplierTransactions
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 734);
            this.Controls.Add(this.dgvSupTrans);
            this.Controls.Add(this.pnlBottomKPI);
            this.Controls.Add(this.pnlHeader);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1200, 650);
            this.Name = "SupplierTransactions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "كشف حساب مورد";
            this.Load += new System.EventHandler(this.SupplierTransactions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SupplierTransactions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomKPI)).EndInit();
            this.pnlBottomKPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBalance)).EndInit();
            this.pnlCardBalance.ResumeLayout(false);
            this.pnlCardBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCredit)).EndInit();
            this.pnlCardCredit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDebt)).EndInit();
            this.pnlCardDebt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsbtnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
