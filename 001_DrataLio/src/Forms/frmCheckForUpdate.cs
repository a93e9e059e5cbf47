/*
 * Windows Forms dialog that, while being constructed, downloads a remote text and offers to start
 * the local updater when that text lacks "2.0.0"; once loaded, it shows the stored AppVer setting.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public class frmCheckForUpdate : Form
    {
        private IContainer components;

        private Label label1;

        private TextBox txtCVer;

        public frmCheckForUpdate()
        {
            InitializeComponent();
            WebClient webClient = new WebClient();

            try
            {
                // The prompt appears only when the downloaded text lacks "2.0.0"; any exception
                // from the download or the prompt is caught below, and the form stays open.
                if (!webClient.DownloadString("https://pastebin.com/raw/PASTE_ID").Contains("2.0.0") && MessageBox.Show("There is an Update Version For I-Connect POS App ! Do you want to download it?", "Update V2.0.0", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (new WebClient())
                    {
                        Process.Start("UpdaterPOS.exe");
                        // Close is attached to Shown, so after the updater starts the form closes
                        // as soon as it is first displayed.
                        Shown += (s, e) => Close();
                    }
                }
            }
            catch
            {
            }
        }

        private void frmCheckUpdate_Load(object sender, EventArgs e)
        {
            // Runs on Load, which InitializeComponent wires to this handler.
            txtCVer.Text = Convert.ToString(Properties.Settings.Default.AppVer);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmCheckForUpdate));
            label1 = new Label();
            txtCVer = new TextBox();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("29LT Bukra Bold", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(21, 30);
            label1.Name = "label1";
            label1.Size = new Size(194, 26);
            label1.TabIndex = 0;
            label1.Text = "Current Version :";
            txtCVer.BackColor = SystemColors.Control;
            txtCVer.BorderStyle = BorderStyle.None;
            txtCVer.Font = new Font("29LT Bukra Bold", 12f, FontStyle.Bold);
            txtCVer.Location = new Point(239, 27);
            txtCVer.Name = "txtCVer";
            txtCVer.Size = new Size(114, 26);
            txtCVer.TabIndex = 1;
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(671, 213);
            Controls.Add(txtCVer);
            Controls.Add(label1);
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            Name = "frmCheckUpdate";
            Text = "التحقق من وجود تحديثات";
            Load += new EventHandler(frmCheckUpdate_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
