namespace PriceChecker
{
    partial class frmPrChecker
    {
        private System.ComponentModel.IContainer components = null;

        // Panels & UI Placement
        private System.Windows.Forms.Panel pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblKioskTitle;
        private DevExpress.XtraEditors.LabelControl lblClock;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSettings;

        private System.Windows.Forms.Panel pnlScannerBar;
        public DevExpress.XtraEditors.TextEdit BarcodeScan;

        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.TableLayoutPanel tblMain;

        private System.Windows.Forms.Panel pnlProductInfo;
        private System.Windows.Forms.Panel pnlProdCard;
        private DevExpress.XtraEditors.LabelControl lblProductName;
        private DevExpress.XtraEditors.LabelControl lblBarcodeInfo;
        private DevExpress.XtraEditors.LabelControl lblTaxBadge;

        private System.Windows.Forms.TableLayoutPanel tblPrices;
        private System.Windows.Forms.Panel pnlPrice1;
        private DevExpress.XtraEditors.LabelControl lblTitlePrice1;
        private DevExpress.XtraEditors.LabelControl lblPrice1;

        private System.Windows.Forms.Panel pnlPrice2;
        private DevExpress.XtraEditors.LabelControl lblTitlePrice2;
        private DevExpress.XtraEditors.LabelControl lblPrice2;

        private System.Windows.Forms.Panel pnlImageCard;
        private System.Windows.Forms.PictureBox ProdPic;

        private System.Windows.Forms.Panel pnlFooter;
        private DevExpress.XtraEditors.LabelControl lblShortcuts;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblStatus;

        private System.Windows.Forms.Timer tmrAutoReset;
        private System.Windows.Forms.Timer tmrClock;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlHeader = new System.Windows.Forms.Panel();
            lblKioskTitle = new DevExpress.XtraEditors.LabelControl();
            lblClock = new DevExpress.XtraEditors.LabelControl();
            btnSettings = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            pnlScannerBar = new System.Windows.Forms.Panel();
            BarcodeScan = new DevExpress.XtraEditors.TextEdit();
            pnlContent = new System.Windows.Forms.Panel();
            tblMain = new System.Windows.Forms.TableLayoutPanel();
            pnlProductInfo = new System.Windows.Forms.Panel();
            tblPrices = new System.Windows.Forms.TableLayoutPanel();
            pnlPrice2 = new System.Windows.Forms.Panel();
            lblPrice2 = new DevExpress.XtraEditors.LabelControl();
            lblTitlePrice2 = new DevExpress.XtraEditors.LabelControl();
            pnlPrice1 = new System.Windows.Forms.Panel();
            lblPrice1 = new DevExpress.XtraEditors.LabelControl();
            lblTitlePrice1 = new DevExpress.XtraEditors.LabelControl();
            pnlProdCard = new System.Windows.Forms.Panel();
            lblBarcodeInfo = new DevExpress.XtraEditors.LabelControl();
            lblTaxBadge = new DevExpress.XtraEditors.LabelControl();
            lblProductName = new DevExpress.XtraEditors.LabelControl();
            pnlImageCard = new System.Windows.Forms.Panel();
            ProdPic = new System.Windows.Forms.PictureBox();
            pnlFooter = new System.Windows.Forms.Panel();
            lblShortcuts = new DevExpress.XtraEditors.LabelControl();
            lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            lblStatus = new DevExpress.XtraEditors.LabelControl();
            tmrAutoReset = new System.Windows.Forms.Timer(components);
            tmrClock = new System.Windows.Forms.Timer(components);

