namespace DrataLio.Forms.AdminTools
{
    partial class frmPrepairDb
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpInput;
        private DevExpress.XtraEditors.LabelControl lblTable;
        private DevExpress.XtraEditors.ComboBoxEdit cbxTable;
        private DevExpress.XtraEditors.LabelControl lblColumn;
        private DevExpress.XtraEditors.TextEdit txtColumn;
        private DevExpress.XtraEditors.CheckEdit chkFillByUser;
        private DevExpress.XtraEditors.SimpleButton btnRun;
        private DevExpress.XtraEditors.MemoEdit memoLog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpInput = new DevExpress.XtraEditors.GroupControl();
            this.lblTable = new DevExpress.XtraEditors.LabelControl();
            this.cbxTable = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblColumn = new DevExpress.XtraEditors.LabelControl();
            this.txtColumn = new DevExpress.XtraEditors.TextEdit();
            this.chkFillByUser = new DevExpress.XtraEditors.CheckEdit();
            this.btnRun = new DevExpress.XtraEditors.SimpleButton();
            this.memoLog = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFillByUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInput
            // 
            this.grpInput.Controls.Add(this.lblTable);
            this.grpInput.Controls.Add(this.cbxTable);
            this.grpInput.Controls.Add(this.lblColumn);
            this.grpInput.Controls.Add(this.txtColumn);
            this.grpInput.Controls.Add(this.chkFillByUser);
            this.grpInput.Controls.Add(this.btnRun);
            this.grpInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInput.Name = "grpInput";
            this.grpInput.Size = new System.Drawing.Size(620, 130);
            this.grpInput.Text = "إضافة عمود ناقص";
            // 
            // lblTable
            // 
            this.lblTable.Location = new System.Drawing.Point(15, 38);
            this.lblTable.Name = "lblTable";
            this.lblTable.Text = "الجدول:";
            // 
            // cbxTable
            // 
            this.cbxTable.Location = new System.Drawing.Point(90, 34);
            this.cbxTable.Name = "cbxTable";
            this.cbxTable.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxTable.Size = new System.Drawing.Size(200, 24);
            this.cbxTable.TabIndex = 0;
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new System.Drawing.Point(310, 38);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Text = "اسم العمود:";
            // 
            // txtColumn
            // 
            this.txtColumn.Location = new System.Drawing.Point(400, 34);
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.Size = new System.Drawing.Size(200, 24);
            this.txtColumn.TabIndex = 1;
            // 
            // chkFillByUser
            // 
            this.chkFillByUser.Location = new System.Drawing.Point(15, 75);
            this.chkFillByUser.Name = "chkFillByUser";
            this.chkFillByUser.Properties.Caption = "تعيين القيمة 1 للمستخدم 101 و 0 للباقين (جداول بها User_ID)";
            this.chkFillByUser.Size = new System.Drawing.Size(380, 24);
            this.chkFillByUser.TabIndex = 2;
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(440, 70);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(160, 36);
            this.btnRun.TabIndex = 3;
            this.btnRun.Text = "فحص وإصلاح";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // memoLog
            // 
            this.memoLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoLog.Name = "memoLog";
            this.memoLog.Properties.ReadOnly = true;
            this.memoLog.TabStop = false;
            // 
            // frmPrepairDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.memoLog);
            this.Controls.Add(this.grpInput);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.Name = "frmPrepairDb";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إصلاح قاعدة البيانات";
            this.Load += new System.EventHandler(this.frmPrepairDb_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFillByUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoLog.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
