namespace DrataLio
{
    partial class frmSaleGraph
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnWeekly = new DevExpress.XtraEditors.SimpleButton();
            this.btnYearly = new DevExpress.XtraEditors.SimpleButton();
            this.btnMonthly = new DevExpress.XtraEditors.SimpleButton();
            this.btnDaily = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxUsers = new System.Windows.Forms.ComboBox();
            this.rbtnOneUser = new System.Windows.Forms.RadioButton();
            this.rbtnAllUsers = new System.Windows.Forms.RadioButton();
            this.cartesianChart1 = new LiveCharts.WinForms.CartesianChart();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnWeekly);
            this.panel1.Controls.Add(this.btnYearly);
            this.panel1.Controls.Add(this.btnMonthly);
            this.panel1.Controls.Add(this.btnDaily);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.cartesianChart1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1005, 505);
            this.panel1.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.simpleButton1.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            this.simpleButton1.AppearancePressed.Options.UseBorderColor = true;
            this.simpleButton1.AppearancePressed.Options.UseFont = true;
            this.simpleButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.simpleButton1.ImageOptions.Image = global::DrataLio.Properties.Resources.spreadsheet_64px;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButton1.Location = new System.Drawing.Point(17, 30);
            this.simpleButton1.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton1.Size = new System.Drawing.Size(55, 54);
            this.simpleButton1.TabIndex = 51;
            this.simpleButton1.ToolTip = "تقرير اجمالي المبيعات في فترة";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnWeekly
            // 
            this.btnWeekly.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWeekly.Appearance.Options.UseFont = true;
            this.btnWeekly.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnWeekly.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            this.btnWeekly.AppearancePressed.Options.UseBorderColor = true;
            this.btnWeekly.AppearancePressed.Options.UseFont = true;
            this.btnWeekly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnWeekly.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnWeekly.Location = new System.Drawing.Point(241, 128);
            this.btnWeekly.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnWeekly.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnWeekly.Name = "btnWeekly";
            this.btnWeekly.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnWeekly.Size = new System.Drawing.Size(95, 36);
            this.btnWeekly.TabIndex = 50;
            this.btnWeekly.Text = "اسبوعي";
            this.btnWeekly.Click += new System.EventHandler(this.btnWeekly_Click);
            // 
            // btnYearly
            // 
            this.btnYearly.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYearly.Appearance.Options.UseFont = true;
            this.btnYearly.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnYearly.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            this.btnYearly.AppearancePressed.Options.UseBorderColor = true;
            this.btnYearly.AppearancePressed.Options.UseFont = true;
            this.btnYearly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnYearly.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnYearly.Location = new System.Drawing.Point(49, 128);
            this.btnYearly.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnYearly.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnYearly.Name = "btnYearly";
            this.btnYearly.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnYearly.Size = new System.Drawing.Size(95, 36);
            this.btnYearly.TabIndex = 49;
            this.btnYearly.Text = "سنوي";
            this.btnYearly.Click += new System.EventHandler(this.btnYearly_Click);
            // 
            // btnMonthly
            // 
            this.btnMonthly.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMonthly.Appearance.Options.UseFont = true;
            this.btnMonthly.AppearancePressed.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnMonthly.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            this.btnMonthly.AppearancePressed.Options.UseBorderColor = true;
            this.btnMonthly.AppearancePressed.Options.UseFont = true;
            this.btnMonthly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnMonthly.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnMonthly.Location = new System.Drawing.Point(145, 128);
            this.btnMonthly.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnMonthly.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMonthly.Name = "btnMonthly";
            this.btnMonthly.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnMonthly.Size = new System.Drawing.Size(95, 36);
            this.btnMonthly.TabIndex = 48;
            this.btnMonthly.Text = "شهري";
            this.btnMonthly.Click += new System.EventHandler(this.btnMonthly_Click);
            // 
            // btnDaily
            // 
            this.btnDaily.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDaily.Appearance.Options.UseFont = true;
            this.btnDaily.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            this.btnDaily.AppearancePressed.Options.UseFont = true;
            this.btnDaily.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDaily.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnDaily.Location = new System.Drawing.Point(337, 128);
            this.btnDaily.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnDaily.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDaily.Name = "btnDaily";
            this.btnDaily.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDaily.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.btnDaily.Size = new System.Drawing.Size(95, 36);
            this.btnDaily.TabIndex = 47;
            this.btnDaily.Text = "يومي";
            this.btnDaily.Click += new System.EventHandler(this.btnDaily_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.simpleButton1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbxUsers);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.rbtnOneUser);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.rbtnAllUsers);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.groupBox1.Location = new System.Drawing.Point(49, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(878, 110);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            // 
            // cbxUsers
            // 
            this.cbxUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUsers.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.cbxUsers.FormattingEnabled = true;
            this.cbxUsers.Location = new System.Drawing.Point(418, 56);
            this.cbxUsers.Name = "cbxUsers";
            this.cbxUsers.Size = new System.Drawing.Size(255, 34);
            this.cbxUsers.TabIndex = 27;
            this.cbxUsers.SelectionChangeCommitted += new System.EventHandler(this.cbxUsers_SelectionChangeCommitted);
            this.cbxUsers.DisplayMemberChanged += new System.EventHandler(this.cbxUsers_SelectionChangeCommitted);
            this.cbxUsers.Click += new System.EventHandler(this.cbxUsers_Click);
            // 
            // rbtnOneUser
            // 
            this.rbtnOneUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnOneUser.AutoSize = true;
            this.rbtnOneUser.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnOneUser.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbtnOneUser.Location = new System.Drawing.Point(679, 57);
            this.rbtnOneUser.Name = "rbtnOneUser";
            this.rbtnOneUser.Size = new System.Drawing.Size(183, 30);
            this.rbtnOneUser.TabIndex = 26;
            this.rbtnOneUser.Text = "مستخدم محدد";
            this.rbtnOneUser.UseVisualStyleBackColor = true;
            // 
            // rbtnAllUsers
            // 
            this.rbtnAllUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnAllUsers.AutoSize = true;
            this.rbtnAllUsers.Checked = true;
            this.rbtnAllUsers.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnAllUsers.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbtnAllUsers.Location = new System.Drawing.Point(665, 21);
            this.rbtnAllUsers.Name = "rbtnAllUsers";
            this.rbtnAllUsers.Size = new System.Drawing.Size(197, 30);
            this.rbtnAllUsers.TabIndex = 25;
            this.rbtnAllUsers.TabStop = true;
            this.rbtnAllUsers.Text = "كل المستخدمين";
            this.rbtnAllUsers.UseVisualStyleBackColor = true;
            this.rbtnAllUsers.CheckedChanged += new System.EventHandler(this.rbtnAllUsers_CheckedChanged);
            // 
            // cartesianChart1
            // 
            this.cartesianChart1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cartesianChart1.Location = new System.Drawing.Point(44, 163);
            this.cartesianChart1.Name = "cartesianChart1";
            this.cartesianChart1.Size = new System.Drawing.Size(906, 312);
            this.cartesianChart1.TabIndex = 45;
            this.cartesianChart1.Text = "cartesianChart1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(302, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 26);
            this.label1.TabIndex = 34;
            this.label1.Text = "من";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CalendarFont = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.dtpFrom.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(95, 20);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(201, 33);
            this.dtpFrom.TabIndex = 33;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3.Location = new System.Drawing.Point(302, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 26);
            this.label3.TabIndex = 32;
            this.label3.Text = "الى";
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarFont = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.dtpTo.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(96, 57);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(200, 33);
            this.dtpTo.TabIndex = 29;
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            // 
            // frmSaleGraph
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1005, 505);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmSaleGraph";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تحليل المبيعات";
            this.Load += new System.EventHandler(this.frmSaleGraph_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LiveCharts.WinForms.CartesianChart cartesianChart1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox cbxUsers;
        private System.Windows.Forms.RadioButton rbtnOneUser;
        private System.Windows.Forms.RadioButton rbtnAllUsers;
        private DevExpress.XtraEditors.SimpleButton btnDaily;
        private DevExpress.XtraEditors.SimpleButton btnYearly;
        private DevExpress.XtraEditors.SimpleButton btnMonthly;
        private DevExpress.XtraEditors.SimpleButton btnWeekly;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
