/*
 * Shows a borderless payment dialog for one invoice total, where the cashier enters the amount
 * received and an optional amount actually handed back. The inputs can be switched between the
 * invoice currency and a second currency read from the Currency table. Every edit, quick-add
 * button and currency toggle ends in Recalculate. Recalculate converts the inputs back to the
 * primary currency, derives change and remaining amounts, redraws the labels and refreshes
 * PaidAmount and RemainingReturn. The _isUpdating flag stops the value-changed events that these
 * methods raise from re-entering Recalculate. Confirm or Cancel (also Enter/F12 and Esc) set the
 * public results, write them to application settings, save and close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;
using DrataLio.Properties;

namespace DrataLio.Forms
{
    public class frm_Pay : XtraForm
    {
        /// <summary>
        /// Always in the primary currency; every internal calculation compares against this value.
        /// </summary>
        private readonly decimal _invoiceTotal;
        private readonly int _primaryCurrId;
        private readonly string _primaryCurrName;
        /// <summary>
        /// Not readonly because Load may replace it with the Curr_Factor of the second-currency
        /// row. Both the constructor and Load only ever store a positive value.
        /// </summary>
        private decimal _currFactor;
        private readonly string _secondaryCurrName;
        private readonly bool _isDebtInvoice;
        /// <summary>
        /// True while tglCurrency is on; tells which currency the two spin edits currently hold.
        /// </summary>
        private bool _showingSecondary;
        /// <summary>
        /// Re-entrancy guard: while set, Recalculate returns at once.
        /// </summary>
        private bool _isUpdating;
        /// <summary>
        /// Drag state for moving the borderless form; _startPoint is the cursor offset inside the
        /// form at mouse-down.
        /// </summary>
        private bool _dragging;
        private Point _startPoint = Point.Empty;
        private readonly Alert alert = new Alert();
        private readonly Database db = new Database();

        // متغير داخلي لتتبع العملة الرئيسية
        private bool _isPrimaryMainCurrency = true; // افتراض: العملة الرئيسية = الأولى

        /// <summary>
        /// Set true only by DoConfirm and false by DoCancel, so it stays false if the form is
        /// closed any other way.
        /// </summary>
        public bool Confirmed { get; private set; }
        /// <summary>
        /// Primary-currency amount: while editing it mirrors the entered amount, but after
        /// confirming a cash invoice it becomes the invoice total.
        /// </summary>
        public decimal PaidAmount { get; private set; }
        /// <summary>
        /// Change the cashier has not yet handed back, clamped so it never goes below zero.
        /// </summary>
        public decimal RemainingReturn { get; private set; }
        public bool PayByVisa { get; private set; }

        /// <summary>
        /// A zero or negative currFactor becomes 1, e.g. 0 → 1, so conversions start from a usable
        /// factor.
        /// </summary>
        public frm_Pay(
            decimal invoiceTotal,
            int primaryCurrId,
            decimal currFactor,
            string primaryCurrName = "",
            string secondaryCurrName = "",
            bool isDebtInvoice = false)
        {
            // Runs first so the controls exist before the fields and the Load handler use them.
            InitializeComponent();
            _invoiceTotal = invoiceTotal;
            _primaryCurrId = primaryCurrId;
            _currFactor = currFactor > 0 ? currFactor : 1m;
            _primaryCurrName = primaryCurrName;
            _secondaryCurrName = secondaryCurrName;
            _isDebtInvoice = isDebtInvoice;
        }

        #region — Load —

        private void frm_Pay_Load(object sender, EventArgs e)
        {
            try
            {
                // إعداد العملات
                string secName = _secondaryCurrName;
                // Without a passed name, falls back to the first Currency row whose Curr_ID
                // differs from the primary one.
                if (string.IsNullOrWhiteSpace(secName))
                    secName = TryGetSecondaryCurrencyName(_primaryCurrId);

                // تحديد العملة الرئيسية باستخدام Curr_Type
                try
                {
                    // Reads a currency whose Curr_Type is not the second-currency type. If its
                    // name equals _primaryCurrName, the primary currency is the main one and
                    // conversions to the secondary multiply by the factor; otherwise they divide.
                    string currentTypeSql = "SELECT TOP 1 Curr_Name FROM Currency WHERE Curr_Type != @type";
                    Dictionary<string, object> p = new Dictionary<string, object> { { "@type", "عملة ثانية" } };
                    DataTable dt = db.readDataV2(currentTypeSql, p, false);
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    {
                        string currentTypeName = Convert.ToString(dt.Rows[0][0]);
                        _isPrimaryMainCurrency = _primaryCurrName == currentTypeName;
                    }

                    // جلب معامل العملة الثانية
                    string factorSql = "SELECT Curr_Factor FROM Currency WHERE Curr_Type = @type";
                    // Reuses the same parameter to fetch the second currency's factor; a null,
                    // zero or negative value leaves the constructor's factor in place. Any
                    // database error here is swallowed and the defaults stay.
                    DataTable dtFactor = db.readDataV2(factorSql, p, false);
                    if (dtFactor.Rows.Count > 0 && dtFactor.Rows[0][0] != DBNull.Value)
                    {
                        decimal secondaryFactor = Convert.ToDecimal(dtFactor.Rows[0][0]);
                        if (secondaryFactor > 0)
                            _currFactor = secondaryFactor;
                    }
                }
                catch { }

                // Off shows the invoice currency and on shows the second currency, matching
                // _showingSecondary in tglCurrency_Toggled.
                tglCurrency.Properties.OffText = _primaryCurrName;
                tglCurrency.Properties.OnText = secName;

                lblInvoiceTotal.Text = $"{_invoiceTotal:N2}  {_primaryCurrName}";

                spinPaid.Properties.MinValue = 0;
                spinPaid.Properties.MaxValue = 9999999;
                spinManualReturn.Properties.MinValue = 0;
                // A maximum of zero keeps the manual return at zero until Recalculate raises the
                // limit to the current change.
                spinManualReturn.Properties.MaxValue = 0;

                if (!_isDebtInvoice)
                {
                    // A cash invoice starts with exactly the total paid, so the change starts at
                    // zero.
                    spinPaid.Value = _invoiceTotal;
                }
                else
                {
                    // إعداد واجهة الفاتورة الآجلة
                    decimal madfo3 = Properties.Settings.Default.madfo3;
                    // A credit invoice is prefilled with the madfo3 setting that DoConfirm last
                    // stored; a negative stored value becomes 0.
                    spinPaid.Value = madfo3 >= 0 ? madfo3 : 0;

                    // إخفاء الأجزاء غير الضرورية للفاتورة الآجلة
                    grpChange.Visible = false;
                    grpManualReturn.Visible = false;
                    grpRemaining.Visible = false;

                    btnAdd1.Visible = false;
                    btnAdd5.Visible = false;
                    btnAdd10.Visible = false;
                    btnAdd50.Visible = false;
                    btnAdd100.Visible = false;
                    btnExact.Visible = false;
                    chkVisa.Visible = false;

                    // Narrows the form to the column at x 14–390 and places both buttons side by
                    // side inside it, since the change, return and remaining groups are hidden.
                    Width = 404;

                    btnCancel.Location = new Point(210, 480);
                    btnCancel.Size = new Size(180, 47);

                    btnConfirm.Location = new Point(14, 480);
                    btnConfirm.Size = new Size(190, 47);
                }

                spinPaid.Enabled = true;
                spinManualReturn.Value = 0;

                if (!_isDebtInvoice)
                {
                    // Visa payment is offered only for cash invoices and only when the PayByVisa
                    // setting is on; for credit invoices it stays hidden from above.
                    chkVisa.Visible = Properties.Settings.Default.PayByVisa;
                }

                chkVisa.Checked = false;

                // Fills every label and sets PaidAmount before the user touches anything.
                Recalculate();

                if (!_isDebtInvoice)
                    spinPaid.Focus();
                else
                    btnConfirm.Focus();
            }
            catch (Exception ex)
            {
                // Load errors are logged and shown, and the form stays open with whatever was set
                // before the failure.
                DrataLio.CLS.Logger.LogException("frm_Pay", "frm_Pay_Load", ex);
                alert.goAlert("حدث خطأ أثناء تحميل شاشة الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region — Currency Conversion Helpers —

        /// <summary>
        /// Example with a factor of 1500: when the primary is the main currency, 10 becomes 15000;
        /// otherwise 15000 becomes 10.
        /// </summary>
        private decimal ConvertToSecondary(decimal primaryValue)
        {
            if (_isPrimaryMainCurrency)
                return primaryValue * _currFactor;
            else
                return _currFactor == 0 ? 0 : primaryValue / _currFactor;
        }

        /// <summary>
        /// Exact inverse of ConvertToSecondary, so a toggle on then off returns the same value up
        /// to decimal rounding.
        /// </summary>
        private decimal ConvertToPrimary(decimal secondaryValue)
        {
            if (_isPrimaryMainCurrency)
                return _currFactor == 0 ? 0 : secondaryValue / _currFactor;
            else
                return secondaryValue * _currFactor;
        }

        #endregion

        #region — Recalculate —

        /// <summary>
        /// Works in primary currency: change = paid − total, and remaining = change − manual
        /// return. Example, total 80, paid 100, manual 5: change 20, remaining 15, so
        /// RemainingReturn is 15. If paid is 70 instead, change is −10, the return cap is 0, manual
        /// is forced to 0, and remaining −10 shows red while RemainingReturn is 0.
        /// </summary>
        private void Recalculate()
        {
            // Setting spinManualReturn below raises EditValueChanged, which calls back here; the
            // flag makes that nested call return.
            if (_isUpdating) return;
            _isUpdating = true;

            try
            {
                // المبالغ بعملة الفاتورة الرئيسية (دائما نحسب بالعملة الرئيسية داخليا)
                decimal paidPrimary = _showingSecondary
                    ? ConvertToPrimary(spinPaid.Value)
                    : spinPaid.Value;

                decimal changePrimary = paidPrimary - _invoiceTotal;
                decimal maxReturnPrimary = changePrimary > 0 ? changePrimary : 0;

                decimal manualPrimary = _showingSecondary
                    ? ConvertToPrimary(spinManualReturn.Value)
                    : spinManualReturn.Value;

                // The amount handed back can never exceed the overpayment, so an oversized entry
                // is cut back in the shown currency.
                if (manualPrimary > maxReturnPrimary)
                {
                    manualPrimary = maxReturnPrimary;
                    spinManualReturn.Value = _showingSecondary
                        ? ConvertToSecondary(maxReturnPrimary)
                        : maxReturnPrimary;
                }

                // Updated after the clamp so the editor's bound always matches the current change
                // in the shown currency.
                spinManualReturn.Properties.MaxValue = _showingSecondary
                    ? ConvertToSecondary(maxReturnPrimary)
                    : maxReturnPrimary;

                decimal remainingPrimary = changePrimary - manualPrimary;

                // استخدم اسم العملة الثانية (إن وجد)
                string primaryName = _primaryCurrName;
                string secondaryName = _secondaryCurrName;
                // Resolved on every call; with no name passed this queries the database each time.
                if (string.IsNullOrWhiteSpace(secondaryName))
                    secondaryName = TryGetSecondaryCurrencyName(_primaryCurrId);

                // تحديث — المبالغ الأساسية
                if (_showingSecondary)
                {
                    // The total label follows the toggle, while the change and remaining labels
                    // always show both currencies.
                    lblInvoiceTotal.Text =
                        $"{ConvertToSecondary(_invoiceTotal):N2}  {secondaryName}";
                }
                else
                {
                    lblInvoiceTotal.Text =
                        $"{_invoiceTotal:N2}  {primaryName}";
                }

                // A non-negative change gets a plus sign and green; a shortfall is red with a note
                // that the customer still owes it.
                lblChangeP.Text = changePrimary >= 0
                    ? $"+{changePrimary:N2}  {primaryName}"
                    : $"{changePrimary:N2}  {primaryName}  (باقي على العميل)";
                lblChangeP.ForeColor = changePrimary >= 0
                    ? Color.FromArgb(46, 204, 113)
                    : Color.FromArgb(231, 76, 60);

                lblRemainingP.Text =
                    $"{remainingPrimary:N2}  {primaryName}";
                // Yellow while there is change left to hand back or none, red when the customer is
                // short.
                lblRemainingP.ForeColor = remainingPrimary >= 0
                    ? Color.FromArgb(241, 196, 15)
                    : Color.FromArgb(231, 76, 60);

                // Secondary figures are always derived from the primary values, whichever currency
                // the inputs show.
                decimal changeSecondary = ConvertToSecondary(changePrimary);
                decimal remainingSecondary = ConvertToSecondary(remainingPrimary);

                lblChangeS.Text = changePrimary >= 0
                    ? $"+{changeSecondary:N2}  {secondaryName}"
                    : $"{changeSecondary:N2}  {secondaryName}  (باقي على العميل)";
                lblChangeS.ForeColor = lblChangeP.ForeColor;

                lblRemainingS.Text =
                    $"{remainingSecondary:N2}  {secondaryName}";
                lblRemainingS.ForeColor = lblRemainingP.ForeColor;

                // A translucent highlight marks the panel of the currency the inputs are shown in.
                panelPrimary.BackColor = !_showingSecondary
                    ? Color.FromArgb(20, 100, 200, 60)
                    : Color.Transparent;

                panelSecondary.BackColor = _showingSecondary
                    ? Color.FromArgb(20, 100, 200, 60)
                    : Color.Transparent;

                PaidAmount = paidPrimary;
                RemainingReturn = Math.Max(0, remainingPrimary);
            }
            finally
            {
                // Releases the guard even if a conversion or label update throws, so later edits
                // still recalculate.
                _isUpdating = false;
            }
        }

        #endregion

        #region — Quick Buttons —

        private void btnAdd1_Click(object sender, EventArgs e) => AddToPaid(1m);
        private void btnAdd5_Click(object sender, EventArgs e) => AddToPaid(5m);
        private void btnAdd10_Click(object sender, EventArgs e) => AddToPaid(10m);
        private void btnAdd50_Click(object sender, EventArgs e) => AddToPaid(50m);
        private void btnAdd100_Click(object sender, EventArgs e) => AddToPaid(100m);

        private void btnExact_Click(object sender, EventArgs e)
        {
            // Sets the paid amount to the total in whichever currency is shown and clears the
            // manual return. The explicit Recalculate covers the case where neither value actually
            // changed.
            spinPaid.Value = _showingSecondary
                ? ConvertToSecondary(_invoiceTotal)
                : _invoiceTotal;
            spinManualReturn.Value = 0;
            Recalculate();
        }

        /// <summary>
        /// Adds in the units of the currently shown currency. An addition that would pass MaxValue
        /// is dropped, e.g. 9999995 + 10 leaves 9999995.
        /// </summary>
        private void AddToPaid(decimal amount)
        {
            if (!spinPaid.Enabled) return;
            decimal next = spinPaid.Value + amount;
            if (next <= spinPaid.Properties.MaxValue)
                spinPaid.Value = next;
            Recalculate();
        }

        #endregion

        #region — Events —

        private void spinPaid_EditValueChanged(object sender, EventArgs e) => Recalculate();
        private void spinManualReturn_EditValueChanged(object sender, EventArgs e) => Recalculate();

        private void tglCurrency_Toggled(object sender, EventArgs e)
        {
            // تحويل قيم inputs لما تتبدل العملة
            _isUpdating = true;
            if (tglCurrency.IsOn)
            {
                _showingSecondary = true;
                spinPaid.Value = ConvertToSecondary(spinPaid.Value);
                spinManualReturn.Value = ConvertToSecondary(spinManualReturn.Value);
            }
            else
            {
                _showingSecondary = false;
                if (_currFactor != 0)
                {
                    spinPaid.Value = ConvertToPrimary(spinPaid.Value);
                    spinManualReturn.Value = ConvertToPrimary(spinManualReturn.Value);
                }
            }
            _isUpdating = false;
            Recalculate();
        }

        private void btnConfirm_Click(object sender, EventArgs e) => DoConfirm();
        private void btnCancel_Click(object sender, EventArgs e) => DoCancel();

        /// <summary>
        /// Validation runs first, then the result properties and settings are written, saved and
        /// the form closed, in that order.
        /// </summary>
        private void DoConfirm()
        {
            if (!ValidatePaid()) return;
            Confirmed = true;
            // The entered amount in the primary currency, converted when the secondary one is shown.
            decimal paidPrimary = _showingSecondary ? ConvertToPrimary(spinPaid.Value) : spinPaid.Value;
            // For a cash invoice the result reports the invoice total as paid, whatever amount was
            // entered; for a credit invoice it is the entered amount in the primary currency.
            if (!_isDebtInvoice)
            {
                // A cash invoice reports the invoice total as paid, whatever amount was entered.
                PaidAmount = _invoiceTotal;
            }
            else
            {
                PaidAmount = paidPrimary;
            }

            // A hidden checkbox never counts as Visa, even if it was checked.
            PayByVisa = chkVisa.Visible && chkVisa.Checked;
            // Persists the entered amount and the unpaid balance, clamped at zero. With total 80,
            // paid 50 gives baqy 30, and paid 100 gives 0. isPressEnter records that the dialog
            // was confirmed.
            Properties.Settings.Default.madfo3 = paidPrimary;
            Properties.Settings.Default.baqy = Math.Max(0, _invoiceTotal - paidPrimary);
            Properties.Settings.Default.isPressEnter = true;
            Properties.Settings.Default.PayVisa = PayByVisa;
            Properties.Settings.Default.Save();
            Close();
        }

        /// <summary>
        /// Clears the confirmation and Visa flags in settings, saves, and warns that the invoice
        /// was not saved before closing.
        /// </summary>
        private void DoCancel()
        {
            Confirmed = false;
            Properties.Settings.Default.isPressEnter = false;
            Properties.Settings.Default.PayVisa = false;
            Properties.Settings.Default.Save();
            alert.goAlert("لم يتم حفظ الفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
            Close();
        }

        /// <summary>
        /// Accepts any amount, including one below the total, so confirmation is never blocked.
        /// </summary>
        private bool ValidatePaid()
        {
            // السماح بالدفع حتى أو أكثر من الإجمالي لأن الباقي يتم رده
            return true;
        }

        private void frm_Pay_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these keys work even while a spin edit has focus;
            // Handled keeps the focused control from also acting on them.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F12)
            {
                e.Handled = true;
                DoConfirm();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                DoCancel();
            }
        }

        // fallback: اسم العملة الثانية إذا لم يتم تمريره
        private string TryGetSecondaryCurrencyName(int primaryCurrId)
        {
            // Returns "---" when no other currency row exists or the query fails; failures are
            // logged only.
            try
            {
                string sql = "SELECT TOP 1 Curr_Name FROM Currency WHERE Curr_ID <> @id";
                Dictionary<string, object> p = new Dictionary<string, object> { { "@id", primaryCurrId } };
                DataTable dt = db.readDataV2(sql, p, false);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
                    return dt.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("frm_Pay", "TryGetSecondaryCurrencyName", ex);
            }
            return "---";
        }

        #endregion

        #region — Drag —

        /// <summary>
        /// Needed because the form has no border or title bar to drag. Example: pressed at (30,10)
        /// inside the form, a cursor at screen (500,300) places the form at (470,290).
        /// </summary>
        private void frm_Pay_MouseDown(object sender, MouseEventArgs e)
        {
            _dragging = true;
            _startPoint = new Point(e.X, e.Y);
        }

        private void frm_Pay_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Point p = PointToScreen(e.Location);
                Location = new Point(p.X - _startPoint.X, p.Y - _startPoint.Y);
            }
        }

        private void frm_Pay_MouseUp(object sender, MouseEventArgs e) => _dragging = false;

        #endregion

        #region — Designer —

        private System.ComponentModel.IContainer components = null;
        private Panel panelMain;
        private LabelControl lblFormTitle;
        private GroupBox grpTotal;
        private LabelControl lblInvoiceTotal;
        private GroupBox grpPaid;
        private SpinEdit spinPaid;
        private SimpleButton btnAdd1, btnAdd5, btnAdd10, btnAdd50, btnAdd100, btnExact;
        private GroupBox grpChange;
        private LabelControl lblChangeP, lblChangeS;
        private GroupBox grpManualReturn;
        private SpinEdit spinManualReturn;
        private GroupBox grpRemaining;
        private Panel panelPrimary, panelSecondary;
        private LabelControl lblRemainingP, lblRemainingS;
        private GroupBox grpCurrency;
        private ToggleSwitch tglCurrency;
        private CheckEdit chkVisa;
        private SimpleButton btnConfirm, btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two columns at x 14 and 404, a borderless right-to-left form shown
        /// topmost and centred on its parent, with all event handlers wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMain = new System.Windows.Forms.Panel();
            this.lblFormTitle = new DevExpress.XtraEditors.LabelControl();
            this.grpCurrency = new System.Windows.Forms.GroupBox();
            this.tglCurrency = new DevExpress.XtraEditors.ToggleSwitch();
            this.grpTotal = new System.Windows.Forms.GroupBox();
            this.lblInvoiceTotal = new DevExpress.XtraEditors.LabelControl();
            this.grpPaid = new System.Windows.Forms.GroupBox();
            this.spinPaid = new DevExpress.XtraEditors.SpinEdit();
            this.btnAdd1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd50 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd100 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExact = new DevExpress.XtraEditors.SimpleButton();
            this.grpChange = new System.Windows.Forms.GroupBox();
            this.lblChangeP = new DevExpress.XtraEditors.LabelControl();
            this.lblChangeS = new DevExpress.XtraEditors.LabelControl();
            this.grpManualReturn = new System.Windows.Forms.GroupBox();
            this.spinManualReturn = new DevExpress.XtraEditors.SpinEdit();
            this.grpRemaining = new System.Windows.Forms.GroupBox();
            this.panelPrimary = new System.Windows.Forms.Panel();
            this.lblRemainingP = new DevExpress.XtraEditors.LabelControl();
            this.panelSecondary = new System.Windows.Forms.Panel();
            this.lblRemainingS = new DevExpress.XtraEditors.LabelControl();
            this.chkVisa = new DevExpress.XtraEditors.CheckEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelMain.SuspendLayout();
            this.grpCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglCurrency.Properties)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.grpPaid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPaid.Properties)).BeginInit();
            this.grpChange.SuspendLayout();
            this.grpManualReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinManualReturn.Properties)).BeginInit();
            this.grpRemaining.SuspendLayout();
            this.panelPrimary.SuspendLayout();
            this.panelSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(45)))));
            this.panelMain.Controls.Add(this.lblFormTitle);
            this.panelMain.Controls.Add(this.grpCurrency);
            this.panelMain.Controls.Add(this.grpTotal);
            this.panelMain.Controls.Add(this.grpPaid);
            this.panelMain.Controls.Add(this.btnAdd1);
            this.panelMain.Controls.Add(this.btnAdd5);
            this.panelMain.Controls.Add(this.btnAdd10);
            this.panelMain.Controls.Add(this.btnAdd50);
            this.panelMain.Controls.Add(this.btnAdd100);
            this.panelMain.Controls.Add(this.btnExact);
            this.panelMain.Controls.Add(this.grpChange);
            this.panelMain.Controls.Add(this.grpManualReturn);
            this.panelMain.Controls.Add(this.grpRemaining);
            this.panelMain.Controls.Add(this.chkVisa);
            this.panelMain.Controls.Add(this.btnConfirm);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(796, 540);
            this.panelMain.TabIndex = 0;
            // 
            // lblFormTitle
            // 
            this.lblFormTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14F, System.Drawing.FontStyle.Bold);
            this.lblFormTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblFormTitle.Appearance.Options.UseFont = true;
            this.lblFormTitle.Appearance.Options.UseForeColor = true;
            this.lblFormTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFormTitle.Location = new System.Drawing.Point(14, 15);
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.Size = new System.Drawing.Size(770, 34);
            this.lblFormTitle.TabIndex = 0;
            this.lblFormTitle.Text = "💳  تأكيد الدفع وحساب الباقي";
            // 
            // grpCurrency
            // 
            this.grpCurrency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.grpCurrency.Controls.Add(this.tglCurrency);
            this.grpCurrency.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpCurrency.ForeColor = System.Drawing.Color.Silver;
            this.grpCurrency.Location = new System.Drawing.Point(14, 59);
            this.grpCurrency.Name = "grpCurrency";
            this.grpCurrency.Size = new System.Drawing.Size(376, 84);
            this.grpCurrency.TabIndex = 1;
            this.grpCurrency.TabStop = false;
            this.grpCurrency.Text = "العملة";
            // 
            // tglCurrency
            // 
            this.tglCurrency.Location = new System.Drawing.Point(132, 40);
            this.tglCurrency.Name = "tglCurrency";
            this.tglCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.tglCurrency.Properties.Appearance.Options.UseFont = true;
            this.tglCurrency.Properties.OffText = "عملة الفاتورة";
            this.tglCurrency.Properties.OnText = "العملة الثانية";
            this.tglCurrency.Size = new System.Drawing.Size(233, 24);
            this.tglCurrency.TabIndex = 1;
            this.tglCurrency.Toggled += new System.EventHandler(this.tglCurrency_Toggled);
            // 
            // grpTotal
            // 
            this.grpTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.grpTotal.Controls.Add(this.lblInvoiceTotal);
            this.grpTotal.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpTotal.ForeColor = System.Drawing.Color.Silver;
            this.grpTotal.Location = new System.Drawing.Point(14, 153);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(376, 74);
            this.grpTotal.TabIndex = 2;
            this.grpTotal.TabStop = false;
            this.grpTotal.Text = "📄  إجمالي الفاتورة";
            // 
            // lblInvoiceTotal
            // 
            this.lblInvoiceTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceTotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.lblInvoiceTotal.Appearance.Options.UseFont = true;
            this.lblInvoiceTotal.Appearance.Options.UseForeColor = true;
            this.lblInvoiceTotal.Location = new System.Drawing.Point(9, 27);
            this.lblInvoiceTotal.Name = "lblInvoiceTotal";
            this.lblInvoiceTotal.Size = new System.Drawing.Size(68, 38);
            this.lblInvoiceTotal.TabIndex = 0;
            this.lblInvoiceTotal.Text = "0.00";
            // 
            // grpPaid
            // 
            this.grpPaid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.grpPaid.Controls.Add(this.spinPaid);
            this.grpPaid.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpPaid.ForeColor = System.Drawing.Color.Silver;
            this.grpPaid.Location = new System.Drawing.Point(14, 237);
            this.grpPaid.Name = "grpPaid";
            this.grpPaid.Size = new System.Drawing.Size(376, 74);
            this.grpPaid.TabIndex = 3;
            this.grpPaid.TabStop = false;
            this.grpPaid.Text = "💵  المبلغ المدفوع";
            // 
            // spinPaid
            // 
            this.spinPaid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinPaid.Location = new System.Drawing.Point(9, 27);
            this.spinPaid.Name = "spinPaid";
            this.spinPaid.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(70)))));
            this.spinPaid.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.spinPaid.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.spinPaid.Properties.Appearance.Options.UseBackColor = true;
            this.spinPaid.Properties.Appearance.Options.UseFont = true;
            this.spinPaid.Properties.Appearance.Options.UseForeColor = true;
            this.spinPaid.Properties.DisplayFormat.FormatString = "N2";
            this.spinPaid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinPaid.Properties.EditFormat.FormatString = "N2";
            this.spinPaid.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinPaid.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.spinPaid.Size = new System.Drawing.Size(356, 40);
            this.spinPaid.TabIndex = 0;
            this.spinPaid.EditValueChanged += new System.EventHandler(this.spinPaid_EditValueChanged);
            // 
            // btnAdd1
            // 
            this.btnAdd1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnAdd1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd1.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd1.Appearance.Options.UseBackColor = true;
            this.btnAdd1.Appearance.Options.UseFont = true;
            this.btnAdd1.Appearance.Options.UseForeColor = true;
            this.btnAdd1.Location = new System.Drawing.Point(404, 59);
            this.btnAdd1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnAdd1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd1.Name = "btnAdd1";
            this.btnAdd1.Size = new System.Drawing.Size(120, 36);
            this.btnAdd1.TabIndex = 4;
            this.btnAdd1.Text = "+1";
            this.btnAdd1.Click += new System.EventHandler(this.btnAdd1_Click);
            // 
            // btnAdd5
            // 
            this.btnAdd5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnAdd5.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd5.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd5.Appearance.Options.UseBackColor = true;
            this.btnAdd5.Appearance.Options.UseFont = true;
            this.btnAdd5.Appearance.Options.UseForeColor = true;
            this.btnAdd5.Location = new System.Drawing.Point(534, 59);
            this.btnAdd5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnAdd5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd5.Name = "btnAdd5";
            this.btnAdd5.Size = new System.Drawing.Size(120, 36);
            this.btnAdd5.TabIndex = 5;
            this.btnAdd5.Text = "+5";
            this.btnAdd5.Click += new System.EventHandler(this.btnAdd5_Click);
            // 
            // btnAdd10
            // 
            this.btnAdd10.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnAdd10.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd10.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd10.Appearance.Options.UseBackColor = true;
            this.btnAdd10.Appearance.Options.UseFont = true;
            this.btnAdd10.Appearance.Options.UseForeColor = true;
            this.btnAdd10.Location = new System.Drawing.Point(664, 59);
            this.btnAdd10.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnAdd10.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd10.Name = "btnAdd10";
            this.btnAdd10.Size = new System.Drawing.Size(120, 36);
            this.btnAdd10.TabIndex = 6;
            this.btnAdd10.Text = "+10";
            this.btnAdd10.Click += new System.EventHandler(this.btnAdd10_Click);
            // 
            // btnAdd50
            // 
            this.btnAdd50.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnAdd50.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd50.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd50.Appearance.Options.UseBackColor = true;
            this.btnAdd50.Appearance.Options.UseFont = true;
            this.btnAdd50.Appearance.Options.UseForeColor = true;
            this.btnAdd50.Location = new System.Drawing.Point(404, 101);
            this.btnAdd50.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnAdd50.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd50.Name = "btnAdd50";
            this.btnAdd50.Size = new System.Drawing.Size(120, 36);
            this.btnAdd50.TabIndex = 7;
            this.btnAdd50.Text = "+50";
            this.btnAdd50.Click += new System.EventHandler(this.btnAdd50_Click);
            // 
            // btnAdd100
            // 
            this.btnAdd100.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnAdd100.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnAdd100.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd100.Appearance.Options.UseBackColor = true;
            this.btnAdd100.Appearance.Options.UseFont = true;
            this.btnAdd100.Appearance.Options.UseForeColor = true;
            this.btnAdd100.Location = new System.Drawing.Point(534, 101);
            this.btnAdd100.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnAdd100.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd100.Name = "btnAdd100";
            this.btnAdd100.Size = new System.Drawing.Size(120, 36);
            this.btnAdd100.TabIndex = 8;
            this.btnAdd100.Text = "+100";
            this.btnAdd100.Click += new System.EventHandler(this.btnAdd100_Click);
            // 
            // btnExact
            // 
            this.btnExact.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnExact.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExact.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExact.Appearance.Options.UseBackColor = true;
            this.btnExact.Appearance.Options.UseFont = true;
            this.btnExact.Appearance.Options.UseForeColor = true;
            this.btnExact.Location = new System.Drawing.Point(664, 101);
            this.btnExact.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnExact.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExact.Name = "btnExact";
            this.btnExact.Size = new System.Drawing.Size(120, 36);
            this.btnExact.TabIndex = 9;
            this.btnExact.Text = "🎯 مضبوط";
            this.btnExact.Click += new System.EventHandler(this.btnExact_Click);
            // 
            // grpChange
            // 
            this.grpChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.grpChange.Controls.Add(this.lblChangeP);
            this.grpChange.Controls.Add(this.lblChangeS);
            this.grpChange.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpChange.ForeColor = System.Drawing.Color.Silver;
            this.grpChange.Location = new System.Drawing.Point(404, 153);
            this.grpChange.Name = "grpChange";
            this.grpChange.Size = new System.Drawing.Size(376, 74);
            this.grpChange.TabIndex = 10;
            this.grpChange.TabStop = false;
            this.grpChange.Text = "🟢  الباقي / الراجع";
            // 
            // lblChangeP
            // 
            this.lblChangeP.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.lblChangeP.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(204)))), ((int)(((byte)(113)))));
            this.lblChangeP.Appearance.Options.UseFont = true;
            this.lblChangeP.Appearance.Options.UseForeColor = true;
            this.lblChangeP.Location = new System.Drawing.Point(9, 12);
            this.lblChangeP.Name = "lblChangeP";
            this.lblChangeP.Size = new System.Drawing.Size(61, 34);
            this.lblChangeP.TabIndex = 0;
            this.lblChangeP.Text = "0.00";
            // 
            // lblChangeS
            // 
            this.lblChangeS.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F);
            this.lblChangeS.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.lblChangeS.Appearance.Options.UseFont = true;
            this.lblChangeS.Appearance.Options.UseForeColor = true;
            this.lblChangeS.Location = new System.Drawing.Point(9, 45);
            this.lblChangeS.Name = "lblChangeS";
            this.lblChangeS.Size = new System.Drawing.Size(42, 24);
            this.lblChangeS.TabIndex = 1;
            this.lblChangeS.Text = "0.00";
            // 
            // grpManualReturn
            // 
            this.grpManualReturn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.grpManualReturn.Controls.Add(this.spinManualReturn);
            this.grpManualReturn.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpManualReturn.ForeColor = System.Drawing.Color.Silver;
            this.grpManualReturn.Location = new System.Drawing.Point(404, 237);
            this.grpManualReturn.Name = "grpManualReturn";
            this.grpManualReturn.Size = new System.Drawing.Size(376, 74);
            this.grpManualReturn.TabIndex = 11;
            this.grpManualReturn.TabStop = false;
            this.grpManualReturn.Text = "↩\uFE0F  مبلغ المرتجع فعلياً";
            // 
            // spinManualReturn
            // 
            this.spinManualReturn.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinManualReturn.Location = new System.Drawing.Point(9, 27);
            this.spinManualReturn.Name = "spinManualReturn";
            this.spinManualReturn.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(70)))));
            this.spinManualReturn.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.spinManualReturn.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(15)))));
            this.spinManualReturn.Properties.Appearance.Options.UseBackColor = true;
            this.spinManualReturn.Properties.Appearance.Options.UseFont = true;
            this.spinManualReturn.Properties.Appearance.Options.UseForeColor = true;
            this.spinManualReturn.Properties.DisplayFormat.FormatString = "N2";
            this.spinManualReturn.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinManualReturn.Properties.EditFormat.FormatString = "N2";
            this.spinManualReturn.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinManualReturn.Size = new System.Drawing.Size(356, 40);
            this.spinManualReturn.TabIndex = 0;
            this.spinManualReturn.EditValueChanged += new System.EventHandler(this.spinManualReturn_EditValueChanged);
            // 
            // grpRemaining
            // 
            this.grpRemaining.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(56)))));
            this.grpRemaining.Controls.Add(this.panelPrimary);
            this.grpRemaining.Controls.Add(this.panelSecondary);
            this.grpRemaining.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpRemaining.ForeColor = System.Drawing.Color.Silver;
            this.grpRemaining.Location = new System.Drawing.Point(404, 321);
            this.grpRemaining.Name = "grpRemaining";
            this.grpRemaining.Size = new System.Drawing.Size(376, 148);
            this.grpRemaining.TabIndex = 12;
            this.grpRemaining.TabStop = false;
            this.grpRemaining.Text = "🟡  المتبقي بعد الصرف";
            // 
            // panelPrimary
            // 
            this.panelPrimary.BackColor = System.Drawing.Color.Transparent;
            this.panelPrimary.Controls.Add(this.lblRemainingP);
            this.panelPrimary.Location = new System.Drawing.Point(9, 25);
            this.panelPrimary.Name = "panelPrimary";
            this.panelPrimary.Size = new System.Drawing.Size(356, 54);
            this.panelPrimary.TabIndex = 0;
            // 
            // lblRemainingP
            // 
            this.lblRemainingP.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.lblRemainingP.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(196)))), ((int)(((byte)(15)))));
            this.lblRemainingP.Appearance.Options.UseFont = true;
            this.lblRemainingP.Appearance.Options.UseForeColor = true;
            this.lblRemainingP.Location = new System.Drawing.Point(5, 10);
            this.lblRemainingP.Name = "lblRemainingP";
            this.lblRemainingP.Size = new System.Drawing.Size(61, 34);
            this.lblRemainingP.TabIndex = 0;
            this.lblRemainingP.Text = "0.00";
            // 
            // panelSecondary
            // 
            this.panelSecondary.BackColor = System.Drawing.Color.Transparent;
            this.panelSecondary.Controls.Add(this.lblRemainingS);
            this.panelSecondary.Location = new System.Drawing.Point(9, 81);
            this.panelSecondary.Name = "panelSecondary";
            this.panelSecondary.Size = new System.Drawing.Size(356, 54);
            this.panelSecondary.TabIndex = 1;
            // 
            // lblRemainingS
            // 
            this.lblRemainingS.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F);
            this.lblRemainingS.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.lblRemainingS.Appearance.Options.UseFont = true;
            this.lblRemainingS.Appearance.Options.UseForeColor = true;
            this.lblRemainingS.Location = new System.Drawing.Point(5, 12);
            this.lblRemainingS.Name = "lblRemainingS";
            this.lblRemainingS.Size = new System.Drawing.Size(49, 28);
            this.lblRemainingS.TabIndex = 0;
            this.lblRemainingS.Text = "0.00";
            // 
            // chkVisa
            // 
            this.chkVisa.Location = new System.Drawing.Point(600, 492);
            this.chkVisa.Name = "chkVisa";
            this.chkVisa.Properties.Caption = "💳  دفع بالفيزا";
            this.chkVisa.Size = new System.Drawing.Size(187, 21);
            this.chkVisa.TabIndex = 13;
            this.chkVisa.Visible = false;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(174)))), ((int)(((byte)(96)))));
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Appearance.Options.UseForeColor = true;
            this.btnConfirm.Location = new System.Drawing.Point(14, 480);
            this.btnConfirm.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnConfirm.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(376, 47);
            this.btnConfirm.TabIndex = 14;
            this.btnConfirm.Text = "✅  تأكيد  (Enter)";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(57)))), ((int)(((byte)(43)))));
            this.btnCancel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Location = new System.Drawing.Point(404, 480);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 47);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "❌  إلغاء  (Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frm_Pay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 540);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_Pay";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تأكيد الدفع";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frm_Pay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Pay_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frm_Pay_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frm_Pay_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frm_Pay_MouseUp);
            this.panelMain.ResumeLayout(false);
            this.grpCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tglCurrency.Properties)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.grpPaid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinPaid.Properties)).EndInit();
            this.grpChange.ResumeLayout(false);
            this.grpChange.PerformLayout();
            this.grpManualReturn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinManualReturn.Properties)).EndInit();
            this.grpRemaining.ResumeLayout(false);
            this.panelPrimary.ResumeLayout(false);
            this.panelPrimary.PerformLayout();
            this.panelSecondary.ResumeLayout(false);
            this.panelSecondary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVisa.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
