namespace DrataLio
{
    partial class frmEmployeePayMosta7aqat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeePayMosta7aqat));
            btnRun = new DevExpress.XtraEditors.SimpleButton();
            label6 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btnSolfa = new DevExpress.XtraEditors.SimpleButton();
            btnBorrow = new DevExpress.XtraEditors.SimpleButton();
            cbxEmployee = new System.Windows.Forms.ComboBox();
            label5 = new System.Windows.Forms.Label();
            txtTotal = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtBorrow = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtSolfa = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            txtNotes = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            dtpTo = new System.Windows.Forms.DateTimePicker();
            label7 = new System.Windows.Forms.Label();
            dtpFrom = new System.Windows.Forms.DateTimePicker();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // btnRun
            // 
            btnRun.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnRun.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            btnRun.Appearance.Options.UseFont = true;
            btnRun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnRun.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRun.ImageOptions.Image");
            btnRun.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnRun.Location = new System.Drawing.Point(406, 342);
            btnRun.LookAndFeel.SkinName = "DevExpress Style";
            btnRun.LookAndFeel.UseDefaultLookAndFeel = false;
            btnRun.Name = "btnRun";
            btnRun.Size = new System.Drawing.Size(275, 49);
            btnRun.TabIndex = 33;
            btnRun.Text = "سداد اجمالي المبلغ";
            btnRun.Click += btnRun_Click;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold);
            label6.ForeColor = System.Drawing.Color.SteelBlue;
            label6.Location = new System.Drawing.Point(261, 9);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(466, 44);
            label6.TabIndex = 32;
            label6.Text = "سداد مستحقات الموظفين";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox1.Controls.Add(btnSolfa);
            groupBox1.Controls.Add(btnBorrow);
            groupBox1.Controls.Add(cbxEmployee);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(txtTotal);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(txtBorrow);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtSolfa);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(txtNotes);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(dtpTo);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(dtpFrom);
            groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            groupBox1.Location = new System.Drawing.Point(23, 42);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(990, 292);
            groupBox1.TabIndex = 31;
            groupBox1.TabStop = false;
            groupBox1.Text = "المستحقات";
            // 
            // btnSolfa
            // 
            btnSolfa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSolfa.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            btnSolfa.Appearance.Options.UseFont = true;
            btnSolfa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnSolfa.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSolfa.ImageOptions.Image");
            btnSolfa.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnSolfa.Location = new System.Drawing.Point(560, 66);
            btnSolfa.LookAndFeel.SkinName = "DevExpress Style";
            btnSolfa.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSolfa.Name = "btnSolfa";
            btnSolfa.Size = new System.Drawing.Size(269, 44);
            btnSolfa.TabIndex = 60;
            btnSolfa.Text = "سداد السلف فقط";
            btnSolfa.Click += btnSolfa_Click;
            // 
            // btnBorrow
            // 
            btnBorrow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnBorrow.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            btnBorrow.Appearance.Options.UseFont = true;
            btnBorrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnBorrow.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnBorrow.ImageOptions.Image");
            btnBorrow.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnBorrow.Location = new System.Drawing.Point(560, 168);
            btnBorrow.LookAndFeel.SkinName = "DevExpress Style";
            btnBorrow.LookAndFeel.UseDefaultLookAndFeel = false;
            btnBorrow.Name = "btnBorrow";
            btnBorrow.Size = new System.Drawing.Size(269, 44);
            btnBorrow.TabIndex = 34;
            btnBorrow.Text = "سداد المسحوبات فقط";
            btnBorrow.Click += btnBorrow_Click;
            // 
            // cbxEmployee
            // 
            cbxEmployee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbxEmployee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxEmployee.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            cbxEmployee.FormattingEnabled = true;
            cbxEmployee.Location = new System.Drawing.Point(27, 29);
            cbxEmployee.Name = "cbxEmployee";
            cbxEmployee.Size = new System.Drawing.Size(316, 34);
            cbxEmployee.TabIndex = 59;
            cbxEmployee.SelectionChangeCommitted += cbxEmployee_SelectionChangeCommitted;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            label5.ForeColor = System.Drawing.Color.DarkSlateGray;
            label5.Location = new System.Drawing.Point(376, 32);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(89, 26);
            label5.TabIndex = 58;
            label5.Text = "الموظف";
            // 
            // txtTotal
            // 
            txtTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTotal.BackColor = System.Drawing.Color.Honeydew;
            txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotal.Location = new System.Drawing.Point(560, 232);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new System.Drawing.Size(269, 37);
            txtTotal.TabIndex = 57;
            txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label10.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            label10.ForeColor = System.Drawing.Color.DarkSlateGray;
            label10.Location = new System.Drawing.Point(835, 220);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(149, 63);
            label10.TabIndex = 56;
            label10.Text = "اجمالي المستحقات";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBorrow
            // 
            txtBorrow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtBorrow.BackColor = System.Drawing.Color.Honeydew;
            txtBorrow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBorrow.Location = new System.Drawing.Point(560, 130);
            txtBorrow.Name = "txtBorrow";
            txtBorrow.ReadOnly = true;
            txtBorrow.Size = new System.Drawing.Size(269, 37);
            txtBorrow.TabIndex = 55;
            txtBorrow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            label4.Location = new System.Drawing.Point(835, 130);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(114, 26);
            label4.TabIndex = 54;
            label4.Text = "المسحوبات";
            // 
            // txtSolfa
            // 
            txtSolfa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtSolfa.BackColor = System.Drawing.Color.Honeydew;
            txtSolfa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSolfa.Location = new System.Drawing.Point(560, 28);
            txtSolfa.Name = "txtSolfa";
            txtSolfa.ReadOnly = true;
            txtSolfa.Size = new System.Drawing.Size(269, 37);
            txtSolfa.TabIndex = 53;
            txtSolfa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            label3.Location = new System.Drawing.Point(835, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(75, 26);
            label3.TabIndex = 52;
            label3.Text = "السلف";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            label9.ForeColor = System.Drawing.Color.DarkSlateGray;
            label9.Location = new System.Drawing.Point(372, 220);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(93, 26);
            label9.TabIndex = 49;
            label9.Text = "ملاحظات";
            // 
            // txtNotes
            // 
            txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNotes.Location = new System.Drawing.Point(27, 195);
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new System.Drawing.Size(316, 91);
            txtNotes.TabIndex = 48;
            txtNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            label8.ForeColor = System.Drawing.Color.DarkSlateGray;
            label8.Location = new System.Drawing.Point(372, 136);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(155, 26);
            label8.TabIndex = 47;
            label8.Text = "تاريخ الاستحقاق";
            // 
            // dtpTo
            // 
            dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpTo.Location = new System.Drawing.Point(27, 139);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(316, 37);
            dtpTo.TabIndex = 46;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            label7.ForeColor = System.Drawing.Color.DarkSlateGray;
            label7.Location = new System.Drawing.Point(372, 80);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(115, 26);
            label7.TabIndex = 21;
            label7.Text = "تاريخ الصرف";
            // 
            // dtpFrom
            // 
            dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFrom.Location = new System.Drawing.Point(27, 83);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new System.Drawing.Size(316, 37);
            dtpFrom.TabIndex = 20;
            // 
            // frmEmployeePayMosta7aqat
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1025, 403);
            Controls.Add(btnRun);
            Controls.Add(label6);
            Controls.Add(groupBox1);
            Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            MaximizeBox = false;
            MinimumSize = new System.Drawing.Size(1027, 439);
            Name = "frmEmployeePayMosta7aqat";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "سداد مستحقات الموظفين";
            Load += frmEmployeePayMosta7aqat_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnRun;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnSolfa;
        private DevExpress.XtraEditors.SimpleButton btnBorrow;
        private System.Windows.Forms.ComboBox cbxEmployee;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtBorrow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSolfa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpFrom;
    }
}
