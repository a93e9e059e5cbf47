/*
 * Shows a modal yes/no confirmation and reduces every outcome to Yes or No. ShowConfirmation
 * creates the dialog and calls Fill, which sets the texts, picks the header colour and symbol from
 * the type, and grows the labels and the form to fit the text. It then shows the dialog modally
 * and disposes it. Any exception is logged and treated as No.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>Look of a confirmation: header colour and symbol.</summary>
    public enum ConfirmDialogType
    {
        Question,
        Warning,
        Danger,
        Success
    }

    /// <summary>
    /// Yes/no confirmation with a coloured header, the message, an optional detail line and two
    /// buttons (Enter = yes, Esc = no).
    /// </summary>
    public partial class frmConfirmDialog : XtraForm
    {
        public frmConfirmDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing with the title bar, pressing Esc, or any result other than Yes all come back as
        /// No.
        /// </summary>
        public static DialogResult ShowConfirmation(IWin32Window owner, string title, string message,
            string yesText, string noText, ConfirmDialogType type = ConfirmDialogType.Question, string detail = null)
        {
            try
            {
                using (var dlg = new frmConfirmDialog())
                {
                    dlg.Fill(title, message, yesText, noText, type, detail);
                    // With no owner there is no parent to centre on, so the dialog centres on the
                    // screen instead.
                    if (owner == null) dlg.StartPosition = FormStartPosition.CenterScreen;
                    DialogResult res = dlg.ShowDialog(owner);
                    return res == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmConfirmDialog", "ShowConfirmation", ex);
                return DialogResult.No;
            }
        }

        private void Fill(string title, string message, string yesText, string noText, ConfirmDialogType type, string detail)
        {
            lblTitle.Text = title ?? string.Empty;
            Text = lblTitle.Text;
            lblMessage.Text = message ?? string.Empty;
            btnYes.Text = string.IsNullOrWhiteSpace(yesText) ? "نعم (Enter)" : yesText;
            btnNo.Text = string.IsNullOrWhiteSpace(noText) ? "إلغاء (Esc)" : noText;

            Color color;
            // Question, and any value outside the enum, fall through to the default blue header.
            switch (type)
            {
                case ConfirmDialogType.Warning: color = Color.FromArgb(239, 108, 0); lblIcon.Text = "⚠"; break;
                case ConfirmDialogType.Danger: color = Color.FromArgb(198, 40, 40); lblIcon.Text = "✖"; break;
                case ConfirmDialogType.Success: color = Color.FromArgb(46, 125, 50); lblIcon.Text = "✔"; break;
                default: color = Color.FromArgb(21, 101, 192); lblIcon.Text = "؟"; break;
            }
            pnlHeader.BackColor = color;
            btnYes.BackColor = color;
            btnYes.UseVisualStyleBackColor = false;

            // Message and detail take the height their text needs; the form grows with them.
            lblMessage.Height = Measure(lblMessage);
            // Example: the message starts at 72 and measures 60 high, so it ends at 132 and y is
            // 140. With no detail, the buttons move to max(148, 124) = 148, and the form becomes
            // 148 + 56 = 204 high.
            int y = lblMessage.Bottom + 8;
            bool hasDetail = !string.IsNullOrWhiteSpace(detail);
            lblDetail.Visible = hasDetail;
            if (hasDetail)
            {
                lblDetail.Text = detail;
                lblDetail.Top = y;
                lblDetail.Height = Measure(lblDetail);
                y = lblDetail.Bottom + 8;
            }
            // Max keeps the buttons from ever moving above their designer position.
            pnlButtons.Top = Math.Max(y + 8, pnlButtons.Top);
            ClientSize = new Size(ClientSize.Width, pnlButtons.Bottom);
        }

        /// <summary>
        /// Measures the wrapped text within the control's width, with unlimited height, and adds 4
        /// pixels. The result never falls below the current height, so labels only grow.
        /// </summary>
        private static int Measure(Control c)
        {
            Size s = TextRenderer.MeasureText(c.Text, c.Font, new Size(c.Width, int.MaxValue), TextFormatFlags.WordBreak);
            return Math.Max(c.Height, s.Height + 4);
        }

        private void frmConfirmDialog_Shown(object sender, EventArgs e)
        {
            // Puts keyboard focus on the confirming button once the dialog is visible.
            btnYes.Focus();
        }
    }
}