            pnlHeader.SuspendLayout();
            pnlScannerBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(BarcodeScan.Properties)).BeginInit();
            pnlContent.SuspendLayout();
            tblMain.SuspendLayout();
            pnlProductInfo.SuspendLayout();
            tblPrices.SuspendLayout();
            pnlPrice2.SuspendLayout();
            pnlPrice1.SuspendLayout();
            pnlProdCard.SuspendLayout();
            pnlImageCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ProdPic)).BeginInit();
            pnlFooter.SuspendLayout();
            SuspendLayout();

            //
            // pnlHeader
            //
            pnlHeader.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlHeader.Location = new System.Drawing.Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new System.Drawing.Size(1280, 64);
            pnlHeader.TabIndex = 0;
            pnlHeader.Padding = new System.Windows.Forms.Padding(16, 0, 16, 0);
            pnlHeader.Controls.Add(lblKioskTitle);
            pnlHeader.Controls.Add(lblClock);
            pnlHeader.Controls.Add(btnSettings);
            pnlHeader.Controls.Add(btnClose);

            //
            // lblKioskTitle
            //
            lblKioskTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblKioskTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblKioskTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            lblKioskTitle.Appearance.Options.UseFont = true;
            lblKioskTitle.Appearance.Options.UseForeColor = true;
            lblKioskTitle.Appearance.Options.UseTextOptions = true;
            lblKioskTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblKioskTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblKioskTitle.Size = new System.Drawing.Size(455, 29);
            lblKioskTitle.Location = new System.Drawing.Point(375, 17);
            lblKioskTitle.Name = "lblKioskTitle";
            lblKioskTitle.TabIndex = 0;
            lblKioskTitle.Text = "QuaroMex POS • الاستعلام عن الأسعار";

            //
            // lblClock
            //
            lblClock.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            lblClock.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblClock.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            lblClock.Appearance.Options.UseFont = true;
            lblClock.Appearance.Options.UseForeColor = true;
            lblClock.Appearance.Options.UseTextOptions = true;
            lblClock.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblClock.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblClock.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblClock.Size = new System.Drawing.Size(344, 40);
            lblClock.Location = new System.Drawing.Point(920, 12);
            lblClock.Name = "lblClock";
            lblClock.TabIndex = 1;
            lblClock.Text = "--:--:--";

            //
            // btnSettings
            //
            btnSettings.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            btnSettings.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.0F, System.Drawing.FontStyle.Bold);
            btnSettings.Appearance.ForeColor = System.Drawing.Color.FromArgb(226, 232, 240);
            btnSettings.Appearance.Options.UseBackColor = true;
            btnSettings.Appearance.Options.UseFont = true;
            btnSettings.Appearance.Options.UseForeColor = true;
            btnSettings.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            btnSettings.AppearanceHovered.Options.UseBackColor = true;
            btnSettings.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(51, 65, 85);
            btnSettings.AppearancePressed.Options.UseBackColor = true;
            btnSettings.ImageOptions.Image = Properties.Resources.database_view_32px;
            btnSettings.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnSettings.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btnSettings.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSettings.Size = new System.Drawing.Size(126, 40);
            btnSettings.Location = new System.Drawing.Point(64, 12);
            btnSettings.Name = "btnSettings";
            btnSettings.TabIndex = 3;
            btnSettings.Text = "الاتصال";
            btnSettings.Click += btnSettings_Click;

            //
            // btnClose
            //
            btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.0F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(226, 232, 240);
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Appearance.Options.UseForeColor = true;
            btnClose.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            btnClose.AppearanceHovered.Options.UseBackColor = true;
            btnClose.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(51, 65, 85);
            btnClose.AppearancePressed.Options.UseBackColor = true;
            btnClose.ImageOptions.Image = Properties.Resources.macos_close_25px;
            btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            btnClose.Size = new System.Drawing.Size(42, 40);
            btnClose.Location = new System.Drawing.Point(16, 12);
            btnClose.Name = "btnClose";
            btnClose.TabIndex = 2;
            btnClose.Click += btnClose_Click;

            //
            // pnlScannerBar
            //
            pnlScannerBar.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            pnlScannerBar.Dock = System.Windows.Forms.DockStyle.Top;
            pnlScannerBar.Location = new System.Drawing.Point(0, 64);
            pnlScannerBar.Name = "pnlScannerBar";
            pnlScannerBar.Size = new System.Drawing.Size(1280, 78);
            pnlScannerBar.TabIndex = 1;
            pnlScannerBar.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            pnlScannerBar.Controls.Add(BarcodeScan);

            //
            // BarcodeScan (TextEdit)
            //
            BarcodeScan.Dock = System.Windows.Forms.DockStyle.Fill;
            BarcodeScan.EditValue = "";
            BarcodeScan.Location = new System.Drawing.Point(20, 10);
            BarcodeScan.Name = "BarcodeScan";
            BarcodeScan.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            BarcodeScan.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BarcodeScan.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            BarcodeScan.Properties.Appearance.Options.UseBackColor = true;
            BarcodeScan.Properties.Appearance.Options.UseFont = true;
            BarcodeScan.Properties.Appearance.Options.UseForeColor = true;
            BarcodeScan.Properties.Appearance.Options.UseTextOptions = true;
            BarcodeScan.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            BarcodeScan.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.FromArgb(59, 130, 246);
            BarcodeScan.Properties.AppearanceFocused.Options.UseBorderColor = true;
            BarcodeScan.Properties.AutoHeight = false;
            BarcodeScan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            BarcodeScan.Properties.NullValuePrompt = "⚡ مرر الباركود أمام القارئ الضوئي / Scan Barcode Here...";
            BarcodeScan.Properties.NullValuePromptShowForEmptyValue = true;
            BarcodeScan.Size = new System.Drawing.Size(1240, 58);
            BarcodeScan.TabIndex = 0;
            BarcodeScan.KeyDown += BarcodeScan_KeyDown;

            //
            // pnlContent
            //
            pnlContent.BackColor = System.Drawing.Color.FromArgb(11, 15, 25);
            pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlContent.Location = new System.Drawing.Point(0, 142);
            pnlContent.Name = "pnlContent";
            pnlContent.Size = new System.Drawing.Size(1280, 574);
            pnlContent.TabIndex = 2;
            pnlContent.Padding = new System.Windows.Forms.Padding(20);
            pnlContent.Controls.Add(tblMain);

            //
            // tblMain
            //
            tblMain.ColumnCount = 2;
            tblMain.RowCount = 1;
            tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tblMain.Location = new System.Drawing.Point(20, 20);
            tblMain.Name = "tblMain";
            tblMain.Size = new System.Drawing.Size(1240, 534);
            tblMain.TabIndex = 0;
            tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.0F));
            tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.0F));
            tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            tblMain.Controls.Add(pnlProductInfo, 0, 0);
            tblMain.Controls.Add(pnlImageCard, 1, 0);

            //
            // pnlProductInfo
            //
            pnlProductInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlProductInfo.Location = new System.Drawing.Point(3, 3);
            pnlProductInfo.Name = "pnlProductInfo";
            pnlProductInfo.Size = new System.Drawing.Size(762, 528);
            pnlProductInfo.TabIndex = 0;
            pnlProductInfo.Padding = new System.Windows.Forms.Padding(0, 0, 12, 0);
            pnlProductInfo.Controls.Add(tblPrices);
            pnlProductInfo.Controls.Add(pnlProdCard);

            //
            // tblPrices
            //
            tblPrices.ColumnCount = 2;
            tblPrices.RowCount = 1;
            tblPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            tblPrices.Location = new System.Drawing.Point(0, 220);
            tblPrices.Name = "tblPrices";
            tblPrices.Size = new System.Drawing.Size(750, 308);
            tblPrices.TabIndex = 1;
            tblPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            tblPrices.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            tblPrices.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            tblPrices.Controls.Add(pnlPrice2, 1, 0);
            tblPrices.Controls.Add(pnlPrice1, 0, 0);

            //
            // pnlPrice2
            //
            pnlPrice2.BackColor = System.Drawing.Color.FromArgb(26, 20, 10);
            pnlPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPrice2.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrice2.Location = new System.Drawing.Point(383, 3);
            pnlPrice2.Margin = new System.Windows.Forms.Padding(8, 3, 0, 3);
            pnlPrice2.Name = "pnlPrice2";
            pnlPrice2.Padding = new System.Windows.Forms.Padding(12);
            pnlPrice2.Size = new System.Drawing.Size(367, 302);
            pnlPrice2.TabIndex = 1;
            pnlPrice2.Controls.Add(lblPrice2);
            pnlPrice2.Controls.Add(lblTitlePrice2);

            //
            // lblPrice2
            //
            lblPrice2.Appearance.Font = new System.Drawing.Font("Technology", 38.0F, System.Drawing.FontStyle.Bold);
            lblPrice2.Appearance.ForeColor = System.Drawing.Color.FromArgb(245, 158, 11);
            lblPrice2.Appearance.Options.UseFont = true;
            lblPrice2.Appearance.Options.UseForeColor = true;
            lblPrice2.Appearance.Options.UseTextOptions = true;
            lblPrice2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblPrice2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPrice2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblPrice2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPrice2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPrice2.Location = new System.Drawing.Point(12, 52);
            lblPrice2.Name = "lblPrice2";
            lblPrice2.Size = new System.Drawing.Size(341, 236);
            lblPrice2.TabIndex = 1;
            lblPrice2.Text = "0 L.L";

            //
            // lblTitlePrice2
            //
            lblTitlePrice2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            lblTitlePrice2.Appearance.ForeColor = System.Drawing.Color.FromArgb(251, 191, 36);
            lblTitlePrice2.Appearance.Options.UseFont = true;
            lblTitlePrice2.Appearance.Options.UseForeColor = true;
            lblTitlePrice2.Appearance.Options.UseTextOptions = true;
            lblTitlePrice2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitlePrice2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitlePrice2.Dock = System.Windows.Forms.DockStyle.Top;
            lblTitlePrice2.Location = new System.Drawing.Point(12, 12);
            lblTitlePrice2.Name = "lblTitlePrice2";
            lblTitlePrice2.Size = new System.Drawing.Size(341, 40);
            lblTitlePrice2.TabIndex = 0;
            lblTitlePrice2.Text = "السعر بالليرة اللبنانية";

            //
            // pnlPrice1
            //
            pnlPrice1.BackColor = System.Drawing.Color.FromArgb(10, 28, 20);
            pnlPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlPrice1.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrice1.Location = new System.Drawing.Point(0, 3);
            pnlPrice1.Margin = new System.Windows.Forms.Padding(0, 3, 8, 3);
            pnlPrice1.Name = "pnlPrice1";
            pnlPrice1.Padding = new System.Windows.Forms.Padding(12);
            pnlPrice1.Size = new System.Drawing.Size(367, 302);
            pnlPrice1.TabIndex = 0;
            pnlPrice1.Controls.Add(lblPrice1);
            pnlPrice1.Controls.Add(lblTitlePrice1);

            //
            // lblPrice1
            //
            lblPrice1.Appearance.Font = new System.Drawing.Font("Technology", 44.0F, System.Drawing.FontStyle.Bold);
            lblPrice1.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            lblPrice1.Appearance.Options.UseFont = true;
            lblPrice1.Appearance.Options.UseForeColor = true;
            lblPrice1.Appearance.Options.UseTextOptions = true;
            lblPrice1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblPrice1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblPrice1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblPrice1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblPrice1.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPrice1.Location = new System.Drawing.Point(12, 52);
            lblPrice1.Name = "lblPrice1";
            lblPrice1.Size = new System.Drawing.Size(341, 236);
            lblPrice1.TabIndex = 1;
            lblPrice1.Text = "$ 0.00";

            //
            // lblTitlePrice1
            //
            lblTitlePrice1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            lblTitlePrice1.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 211, 153);
            lblTitlePrice1.Appearance.Options.UseFont = true;
            lblTitlePrice1.Appearance.Options.UseForeColor = true;
            lblTitlePrice1.Appearance.Options.UseTextOptions = true;
            lblTitlePrice1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitlePrice1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTitlePrice1.Dock = System.Windows.Forms.DockStyle.Top;
            lblTitlePrice1.Location = new System.Drawing.Point(12, 12);
            lblTitlePrice1.Name = "lblTitlePrice1";
            lblTitlePrice1.Size = new System.Drawing.Size(341, 40);
            lblTitlePrice1.TabIndex = 0;
            lblTitlePrice1.Text = "السعر بالدولار الأمريكي";

            //
            // pnlProdCard
            //
            pnlProdCard.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            pnlProdCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlProdCard.Dock = System.Windows.Forms.DockStyle.Top;
            pnlProdCard.Location = new System.Drawing.Point(0, 0);
            pnlProdCard.Name = "pnlProdCard";
            pnlProdCard.Size = new System.Drawing.Size(750, 220);
            pnlProdCard.TabIndex = 0;
            pnlProdCard.Padding = new System.Windows.Forms.Padding(16);
            pnlProdCard.Controls.Add(lblBarcodeInfo);
            pnlProdCard.Controls.Add(lblTaxBadge);
            pnlProdCard.Controls.Add(lblProductName);

            //
            // lblBarcodeInfo
            //
            lblBarcodeInfo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblBarcodeInfo.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBarcodeInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            lblBarcodeInfo.Appearance.Options.UseFont = true;
            lblBarcodeInfo.Appearance.Options.UseForeColor = true;
            lblBarcodeInfo.Location = new System.Drawing.Point(16, 178);
            lblBarcodeInfo.Name = "lblBarcodeInfo";
            lblBarcodeInfo.Size = new System.Drawing.Size(130, 22);
            lblBarcodeInfo.TabIndex = 2;
            lblBarcodeInfo.Text = "رمز المنتج: -----";

            //
            // lblTaxBadge
            //
            lblTaxBadge.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            lblTaxBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lblTaxBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            lblTaxBadge.Appearance.Options.UseFont = true;
            lblTaxBadge.Appearance.Options.UseForeColor = true;
            lblTaxBadge.Location = new System.Drawing.Point(580, 178);
            lblTaxBadge.Name = "lblTaxBadge";
            lblTaxBadge.Size = new System.Drawing.Size(152, 20);
            lblTaxBadge.TabIndex = 1;
            lblTaxBadge.Text = "✔ شامل الضريبة (TVA)";

            //
            // lblProductName
            //
            lblProductName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 22.0F, System.Drawing.FontStyle.Bold);
            lblProductName.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 250, 252);
            lblProductName.Appearance.Options.UseFont = true;
            lblProductName.Appearance.Options.UseForeColor = true;
            lblProductName.Appearance.Options.UseTextOptions = true;
            lblProductName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblProductName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblProductName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblProductName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblProductName.Dock = System.Windows.Forms.DockStyle.Top;
            lblProductName.Location = new System.Drawing.Point(16, 16);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(716, 150);
            lblProductName.TabIndex = 0;
            lblProductName.Text = "يرجى مسح الباركود\r\nPlease Scan Barcode";

            //
            // pnlImageCard
            //
            pnlImageCard.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            pnlImageCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlImageCard.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlImageCard.Location = new System.Drawing.Point(771, 3);
            pnlImageCard.Name = "pnlImageCard";
            pnlImageCard.Size = new System.Drawing.Size(466, 528);
            pnlImageCard.TabIndex = 1;
            pnlImageCard.Padding = new System.Windows.Forms.Padding(16);
            pnlImageCard.Controls.Add(ProdPic);

            //
            // ProdPic
            //
            ProdPic.BackColor = System.Drawing.Color.Transparent;
            ProdPic.Dock = System.Windows.Forms.DockStyle.Fill;
            ProdPic.Image = Properties.Resources.Trolley;
            ProdPic.Location = new System.Drawing.Point(16, 16);
            ProdPic.Name = "ProdPic";
            ProdPic.Size = new System.Drawing.Size(432, 494);
            ProdPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            ProdPic.TabIndex = 0;
            ProdPic.TabStop = false;

            //
            // pnlFooter
            //
            pnlFooter.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlFooter.Location = new System.Drawing.Point(0, 716);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new System.Drawing.Size(1280, 48);
            pnlFooter.TabIndex = 3;
            pnlFooter.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            pnlFooter.Controls.Add(lblShortcuts);
            pnlFooter.Controls.Add(lblExchangeRate);
            pnlFooter.Controls.Add(lblStatus);

            //
            // lblShortcuts
            //
            lblShortcuts.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            lblShortcuts.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            lblShortcuts.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            lblShortcuts.Appearance.Options.UseFont = true;
            lblShortcuts.Appearance.Options.UseForeColor = true;
            lblShortcuts.Appearance.Options.UseTextOptions = true;
            lblShortcuts.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblShortcuts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblShortcuts.Size = new System.Drawing.Size(420, 48);
            lblShortcuts.Location = new System.Drawing.Point(20, 0);
            lblShortcuts.Name = "lblShortcuts";
            lblShortcuts.TabIndex = 0;
            lblShortcuts.Text = "[F10] إعدادات الاتصال  •  [ESC] مسح الشاشة";

            //
            // lblExchangeRate
            //
            lblExchangeRate.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblExchangeRate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            lblExchangeRate.Appearance.ForeColor = System.Drawing.Color.FromArgb(251, 191, 36);
            lblExchangeRate.Appearance.Options.UseFont = true;
            lblExchangeRate.Appearance.Options.UseForeColor = true;
            lblExchangeRate.Appearance.Options.UseTextOptions = true;
            lblExchangeRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblExchangeRate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblExchangeRate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblExchangeRate.Size = new System.Drawing.Size(380, 48);
            lblExchangeRate.Location = new System.Drawing.Point(450, 0);
            lblExchangeRate.Name = "lblExchangeRate";
            lblExchangeRate.TabIndex = 1;
            lblExchangeRate.Text = "💱 سعر الصرف: 1 $ = -- L.L";

            //
            // lblStatus
            //
            lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            lblStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lblStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 211, 153);
            lblStatus.Appearance.Options.UseFont = true;
            lblStatus.Appearance.Options.UseForeColor = true;
            lblStatus.Appearance.Options.UseTextOptions = true;
            lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblStatus.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblStatus.Size = new System.Drawing.Size(420, 48);
            lblStatus.Location = new System.Drawing.Point(840, 0);
            lblStatus.Name = "lblStatus";
            lblStatus.TabIndex = 2;
            lblStatus.Text = "🟢 النظام متصل وجاهز";

            //
            // tmrAutoReset
            //
            tmrAutoReset.Interval = 8000; // 8 seconds auto reset interval
            tmrAutoReset.Tick += tmrAutoReset_Tick;

            //
            // tmrClock
            //
            tmrClock.Enabled = true;
            tmrClock.Interval = 1000;
            tmrClock.Tick += tmrClock_Tick;

            //
            // frmPrChecker (XtraForm)
            //
            Appearance.BackColor = System.Drawing.Color.FromArgb(11, 15, 25);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1280, 764);
            Controls.Add(pnlContent);
            Controls.Add(pnlFooter);
            Controls.Add(pnlScannerBar);
            Controls.Add(pnlHeader);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1024, 700);
            Name = "frmPrChecker";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "QuaroMex POS - Price Checker";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            KeyDown += frmPrChecker_KeyDown;
            Load += frmPrChecker_Load;

            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            pnlScannerBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(BarcodeScan.Properties)).EndInit();
            pnlContent.ResumeLayout(false);
            tblMain.ResumeLayout(false);
            pnlProductInfo.ResumeLayout(false);
            tblPrices.ResumeLayout(false);
            pnlPrice2.ResumeLayout(false);
            pnlPrice1.ResumeLayout(false);
            pnlProdCard.ResumeLayout(false);
            pnlProdCard.PerformLayout();
            pnlImageCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ProdPic)).EndInit();
            pnlFooter.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
