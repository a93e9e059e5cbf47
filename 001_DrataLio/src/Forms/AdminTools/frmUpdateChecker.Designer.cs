namespace DrataLio.Forms.AdminTools
{
    partial class frmUpdateChecker
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private System.Windows.Forms.Panel pnlHeaderTitles;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private System.Windows.Forms.TableLayoutPanel pnlHeaderCards;
        private DevExpress.XtraEditors.PanelControl pnlCardCurrent;
        private DevExpress.XtraEditors.LabelControl lblCurrentVersionValue;
        private DevExpress.XtraEditors.LabelControl lblCurrentVersionTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardCloud;
        private DevExpress.XtraEditors.LabelControl lblCloudVersionValue;
        private DevExpress.XtraEditors.LabelControl lblCloudVersionTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardStatus;
        private DevExpress.XtraEditors.LabelControl lblUpdateStatusValue;
        private DevExpress.XtraEditors.LabelControl lblUpdateStatusTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardUpdater;
        private DevExpress.XtraEditors.LabelControl lblUpdaterStatusValue;
        private DevExpress.XtraEditors.LabelControl lblUpdaterStatusTitle;

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.MarqueeProgressBarControl pbarProgress;
        private DevExpress.XtraEditors.PanelControl pnlStatusBanner;
        private DevExpress.XtraEditors.LabelControl lblBannerDetails;
        private DevExpress.XtraEditors.LabelControl lblBannerTitle;
        private DevExpress.XtraEditors.GroupControl grpChangelog;
        private System.Windows.Forms.WebBrowser wbChangelog;
        private DevExpress.XtraEditors.PanelControl pnlVersionSelector;
        private DevExpress.XtraEditors.LabelControl lblSelectVersion;
        private DevExpress.XtraEditors.ComboBoxEdit cbxVersionHistory;
        private DevExpress.XtraEditors.LabelControl lblMigrationBadge;
        private DevExpress.XtraEditors.LabelControl lblUpdateTypeBadge;

        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOpenFolder;
        private DevExpress.XtraEditors.SimpleButton btnDirectDownload;
        private DevExpress.XtraEditors.SimpleButton btnLaunchUpdater;
        private DevExpress.XtraEditors.SimpleButton btnCheckNow;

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
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.pnlHeaderTitles = new System.Windows.Forms.Panel();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlHeaderCards = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCardUpdater = new DevExpress.XtraEditors.PanelControl();
            this.lblUpdaterStatusValue = new DevExpress.XtraEditors.LabelControl();
            this.lblUpdaterStatusTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblUpdateStatusValue = new DevExpress.XtraEditors.LabelControl();
            this.lblUpdateStatusTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCloud = new DevExpress.XtraEditors.PanelControl();
            this.lblCloudVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCloudVersionTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCurrent = new DevExpress.XtraEditors.PanelControl();
            this.lblCurrentVersionValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentVersionTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.grpChangelog = new DevExpress.XtraEditors.GroupControl();
            this.wbChangelog = new System.Windows.Forms.WebBrowser();
            this.pnlVersionSelector = new DevExpress.XtraEditors.PanelControl();
            this.lblSelectVersion = new DevExpress.XtraEditors.LabelControl();
            this.cbxVersionHistory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMigrationBadge = new DevExpress.XtraEditors.LabelControl();
            this.lblUpdateTypeBadge = new DevExpress.XtraEditors.LabelControl();
            this.pnlStatusBanner = new DevExpress.XtraEditors.PanelControl();
            this.lblBannerDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblBannerTitle = new DevExpress.XtraEditors.LabelControl();
            this.pbarProgress = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenFolder = new DevExpress.XtraEditors.SimpleButton();
            this.btnDirectDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btnLaunchUpdater = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckNow = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlHeaderTitles.SuspendLayout();
            this.pnlHeaderCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardUpdater)).BeginInit();
            this.pnlCardUpdater.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardStatus)).BeginInit();
            this.pnlCardStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCloud)).BeginInit();
            this.pnlCardCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCurrent)).BeginInit();
            this.pnlCardCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChangelog)).BeginInit();
            this.grpChangelog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVersionSelector)).BeginInit();
            this.pnlVersionSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersionHistory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBanner)).BeginInit();
            this.pnlStatusBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbarProgress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 40, 54);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.pnlHeaderTitles);
            this.pnlHeader.Controls.Add(this.pnlHeaderCards);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlHeader.Size = new System.Drawing.Size(1234, 96);
            this.pnlHeader.TabIndex = 0;
            // 
            // pnlHeaderTitles
            // 
            this.pnlHeaderTitles.Controls.Add(this.lblHeaderSubtitle);
            this.pnlHeaderTitles.Controls.Add(this.lblHeaderTitle);
            this.pnlHeaderTitles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeaderTitles.Location = new System.Drawing.Point(12, 8);
            this.pnlHeaderTitles.Name = "pnlHeaderTitles";
            this.pnlHeaderTitles.Padding = new System.Windows.Forms.Padding(16, 4, 16, 4);
            this.pnlHeaderTitles.Size = new System.Drawing.Size(633, 80);
            this.pnlHeaderTitles.TabIndex = 0;
            // 
            // lblHeaderSubtitle
            // 
            this.lblHeaderSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblHeaderSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(160, 170, 190);
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHeaderSubtitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblHeaderSubtitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblHeaderSubtitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeaderSubtitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(16, 42);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(601, 34);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "التحقق السحابي من التحديثات الرسمية، سجل الإصدارات، والترقية عبر أداة CheckUpdate";
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHeaderTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHeaderTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeaderTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderTitle.Location = new System.Drawing.Point(16, 4);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(601, 38);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "🚀 مركز تحديثات النظام وترقية البرمجيات";
            // 
            // pnlHeaderCards
            // 
            this.pnlHeaderCards.ColumnCount = 4;
            this.pnlHeaderCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlHeaderCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlHeaderCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlHeaderCards.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlHeaderCards.Controls.Add(this.pnlCardUpdater, 3, 0);
            this.pnlHeaderCards.Controls.Add(this.pnlCardStatus, 2, 0);
            this.pnlHeaderCards.Controls.Add(this.pnlCardCloud, 1, 0);
            this.pnlHeaderCards.Controls.Add(this.pnlCardCurrent, 0, 0);
            this.pnlHeaderCards.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlHeaderCards.Location = new System.Drawing.Point(645, 8);
            this.pnlHeaderCards.Name = "pnlHeaderCards";
            this.pnlHeaderCards.RowCount = 1;
            this.pnlHeaderCards.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlHeaderCards.Size = new System.Drawing.Size(577, 80);
            this.pnlHeaderCards.TabIndex = 1;
            // 
            // pnlCardUpdater
            // 
            this.pnlCardUpdater.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 51, 73);
            this.pnlCardUpdater.Appearance.Options.UseBackColor = true;
            this.pnlCardUpdater.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardUpdater.Controls.Add(this.lblUpdaterStatusValue);
            this.pnlCardUpdater.Controls.Add(this.lblUpdaterStatusTitle);
            this.pnlCardUpdater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardUpdater.Location = new System.Drawing.Point(3, 3);
            this.pnlCardUpdater.Name = "pnlCardUpdater";
            this.pnlCardUpdater.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCardUpdater.Size = new System.Drawing.Size(139, 74);
            this.pnlCardUpdater.TabIndex = 3;
            // 
            // lblUpdaterStatusValue
            // 
            this.lblUpdaterStatusValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblUpdaterStatusValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 211, 153);
            this.lblUpdaterStatusValue.Appearance.Options.UseFont = true;
            this.lblUpdaterStatusValue.Appearance.Options.UseForeColor = true;
            this.lblUpdaterStatusValue.Appearance.Options.UseTextOptions = true;
            this.lblUpdaterStatusValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUpdaterStatusValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUpdaterStatusValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUpdaterStatusValue.Location = new System.Drawing.Point(4, 26);
            this.lblUpdaterStatusValue.Name = "lblUpdaterStatusValue";
            this.lblUpdaterStatusValue.Size = new System.Drawing.Size(131, 44);
            this.lblUpdaterStatusValue.TabIndex = 1;
            this.lblUpdaterStatusValue.Text = "جاهز";
            // 
            // lblUpdaterStatusTitle
            // 
            this.lblUpdaterStatusTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            this.lblUpdaterStatusTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(160, 170, 190);
            this.lblUpdaterStatusTitle.Appearance.Options.UseFont = true;
            this.lblUpdaterStatusTitle.Appearance.Options.UseForeColor = true;
            this.lblUpdaterStatusTitle.Appearance.Options.UseTextOptions = true;
            this.lblUpdaterStatusTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUpdaterStatusTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUpdaterStatusTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUpdaterStatusTitle.Location = new System.Drawing.Point(4, 4);
            this.lblUpdaterStatusTitle.Name = "lblUpdaterStatusTitle";
            this.lblUpdaterStatusTitle.Size = new System.Drawing.Size(131, 22);
            this.lblUpdaterStatusTitle.TabIndex = 0;
            this.lblUpdaterStatusTitle.Text = "⚙️ أداة CheckUpdate";
            // 
            // pnlCardStatus
            // 
            this.pnlCardStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 51, 73);
            this.pnlCardStatus.Appearance.Options.UseBackColor = true;
            this.pnlCardStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardStatus.Controls.Add(this.lblUpdateStatusValue);
            this.pnlCardStatus.Controls.Add(this.lblUpdateStatusTitle);
            this.pnlCardStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardStatus.Location = new System.Drawing.Point(148, 3);
            this.pnlCardStatus.Name = "pnlCardStatus";
            this.pnlCardStatus.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCardStatus.Size = new System.Drawing.Size(138, 74);
            this.pnlCardStatus.TabIndex = 2;
            // 
            // lblUpdateStatusValue
            // 
            this.lblUpdateStatusValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblUpdateStatusValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(251, 191, 36);
            this.lblUpdateStatusValue.Appearance.Options.UseFont = true;
            this.lblUpdateStatusValue.Appearance.Options.UseForeColor = true;
            this.lblUpdateStatusValue.Appearance.Options.UseTextOptions = true;
            this.lblUpdateStatusValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUpdateStatusValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUpdateStatusValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUpdateStatusValue.Location = new System.Drawing.Point(4, 26);
            this.lblUpdateStatusValue.Name = "lblUpdateStatusValue";
            this.lblUpdateStatusValue.Size = new System.Drawing.Size(130, 44);
            this.lblUpdateStatusValue.TabIndex = 1;
            this.lblUpdateStatusValue.Text = "جاري الفحص...";
            // 
            // lblUpdateStatusTitle
            // 
            this.lblUpdateStatusTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            this.lblUpdateStatusTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(160, 170, 190);
            this.lblUpdateStatusTitle.Appearance.Options.UseFont = true;
            this.lblUpdateStatusTitle.Appearance.Options.UseForeColor = true;
            this.lblUpdateStatusTitle.Appearance.Options.UseTextOptions = true;
            this.lblUpdateStatusTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUpdateStatusTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUpdateStatusTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUpdateStatusTitle.Location = new System.Drawing.Point(4, 4);
            this.lblUpdateStatusTitle.Name = "lblUpdateStatusTitle";
            this.lblUpdateStatusTitle.Size = new System.Drawing.Size(130, 22);
            this.lblUpdateStatusTitle.TabIndex = 0;
            this.lblUpdateStatusTitle.Text = "🚀 حالة التحديث";
            // 
            // pnlCardCloud
            // 
            this.pnlCardCloud.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 51, 73);
            this.pnlCardCloud.Appearance.Options.UseBackColor = true;
            this.pnlCardCloud.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardCloud.Controls.Add(this.lblCloudVersionValue);
            this.pnlCardCloud.Controls.Add(this.lblCloudVersionTitle);
            this.pnlCardCloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardCloud.Location = new System.Drawing.Point(292, 3);
            this.pnlCardCloud.Name = "pnlCardCloud";
            this.pnlCardCloud.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCardCloud.Size = new System.Drawing.Size(138, 74);
            this.pnlCardCloud.TabIndex = 1;
            // 
            // lblCloudVersionValue
            // 
            this.lblCloudVersionValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblCloudVersionValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(96, 165, 250);
            this.lblCloudVersionValue.Appearance.Options.UseFont = true;
            this.lblCloudVersionValue.Appearance.Options.UseForeColor = true;
            this.lblCloudVersionValue.Appearance.Options.UseTextOptions = true;
            this.lblCloudVersionValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCloudVersionValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCloudVersionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCloudVersionValue.Location = new System.Drawing.Point(4, 26);
            this.lblCloudVersionValue.Name = "lblCloudVersionValue";
            this.lblCloudVersionValue.Size = new System.Drawing.Size(130, 44);
            this.lblCloudVersionValue.TabIndex = 1;
            this.lblCloudVersionValue.Text = "...";
            // 
            // lblCloudVersionTitle
            // 
            this.lblCloudVersionTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            this.lblCloudVersionTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(160, 170, 190);
            this.lblCloudVersionTitle.Appearance.Options.UseFont = true;
            this.lblCloudVersionTitle.Appearance.Options.UseForeColor = true;
            this.lblCloudVersionTitle.Appearance.Options.UseTextOptions = true;
            this.lblCloudVersionTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCloudVersionTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCloudVersionTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCloudVersionTitle.Location = new System.Drawing.Point(4, 4);
            this.lblCloudVersionTitle.Name = "lblCloudVersionTitle";
            this.lblCloudVersionTitle.Size = new System.Drawing.Size(130, 22);
            this.lblCloudVersionTitle.TabIndex = 0;
            this.lblCloudVersionTitle.Text = "☁️ أحدث إصدار سحابي";
            // 
            // pnlCardCurrent
            // 
            this.pnlCardCurrent.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 51, 73);
            this.pnlCardCurrent.Appearance.Options.UseBackColor = true;
            this.pnlCardCurrent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardCurrent.Controls.Add(this.lblCurrentVersionValue);
            this.pnlCardCurrent.Controls.Add(this.lblCurrentVersionTitle);
            this.pnlCardCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardCurrent.Location = new System.Drawing.Point(436, 3);
            this.pnlCardCurrent.Name = "pnlCardCurrent";
            this.pnlCardCurrent.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCardCurrent.Size = new System.Drawing.Size(138, 74);
            this.pnlCardCurrent.TabIndex = 0;
            // 
            // lblCurrentVersionValue
            // 
            this.lblCurrentVersionValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblCurrentVersionValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCurrentVersionValue.Appearance.Options.UseFont = true;
            this.lblCurrentVersionValue.Appearance.Options.UseForeColor = true;
            this.lblCurrentVersionValue.Appearance.Options.UseTextOptions = true;
            this.lblCurrentVersionValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentVersionValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentVersionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentVersionValue.Location = new System.Drawing.Point(4, 26);
            this.lblCurrentVersionValue.Name = "lblCurrentVersionValue";
            this.lblCurrentVersionValue.Size = new System.Drawing.Size(130, 44);
            this.lblCurrentVersionValue.TabIndex = 1;
            this.lblCurrentVersionValue.Text = "2.0.5.8";
            // 
            // lblCurrentVersionTitle
            // 
            this.lblCurrentVersionTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            this.lblCurrentVersionTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(160, 170, 190);
            this.lblCurrentVersionTitle.Appearance.Options.UseFont = true;
            this.lblCurrentVersionTitle.Appearance.Options.UseForeColor = true;
            this.lblCurrentVersionTitle.Appearance.Options.UseTextOptions = true;
            this.lblCurrentVersionTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurrentVersionTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurrentVersionTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCurrentVersionTitle.Location = new System.Drawing.Point(4, 4);
            this.lblCurrentVersionTitle.Name = "lblCurrentVersionTitle";
            this.lblCurrentVersionTitle.Size = new System.Drawing.Size(130, 22);
            this.lblCurrentVersionTitle.TabIndex = 0;
            this.lblCurrentVersionTitle.Text = "📌 الإصدار الحالي";
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMain.Controls.Add(this.grpChangelog);
            this.pnlMain.Controls.Add(this.pnlStatusBanner);
            this.pnlMain.Controls.Add(this.pbarProgress);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 96);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(12, 10, 12, 6);
            this.pnlMain.Size = new System.Drawing.Size(1234, 476);
            this.pnlMain.TabIndex = 1;
            // 
            // grpChangelog
            // 
            this.grpChangelog.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpChangelog.AppearanceCaption.Options.UseFont = true;
            this.grpChangelog.Controls.Add(this.wbChangelog);
            this.grpChangelog.Controls.Add(this.pnlVersionSelector);
            this.grpChangelog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChangelog.Location = new System.Drawing.Point(12, 94);
            this.grpChangelog.Name = "grpChangelog";
            this.grpChangelog.Size = new System.Drawing.Size(1210, 376);
            this.grpChangelog.TabIndex = 2;
            this.grpChangelog.Text = "📋 تفاصيل وسجل التغييرات في الإصدار (Release Notes & Changelog)";
            // 
            // wbChangelog
            // 
            this.wbChangelog.AllowWebBrowserDrop = false;
            this.wbChangelog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbChangelog.IsWebBrowserContextMenuEnabled = false;
            this.wbChangelog.Location = new System.Drawing.Point(2, 68);
            this.wbChangelog.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbChangelog.Name = "wbChangelog";
            this.wbChangelog.ScriptErrorsSuppressed = true;
            this.wbChangelog.Size = new System.Drawing.Size(1206, 306);
            this.wbChangelog.TabIndex = 1;
            this.wbChangelog.WebBrowserShortcutsEnabled = false;
            this.wbChangelog.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbChangelog_Navigating);
            // 
            // pnlVersionSelector
            // 
            this.pnlVersionSelector.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlVersionSelector.Controls.Add(this.lblSelectVersion);
            this.pnlVersionSelector.Controls.Add(this.cbxVersionHistory);
            this.pnlVersionSelector.Controls.Add(this.lblMigrationBadge);
            this.pnlVersionSelector.Controls.Add(this.lblUpdateTypeBadge);
            this.pnlVersionSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVersionSelector.Location = new System.Drawing.Point(2, 28);
            this.pnlVersionSelector.Name = "pnlVersionSelector";
            this.pnlVersionSelector.Padding = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.pnlVersionSelector.Size = new System.Drawing.Size(1206, 40);
            this.pnlVersionSelector.TabIndex = 0;
            // 
            // lblSelectVersion
            // 
            this.lblSelectVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectVersion.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblSelectVersion.Appearance.Options.UseFont = true;
            this.lblSelectVersion.Location = new System.Drawing.Point(1070, 10);
            this.lblSelectVersion.Name = "lblSelectVersion";
            this.lblSelectVersion.Size = new System.Drawing.Size(127, 19);
            this.lblSelectVersion.TabIndex = 3;
            this.lblSelectVersion.Text = "عرض إصدار سابق:";
            // 
            // cbxVersionHistory
            // 
            this.cbxVersionHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxVersionHistory.Location = new System.Drawing.Point(840, 7);
            this.cbxVersionHistory.Name = "cbxVersionHistory";
            this.cbxVersionHistory.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxVersionHistory.Properties.Appearance.Options.UseFont = true;
            this.cbxVersionHistory.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxVersionHistory.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxVersionHistory.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxVersionHistory.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxVersionHistory.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxVersionHistory.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxVersionHistory.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxVersionHistory.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxVersionHistory.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxVersionHistory.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.cbxVersionHistory.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.cbxVersionHistory.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.cbxVersionHistory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxVersionHistory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbxVersionHistory.Size = new System.Drawing.Size(220, 24);
            this.cbxVersionHistory.TabIndex = 2;
            this.cbxVersionHistory.SelectedIndexChanged += new System.EventHandler(this.cbxVersionHistory_SelectedIndexChanged);
            // 
            // lblMigrationBadge
            // 
            this.lblMigrationBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.lblMigrationBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblMigrationBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(146, 64, 14);
            this.lblMigrationBadge.Appearance.Options.UseBackColor = true;
            this.lblMigrationBadge.Appearance.Options.UseFont = true;
            this.lblMigrationBadge.Appearance.Options.UseForeColor = true;
            this.lblMigrationBadge.Appearance.Options.UseTextOptions = true;
            this.lblMigrationBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMigrationBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMigrationBadge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblMigrationBadge.Location = new System.Drawing.Point(161, 6);
            this.lblMigrationBadge.Name = "lblMigrationBadge";
            this.lblMigrationBadge.Size = new System.Drawing.Size(209, 28);
            this.lblMigrationBadge.TabIndex = 1;
            this.lblMigrationBadge.Text = "📦 يتطلب ترحيل قاعدة بيانات";
            // 
            // lblUpdateTypeBadge
            // 
            this.lblUpdateTypeBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(209, 250, 229);
            this.lblUpdateTypeBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblUpdateTypeBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 95, 70);
            this.lblUpdateTypeBadge.Appearance.Options.UseBackColor = true;
            this.lblUpdateTypeBadge.Appearance.Options.UseFont = true;
            this.lblUpdateTypeBadge.Appearance.Options.UseForeColor = true;
            this.lblUpdateTypeBadge.Appearance.Options.UseTextOptions = true;
            this.lblUpdateTypeBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUpdateTypeBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUpdateTypeBadge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lblUpdateTypeBadge.Location = new System.Drawing.Point(6, 6);
            this.lblUpdateTypeBadge.Name = "lblUpdateTypeBadge";
            this.lblUpdateTypeBadge.Size = new System.Drawing.Size(149, 28);
            this.lblUpdateTypeBadge.TabIndex = 0;
            this.lblUpdateTypeBadge.Text = "⭐ تحديث موصى به";
            // 
            // pnlStatusBanner
            // 
            this.pnlStatusBanner.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 249, 255);
            this.pnlStatusBanner.Appearance.Options.UseBackColor = true;
            this.pnlStatusBanner.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlStatusBanner.Controls.Add(this.lblBannerDetails);
            this.pnlStatusBanner.Controls.Add(this.lblBannerTitle);
            this.pnlStatusBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatusBanner.Location = new System.Drawing.Point(12, 18);
            this.pnlStatusBanner.Name = "pnlStatusBanner";
            this.pnlStatusBanner.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlStatusBanner.Size = new System.Drawing.Size(1210, 76);
            this.pnlStatusBanner.TabIndex = 1;
            // 
            // lblBannerDetails
            // 
            this.lblBannerDetails.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblBannerDetails.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblBannerDetails.Appearance.Options.UseFont = true;
            this.lblBannerDetails.Appearance.Options.UseForeColor = true;
            this.lblBannerDetails.Appearance.Options.UseTextOptions = true;
            this.lblBannerDetails.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblBannerDetails.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBannerDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBannerDetails.Location = new System.Drawing.Point(14, 36);
            this.lblBannerDetails.Name = "lblBannerDetails";
            this.lblBannerDetails.Size = new System.Drawing.Size(1182, 30);
            this.lblBannerDetails.TabIndex = 1;
            this.lblBannerDetails.Text = "جاري الاتصال بالسيرفر السحابي والتحقق من رقم أحدث إصدار...";
            // 
            // lblBannerTitle
            // 
            this.lblBannerTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblBannerTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(14, 116, 144);
            this.lblBannerTitle.Appearance.Options.UseFont = true;
            this.lblBannerTitle.Appearance.Options.UseForeColor = true;
            this.lblBannerTitle.Appearance.Options.UseTextOptions = true;
            this.lblBannerTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblBannerTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBannerTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBannerTitle.Location = new System.Drawing.Point(14, 10);
            this.lblBannerTitle.Name = "lblBannerTitle";
            this.lblBannerTitle.Size = new System.Drawing.Size(1182, 26);
            this.lblBannerTitle.TabIndex = 0;
            this.lblBannerTitle.Text = "🔄 جاري فحص التحديثات...";
            // 
            // pbarProgress
            // 
            this.pbarProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbarProgress.EditValue = 0;
            this.pbarProgress.Location = new System.Drawing.Point(12, 10);
            this.pbarProgress.Name = "pbarProgress";
            this.pbarProgress.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.pbarProgress.Properties.EndColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.pbarProgress.Properties.StartColor = System.Drawing.Color.FromArgb(99, 102, 241);
            this.pbarProgress.Size = new System.Drawing.Size(1210, 8);
            this.pbarProgress.TabIndex = 0;
            // 
            // pnlActions
            // 
            this.pnlActions.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlActions.Appearance.Options.UseBackColor = true;
            this.pnlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlActions.Controls.Add(this.btnClose);
            this.pnlActions.Controls.Add(this.btnOpenFolder);
            this.pnlActions.Controls.Add(this.btnDirectDownload);
            this.pnlActions.Controls.Add(this.btnLaunchUpdater);
            this.pnlActions.Controls.Add(this.btnCheckNow);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(0, 572);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlActions.Size = new System.Drawing.Size(1234, 58);
            this.pnlActions.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "✖️ إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnOpenFolder.Appearance.Options.UseFont = true;
            this.btnOpenFolder.Location = new System.Drawing.Point(120, 9);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(150, 40);
            this.btnOpenFolder.TabIndex = 3;
            this.btnOpenFolder.Text = "📁 مجلد التحديثات";
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnDirectDownload
            // 
            this.btnDirectDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDirectDownload.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnDirectDownload.Appearance.Options.UseFont = true;
            this.btnDirectDownload.Location = new System.Drawing.Point(523, 9);
            this.btnDirectDownload.Name = "btnDirectDownload";
            this.btnDirectDownload.Size = new System.Drawing.Size(288, 40);
            this.btnDirectDownload.TabIndex = 2;
            this.btnDirectDownload.Text = "🌐 تحميل يدوي (ZIP)";
            this.btnDirectDownload.Click += new System.EventHandler(this.btnDirectDownload_Click);
            // 
            // btnLaunchUpdater
            // 
            this.btnLaunchUpdater.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLaunchUpdater.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnLaunchUpdater.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnLaunchUpdater.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLaunchUpdater.Appearance.Options.UseBackColor = true;
            this.btnLaunchUpdater.Appearance.Options.UseFont = true;
            this.btnLaunchUpdater.Appearance.Options.UseForeColor = true;
            this.btnLaunchUpdater.Location = new System.Drawing.Point(826, 9);
            this.btnLaunchUpdater.Name = "btnLaunchUpdater";
            this.btnLaunchUpdater.Size = new System.Drawing.Size(278, 40);
            this.btnLaunchUpdater.TabIndex = 1;
            this.btnLaunchUpdater.Text = "🚀 بدء وتثبيت التحديث";
            this.btnLaunchUpdater.Click += new System.EventHandler(this.btnLaunchUpdater_Click);
            // 
            // btnCheckNow
            // 
            this.btnCheckNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckNow.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnCheckNow.Appearance.Options.UseFont = true;
            this.btnCheckNow.Location = new System.Drawing.Point(1112, 9);
            this.btnCheckNow.Name = "btnCheckNow";
            this.btnCheckNow.Size = new System.Drawing.Size(110, 40);
            this.btnCheckNow.TabIndex = 0;
            this.btnCheckNow.Text = "🔄 فحص الآن";
            this.btnCheckNow.Click += new System.EventHandler(this.btnCheckNow_Click);
            // 
            // frmUpdateChecker
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1234, 630);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(1000, 560);
            this.Name = "frmUpdateChecker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مركز تحديثات النظام - I-Connect POS Update Center";
            this.Load += new System.EventHandler(this.frmUpdateChecker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeaderTitles.ResumeLayout(false);
            this.pnlHeaderCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardUpdater)).EndInit();
            this.pnlCardUpdater.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardStatus)).EndInit();
            this.pnlCardStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCloud)).EndInit();
            this.pnlCardCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCurrent)).EndInit();
            this.pnlCardCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpChangelog)).EndInit();
            this.grpChangelog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVersionSelector)).EndInit();
            this.pnlVersionSelector.ResumeLayout(false);
            this.pnlVersionSelector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxVersionHistory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBanner)).EndInit();
            this.pnlStatusBanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbarProgress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
