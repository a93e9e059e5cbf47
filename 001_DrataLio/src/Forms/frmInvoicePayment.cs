/*
 * Implements a borderless modal dialog that confirms payment for a sale, purchase or return
 * invoice and shows change, manual return and remaining debt in a primary and a secondary
 * currency. The constructor stores the invoice data and wires the handlers. On Load the form reads
 * the currency settings from the Currency table and picks one of two layouts: normal mode (change,
 * manual return, remaining) or debt mode (the amount left on credit). Every edit of the paid or
 * manual-return spin runs Recalculate, which turns the values into primary currency, updates every
 * label and refreshes the public result properties. Confirm or Cancel sets DialogResult and
 * closes, and the caller reads Confirmed, PaidAmount, RemainingReturn and PayByVisa.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DrataLio.CLS;
using DrataLio.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public class frmInvoicePayment : XtraForm
    {
        /// <summary>
        /// Invoice total, always in primary currency. Each calculation and label starts from this
        /// value.
        /// </summary>
        private readonly decimal _invoiceTotal;
        private readonly int _primaryCurrId;
        private readonly string _primaryCurrName;
        /// <summary>
        /// Not readonly because Load may replace it with the factor stored in the database. The
        /// constructor and Load only ever store a positive value.
        /// </summary>
        private decimal _currFactor;
        private readonly string _secondaryCurrName;
        private readonly decimal? _initialPaidAmount;
        private readonly bool _isDebtInvoice;
        private readonly InvoiceType _invoiceType;
        /// <summary>
        /// True while the toggle is on. The two spin editors then hold secondary-currency amounts,
        /// and Recalculate converts them back before any arithmetic.
        /// </summary>
        private bool _showingSecondary;
        /// <summary>
        /// Re-entrancy guard. While it is set, Recalculate returns at once, so changing spin values
        /// in code does not start a nested recalculation.
        /// </summary>
        private bool _isUpdating;
        private bool _dragging;
        /// <summary>
        /// Decides the direction of conversion. When true, secondary equals primary times the
        /// factor; when false, it is primary divided by the factor.
        /// </summary>
        private bool _isPrimaryMainCurrency = true;
        public bool Confirmed { get; private set; }
        /// <summary>
        /// Always in primary currency. Recalculate updates it on every change, and DoConfirm sets
        /// its final value.
        /// </summary>
        public decimal PaidAmount { get; private set; }
        /// <summary>
        /// The part of the change still owed after the manual return, in primary currency and never
        /// below zero.
        /// </summary>
        public decimal RemainingReturn { get; private set; }
        public bool PayByVisa { get; private set; }

        private readonly Alert _alert = new Alert();
        private readonly Database _db = new Database();
        /// <summary>
        /// Cursor position inside the control where the drag began, in that control's own
        /// coordinates.
        /// </summary>
        private Point _startPoint = Point.Empty;

        private IContainer components;
        private Panel panelMain;
        private Panel pnlHeader;
        private Panel pnlBody;
        private Panel pnlBottom;
        private LabelControl lblFormTitle;
        private GroupBox grpCurrency;
        private ToggleSwitch tglCurrency;
        private GroupBox grpTotal;
        private LabelControl lblInvoiceTotal;
        private GroupBox grpPaid;
        private SpinEdit spinPaid;
        private SimpleButton btnAdd1;
        private SimpleButton btnAdd5;
        private SimpleButton btnAdd10;
        private SimpleButton btnAdd50;
        private SimpleButton btnAdd100;
        private SimpleButton btnExact;
        private GroupBox grpChange;
        private LabelControl lblChangeP;
        private LabelControl lblChangeS;
        private GroupBox grpManualReturn;
        private SpinEdit spinManualReturn;
        private GroupBox grpRemaining;
        private Panel panelPrimary;
        private LabelControl lblRemainingP;
        private Panel panelSecondary;
        private LabelControl lblRemainingS;
        private GroupBox grpDebtRemaining;
        private LabelControl lblDebtRemaining;
        private LabelControl lblDebtRemainingSub;
        private SimpleButton btnConfirm;
        private SimpleButton btnCancel;
        private CheckEdit chkVisa;

        public frmInvoicePayment(
            decimal invoiceTotal,
            int primaryCurrId,
            decimal currFactor,
            string primaryCurrName = "",
            string secondaryCurrName = "",
            bool isDebtInvoice = false,
            decimal? initialPaidAmount = null,
            InvoiceType invoiceType = InvoiceType.Sale)
        {
            // Runs before the fields are set and the handlers are attached, so every control that
            // SetupEventHandlers uses already exists.
            InitializeComponent();

            _invoiceTotal = invoiceTotal;
            _primaryCurrId = primaryCurrId;
            // A zero or negative factor becomes 1, so the divisions in the conversion methods
            // always have a usable divisor.
            _currFactor = currFactor > 0 ? currFactor : 1m;
            _primaryCurrName = primaryCurrName;
            _secondaryCurrName = secondaryCurrName;
            _isDebtInvoice = isDebtInvoice;
            _initialPaidAmount = initialPaidAmount;
            _invoiceType = invoiceType;

            SetupEventHandlers();
        }

        private void SetupEventHandlers()
        {
            this.Load += frmInvoicePayment_Load;
            this.KeyDown += frmInvoicePayment_KeyDown;
            AttachDragControl(this);
            AttachDragControl(pnlHeader);
            AttachDragControl(lblFormTitle);
            // The bottom buttons are placed by hand, so they are placed again each time the bottom
            // bar changes size.
            pnlBottom.SizeChanged += (s, e) => LayoutBottomButtons();

            tglCurrency.Toggled += tglCurrency_Toggled;
            // No validation runs here. Recalculate's _isUpdating guard stops the events raised by
            // its own writes to the spins from recursing.
            spinPaid.EditValueChanged += (s, e) => Recalculate();
            spinManualReturn.EditValueChanged += (s, e) => Recalculate();

            btnAdd1.Click += (s, e) => AddToPaid(1m);
            btnAdd5.Click += (s, e) => AddToPaid(5m);
            btnAdd10.Click += (s, e) => AddToPaid(10m);
            btnAdd50.Click += (s, e) => AddToPaid(50m);
            btnAdd100.Click += (s, e) => AddToPaid(100m);
            btnExact.Click += (s, e) =>
            {
                // Fills in the exact total in whichever currency is showing. With a factor of 1500
                // and the primary currency as main, a total of 10 becomes 15000.
                spinPaid.Value = _showingSecondary ? ConvertToSecondary(_invoiceTotal) : _invoiceTotal;
                spinManualReturn.Value = 0m;
                Recalculate();
            };

            btnConfirm.Click += (s, e) => DoConfirm();
            btnCancel.Click += (s, e) => DoCancel();
        }

        private void AttachDragControl(Control ctrl)
        {
            if (ctrl == null) return;
            // The drag lets the captionless, borderless form be moved by its background, its
            // header or its title.
            ctrl.MouseDown += (s, e) => { _dragging = true; _startPoint = new Point(e.X, e.Y); };
            ctrl.MouseMove += (s, e) =>
            {
                if (_dragging)
                {
                    // The start point and the current point both come from the same control's
                    // coordinates, so that control's offset cancels out. The form moves by the
                    // distance the mouse has travelled since MouseDown.
                    Point cur = PointToScreen(e.Location);
                    Location = new Point(cur.X - _startPoint.X, cur.Y - _startPoint.Y);
                }
            };
            ctrl.MouseUp += (s, e) => { _dragging = false; };
        }

        private void frmInvoicePayment_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty secondary name passed by the caller is filled from the database, and
                // only the toggle caption uses it.
                string resolvedSecondaryName = _secondaryCurrName;
                if (string.IsNullOrWhiteSpace(resolvedSecondaryName))
                    resolvedSecondaryName = TryGetSecondaryCurrencyName(_primaryCurrId);

                try
                {
                    // Finds the first currency whose type differs from the secondary-type value in
                    // primParams. The primary currency counts as the main one only if its name
                    // matches this row exactly. With no row, the default of true stays.
                    string primQuery = "SELECT TOP 1 Curr_Name FROM Currency WHERE Curr_Type != @type";
                    var primParams = new Dictionary<string, object> { { "@type", "عملة ثانية" } };
                    DataTable primTbl = _db.GetData(primQuery, primParams);
                    if (primTbl != null && primTbl.Rows.Count > 0 && primTbl.Rows[0][0] != DBNull.Value)
                    {
                        string dbPrimName = Convert.ToString(primTbl.Rows[0][0]);
                        _isPrimaryMainCurrency = (_primaryCurrName == dbPrimName);
                    }

                    // Reuses the same parameter to read the factor of the secondary-type currency.
                    // Only a positive value replaces the factor from the constructor.
                    string currQuery = "SELECT Curr_Factor FROM Currency WHERE Curr_Type = @type";
                    DataTable currTbl = _db.GetData(currQuery, primParams);
                    if (currTbl != null && currTbl.Rows.Count > 0 && currTbl.Rows[0][0] != DBNull.Value)
                    {
                        decimal dbFactor = Convert.ToDecimal(currTbl.Rows[0][0]);
                        if (dbFactor > 0) _currFactor = dbFactor;
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is only logged. The form then keeps the constructor's factor
                    // and the default conversion direction.
                    Logger.LogException(nameof(frmInvoicePayment), "LoadCurrencySettings", ex);
                }

                tglCurrency.Properties.OffText = !string.IsNullOrEmpty(_primaryCurrName) ? _primaryCurrName : "الرئيسية";
                tglCurrency.Properties.OnText = !string.IsNullOrEmpty(resolvedSecondaryName) ? resolvedSecondaryName : "الثانية";

                spinPaid.Properties.MinValue = 0;
                spinPaid.Properties.MaxValue = 99999999m;
                spinManualReturn.Properties.MinValue = 0;
                // The manual-return limit starts at zero. Recalculate then raises it to the
                // current change each time it runs.
                spinManualReturn.Properties.MaxValue = 0;

                if (!_isDebtInvoice)
                {
                    // Normal mode
                    switch (_invoiceType)
                    {
                        case InvoiceType.Purchase: lblFormTitle.Text = "💳  تأكيد الدفع وحساب الباقي (فاتورة المشتريات)"; break;
                        case InvoiceType.SaleReturn: lblFormTitle.Text = "💳  تأكيد الاسترداد وحساب الباقي (مرتجع المبيعات)"; break;
                        case InvoiceType.PurchaseReturn: lblFormTitle.Text = "💳  تأكيد الاسترداد وحساب الباقي (مرتجع المشتريات)"; break;
                        default: lblFormTitle.Text = "💳  تأكيد الدفع وحساب الباقي (فاتورة المبيعات)"; break;
                    }

                    grpDebtRemaining.Visible = false;
                    grpChange.Visible = true;
                    grpManualReturn.Visible = true;
                    grpRemaining.Visible = true;

                    // Puts the three normal-mode groups back at the right column positions that
                    // debt mode gives to grpDebtRemaining.
                    grpChange.Location = new Point(414, 6);
                    grpManualReturn.Location = new Point(414, 86);
                    grpRemaining.Location = new Point(414, 166);

                    btnAdd1.Visible = btnAdd5.Visible = btnAdd10.Visible = btnAdd50.Visible = btnAdd100.Visible = btnExact.Visible = true;
                    // Normal mode fills in the full total by default, while debt mode below starts
                    // at zero paid.
                    spinPaid.Value = _initialPaidAmount.HasValue ? _initialPaidAmount.Value : _invoiceTotal;
                    // The card checkbox appears only when the application setting allows it. Its
                    // visibility also decides the bottom layout and whether PayByVisa can become
                    // true.
                    chkVisa.Visible = Properties.Settings.Default.PayByVisa;
                }
                else
                {
                    // Debt mode
                    switch (_invoiceType)
                    {
                        case InvoiceType.Purchase:
                            lblFormTitle.Text = "💳  فاتورة مشتريات آجلة (ذمم موردين)";
                            grpDebtRemaining.Text = "📋  المتبقي كدين للمورد (الآجل)";
                            break;
                        case InvoiceType.SaleReturn:
                            lblFormTitle.Text = "💳  فاتورة مرتجع مبيعات آجلة (ذمم عملاء)";
                            grpDebtRemaining.Text = "📋  المتبقي كدين على العميل (الآجل)";
                            break;
                        case InvoiceType.PurchaseReturn:
                            lblFormTitle.Text = "💳  فاتورة مرتجع مشتريات آجلة (ذمم موردين)";
                            grpDebtRemaining.Text = "📋  المتبقي كدين للمورد (الآجل)";
                            break;
                        default:
                            lblFormTitle.Text = "💳  فاتورة مبيعات آجلة (ذمم)";
                            grpDebtRemaining.Text = "📋  المتبقي كدين على العميل (الآجل)";
                            break;
                    }

                    grpDebtRemaining.Visible = true;
                    // The debt group takes the whole right column that the three hidden
                    // normal-mode groups use.
                    grpDebtRemaining.Location = new Point(414, 6);
                    grpDebtRemaining.Size = new Size(386, 328);

                    spinPaid.Value = _initialPaidAmount.HasValue ? _initialPaidAmount.Value : 0m;

                    grpChange.Visible = false;
                    grpManualReturn.Visible = false;
                    grpRemaining.Visible = false;
                    btnAdd1.Visible = btnAdd5.Visible = btnAdd10.Visible = btnAdd50.Visible = btnAdd100.Visible = btnExact.Visible = true;
                    chkVisa.Visible = false;
                }

                // Layout must come before the first Recalculate and focus. SelectAll lets the
                // cashier type over the default amount at once.
                spinManualReturn.Value = 0m;
                chkVisa.Checked = false;
                LayoutBottomButtons();
                Recalculate();
                spinPaid.Focus();
                spinPaid.SelectAll();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePayment), nameof(frmInvoicePayment_Load), ex);
                // Any failure during setup is logged and shown to the user, and the form stays
                // open.
                _alert.goAlert("حدث خطأ أثناء تحميل شاشة الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void LayoutBottomButtons()
        {
            try
            {
                // Falls back to the designer size of 820 by 68 when the panel has not been
                // measured yet.
                int panelWidth = pnlBottom.Width > 0 ? pnlBottom.Width : 820;
                int barHeight = pnlBottom.Height > 0 ? pnlBottom.Height : 68;
                int btnHeight = 46;
                int startY = Math.Max(0, (barHeight - btnHeight) / 2);

                if (chkVisa.Visible)
                {
                    int chkWidth = 180;
                    int cancelWidth = 170;
                    int leftMargin = 14;
                    int gap = 12;

                    // With the card checkbox and a width of 820, the confirm width is max(220,
                    // 820-28-170-180-24) = 418. Cancel then starts at x 444 and the checkbox at
                    // 626.
                    int confirmWidth = Math.Max(220, panelWidth - (leftMargin * 2) - cancelWidth - chkWidth - (gap * 2));

                    btnConfirm.Location = new Point(leftMargin, startY);
                    btnConfirm.Size = new Size(confirmWidth, btnHeight);

                    btnCancel.Location = new Point(leftMargin + confirmWidth + gap, startY);
                    btnCancel.Size = new Size(cancelWidth, btnHeight);

                    chkVisa.Location = new Point(leftMargin + confirmWidth + gap + cancelWidth + gap, startY + 11);
                    chkVisa.Size = new Size(chkWidth, 24);
                }
                else
                {
                    int leftMargin = 14;
                    int gap = 14;
                    // Without the checkbox, a width of 820 gives two buttons of (820-28-14)/2 =
                    // 389 each, and Cancel starts at 417.
                    int btnWidth = Math.Max(180, (panelWidth - (leftMargin * 2) - gap) / 2);

                    btnConfirm.Location = new Point(leftMargin, startY);
                    btnConfirm.Size = new Size(btnWidth, btnHeight);

                    btnCancel.Location = new Point(leftMargin + btnWidth + gap, startY);
                    btnCancel.Size = new Size(btnWidth, btnHeight);
                }
                btnConfirm.BringToFront();
                btnCancel.BringToFront();
                if (chkVisa.Visible) chkVisa.BringToFront();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePayment), nameof(LayoutBottomButtons), ex);
            }
        }

        /// <summary>
        /// Example with a factor of 1500: if the primary currency is main, 10 becomes 15000.
        /// Otherwise 15000 becomes 10. ConvertToPrimary is the exact inverse.
        /// </summary>
        private decimal ConvertToSecondary(decimal primaryValue)
        {
            if (_isPrimaryMainCurrency) return primaryValue * _currFactor;
            return _currFactor == 0 ? 0 : primaryValue / _currFactor;
        }

        private decimal ConvertToPrimary(decimal secondaryValue)
        {
            if (_isPrimaryMainCurrency)
                return _currFactor == 0 ? 0 : secondaryValue / _currFactor;
            return secondaryValue * _currFactor;
        }

        /// <summary>
        /// Works entirely in primary currency. It reads the spins, converts them back when the
        /// toggle is on, computes change and debt, and converts only for display.
        /// </summary>
        private void Recalculate()
        {
            if (_isUpdating) return;
            _isUpdating = true;

            try
            {
                // Example: total 100 and paid 130 give change 30, so the most that can be returned
                // by hand is 30. If paid is only 80, change is -20 and the limit is 0.
                decimal paidPrimary = _showingSecondary ? ConvertToPrimary(spinPaid.Value) : spinPaid.Value;
                decimal changePrimary = paidPrimary - _invoiceTotal;
                decimal maxReturn = changePrimary > 0 ? changePrimary : 0;

                decimal manualReturnPrimary = _showingSecondary ? ConvertToPrimary(spinManualReturn.Value) : spinManualReturn.Value;
                // A manual return above the change is cut down to the change, and the spin is
                // rewritten in the displayed currency. The _isUpdating guard keeps that write from
                // running this method again.
                if (manualReturnPrimary > maxReturn)
                {
                    manualReturnPrimary = maxReturn;
                    spinManualReturn.Value = _showingSecondary ? ConvertToSecondary(maxReturn) : maxReturn;
                }

                spinManualReturn.Properties.MaxValue = _showingSecondary ? ConvertToSecondary(maxReturn) : maxReturn;

                // Example: change 30 with 10 returned by hand leaves 20. In debt mode, with paid
                // below the total, this value is negative.
                decimal remainingReturnPrimary = changePrimary - manualReturnPrimary;

                string displayPrimaryName = _primaryCurrName;
                string displaySecondaryName = _secondaryCurrName;

                // When no secondary name was passed, the name is looked up in the database on
                // every recalculation.
                if (string.IsNullOrWhiteSpace(displaySecondaryName))
                    displaySecondaryName = TryGetSecondaryCurrencyName(_primaryCurrId);

                if (_showingSecondary)
                    lblInvoiceTotal.Text = string.Format("{0:N2}  {1}", ConvertToSecondary(_invoiceTotal), displaySecondaryName);
                else
                    lblInvoiceTotal.Text = string.Format("{0:N2}  {1}", _invoiceTotal, displayPrimaryName);

                // Labels for debt representation
                string chgLabel = (_invoiceType == InvoiceType.Purchase || _invoiceType == InvoiceType.PurchaseReturn) ? "متبقي للمورد" : "متبقي على العميل";

                // Zero or positive change shows green with a plus sign. A negative value shows red
                // with a label naming who still owes the difference.
                if (changePrimary >= 0)
                {
                    lblChangeP.Text = string.Format("+{0:N2}  {1}", changePrimary, displayPrimaryName);
                    lblChangeP.ForeColor = Color.FromArgb(46, 204, 113);
                }
                else
                {
                    lblChangeP.Text = string.Format("{0:N2}  {1} ({2})", changePrimary, displayPrimaryName, chgLabel);
                    lblChangeP.ForeColor = Color.FromArgb(231, 76, 60);
                }

                lblRemainingP.Text = string.Format("{0:N2}  {1}", remainingReturnPrimary, displayPrimaryName);
                lblRemainingP.ForeColor = remainingReturnPrimary >= 0 ? Color.FromArgb(241, 196, 15) : Color.FromArgb(231, 76, 60);

                decimal changeSecondary = ConvertToSecondary(changePrimary);
                decimal remainingSecondary = ConvertToSecondary(remainingReturnPrimary);

                lblChangeS.Text = changePrimary >= 0
                    ? string.Format("+{0:N2}  {1}", changeSecondary, displaySecondaryName)
                    : string.Format("{0:N2}  {1} ({2})", changeSecondary, displaySecondaryName, chgLabel);
                lblChangeS.ForeColor = lblChangeP.ForeColor;

                lblRemainingS.Text = string.Format("{0:N2}  {1}", remainingSecondary, displaySecondaryName);
                lblRemainingS.ForeColor = lblRemainingP.ForeColor;

                // Debt calculation
                decimal debtPrimary = Math.Max(0m, _invoiceTotal - paidPrimary);
                decimal debtSecondary = ConvertToSecondary(debtPrimary);

                if (_showingSecondary)
                {
                    lblDebtRemaining.Text = string.Format("{0:N2}  {1}", debtSecondary, displaySecondaryName);
                    lblDebtRemainingSub.Text = string.Format("المعادل: {0:N2}  {1}", debtPrimary, displayPrimaryName);
                }
                else
                {
                    lblDebtRemaining.Text = string.Format("{0:N2}  {1}", debtPrimary, displayPrimaryName);
                    lblDebtRemainingSub.Text = string.Format("المعادل: {0:N2}  {1}", debtSecondary, displaySecondaryName);
                }

                if (debtPrimary > 0m)
                {
                    lblDebtRemaining.ForeColor = Color.FromArgb(231, 76, 60);
                    lblDebtRemainingSub.ForeColor = Color.FromArgb(241, 196, 15);
                }
                else
                {
                    lblDebtRemaining.ForeColor = Color.FromArgb(46, 204, 113);
                    lblDebtRemainingSub.ForeColor = Color.FromArgb(46, 204, 113);
                }

                // Shades the remaining-amount panel of the currency that is showing right now.
                panelPrimary.BackColor = !_showingSecondary ? Color.FromArgb(25, 52, 152, 219) : Color.Transparent;
                panelSecondary.BackColor = _showingSecondary ? Color.FromArgb(25, 52, 152, 219) : Color.Transparent;

                PaidAmount = paidPrimary;
                // Both result properties are refreshed on every recalculation, so they always
                // reflect the latest input, even before Confirm.
                RemainingReturn = Math.Max(0m, remainingReturnPrimary);
            }
            finally
            {
                _isUpdating = false;
            }
        }

        /// <summary>
        /// The amount is added in whichever currency is showing. An addition that would pass the
        /// spin's maximum is dropped, but the labels are recalculated anyway.
        /// </summary>
        private void AddToPaid(decimal amount)
        {
            if (!spinPaid.Enabled) return;
            decimal newVal = spinPaid.Value + amount;
            if (newVal <= spinPaid.Properties.MaxValue)
                spinPaid.Value = newVal;
            Recalculate();
        }

        /// <summary>
        /// Sets _isUpdating so the two conversions do not each trigger a recalculation on
        /// half-converted values. It then clears the flag and recalculates once.
        /// </summary>
        private void tglCurrency_Toggled(object sender, EventArgs e)
        {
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
                spinPaid.Value = ConvertToPrimary(spinPaid.Value);
                spinManualReturn.Value = ConvertToPrimary(spinManualReturn.Value);
            }
            _isUpdating = false;
            Recalculate();
        }

        /// <summary>
        /// In normal mode the amount returned is always the full invoice total, whatever was typed.
        /// Only debt mode returns the entered amount.
        /// </summary>
        private void DoConfirm()
        {
            Confirmed = true;
            if (!_isDebtInvoice)
            {
                PaidAmount = _invoiceTotal;
            }
            else
            {
                // In debt mode the spin value is returned, converted to the primary currency when
                // the toggle is showing the secondary one.
                PaidAmount = _showingSecondary ? ConvertToPrimary(spinPaid.Value) : spinPaid.Value;
            }
            // A box that was checked earlier counts only while it is visible, so debt mode never
            // reports a card payment.
            PayByVisa = chkVisa.Visible && chkVisa.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void DoCancel()
        {
            Confirmed = false;
            // Cancelling always shows an info notice before the dialog closes with Cancel.
            _alert.goAlert("تم إلغاء عملية الدفع", "تنبيه", frmAlertNotifications.enmType.info);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmInvoicePayment_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first. Enter or F12 confirms and Escape
            // cancels from any field, and Handled keeps the key from also reaching the focused
            // control.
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

        /// <summary>
        /// Returns the name of the first currency whose ID differs from the primary one. Errors are
        /// logged, and "---" is returned when there is no such row or the query fails.
        /// </summary>
        private string TryGetSecondaryCurrencyName(int primaryCurrId)
        {
            try
            {
                string query = "SELECT TOP 1 Curr_Name FROM Currency WHERE Curr_ID <> @id";
                var parameters = new Dictionary<string, object> { { "@id", primaryCurrId } };
                DataTable tbl = _db.GetData(query, parameters);
                if (tbl != null && tbl.Rows.Count > 0 && tbl.Rows[0][0] != DBNull.Value)
                    return tbl.Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                Logger.LogException(nameof(frmInvoicePayment), nameof(TryGetSecondaryCurrencyName), ex);
            }
            return "---";
        }

        /// <summary>
        /// Disposes the component container when one exists, then lets the base form release its
        /// controls.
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
        /// Shared look for the quick-amount buttons. Each one is flat and white-on-colour at a
        /// fixed size of 124 by 38.
        /// </summary>
        private void StyleQuickButton(SimpleButton btn, Color backColor, float fontSize, Point location, string name, int tabIndex, string text)
        {
            btn.Appearance.BackColor = backColor;
            btn.Appearance.Font = new Font("29LT Bukra Bold", fontSize, FontStyle.Bold);
            btn.Appearance.ForeColor = Color.White;
            btn.Appearance.Options.UseBackColor = true;
            btn.Appearance.Options.UseFont = true;
            btn.Appearance.Options.UseForeColor = true;
            btn.Location = location;
            btn.LookAndFeel.Style = LookAndFeelStyle.Flat;
            btn.LookAndFeel.UseDefaultLookAndFeel = false;
            btn.Name = name;
            btn.Size = new Size(124, 38);
            btn.TabIndex = tabIndex;
            btn.Text = text;
        }

        /// <summary>
        /// Applies the dark panel style shared by every group box. TabStop is off so Tab moves
        /// straight into the editors inside.
        /// </summary>
        private void StyleGroup(GroupBox grp, Point location, Size size, string name, int tabIndex, string text)
        {
            grp.BackColor = Color.FromArgb(32, 41, 60);
            grp.Font = new Font("29LT Bukra Bold", 9f, FontStyle.Bold);
            grp.ForeColor = Color.LightSteelBlue;
            grp.Location = location;
            grp.Name = name;
            grp.Size = size;
            grp.TabIndex = tabIndex;
            grp.TabStop = false;
            grp.Text = text;
        }

        /// <summary>
        /// Every amount label starts as "0.00" until the first Recalculate replaces the text.
        /// </summary>
        private void StyleLabel(LabelControl lbl, Font font, Color foreColor, Point location, string name, Size size, int tabIndex)
        {
            lbl.Appearance.Font = font;
            lbl.Appearance.ForeColor = foreColor;
            lbl.Appearance.Options.UseFont = true;
            lbl.Appearance.Options.UseForeColor = true;
            lbl.Location = location;
            lbl.Name = name;
            lbl.Size = size;
            lbl.TabIndex = tabIndex;
            lbl.Text = "0.00";
        }

        /// <summary>
        /// Both spin editors show and edit values with two decimals (N2), matching the format of
        /// the labels.
        /// </summary>
        private void StyleAmountSpin(SpinEdit spin, Color foreColor, string name)
        {
            spin.EditValue = 0m;
            spin.Location = new Point(9, 26);
            spin.Name = name;
            spin.Properties.Appearance.BackColor = Color.FromArgb(42, 52, 74);
            spin.Properties.Appearance.Font = new Font("29LT Bukra Bold", 16f, FontStyle.Bold);
            spin.Properties.Appearance.ForeColor = foreColor;
            spin.Properties.Appearance.Options.UseBackColor = true;
            spin.Properties.Appearance.Options.UseFont = true;
            spin.Properties.Appearance.Options.UseForeColor = true;
            spin.Properties.DisplayFormat.FormatString = "N2";
            spin.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            spin.Properties.EditFormat.FormatString = "N2";
            spin.Properties.EditFormat.FormatType = FormatType.Numeric;
        }

        /// <summary>
        /// Builds the whole control tree with layout suspended and resumes it at the end. Load
        /// later overrides the title, toggle captions, spin limits, group positions and visibility
        /// set here.
        /// </summary>
        private void InitializeComponent()
        {
            panelMain = new Panel();
            pnlBody = new Panel();
            grpCurrency = new GroupBox();
            tglCurrency = new ToggleSwitch();
            grpTotal = new GroupBox();
            lblInvoiceTotal = new LabelControl();
            grpPaid = new GroupBox();
            spinPaid = new SpinEdit();
            btnAdd1 = new SimpleButton();
            btnAdd5 = new SimpleButton();
            btnAdd10 = new SimpleButton();
            btnAdd50 = new SimpleButton();
            btnAdd100 = new SimpleButton();
            btnExact = new SimpleButton();
            grpChange = new GroupBox();
            lblChangeP = new LabelControl();
            lblChangeS = new LabelControl();
            grpManualReturn = new GroupBox();
            spinManualReturn = new SpinEdit();
            grpRemaining = new GroupBox();
            panelPrimary = new Panel();
            lblRemainingP = new LabelControl();
            panelSecondary = new Panel();
            lblRemainingS = new LabelControl();
            grpDebtRemaining = new GroupBox();
            lblDebtRemaining = new LabelControl();
            lblDebtRemainingSub = new LabelControl();
            pnlBottom = new Panel();
            btnConfirm = new SimpleButton();
            btnCancel = new SimpleButton();
            chkVisa = new CheckEdit();
            pnlHeader = new Panel();
            lblFormTitle = new LabelControl();
            panelMain.SuspendLayout();
            pnlBody.SuspendLayout();
            grpCurrency.SuspendLayout();
            ((ISupportInitialize)tglCurrency.Properties).BeginInit();
            grpTotal.SuspendLayout();
            grpPaid.SuspendLayout();
            ((ISupportInitialize)spinPaid.Properties).BeginInit();
            grpChange.SuspendLayout();
            grpManualReturn.SuspendLayout();
            ((ISupportInitialize)spinManualReturn.Properties).BeginInit();
            grpRemaining.SuspendLayout();
            panelPrimary.SuspendLayout();
            panelSecondary.SuspendLayout();
            grpDebtRemaining.SuspendLayout();
            pnlBottom.SuspendLayout();
            ((ISupportInitialize)chkVisa.Properties).BeginInit();
            pnlHeader.SuspendLayout();
            SuspendLayout();

            // panelMain
            panelMain.BackColor = Color.FromArgb(24, 30, 44);
            panelMain.Controls.Add(pnlBody);
            panelMain.Controls.Add(pnlBottom);
            panelMain.Controls.Add(pnlHeader);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(820, 560);
            panelMain.TabIndex = 0;

            // pnlBody
            pnlBody.Controls.Add(grpCurrency);
            pnlBody.Controls.Add(grpTotal);
            pnlBody.Controls.Add(grpPaid);
            pnlBody.Controls.Add(btnAdd1);
            pnlBody.Controls.Add(btnAdd5);
            pnlBody.Controls.Add(btnAdd10);
            pnlBody.Controls.Add(btnAdd50);
            pnlBody.Controls.Add(btnAdd100);
            pnlBody.Controls.Add(btnExact);
            pnlBody.Controls.Add(grpChange);
            pnlBody.Controls.Add(grpManualReturn);
            pnlBody.Controls.Add(grpRemaining);
            pnlBody.Controls.Add(grpDebtRemaining);
            pnlBody.Dock = DockStyle.Fill;
            pnlBody.Location = new Point(0, 55);
            pnlBody.Name = "pnlBody";
            pnlBody.Size = new Size(820, 437);
            pnlBody.TabIndex = 1;

            // grpCurrency
            grpCurrency.Controls.Add(tglCurrency);
            StyleGroup(grpCurrency, new Point(14, 6), new Size(386, 74), "grpCurrency", 0, "العملة");

            // tglCurrency
            tglCurrency.Location = new Point(135, 32);
            tglCurrency.Name = "tglCurrency";
            tglCurrency.Properties.Appearance.Font = new Font("29LT Bukra Bold", 8.5f, FontStyle.Bold);
            tglCurrency.Properties.Appearance.Options.UseFont = true;
            tglCurrency.Properties.OffText = "عملة الفاتورة";
            tglCurrency.Properties.OnText = "العملة الثانية";
            tglCurrency.Size = new Size(240, 24);
            tglCurrency.TabIndex = 0;

            // grpTotal
            grpTotal.Controls.Add(lblInvoiceTotal);
            StyleGroup(grpTotal, new Point(14, 86), new Size(386, 74), "grpTotal", 1, "📄  المبلغ المطلوب (الإجمالي)");

            // lblInvoiceTotal
            StyleLabel(lblInvoiceTotal, new Font("29LT Bukra Bold", 17f, FontStyle.Bold), Color.FromArgb(52, 152, 219),
                new Point(9, 27), "lblInvoiceTotal", new Size(65, 36), 0);

            // grpPaid
            grpPaid.Controls.Add(spinPaid);
            StyleGroup(grpPaid, new Point(14, 166), new Size(386, 76), "grpPaid", 2, "💵  المبلغ المستلم (المدفوع)");

            // spinPaid
            StyleAmountSpin(spinPaid, Color.White, "spinPaid");
            spinPaid.Properties.MaxValue = 9999999m;
            spinPaid.Size = new Size(366, 40);
            spinPaid.TabIndex = 0;

            // quick add buttons
            StyleQuickButton(btnAdd1, Color.FromArgb(41, 65, 95), 10f, new Point(14, 250), "btnAdd1", 3, "+1");
            StyleQuickButton(btnAdd5, Color.FromArgb(41, 65, 95), 10f, new Point(145, 250), "btnAdd5", 4, "+5");
            StyleQuickButton(btnAdd10, Color.FromArgb(41, 65, 95), 10f, new Point(276, 250), "btnAdd10", 5, "+10");
            StyleQuickButton(btnAdd50, Color.FromArgb(41, 65, 95), 10f, new Point(14, 296), "btnAdd50", 6, "+50");
            StyleQuickButton(btnAdd100, Color.FromArgb(41, 65, 95), 10f, new Point(145, 296), "btnAdd100", 7, "+100");
            StyleQuickButton(btnExact, Color.FromArgb(39, 174, 96), 9f, new Point(276, 296), "btnExact", 8, "🎯 مضبوط");

            // grpChange
            grpChange.Controls.Add(lblChangeP);
            grpChange.Controls.Add(lblChangeS);
            StyleGroup(grpChange, new Point(414, 6), new Size(386, 74), "grpChange", 9, "🟢  الباقي / الراجع للزبون");

            // lblChangeP
            StyleLabel(lblChangeP, new Font("29LT Bukra Bold", 16f, FontStyle.Bold), Color.FromArgb(46, 204, 113),
                new Point(9, 12), "lblChangeP", new Size(61, 34), 0);

            // lblChangeS
            StyleLabel(lblChangeS, new Font("29LT Bukra Bold", 11f), Color.LightSteelBlue,
                new Point(9, 45), "lblChangeS", new Size(42, 24), 1);

            // grpManualReturn
            grpManualReturn.Controls.Add(spinManualReturn);
            StyleGroup(grpManualReturn, new Point(414, 86), new Size(386, 74), "grpManualReturn", 10, "↩\uFE0F  مبلغ المرتجع فعلياً");

            // spinManualReturn
            StyleAmountSpin(spinManualReturn, Color.FromArgb(241, 196, 15), "spinManualReturn");
            spinManualReturn.Size = new Size(366, 40);
            spinManualReturn.TabIndex = 0;

            // grpRemaining
            grpRemaining.Controls.Add(panelPrimary);
            grpRemaining.Controls.Add(panelSecondary);
            StyleGroup(grpRemaining, new Point(414, 166), new Size(386, 168), "grpRemaining", 11, "🟡  المتبقي بعد الصرف");

            // panelPrimary
            panelPrimary.BackColor = Color.Transparent;
            panelPrimary.Controls.Add(lblRemainingP);
            panelPrimary.Location = new Point(9, 25);
            panelPrimary.Name = "panelPrimary";
            panelPrimary.Size = new Size(366, 60);
            panelPrimary.TabIndex = 0;

            // lblRemainingP
            StyleLabel(lblRemainingP, new Font("29LT Bukra Bold", 16f, FontStyle.Bold), Color.FromArgb(241, 196, 15),
                new Point(5, 12), "lblRemainingP", new Size(61, 34), 0);

            // panelSecondary
            panelSecondary.BackColor = Color.Transparent;
            panelSecondary.Controls.Add(lblRemainingS);
            panelSecondary.Location = new Point(9, 93);
            panelSecondary.Name = "panelSecondary";
            panelSecondary.Size = new Size(366, 60);
            panelSecondary.TabIndex = 1;

            // lblRemainingS
            StyleLabel(lblRemainingS, new Font("29LT Bukra Bold", 13f), Color.LightSteelBlue,
                new Point(5, 14), "lblRemainingS", new Size(49, 28), 0);

            // grpDebtRemaining
            grpDebtRemaining.Controls.Add(lblDebtRemaining);
            grpDebtRemaining.Controls.Add(lblDebtRemainingSub);
            StyleGroup(grpDebtRemaining, new Point(414, 6), new Size(386, 328), "grpDebtRemaining", 12, "📋  المتبقي كدين على العميل (الآجل)");
            grpDebtRemaining.Visible = false;

            // lblDebtRemaining
            StyleLabel(lblDebtRemaining, new Font("29LT Bukra Bold", 20f, FontStyle.Bold), Color.FromArgb(231, 76, 60),
                new Point(14, 45), "lblDebtRemaining", new Size(76, 42), 0);

            // lblDebtRemainingSub
            StyleLabel(lblDebtRemainingSub, new Font("29LT Bukra Bold", 13f), Color.LightSteelBlue,
                new Point(14, 115), "lblDebtRemainingSub", new Size(49, 28), 1);

            // pnlBottom
            pnlBottom.BackColor = Color.FromArgb(18, 24, 36);
            pnlBottom.Controls.Add(btnConfirm);
            pnlBottom.Controls.Add(btnCancel);
            pnlBottom.Controls.Add(chkVisa);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 492);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Size = new Size(820, 68);
            pnlBottom.TabIndex = 2;

            // btnConfirm
            btnConfirm.Appearance.BackColor = Color.FromArgb(39, 174, 96);
            btnConfirm.Appearance.Font = new Font("29LT Bukra Bold", 11f, FontStyle.Bold);
            btnConfirm.Appearance.ForeColor = Color.White;
            btnConfirm.Appearance.Options.UseBackColor = true;
            btnConfirm.Appearance.Options.UseFont = true;
            btnConfirm.Appearance.Options.UseForeColor = true;
            btnConfirm.Location = new Point(14, 11);
            btnConfirm.LookAndFeel.Style = LookAndFeelStyle.Flat;
            btnConfirm.LookAndFeel.UseDefaultLookAndFeel = false;
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new Size(386, 46);
            btnConfirm.TabIndex = 0;
            btnConfirm.Text = "✅  تأكيد  (Enter)";

            // btnCancel
            btnCancel.Appearance.BackColor = Color.FromArgb(192, 57, 43);
            btnCancel.Appearance.Font = new Font("29LT Bukra Bold", 11f, FontStyle.Bold);
            btnCancel.Appearance.ForeColor = Color.White;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.Location = new Point(414, 11);
            btnCancel.LookAndFeel.Style = LookAndFeelStyle.Flat;
            btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(386, 46);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "❌  إلغاء  (Esc)";

            // chkVisa
            chkVisa.Location = new Point(610, 22);
            chkVisa.Name = "chkVisa";
            chkVisa.Properties.Appearance.Font = new Font("29LT Bukra Bold", 9.5f, FontStyle.Bold);
            chkVisa.Properties.Appearance.ForeColor = Color.White;
            chkVisa.Properties.Appearance.Options.UseFont = true;
            chkVisa.Properties.Appearance.Options.UseForeColor = true;
            chkVisa.Properties.Caption = "💳  دفع بالفيزا / بطاقة";
            chkVisa.Size = new Size(190, 24);
            chkVisa.TabIndex = 2;
            chkVisa.Visible = false;

            // pnlHeader
            pnlHeader.BackColor = Color.FromArgb(20, 26, 39);
            pnlHeader.Controls.Add(lblFormTitle);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(820, 55);
            pnlHeader.TabIndex = 0;

            // lblFormTitle
            lblFormTitle.Appearance.Font = new Font("29LT Bukra Bold", 13.5f, FontStyle.Bold);
            lblFormTitle.Appearance.ForeColor = Color.White;
            lblFormTitle.Appearance.Options.UseFont = true;
            lblFormTitle.Appearance.Options.UseForeColor = true;
            lblFormTitle.AutoSizeMode = LabelAutoSizeMode.None;
            lblFormTitle.Location = new Point(14, 10);
            lblFormTitle.Name = "lblFormTitle";
            lblFormTitle.Size = new Size(792, 35);
            lblFormTitle.TabIndex = 0;
            lblFormTitle.Text = "💳  تأكيد الدفع وحساب الباقي (فاتورة المبيعات)";

            // frmInvoicePayment
            AcceptButton = btnConfirm;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new Size(820, 560);
            Controls.Add(panelMain);
            FormBorderEffect = FormBorderEffect.Shadow;
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(820, 560);
            Name = "frmInvoicePayment";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "تأكيد الدفع وحساب الباقي";
            TopMost = true;

            panelMain.ResumeLayout(false);
            pnlBody.ResumeLayout(false);
            grpCurrency.ResumeLayout(false);
            ((ISupportInitialize)tglCurrency.Properties).EndInit();
            grpTotal.ResumeLayout(false);
            grpTotal.PerformLayout();
            grpPaid.ResumeLayout(false);
            ((ISupportInitialize)spinPaid.Properties).EndInit();
            grpChange.ResumeLayout(false);
            grpChange.PerformLayout();
            grpManualReturn.ResumeLayout(false);
            ((ISupportInitialize)spinManualReturn.Properties).EndInit();
            grpRemaining.ResumeLayout(false);
            panelPrimary.ResumeLayout(false);
            panelPrimary.PerformLayout();
            panelSecondary.ResumeLayout(false);
            panelSecondary.PerformLayout();
            grpDebtRemaining.ResumeLayout(false);
            grpDebtRemaining.PerformLayout();
            pnlBottom.ResumeLayout(false);
            ((ISupportInitialize)chkVisa.Properties).EndInit();
            pnlHeader.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
