namespace PriceChecker
{
    partial class frmConn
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
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckConnection = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCardSettings = new DevExpress.XtraEditors.PanelControl();
            this.lblCard3Title = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.rbtnSQL = new DevExpress.XtraEditors.CheckEdit();
            this.rbtnWindows = new DevExpress.XtraEditors.CheckEdit();
            this.cbxDatabase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbxServer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardMode = new DevExpress.XtraEditors.PanelControl();
            this.lblCard2Title = new DevExpress.XtraEditors.LabelControl();
            this.btnCheckEntryConn = new DevExpress.XtraEditors.SimpleButton();
            this.rbtnLocalData = new DevExpress.XtraEditors.CheckEdit();
            this.rbtnEntryData = new DevExpress.XtraEditors.CheckEdit();
            this.pnlCardComputer = new DevExpress.XtraEditors.PanelControl();
            this.lblCard1Title = new DevExpress.XtraEditors.LabelControl();
            this.picComputer = new System.Windows.Forms.PictureBox();
            this.lblComputerName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();

            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardSettings)).BeginInit();
            this.pnlCardSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnWindows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMode)).BeginInit();
            this.pnlCardMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocalData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnEntryData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardComputer)).BeginInit();
            this.pnlCardComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picComputer)).BeginInit();
            this.SuspendLayout();

            // pnlMain
            this.pnlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.pnlMain.Appearance.Options.UseBackColor = true;
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.btnCheckConnection);
            this.pnlMain.Controls.Add(this.pnlCardSettings);
            this.pnlMain.Controls.Add(this.pnlCardMode);
            this.pnlMain.Controls.Add(this.pnlCardComputer);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(16);
            this.pnlMain.Size = new System.Drawing.Size(560, 625);
            this.pnlMain.TabIndex = 0;

            // btnSave
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 99, 235); // Blue-600
            this.btnSave.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(29, 78, 216); // Blue-700
            this.btnSave.AppearanceHovered.Options.UseBackColor = true;
            this.btnSave.ImageOptions.Image = global::PriceChecker.Properties.Resources.save_32px;
            this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new System.Drawing.Point(16, 560);
            this.btnSave.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(256, 46);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "حفظ الإعدادات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // btnCheckConnection
            this.btnCheckConnection.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59); // Slate-800
            this.btnCheckConnection.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnCheckConnection.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248); // Sky-400
            this.btnCheckConnection.Appearance.Options.UseBackColor = true;
            this.btnCheckConnection.Appearance.Options.UseFont = true;
            this.btnCheckConnection.Appearance.Options.UseForeColor = true;
            this.btnCheckConnection.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(51, 65, 85); // Slate-700
            this.btnCheckConnection.AppearanceHovered.Options.UseBackColor = true;
            this.btnCheckConnection.ImageOptions.Image = global::PriceChecker.Properties.Resources.database_view_32px;
            this.btnCheckConnection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCheckConnection.Location = new System.Drawing.Point(282, 560);
            this.btnCheckConnection.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCheckConnection.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCheckConnection.Name = "btnCheckConnection";
            this.btnCheckConnection.Size = new System.Drawing.Size(262, 46);
            this.btnCheckConnection.TabIndex = 3;
            this.btnCheckConnection.Text = "فحص الاتصال المخصص";
            this.btnCheckConnection.Click += new System.EventHandler(this.btnCheckConnection_Click);

            // pnlCardSettings
            this.pnlCardSettings.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.pnlCardSettings.Appearance.BorderColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.pnlCardSettings.Appearance.Options.UseBackColor = true;
            this.pnlCardSettings.Appearance.Options.UseBorderColor = true;
            this.pnlCardSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardSettings.Controls.Add(this.lblCard3Title);
            this.pnlCardSettings.Controls.Add(this.txtPassword);
            this.pnlCardSettings.Controls.Add(this.txtUserName);
            this.pnlCardSettings.Controls.Add(this.labelControl5);
            this.pnlCardSettings.Controls.Add(this.labelControl4);
            this.pnlCardSettings.Controls.Add(this.rbtnSQL);
            this.pnlCardSettings.Controls.Add(this.rbtnWindows);
            this.pnlCardSettings.Controls.Add(this.cbxDatabase);
            this.pnlCardSettings.Controls.Add(this.labelControl3);
            this.pnlCardSettings.Controls.Add(this.cbxServer);
            this.pnlCardSettings.Controls.Add(this.labelControl2);
            this.pnlCardSettings.Location = new System.Drawing.Point(16, 234);
            this.pnlCardSettings.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCardSettings.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCardSettings.Name = "pnlCardSettings";
            this.pnlCardSettings.Size = new System.Drawing.Size(528, 312);
            this.pnlCardSettings.TabIndex = 2;

            // lblCard3Title
            this.lblCard3Title.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCard3Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            this.lblCard3Title.Appearance.Options.UseFont = true;
            this.lblCard3Title.Appearance.Options.UseForeColor = true;
            this.lblCard3Title.Location = new System.Drawing.Point(235, 10);
            this.lblCard3Title.Name = "lblCard3Title";
            this.lblCard3Title.Size = new System.Drawing.Size(277, 18);
            this.lblCard3Title.TabIndex = 10;
            this.lblCard3Title.Text = "⚙️ إعدادات مزود البيانات (SQL Server)";

            // txtPassword
            this.txtPassword.Location = new System.Drawing.Point(16, 258);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.txtPassword.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassword.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPassword.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtPassword.Properties.AutoHeight = false;
            this.txtPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassword.Size = new System.Drawing.Size(355, 34);
            this.txtPassword.TabIndex = 9;

            // txtUserName
            this.txtUserName.Location = new System.Drawing.Point(16, 214);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUserName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtUserName.Properties.AutoHeight = false;
            this.txtUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUserName.Size = new System.Drawing.Size(355, 34);
            this.txtUserName.TabIndex = 8;

            // labelControl5
            this.labelControl5.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(385, 264);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(87, 21);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "كلمة المرور:";

            // labelControl4
            this.labelControl4.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(385, 220);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(125, 21);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "اسم المستخدم:";

            // rbtnSQL
            this.rbtnSQL.Location = new System.Drawing.Point(16, 172);
            this.rbtnSQL.Name = "rbtnSQL";
            this.rbtnSQL.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.rbtnSQL.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.rbtnSQL.Properties.Appearance.Options.UseFont = true;
            this.rbtnSQL.Properties.Appearance.Options.UseForeColor = true;
            this.rbtnSQL.Properties.Caption = "SQL Server Authentication (اسم مستخدم وكلمة مرور)";
            this.rbtnSQL.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbtnSQL.Properties.RadioGroupIndex = 2;
            this.rbtnSQL.Size = new System.Drawing.Size(496, 26);
            this.rbtnSQL.TabIndex = 5;
            this.rbtnSQL.TabStop = false;
            this.rbtnSQL.CheckedChanged += new System.EventHandler(this.rbtnSQL_CheckedChanged);

            // rbtnWindows
            this.rbtnWindows.EditValue = true;
            this.rbtnWindows.Location = new System.Drawing.Point(16, 136);
            this.rbtnWindows.Name = "rbtnWindows";
            this.rbtnWindows.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.rbtnWindows.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.rbtnWindows.Properties.Appearance.Options.UseFont = true;
            this.rbtnWindows.Properties.Appearance.Options.UseForeColor = true;
            this.rbtnWindows.Properties.Caption = "Windows Authentication (مصادقة ويندوز المباشرة)";
            this.rbtnWindows.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbtnWindows.Properties.RadioGroupIndex = 2;
            this.rbtnWindows.Size = new System.Drawing.Size(496, 26);
            this.rbtnWindows.TabIndex = 4;
            this.rbtnWindows.CheckedChanged += new System.EventHandler(this.rbtnWindows_CheckedChanged);

            // cbxDatabase
            this.cbxDatabase.EditValue = "DrataLio";
            this.cbxDatabase.Location = new System.Drawing.Point(16, 86);
            this.cbxDatabase.Name = "cbxDatabase";
            this.cbxDatabase.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cbxDatabase.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.cbxDatabase.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.cbxDatabase.Properties.Appearance.Options.UseBackColor = true;
            this.cbxDatabase.Properties.Appearance.Options.UseFont = true;
            this.cbxDatabase.Properties.Appearance.Options.UseForeColor = true;
            this.cbxDatabase.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxDatabase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbxDatabase.Properties.AutoHeight = false;
            this.cbxDatabase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbxDatabase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDatabase.Properties.Items.AddRange(new object[] {
            "DrataLio"});
            this.cbxDatabase.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbxDatabase.Size = new System.Drawing.Size(355, 34);
            this.cbxDatabase.TabIndex = 3;

            // labelControl3
            this.labelControl3.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(385, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 21);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "قاعدة البيانات:";

            // cbxServer
            this.cbxServer.Location = new System.Drawing.Point(16, 40);
            this.cbxServer.Name = "cbxServer";
            this.cbxServer.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.cbxServer.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 10.5F);
            this.cbxServer.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.cbxServer.Properties.Appearance.Options.UseBackColor = true;
            this.cbxServer.Properties.Appearance.Options.UseFont = true;
            this.cbxServer.Properties.Appearance.Options.UseForeColor = true;
            this.cbxServer.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxServer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cbxServer.Properties.AutoHeight = false;
            this.cbxServer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbxServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbxServer.Size = new System.Drawing.Size(355, 34);
            this.cbxServer.TabIndex = 1;
            this.cbxServer.SelectedIndexChanged += new System.EventHandler(this.cbxServer_SelectedIndexChanged);

            // labelControl2
            this.labelControl2.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(385, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 21);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "اسم السيرفر:";

            // pnlCardMode
            this.pnlCardMode.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.pnlCardMode.Appearance.BorderColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.pnlCardMode.Appearance.Options.UseBackColor = true;
            this.pnlCardMode.Appearance.Options.UseBorderColor = true;
            this.pnlCardMode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardMode.Controls.Add(this.lblCard2Title);
            this.pnlCardMode.Controls.Add(this.btnCheckEntryConn);
            this.pnlCardMode.Controls.Add(this.rbtnLocalData);
            this.pnlCardMode.Controls.Add(this.rbtnEntryData);
            this.pnlCardMode.Location = new System.Drawing.Point(16, 100);
            this.pnlCardMode.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCardMode.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCardMode.Name = "pnlCardMode";
            this.pnlCardMode.Size = new System.Drawing.Size(528, 124);
            this.pnlCardMode.TabIndex = 1;

            // lblCard2Title
            this.lblCard2Title.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCard2Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            this.lblCard2Title.Appearance.Options.UseFont = true;
            this.lblCard2Title.Appearance.Options.UseForeColor = true;
            this.lblCard2Title.Location = new System.Drawing.Point(305, 10);
            this.lblCard2Title.Name = "lblCard2Title";
            this.lblCard2Title.Size = new System.Drawing.Size(207, 18);
            this.lblCard2Title.TabIndex = 3;
            this.lblCard2Title.Text = "🌐 نمط الاتصال بقاعدة البيانات";

            // btnCheckEntryConn
            this.btnCheckEntryConn.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.btnCheckEntryConn.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnCheckEntryConn.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            this.btnCheckEntryConn.Appearance.Options.UseBackColor = true;
            this.btnCheckEntryConn.Appearance.Options.UseFont = true;
            this.btnCheckEntryConn.Appearance.Options.UseForeColor = true;
            this.btnCheckEntryConn.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.btnCheckEntryConn.AppearanceHovered.Options.UseBackColor = true;
            this.btnCheckEntryConn.ImageOptions.Image = global::PriceChecker.Properties.Resources.database_view_32px;
            this.btnCheckEntryConn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCheckEntryConn.Location = new System.Drawing.Point(16, 36);
            this.btnCheckEntryConn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnCheckEntryConn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCheckEntryConn.Name = "btnCheckEntryConn";
            this.btnCheckEntryConn.Size = new System.Drawing.Size(125, 34);
            this.btnCheckEntryConn.TabIndex = 2;
            this.btnCheckEntryConn.Text = "فحص التلقائي";
            this.btnCheckEntryConn.Click += new System.EventHandler(this.btnCheckEntryConn_Click);

            // rbtnLocalData
            this.rbtnLocalData.Location = new System.Drawing.Point(16, 82);
            this.rbtnLocalData.Name = "rbtnLocalData";
            this.rbtnLocalData.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.rbtnLocalData.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.rbtnLocalData.Properties.Appearance.Options.UseFont = true;
            this.rbtnLocalData.Properties.Appearance.Options.UseForeColor = true;
            this.rbtnLocalData.Properties.Caption = "الاتصال المخصص بقاعدة بيانات محددة (Custom SQL Configuration)";
            this.rbtnLocalData.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbtnLocalData.Properties.RadioGroupIndex = 1;
            this.rbtnLocalData.Size = new System.Drawing.Size(496, 26);
            this.rbtnLocalData.TabIndex = 1;
            this.rbtnLocalData.TabStop = false;
            this.rbtnLocalData.CheckedChanged += new System.EventHandler(this.rbtnLocalData_CheckedChanged);

            // rbtnEntryData
            this.rbtnEntryData.EditValue = true;
            this.rbtnEntryData.Location = new System.Drawing.Point(150, 40);
            this.rbtnEntryData.Name = "rbtnEntryData";
            this.rbtnEntryData.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.rbtnEntryData.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.rbtnEntryData.Properties.Appearance.Options.UseFont = true;
            this.rbtnEntryData.Properties.Appearance.Options.UseForeColor = true;
            this.rbtnEntryData.Properties.Caption = "الاتصال التلقائي المشترك مع نظام نقاط البيع (DrataLio)";
            this.rbtnEntryData.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rbtnEntryData.Properties.RadioGroupIndex = 1;
            this.rbtnEntryData.Size = new System.Drawing.Size(362, 26);
            this.rbtnEntryData.TabIndex = 0;
            this.rbtnEntryData.CheckedChanged += new System.EventHandler(this.rbtnEntryData_CheckedChanged);

            // pnlCardComputer
            this.pnlCardComputer.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.pnlCardComputer.Appearance.BorderColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.pnlCardComputer.Appearance.Options.UseBackColor = true;
            this.pnlCardComputer.Appearance.Options.UseBorderColor = true;
            this.pnlCardComputer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardComputer.Controls.Add(this.lblCard1Title);
            this.pnlCardComputer.Controls.Add(this.picComputer);
            this.pnlCardComputer.Controls.Add(this.lblComputerName);
            this.pnlCardComputer.Controls.Add(this.labelControl1);
            this.pnlCardComputer.Location = new System.Drawing.Point(16, 12);
            this.pnlCardComputer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pnlCardComputer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlCardComputer.Name = "pnlCardComputer";
            this.pnlCardComputer.Size = new System.Drawing.Size(528, 78);
            this.pnlCardComputer.TabIndex = 0;

            // lblCard1Title
            this.lblCard1Title.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblCard1Title.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            this.lblCard1Title.Appearance.Options.UseFont = true;
            this.lblCard1Title.Appearance.Options.UseForeColor = true;
            this.lblCard1Title.Location = new System.Drawing.Point(355, 8);
            this.lblCard1Title.Name = "lblCard1Title";
            this.lblCard1Title.Size = new System.Drawing.Size(157, 18);
            this.lblCard1Title.TabIndex = 3;
            this.lblCard1Title.Text = "💻 بيانات الجهاز الحالي";

            // picComputer
            this.picComputer.Image = global::PriceChecker.Properties.Resources.workstation_80px;
            this.picComputer.Location = new System.Drawing.Point(468, 26);
            this.picComputer.Name = "picComputer";
            this.picComputer.Size = new System.Drawing.Size(46, 44);
            this.picComputer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picComputer.TabIndex = 2;
            this.picComputer.TabStop = false;

            // lblComputerName
            this.lblComputerName.Appearance.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold);
            this.lblComputerName.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            this.lblComputerName.Appearance.Options.UseFont = true;
            this.lblComputerName.Appearance.Options.UseForeColor = true;
            this.lblComputerName.Location = new System.Drawing.Point(16, 38);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(275, 23);
            this.lblComputerName.TabIndex = 1;
            this.lblComputerName.Text = "ComputerName";

            // labelControl1
            this.labelControl1.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(315, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(137, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "اسم جهاز الكشك:";

            // frmConn
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 625);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعدادات الاتصال بقاعدة البيانات - PriceChecker";
            this.Load += new System.EventHandler(this.frmConnection_Load);

            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardSettings)).EndInit();
            this.pnlCardSettings.ResumeLayout(false);
            this.pnlCardSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnWindows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMode)).EndInit();
            this.pnlCardMode.ResumeLayout(false);
            this.pnlCardMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocalData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnEntryData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardComputer)).EndInit();
            this.pnlCardComputer.ResumeLayout(false);
            this.pnlCardComputer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picComputer)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.PanelControl pnlCardComputer;
        private DevExpress.XtraEditors.LabelControl lblCard1Title;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblComputerName;
        private System.Windows.Forms.PictureBox picComputer;
        private DevExpress.XtraEditors.PanelControl pnlCardMode;
        private DevExpress.XtraEditors.LabelControl lblCard2Title;
        private DevExpress.XtraEditors.CheckEdit rbtnEntryData;
        private DevExpress.XtraEditors.CheckEdit rbtnLocalData;
        private DevExpress.XtraEditors.SimpleButton btnCheckEntryConn;
        private DevExpress.XtraEditors.PanelControl pnlCardSettings;
        private DevExpress.XtraEditors.LabelControl lblCard3Title;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.ComboBoxEdit cbxServer;
        public DevExpress.XtraEditors.ComboBoxEdit cbxDatabase;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit rbtnWindows;
        private DevExpress.XtraEditors.CheckEdit rbtnSQL;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnCheckConnection;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
