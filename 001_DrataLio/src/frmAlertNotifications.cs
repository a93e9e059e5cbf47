/*
 * Shows a short notice in its own borderless window stacked in the lower right of the primary
 * screen, one notice per instance. showAlert logs the text, fills the labels, styles by type,
 * sizes the window to the message, then picks a slot. Slot picking relies on the static _open
 * list, which every instance shares. A timer tick or a click closes the window, and FormClosed
 * takes it out of _open so its slot is free again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio
{
    /// <summary>
    /// Toast notice: shown at the bottom corner of the screen above earlier toasts, closes itself
    /// after a few seconds or on click. Off the UI thread nothing is shown and the notice is only
    /// logged.
    /// </summary>
    public partial class frmAlertNotifications : XtraForm
    {
        /// <summary>
        /// info has no case of its own in ApplyType and takes the default branch, as would any
        /// value outside the named ones.
        /// </summary>
        public enum enmType
        {
            success,
            warning,
            error,
            info,
            myType
        }

        private const int ShowMilliseconds = 4000;
        /// <summary>
        /// Pixels kept between stacked notices and between the stack and the right edge of the
        /// working area.
        /// </summary>
        private const int Gap = 8;
        /// <summary>
        /// Shared by every notice, oldest first: index 0 is the one closed first when the column is
        /// full.
        /// </summary>
        private static readonly List<frmAlertNotifications> _open = new List<frmAlertNotifications>();

        public frmAlertNotifications()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Showing a notice does not take focus away from the window the user is typing in.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        public void showAlert(string msg, string header, enmType type)
        {
            Logger.Info($"Alert [{type}] {header}: {msg}");
            // Logging comes first, so a notice raised off an STA thread still reaches the log even
            // though its window is disposed unshown.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                Dispose();
                return;
            }

            try
            {
                lblHeader.Text = header ?? string.Empty;
                lblMsg.Text = msg ?? string.Empty;
                ApplyType(type);
                // FitMessage must run before PlaceInCorner, because placement reads Height. Adding
                // to _open afterwards keeps the new notice from counting itself when free slots
                // are computed.
                FitMessage();
                PlaceInCorner();
                _open.Add(this);
                Show();
                tmrClose.Start();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmAlertNotifications", "showAlert", ex);
                // The failure may come before or after the Add; Remove returns false when the
                // notice is not in the list.
                _open.Remove(this);
                Dispose();
            }
        }

        private void ApplyType(enmType type)
        {
            switch (type)
            {
                case enmType.success: pnlAccent.BackColor = Color.FromArgb(46, 125, 50); lblIcon.Text = "✔"; break;
                case enmType.warning: pnlAccent.BackColor = Color.FromArgb(239, 108, 0); lblIcon.Text = "⚠"; break;
                case enmType.error: pnlAccent.BackColor = Color.FromArgb(198, 40, 40); lblIcon.Text = "✖"; break;
                case enmType.myType: pnlAccent.BackColor = Color.FromArgb(0, 105, 92); lblIcon.Text = "★"; break;
                default: pnlAccent.BackColor = Color.FromArgb(21, 101, 192); lblIcon.Text = "ℹ"; break;
            }
            // The icon is drawn in the accent colour, so each type needs only the one colour
            // value.
            lblIcon.ForeColor = pnlAccent.BackColor;
        }

        /// <summary>Grows the toast for a long message, up to 240 pixels high.</summary>
        private void FitMessage()
        {
            // Measured at the label's current width with unlimited height, so only the height
            // grows; a message that wraps to three lines gives a height of three lines.
            Size need = TextRenderer.MeasureText(lblMsg.Text, lblMsg.Font, new Size(lblMsg.Width, int.MaxValue), TextFormatFlags.WordBreak);
            // Max keeps the designed height for short messages; the 4 pixels are spare room below
            // the text.
            lblMsg.Height = Math.Max(lblMsg.Height, need.Height + 4);
            // Capped at 240: a message that would need 400 pixels still gets a 240-pixel window.
            ClientSize = new Size(ClientSize.Width, Math.Min(240, Math.Max(ClientSize.Height, lblMsg.Bottom + 8)));
        }

        /// <summary>Bottom-right of the working area, one slot above each toast still open.</summary>
        private void PlaceInCorner()
        {
            Rectangle wa = Screen.PrimaryScreen.WorkingArea;
            // When the column is full the oldest toast makes room.
            int max = Math.Max(1, wa.Height / (Height + Gap));
            // Removed before Close, so the Remove in FormClosed then finds nothing to remove.
            while (_open.Count >= max) { var oldest = _open[0]; _open.RemoveAt(0); oldest.Close(); }
            int slot = 0;
            while (_open.Exists(f => f.Tag is int s && s == slot)) slot++;
            Tag = slot;
            // Slot 0 sits Gap above the bottom edge, and each higher slot is Height + Gap further
            // up. With Height 100, slot 1 has its top 216 pixels above the bottom.
            Location = new Point(wa.Right - Width - Gap, wa.Bottom - (Height + Gap) * (slot + 1));
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            // Stopped first so that no further tick reaches a closing form.
            tmrClose.Stop();
            Close();
        }

        private void Toast_Click(object sender, EventArgs e)
        {
            tmrClose.Stop();
            Close();
        }

        private void frmAlertNotifications_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees this notice's slot for the next one.
            _open.Remove(this);
        }
    }
}
