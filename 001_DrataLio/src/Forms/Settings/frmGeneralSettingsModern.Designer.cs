namespace DrataLio.Forms.Settings {
    public partial class frmGeneralSettingsModern : DevExpress.XtraEditors.XtraForm {
        private void InitializeComponent() {
            pnlTopHeader = new DevExpress.XtraEditors.PanelControl();
            lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            lblHeaderSub = new DevExpress.XtraEditors.LabelControl();
            picHeaderIcon = new DevExpress.XtraEditors.PictureEdit();
            pnlBottomFooter = new DevExpress.XtraEditors.PanelControl();
            btnSaveAll = new DevExpress.XtraEditors.SimpleButton();
            tabMain = new DevExpress.XtraTab.XtraTabControl();
            tabCompany = new DevExpress.XtraTab.XtraTabPage();
            grpTaxQR = new DevExpress.XtraEditors.GroupControl();
            btnRemoveQR = new DevExpress.XtraEditors.SimpleButton();
            btnBrowseQR = new DevExpress.XtraEditors.SimpleButton();
            picQR = new DevExpress.XtraEditors.PictureEdit();
            grpLogo = new DevExpress.XtraEditors.GroupControl();
            btnRemoveLogo = new DevExpress.XtraEditors.SimpleButton();
            btnBrowseLogo = new DevExpress.XtraEditors.SimpleButton();
            picCompany = new DevExpress.XtraEditors.PictureEdit();
            grpStoreInfo = new DevExpress.XtraEditors.GroupControl();
            txtCompTaxNumber = new DevExpress.XtraEditors.TextEdit();
            lblTaxNum = new DevExpress.XtraEditors.LabelControl();
            txtCompCRNumber = new DevExpress.XtraEditors.TextEdit();
            lblCRNum = new DevExpress.XtraEditors.LabelControl();
            txtCompPhone2 = new DevExpress.XtraEditors.TextEdit();
            lblPhone2 = new DevExpress.XtraEditors.LabelControl();
            txtCompPhone1 = new DevExpress.XtraEditors.TextEdit();
            lblPhone1 = new DevExpress.XtraEditors.LabelControl();
            txtCompAddress = new DevExpress.XtraEditors.TextEdit();
            lblAddress = new DevExpress.XtraEditors.LabelControl();
            txtCompName = new DevExpress.XtraEditors.TextEdit();
            lblStoreName = new DevExpress.XtraEditors.LabelControl();
            tabPrinters = new DevExpress.XtraTab.XtraTabPage();
            btnAutoDetectPrinters = new DevExpress.XtraEditors.SimpleButton();
            grpPrintPolicies = new DevExpress.XtraEditors.GroupControl();
            tsAutoPrintPurchase = new DevExpress.XtraEditors.ToggleSwitch();
            lblAutoPrintPurchase = new DevExpress.XtraEditors.LabelControl();
            tsAutoPrintSale = new DevExpress.XtraEditors.ToggleSwitch();
            lblAutoPrintSale = new DevExpress.XtraEditors.LabelControl();
            nudPurchaseCopier = new DevExpress.XtraEditors.SpinEdit();
            lblBuyCopies = new DevExpress.XtraEditors.LabelControl();
            nudReceiptCopier = new DevExpress.XtraEditors.SpinEdit();
            lblSaleCopies = new DevExpress.XtraEditors.LabelControl();
            rgPurchasePrintKind = new DevExpress.XtraEditors.RadioGroup();
            lblBuyKind = new DevExpress.XtraEditors.LabelControl();
            rgSalePrintKind = new DevExpress.XtraEditors.RadioGroup();
            lblSaleKind = new DevExpress.XtraEditors.LabelControl();
            grpPrinterDevices = new DevExpress.XtraEditors.GroupControl();
            btnTestCopier = new DevExpress.XtraEditors.SimpleButton();
            cbxCopierPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            lblCopierPrinter = new DevExpress.XtraEditors.LabelControl();
            tsEnableCopierDevice = new DevExpress.XtraEditors.ToggleSwitch();
            btnTestLabel = new DevExpress.XtraEditors.SimpleButton();
            cbxBarcodeLabelPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            lblLabelPrinter = new DevExpress.XtraEditors.LabelControl();
            btnTestA4 = new DevExpress.XtraEditors.SimpleButton();
            cbxA4Printer = new DevExpress.XtraEditors.ComboBoxEdit();
            lblA4Printer = new DevExpress.XtraEditors.LabelControl();
            btnTestReceipt = new DevExpress.XtraEditors.SimpleButton();
            cbxReceiptPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            lblReceiptPrinter = new DevExpress.XtraEditors.LabelControl();
            tabCashDrawer = new DevExpress.XtraTab.XtraTabPage();
            grpDrawerConsole = new DevExpress.XtraEditors.GroupControl();
            recConsoleLog = new DevExpress.XtraEditors.MemoEdit();
            grpDrawerConfig = new DevExpress.XtraEditors.GroupControl();
            btnKickDrawer = new DevExpress.XtraEditors.SimpleButton();
            cbxComPort = new DevExpress.XtraEditors.ComboBoxEdit();
            tsUseComPort = new DevExpress.XtraEditors.ToggleSwitch();
            lblUseComPort = new DevExpress.XtraEditors.LabelControl();
            txtCustomDrawerCode = new DevExpress.XtraEditors.TextEdit();
            lblCustomCode = new DevExpress.XtraEditors.LabelControl();
            cbxPredefinedCommands = new DevExpress.XtraEditors.ComboBoxEdit();
            lblPredefined = new DevExpress.XtraEditors.LabelControl();
            cbxDrawerBrand = new DevExpress.XtraEditors.ComboBoxEdit();
            lblDrawerBrand = new DevExpress.XtraEditors.LabelControl();
            tsEnableDrawer = new DevExpress.XtraEditors.ToggleSwitch();
            lblEnableDrawer = new DevExpress.XtraEditors.LabelControl();
            tabScaleBarcode = new DevExpress.XtraTab.XtraTabPage();
            grpScaleSimulator = new DevExpress.XtraEditors.GroupControl();
            lblSimResult = new DevExpress.XtraEditors.LabelControl();
            lblSimChecksum = new DevExpress.XtraEditors.LabelControl();
            lblSimValue = new DevExpress.XtraEditors.LabelControl();
            lblSimPLU = new DevExpress.XtraEditors.LabelControl();
            lblSimPrefix = new DevExpress.XtraEditors.LabelControl();
            txtSampleBarcode = new DevExpress.XtraEditors.TextEdit();
            lblSamplePrompt = new DevExpress.XtraEditors.LabelControl();
            grpScaleConfig = new DevExpress.XtraEditors.GroupControl();
            nudDivideValueBy = new DevExpress.XtraEditors.SpinEdit();
            lblDivisor = new DevExpress.XtraEditors.LabelControl();
            tsIgnoreCheckDigit = new DevExpress.XtraEditors.ToggleSwitch();
            lblIgnoreCheckDigit = new DevExpress.XtraEditors.LabelControl();
            nudValueCodeLength = new DevExpress.XtraEditors.SpinEdit();
            lblValLength = new DevExpress.XtraEditors.LabelControl();
            rgScaleValueMode = new DevExpress.XtraEditors.RadioGroup();
            lblValMode = new DevExpress.XtraEditors.LabelControl();
            nudProductCodeLength = new DevExpress.XtraEditors.SpinEdit();
            lblPLULength = new DevExpress.XtraEditors.LabelControl();
            nudTotalBarcodeLength = new DevExpress.XtraEditors.SpinEdit();
            lblTotLength = new DevExpress.XtraEditors.LabelControl();
            txtScalePrefix = new DevExpress.XtraEditors.TextEdit();
            lblPrefix = new DevExpress.XtraEditors.LabelControl();
            tsEnableScale = new DevExpress.XtraEditors.ToggleSwitch();
            lblEnableScale = new DevExpress.XtraEditors.LabelControl();
            tabPosPolicies = new DevExpress.XtraTab.XtraTabPage();
            grpScreenRes = new DevExpress.XtraEditors.GroupControl();
            lblCurrentRes = new DevExpress.XtraEditors.LabelControl();
            cbxResolutions = new System.Windows.Forms.ComboBox();
            rbtnChangeResolution = new System.Windows.Forms.RadioButton();
            rbtnFirstResolution = new System.Windows.Forms.RadioButton();
            rbtnRecomended = new System.Windows.Forms.RadioButton();
            btnApplyResolution = new DevExpress.XtraEditors.SimpleButton();
            grpCheckoutOptions = new DevExpress.XtraEditors.GroupControl();
            tsShow2ndTot = new DevExpress.XtraEditors.ToggleSwitch();
            lblShow2ndTot = new DevExpress.XtraEditors.LabelControl();
            tsSaveBillByUser = new DevExpress.XtraEditors.ToggleSwitch();
            lblSaveBillByUser = new DevExpress.XtraEditors.LabelControl();
            tsEnableTaxes = new DevExpress.XtraEditors.ToggleSwitch();
            lblEnableTaxes = new DevExpress.XtraEditors.LabelControl();
            tsAllowDiscount = new DevExpress.XtraEditors.ToggleSwitch();
            lblAllowDiscount = new DevExpress.XtraEditors.LabelControl();
            nudMaxDiscountSale = new DevExpress.XtraEditors.SpinEdit();
            lblMaxDisc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pnlTopHeader).BeginInit();
            pnlTopHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picHeaderIcon.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlBottomFooter).BeginInit();
            pnlBottomFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabMain).BeginInit();
            tabMain.SuspendLayout();
            tabCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpTaxQR).BeginInit();
            grpTaxQR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picQR.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpLogo).BeginInit();
            grpLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picCompany.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpStoreInfo).BeginInit();
            grpStoreInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCompTaxNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompCRNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompPhone2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompPhone1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCompName.Properties).BeginInit();
            tabPrinters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpPrintPolicies).BeginInit();
            grpPrintPolicies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tsAutoPrintPurchase.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsAutoPrintSale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudPurchaseCopier.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudReceiptCopier.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgPurchasePrintKind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgSalePrintKind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpPrinterDevices).BeginInit();
            grpPrinterDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxCopierPrinter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableCopierDevice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxBarcodeLabelPrinter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxA4Printer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxReceiptPrinter.Properties).BeginInit();
            tabCashDrawer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpDrawerConsole).BeginInit();
            grpDrawerConsole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)recConsoleLog.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpDrawerConfig).BeginInit();
            grpDrawerConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbxComPort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsUseComPort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomDrawerCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxPredefinedCommands.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxDrawerBrand.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableDrawer.Properties).BeginInit();
            tabScaleBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpScaleSimulator).BeginInit();
            grpScaleSimulator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSampleBarcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpScaleConfig).BeginInit();
            grpScaleConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudDivideValueBy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsIgnoreCheckDigit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudValueCodeLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgScaleValueMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudProductCodeLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudTotalBarcodeLength.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtScalePrefix.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableScale.Properties).BeginInit();
            tabPosPolicies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpScreenRes).BeginInit();
            grpScreenRes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grpCheckoutOptions).BeginInit();
            grpCheckoutOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tsShow2ndTot.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsSaveBillByUser.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableTaxes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tsAllowDiscount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxDiscountSale.Properties).BeginInit();
            SuspendLayout();
            // 
            // pnlTopHeader
            // 
            pnlTopHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            pnlTopHeader.Appearance.Options.UseBackColor = true;
            pnlTopHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlTopHeader.Controls.Add(lblHeaderTitle);
            pnlTopHeader.Controls.Add(btnClose);
            pnlTopHeader.Controls.Add(lblHeaderSub);
            pnlTopHeader.Controls.Add(picHeaderIcon);
            pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTopHeader.Location = new System.Drawing.Point(0, 0);
            pnlTopHeader.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            pnlTopHeader.Name = "pnlTopHeader";
            pnlTopHeader.Size = new System.Drawing.Size(1369, 86);
            pnlTopHeader.TabIndex = 0;
            // 
            // lblHeaderTitle
            // 
            lblHeaderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            lblHeaderTitle.Appearance.Options.UseFont = true;
            lblHeaderTitle.Appearance.Options.UseForeColor = true;
            lblHeaderTitle.Appearance.Options.UseTextOptions = true;
            lblHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblHeaderTitle.Location = new System.Drawing.Point(781, 15);
            lblHeaderTitle.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblHeaderTitle.Name = "lblHeaderTitle";
            lblHeaderTitle.Size = new System.Drawing.Size(464, 29);
            lblHeaderTitle.TabIndex = 0;
            lblHeaderTitle.Text = "شاشة الإعدادات العامة والتهيئة الموحدة";
            // 
            // btnClose
            // 
            btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Appearance.Options.UseForeColor = true;
            btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btnClose.Location = new System.Drawing.Point(14, 15);
            btnClose.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(109, 46);
            btnClose.TabIndex = 1;
            btnClose.Text = "❌  إغلاق";
            btnClose.Click += this.btnClose_Click;
            // 
            // lblHeaderSub
            // 
            lblHeaderSub.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblHeaderSub.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblHeaderSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            lblHeaderSub.Appearance.Options.UseFont = true;
            lblHeaderSub.Appearance.Options.UseForeColor = true;
            lblHeaderSub.Appearance.Options.UseTextOptions = true;
            lblHeaderSub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblHeaderSub.Location = new System.Drawing.Point(543, 52);
            lblHeaderSub.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblHeaderSub.Name = "lblHeaderSub";
            lblHeaderSub.Size = new System.Drawing.Size(702, 19);
            lblHeaderSub.TabIndex = 1;
            lblHeaderSub.Text = "تهيئة بيانات الشركة، توجيه الطابعات، درج الكاشير، باركود الميزان الإلكتروني، وخيارات نقطة البيع";
            // 
            // picHeaderIcon
            // 
            picHeaderIcon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picHeaderIcon.EditValue = Properties.Resources.Settings;
            picHeaderIcon.Location = new System.Drawing.Point(1277, 14);
            picHeaderIcon.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            picHeaderIcon.Name = "picHeaderIcon";
            picHeaderIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            picHeaderIcon.Properties.Appearance.Options.UseBackColor = true;
            picHeaderIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            picHeaderIcon.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picHeaderIcon.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            picHeaderIcon.Size = new System.Drawing.Size(71, 58);
            picHeaderIcon.TabIndex = 2;
            // 
            // pnlBottomFooter
            // 
            pnlBottomFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            pnlBottomFooter.Appearance.Options.UseBackColor = true;
            pnlBottomFooter.Controls.Add(btnSaveAll);
            pnlBottomFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottomFooter.Location = new System.Drawing.Point(0, 738);
            pnlBottomFooter.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            pnlBottomFooter.Name = "pnlBottomFooter";
            pnlBottomFooter.Size = new System.Drawing.Size(1369, 68);
            pnlBottomFooter.TabIndex = 1;
            // 
            // btnSaveAll
            // 
            btnSaveAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSaveAll.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            btnSaveAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            btnSaveAll.Appearance.ForeColor = System.Drawing.Color.White;
            btnSaveAll.Appearance.Options.UseBackColor = true;
            btnSaveAll.Appearance.Options.UseFont = true;
            btnSaveAll.Appearance.Options.UseForeColor = true;
            btnSaveAll.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnSaveAll.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSaveAll.Location = new System.Drawing.Point(758, 11);
            btnSaveAll.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnSaveAll.Name = "btnSaveAll";
            btnSaveAll.Size = new System.Drawing.Size(592, 46);
            btnSaveAll.TabIndex = 0;
            btnSaveAll.Text = "💾  حفظ كافة الإعدادات والتهيئة المحلية (Save All)";
            btnSaveAll.Click += this.btnSaveAll_Click;
            // 
            // tabMain
            // 
            tabMain.AppearancePage.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            tabMain.AppearancePage.Header.Options.UseFont = true;
            tabMain.AppearancePage.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tabMain.AppearancePage.HeaderActive.Options.UseFont = true;
            tabMain.AppearancePage.PageClient.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            tabMain.AppearancePage.PageClient.Options.UseFont = true;
            tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMain.Location = new System.Drawing.Point(0, 86);
            tabMain.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tabMain.Name = "tabMain";
            tabMain.SelectedTabPage = tabCompany;
            tabMain.Size = new System.Drawing.Size(1369, 652);
            tabMain.TabIndex = 2;
            tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabCompany, tabPrinters, tabCashDrawer, tabScaleBarcode, tabPosPolicies });
            // 
            // tabCompany
            // 
            tabCompany.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(238, 242, 255);
            tabCompany.Appearance.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            tabCompany.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            tabCompany.Appearance.Header.Options.UseBackColor = true;
            tabCompany.Appearance.Header.Options.UseFont = true;
            tabCompany.Appearance.Header.Options.UseForeColor = true;
            tabCompany.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(79, 70, 229);
            tabCompany.Appearance.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tabCompany.Appearance.HeaderActive.ForeColor = System.Drawing.Color.White;
            tabCompany.Appearance.HeaderActive.Options.UseBackColor = true;
            tabCompany.Appearance.HeaderActive.Options.UseFont = true;
            tabCompany.Appearance.HeaderActive.Options.UseForeColor = true;
            tabCompany.Controls.Add(grpTaxQR);
            tabCompany.Controls.Add(grpLogo);
            tabCompany.Controls.Add(grpStoreInfo);
            tabCompany.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tabCompany.Name = "tabCompany";
            tabCompany.Size = new System.Drawing.Size(1367, 618);
            tabCompany.Text = "🏢 بيانات الشركة";
            // 
            // grpTaxQR
            // 
            grpTaxQR.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpTaxQR.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpTaxQR.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            grpTaxQR.AppearanceCaption.Options.UseFont = true;
            grpTaxQR.AppearanceCaption.Options.UseForeColor = true;
            grpTaxQR.Controls.Add(btnRemoveQR);
            grpTaxQR.Controls.Add(btnBrowseQR);
            grpTaxQR.Controls.Add(picQR);
            grpTaxQR.Location = new System.Drawing.Point(43, 320);
            grpTaxQR.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpTaxQR.Name = "grpTaxQR";
            grpTaxQR.Size = new System.Drawing.Size(541, 271);
            grpTaxQR.TabIndex = 2;
            grpTaxQR.Text = "رمز الاستجابة السريعة (QR Code للضريبة)";
            // 
            // btnRemoveQR
            // 
            btnRemoveQR.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnRemoveQR.Appearance.Options.UseFont = true;
            btnRemoveQR.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRemoveQR.Location = new System.Drawing.Point(22, 215);
            btnRemoveQR.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnRemoveQR.Name = "btnRemoveQR";
            btnRemoveQR.Size = new System.Drawing.Size(229, 39);
            btnRemoveQR.TabIndex = 2;
            btnRemoveQR.Text = "حذف الرمز";
            btnRemoveQR.Click += this.btnRemoveQR_Click;
            // 
            // btnBrowseQR
            // 
            btnBrowseQR.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnBrowseQR.Appearance.Options.UseFont = true;
            btnBrowseQR.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBrowseQR.Location = new System.Drawing.Point(292, 215);
            btnBrowseQR.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnBrowseQR.Name = "btnBrowseQR";
            btnBrowseQR.Size = new System.Drawing.Size(229, 39);
            btnBrowseQR.TabIndex = 1;
            btnBrowseQR.Text = "اختيار صورة الرمز";
            btnBrowseQR.Click += this.btnBrowseQR_Click;
            // 
            // picQR
            // 
            picQR.Location = new System.Drawing.Point(22, 43);
            picQR.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            picQR.Name = "picQR";
            picQR.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picQR.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            picQR.Size = new System.Drawing.Size(499, 160);
            picQR.TabIndex = 0;
            // 
            // grpLogo
            // 
            grpLogo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpLogo.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpLogo.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            grpLogo.AppearanceCaption.Options.UseFont = true;
            grpLogo.AppearanceCaption.Options.UseForeColor = true;
            grpLogo.Controls.Add(btnRemoveLogo);
            grpLogo.Controls.Add(btnBrowseLogo);
            grpLogo.Controls.Add(picCompany);
            grpLogo.Location = new System.Drawing.Point(43, 25);
            grpLogo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpLogo.Name = "grpLogo";
            grpLogo.Size = new System.Drawing.Size(541, 277);
            grpLogo.TabIndex = 1;
            grpLogo.Text = "شعار الشركة (لوجو الفاتورة)";
            // 
            // btnRemoveLogo
            // 
            btnRemoveLogo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnRemoveLogo.Appearance.Options.UseFont = true;
            btnRemoveLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnRemoveLogo.Location = new System.Drawing.Point(22, 222);
            btnRemoveLogo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnRemoveLogo.Name = "btnRemoveLogo";
            btnRemoveLogo.Size = new System.Drawing.Size(229, 39);
            btnRemoveLogo.TabIndex = 2;
            btnRemoveLogo.Text = "حذف الشعار";
            btnRemoveLogo.Click += this.btnRemoveLogo_Click;
            // 
            // btnBrowseLogo
            // 
            btnBrowseLogo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnBrowseLogo.Appearance.Options.UseFont = true;
            btnBrowseLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBrowseLogo.Location = new System.Drawing.Point(292, 222);
            btnBrowseLogo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnBrowseLogo.Name = "btnBrowseLogo";
            btnBrowseLogo.Size = new System.Drawing.Size(229, 39);
            btnBrowseLogo.TabIndex = 1;
            btnBrowseLogo.Text = "اختيار صورة الشعار";
            btnBrowseLogo.Click += this.btnBrowseLogo_Click;
            // 
            // picCompany
            // 
            picCompany.Location = new System.Drawing.Point(22, 43);
            picCompany.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            picCompany.Name = "picCompany";
            picCompany.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picCompany.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            picCompany.Size = new System.Drawing.Size(499, 166);
            picCompany.TabIndex = 0;
            // 
            // grpStoreInfo
            // 
            grpStoreInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpStoreInfo.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpStoreInfo.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            grpStoreInfo.AppearanceCaption.Options.UseFont = true;
            grpStoreInfo.AppearanceCaption.Options.UseForeColor = true;
            grpStoreInfo.Controls.Add(txtCompTaxNumber);
            grpStoreInfo.Controls.Add(lblTaxNum);
            grpStoreInfo.Controls.Add(txtCompCRNumber);
            grpStoreInfo.Controls.Add(lblCRNum);
            grpStoreInfo.Controls.Add(txtCompPhone2);
            grpStoreInfo.Controls.Add(lblPhone2);
            grpStoreInfo.Controls.Add(txtCompPhone1);
            grpStoreInfo.Controls.Add(lblPhone1);
            grpStoreInfo.Controls.Add(txtCompAddress);
            grpStoreInfo.Controls.Add(lblAddress);
            grpStoreInfo.Controls.Add(txtCompName);
            grpStoreInfo.Controls.Add(lblStoreName);
            grpStoreInfo.Location = new System.Drawing.Point(614, 25);
            grpStoreInfo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpStoreInfo.Name = "grpStoreInfo";
            grpStoreInfo.Size = new System.Drawing.Size(713, 566);
            grpStoreInfo.TabIndex = 0;
            grpStoreInfo.Text = "البيانات الأساسية الشركة (Company Information)";
            // 
            // txtCompTaxNumber
            // 
            txtCompTaxNumber.Location = new System.Drawing.Point(28, 480);
            txtCompTaxNumber.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtCompTaxNumber.Name = "txtCompTaxNumber";
            txtCompTaxNumber.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            txtCompTaxNumber.Properties.Appearance.Options.UseFont = true;
            txtCompTaxNumber.Size = new System.Drawing.Size(653, 28);
            txtCompTaxNumber.TabIndex = 11;
            // 
            // lblTaxNum
            // 
            lblTaxNum.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblTaxNum.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblTaxNum.Appearance.Options.UseFont = true;
            lblTaxNum.Appearance.Options.UseForeColor = true;
            lblTaxNum.Location = new System.Drawing.Point(516, 450);
            lblTaxNum.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblTaxNum.Name = "lblTaxNum";
            lblTaxNum.Size = new System.Drawing.Size(165, 19);
            lblTaxNum.TabIndex = 10;
            lblTaxNum.Text = "الرقم الضريبي (Tax ID):";
            // 
            // txtCompCRNumber
            // 
            txtCompCRNumber.Location = new System.Drawing.Point(28, 394);
            txtCompCRNumber.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtCompCRNumber.Name = "txtCompCRNumber";
            txtCompCRNumber.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            txtCompCRNumber.Properties.Appearance.Options.UseFont = true;
            txtCompCRNumber.Size = new System.Drawing.Size(653, 28);
            txtCompCRNumber.TabIndex = 9;
            // 
            // lblCRNum
            // 
            lblCRNum.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblCRNum.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblCRNum.Appearance.Options.UseFont = true;
            lblCRNum.Appearance.Options.UseForeColor = true;
            lblCRNum.Location = new System.Drawing.Point(489, 364);
            lblCRNum.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblCRNum.Name = "lblCRNum";
            lblCRNum.Size = new System.Drawing.Size(192, 19);
            lblCRNum.TabIndex = 8;
            lblCRNum.Text = "السجل التجاري (CR Num):";
            // 
            // txtCompPhone2
            // 
            txtCompPhone2.Location = new System.Drawing.Point(28, 309);
            txtCompPhone2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtCompPhone2.Name = "txtCompPhone2";
            txtCompPhone2.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            txtCompPhone2.Properties.Appearance.Options.UseFont = true;
            txtCompPhone2.Size = new System.Drawing.Size(653, 28);
            txtCompPhone2.TabIndex = 7;
            // 
            // lblPhone2
            // 
            lblPhone2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblPhone2.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblPhone2.Appearance.Options.UseFont = true;
            lblPhone2.Appearance.Options.UseForeColor = true;
            lblPhone2.Location = new System.Drawing.Point(546, 279);
            lblPhone2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblPhone2.Name = "lblPhone2";
            lblPhone2.Size = new System.Drawing.Size(135, 19);
            lblPhone2.TabIndex = 6;
            lblPhone2.Text = "رقم الهاتف الثاني:";
            // 
            // txtCompPhone1
            // 
            txtCompPhone1.Location = new System.Drawing.Point(28, 226);
            txtCompPhone1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtCompPhone1.Name = "txtCompPhone1";
            txtCompPhone1.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            txtCompPhone1.Properties.Appearance.Options.UseFont = true;
            txtCompPhone1.Size = new System.Drawing.Size(653, 28);
            txtCompPhone1.TabIndex = 5;
            // 
            // lblPhone1
            // 
            lblPhone1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblPhone1.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblPhone1.Appearance.Options.UseFont = true;
            lblPhone1.Appearance.Options.UseForeColor = true;
            lblPhone1.Location = new System.Drawing.Point(554, 196);
            lblPhone1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblPhone1.Name = "lblPhone1";
            lblPhone1.Size = new System.Drawing.Size(127, 19);
            lblPhone1.TabIndex = 4;
            lblPhone1.Text = "رقم الهاتف الأول:";
            // 
            // txtCompAddress
            // 
            txtCompAddress.Location = new System.Drawing.Point(28, 145);
            txtCompAddress.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtCompAddress.Name = "txtCompAddress";
            txtCompAddress.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            txtCompAddress.Properties.Appearance.Options.UseFont = true;
            txtCompAddress.Size = new System.Drawing.Size(653, 28);
            txtCompAddress.TabIndex = 3;
            // 
            // lblAddress
            // 
            lblAddress.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblAddress.Appearance.Options.UseFont = true;
            lblAddress.Appearance.Options.UseForeColor = true;
            lblAddress.Location = new System.Drawing.Point(580, 115);
            lblAddress.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new System.Drawing.Size(101, 19);
            lblAddress.TabIndex = 2;
            lblAddress.Text = "عنوان الشركة:";
            // 
            // txtCompName
            // 
            txtCompName.Location = new System.Drawing.Point(28, 67);
            txtCompName.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtCompName.Name = "txtCompName";
            txtCompName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            txtCompName.Properties.Appearance.Options.UseFont = true;
            txtCompName.Size = new System.Drawing.Size(653, 28);
            txtCompName.TabIndex = 1;
            // 
            // lblStoreName
            // 
            lblStoreName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lblStoreName.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblStoreName.Appearance.Options.UseFont = true;
            lblStoreName.Appearance.Options.UseForeColor = true;
            lblStoreName.Location = new System.Drawing.Point(571, 38);
            lblStoreName.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblStoreName.Name = "lblStoreName";
            lblStoreName.Size = new System.Drawing.Size(110, 21);
            lblStoreName.TabIndex = 0;
            lblStoreName.Text = "اسم الشركة:";
            // 
            // tabPrinters
            // 
            tabPrinters.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(236, 253, 245);
            tabPrinters.Appearance.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            tabPrinters.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(5, 150, 105);
            tabPrinters.Appearance.Header.Options.UseBackColor = true;
            tabPrinters.Appearance.Header.Options.UseFont = true;
            tabPrinters.Appearance.Header.Options.UseForeColor = true;
            tabPrinters.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(5, 150, 105);
            tabPrinters.Appearance.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tabPrinters.Appearance.HeaderActive.ForeColor = System.Drawing.Color.White;
            tabPrinters.Appearance.HeaderActive.Options.UseBackColor = true;
            tabPrinters.Appearance.HeaderActive.Options.UseFont = true;
            tabPrinters.Appearance.HeaderActive.Options.UseForeColor = true;
            tabPrinters.Controls.Add(btnAutoDetectPrinters);
            tabPrinters.Controls.Add(grpPrintPolicies);
            tabPrinters.Controls.Add(grpPrinterDevices);
            tabPrinters.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tabPrinters.Name = "tabPrinters";
            tabPrinters.Size = new System.Drawing.Size(1367, 618);
            tabPrinters.Text = "🖨️ اعدادات الطابعات والطباعة";
            // 
            // btnAutoDetectPrinters
            // 
            btnAutoDetectPrinters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAutoDetectPrinters.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            btnAutoDetectPrinters.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnAutoDetectPrinters.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            btnAutoDetectPrinters.Appearance.Options.UseBackColor = true;
            btnAutoDetectPrinters.Appearance.Options.UseFont = true;
            btnAutoDetectPrinters.Appearance.Options.UseForeColor = true;
            btnAutoDetectPrinters.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnAutoDetectPrinters.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAutoDetectPrinters.Location = new System.Drawing.Point(671, 14);
            btnAutoDetectPrinters.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnAutoDetectPrinters.Name = "btnAutoDetectPrinters";
            btnAutoDetectPrinters.Size = new System.Drawing.Size(655, 38);
            btnAutoDetectPrinters.TabIndex = 2;
            btnAutoDetectPrinters.Text = "🔄  تحديث واكتشاف الطابعات المتصلة بالنظام (Refresh Printers)";
            btnAutoDetectPrinters.Click += this.btnAutoDetectPrinters_Click;
            // 
            // grpPrintPolicies
            // 
            grpPrintPolicies.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpPrintPolicies.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpPrintPolicies.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            grpPrintPolicies.AppearanceCaption.Options.UseFont = true;
            grpPrintPolicies.AppearanceCaption.Options.UseForeColor = true;
            grpPrintPolicies.Controls.Add(tsAutoPrintPurchase);
            grpPrintPolicies.Controls.Add(lblAutoPrintPurchase);
            grpPrintPolicies.Controls.Add(tsAutoPrintSale);
            grpPrintPolicies.Controls.Add(lblAutoPrintSale);
            grpPrintPolicies.Controls.Add(nudPurchaseCopier);
            grpPrintPolicies.Controls.Add(lblBuyCopies);
            grpPrintPolicies.Controls.Add(nudReceiptCopier);
            grpPrintPolicies.Controls.Add(lblSaleCopies);
            grpPrintPolicies.Controls.Add(rgPurchasePrintKind);
            grpPrintPolicies.Controls.Add(lblBuyKind);
            grpPrintPolicies.Controls.Add(rgSalePrintKind);
            grpPrintPolicies.Controls.Add(lblSaleKind);
            grpPrintPolicies.Location = new System.Drawing.Point(43, 60);
            grpPrintPolicies.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpPrintPolicies.Name = "grpPrintPolicies";
            grpPrintPolicies.Size = new System.Drawing.Size(593, 529);
            grpPrintPolicies.TabIndex = 1;
            grpPrintPolicies.Text = "سياسات الطباعة وعدد النسخ (Print Policies)";
            // 
            // tsAutoPrintPurchase
            // 
            tsAutoPrintPurchase.Location = new System.Drawing.Point(28, 442);
            tsAutoPrintPurchase.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsAutoPrintPurchase.Name = "tsAutoPrintPurchase";
            tsAutoPrintPurchase.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsAutoPrintPurchase.Properties.Appearance.Options.UseFont = true;
            tsAutoPrintPurchase.Properties.AutoHeight = false;
            tsAutoPrintPurchase.Properties.OffText = "إيقاف";
            tsAutoPrintPurchase.Properties.OnText = "تشغيل";
            tsAutoPrintPurchase.Size = new System.Drawing.Size(141, 28);
            tsAutoPrintPurchase.TabIndex = 9;
            // 
            // lblAutoPrintPurchase
            // 
            lblAutoPrintPurchase.Appearance.BorderColor = System.Drawing.Color.Red;
            lblAutoPrintPurchase.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblAutoPrintPurchase.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblAutoPrintPurchase.Appearance.Options.UseBorderColor = true;
            lblAutoPrintPurchase.Appearance.Options.UseFont = true;
            lblAutoPrintPurchase.Appearance.Options.UseForeColor = true;
            lblAutoPrintPurchase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblAutoPrintPurchase.Location = new System.Drawing.Point(290, 446);
            lblAutoPrintPurchase.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblAutoPrintPurchase.Name = "lblAutoPrintPurchase";
            lblAutoPrintPurchase.Size = new System.Drawing.Size(273, 21);
            lblAutoPrintPurchase.TabIndex = 8;
            lblAutoPrintPurchase.Text = "طباعة فاتورة الشراء تلقائياً عند الحفظ:";
            // 
            // tsAutoPrintSale
            // 
            tsAutoPrintSale.Location = new System.Drawing.Point(28, 215);
            tsAutoPrintSale.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsAutoPrintSale.Name = "tsAutoPrintSale";
            tsAutoPrintSale.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsAutoPrintSale.Properties.Appearance.Options.UseFont = true;
            tsAutoPrintSale.Properties.AutoHeight = false;
            tsAutoPrintSale.Properties.OffText = "إيقاف";
            tsAutoPrintSale.Properties.OnText = "تشغيل";
            tsAutoPrintSale.Size = new System.Drawing.Size(141, 28);
            tsAutoPrintSale.TabIndex = 4;
            // 
            // lblAutoPrintSale
            // 
            lblAutoPrintSale.Appearance.BorderColor = System.Drawing.Color.Red;
            lblAutoPrintSale.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblAutoPrintSale.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblAutoPrintSale.Appearance.Options.UseBorderColor = true;
            lblAutoPrintSale.Appearance.Options.UseFont = true;
            lblAutoPrintSale.Appearance.Options.UseForeColor = true;
            lblAutoPrintSale.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblAutoPrintSale.Location = new System.Drawing.Point(279, 222);
            lblAutoPrintSale.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblAutoPrintSale.Name = "lblAutoPrintSale";
            lblAutoPrintSale.Size = new System.Drawing.Size(291, 21);
            lblAutoPrintSale.TabIndex = 3;
            lblAutoPrintSale.Text = "طباعة فاتورة المبيعات تلقائياً عند الحفظ:";
            // 
            // nudPurchaseCopier
            // 
            nudPurchaseCopier.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            nudPurchaseCopier.Location = new System.Drawing.Point(28, 395);
            nudPurchaseCopier.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            nudPurchaseCopier.Name = "nudPurchaseCopier";
            nudPurchaseCopier.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            nudPurchaseCopier.Properties.Appearance.Options.UseFont = true;
            nudPurchaseCopier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nudPurchaseCopier.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            nudPurchaseCopier.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nudPurchaseCopier.Size = new System.Drawing.Size(541, 28);
            nudPurchaseCopier.TabIndex = 7;
            // 
            // lblBuyCopies
            // 
            lblBuyCopies.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblBuyCopies.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblBuyCopies.Appearance.Options.UseFont = true;
            lblBuyCopies.Appearance.Options.UseForeColor = true;
            lblBuyCopies.Location = new System.Drawing.Point(350, 365);
            lblBuyCopies.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblBuyCopies.Name = "lblBuyCopies";
            lblBuyCopies.Size = new System.Drawing.Size(211, 19);
            lblBuyCopies.TabIndex = 6;
            lblBuyCopies.Text = "عدد نسخ طباعة فواتير الشراء:";
            // 
            // nudReceiptCopier
            // 
            nudReceiptCopier.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            nudReceiptCopier.Location = new System.Drawing.Point(28, 168);
            nudReceiptCopier.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            nudReceiptCopier.Name = "nudReceiptCopier";
            nudReceiptCopier.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            nudReceiptCopier.Properties.Appearance.Options.UseFont = true;
            nudReceiptCopier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nudReceiptCopier.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            nudReceiptCopier.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nudReceiptCopier.Size = new System.Drawing.Size(541, 28);
            nudReceiptCopier.TabIndex = 2;
            // 
            // lblSaleCopies
            // 
            lblSaleCopies.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblSaleCopies.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblSaleCopies.Appearance.Options.UseFont = true;
            lblSaleCopies.Appearance.Options.UseForeColor = true;
            lblSaleCopies.Location = new System.Drawing.Point(346, 137);
            lblSaleCopies.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSaleCopies.Name = "lblSaleCopies";
            lblSaleCopies.Size = new System.Drawing.Size(198, 19);
            lblSaleCopies.TabIndex = 1;
            lblSaleCopies.Text = "عدد نسخ طباعة فواتير البيع:";
            // 
            // rgPurchasePrintKind
            // 
            rgPurchasePrintKind.EditValue = "8CM";
            rgPurchasePrintKind.Location = new System.Drawing.Point(28, 304);
            rgPurchasePrintKind.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            rgPurchasePrintKind.Name = "rgPurchasePrintKind";
            rgPurchasePrintKind.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            rgPurchasePrintKind.Properties.Appearance.Options.UseFont = true;
            rgPurchasePrintKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("8CM", "إيصال حراري (8cm)"), new DevExpress.XtraEditors.Controls.RadioGroupItem("A4", "تقرير كامل (A4)") });
            rgPurchasePrintKind.Size = new System.Drawing.Size(541, 39);
            rgPurchasePrintKind.TabIndex = 5;
            // 
            // lblBuyKind
            // 
            lblBuyKind.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblBuyKind.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblBuyKind.Appearance.Options.UseFont = true;
            lblBuyKind.Appearance.Options.UseForeColor = true;
            lblBuyKind.Location = new System.Drawing.Point(395, 272);
            lblBuyKind.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblBuyKind.Name = "lblBuyKind";
            lblBuyKind.Size = new System.Drawing.Size(173, 19);
            lblBuyKind.TabIndex = 4;
            lblBuyKind.Text = "نوع طباعة فاتورة الشراء:";
            // 
            // rgSalePrintKind
            // 
            rgSalePrintKind.EditValue = "8CM";
            rgSalePrintKind.Location = new System.Drawing.Point(28, 76);
            rgSalePrintKind.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            rgSalePrintKind.Name = "rgSalePrintKind";
            rgSalePrintKind.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            rgSalePrintKind.Properties.Appearance.Options.UseFont = true;
            rgSalePrintKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("8CM", "إيصال حراري (8cm)"), new DevExpress.XtraEditors.Controls.RadioGroupItem("A4", "تقرير كامل (A4)") });
            rgSalePrintKind.Size = new System.Drawing.Size(541, 39);
            rgSalePrintKind.TabIndex = 0;
            // 
            // lblSaleKind
            // 
            lblSaleKind.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblSaleKind.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblSaleKind.Appearance.Options.UseFont = true;
            lblSaleKind.Appearance.Options.UseForeColor = true;
            lblSaleKind.Location = new System.Drawing.Point(411, 42);
            lblSaleKind.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSaleKind.Name = "lblSaleKind";
            lblSaleKind.Size = new System.Drawing.Size(160, 19);
            lblSaleKind.TabIndex = 0;
            lblSaleKind.Text = "نوع طباعة فاتورة البيع:";
            // 
            // grpPrinterDevices
            // 
            grpPrinterDevices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpPrinterDevices.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpPrinterDevices.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            grpPrinterDevices.AppearanceCaption.Options.UseFont = true;
            grpPrinterDevices.AppearanceCaption.Options.UseForeColor = true;
            grpPrinterDevices.Controls.Add(btnTestCopier);
            grpPrinterDevices.Controls.Add(cbxCopierPrinter);
            grpPrinterDevices.Controls.Add(lblCopierPrinter);
            grpPrinterDevices.Controls.Add(tsEnableCopierDevice);
            grpPrinterDevices.Controls.Add(btnTestLabel);
            grpPrinterDevices.Controls.Add(cbxBarcodeLabelPrinter);
            grpPrinterDevices.Controls.Add(lblLabelPrinter);
            grpPrinterDevices.Controls.Add(btnTestA4);
            grpPrinterDevices.Controls.Add(cbxA4Printer);
            grpPrinterDevices.Controls.Add(lblA4Printer);
            grpPrinterDevices.Controls.Add(btnTestReceipt);
            grpPrinterDevices.Controls.Add(cbxReceiptPrinter);
            grpPrinterDevices.Controls.Add(lblReceiptPrinter);
            grpPrinterDevices.Location = new System.Drawing.Point(671, 60);
            grpPrinterDevices.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpPrinterDevices.Name = "grpPrinterDevices";
            grpPrinterDevices.Size = new System.Drawing.Size(655, 529);
            grpPrinterDevices.TabIndex = 0;
            grpPrinterDevices.Text = "تعيين الطابعات على هذا الجهاز (Physical Printers)";
            // 
            // tsEnableCopierDevice
            // 
            tsEnableCopierDevice.Location = new System.Drawing.Point(28, 385);
            tsEnableCopierDevice.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsEnableCopierDevice.Name = "tsEnableCopierDevice";
            tsEnableCopierDevice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tsEnableCopierDevice.Properties.Appearance.Options.UseFont = true;
            tsEnableCopierDevice.Properties.OffText = "معطل";
            tsEnableCopierDevice.Properties.OnText = "مفعل";
            tsEnableCopierDevice.Size = new System.Drawing.Size(131, 26);
            tsEnableCopierDevice.TabIndex = 9;
            tsEnableCopierDevice.Toggled += this.tsEnableCopierDevice_Toggled;
            // 
            // lblCopierPrinter
            // 
            lblCopierPrinter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblCopierPrinter.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblCopierPrinter.Appearance.Options.UseFont = true;
            lblCopierPrinter.Appearance.Options.UseForeColor = true;
            lblCopierPrinter.Location = new System.Drawing.Point(270, 388);
            lblCopierPrinter.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblCopierPrinter.Name = "lblCopierPrinter";
            lblCopierPrinter.Size = new System.Drawing.Size(357, 19);
            lblCopierPrinter.TabIndex = 10;
            lblCopierPrinter.Text = "طابعة النسخ الإضافية / المكرر (Copier Device):";
            // 
            // btnTestCopier
            // 
            btnTestCopier.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnTestCopier.Appearance.Options.UseFont = true;
            btnTestCopier.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTestCopier.Location = new System.Drawing.Point(28, 425);
            btnTestCopier.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnTestCopier.Name = "btnTestCopier";
            btnTestCopier.Size = new System.Drawing.Size(131, 34);
            btnTestCopier.TabIndex = 12;
            btnTestCopier.Text = "اختبار";
            btnTestCopier.Click += this.btnTestCopier_Click;
            // 
            // cbxCopierPrinter
            // 
            cbxCopierPrinter.Location = new System.Drawing.Point(169, 427);
            cbxCopierPrinter.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxCopierPrinter.Name = "cbxCopierPrinter";
            cbxCopierPrinter.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxCopierPrinter.Properties.Appearance.Options.UseFont = true;
            cbxCopierPrinter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxCopierPrinter.Properties.AppearanceDropDown.Options.UseFont = true;
            cbxCopierPrinter.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            cbxCopierPrinter.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxCopierPrinter.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            cbxCopierPrinter.Properties.AppearanceFocused.Options.UseBackColor = true;
            cbxCopierPrinter.Properties.AppearanceFocused.Options.UseFont = true;
            cbxCopierPrinter.Properties.AppearanceFocused.Options.UseForeColor = true;
            cbxCopierPrinter.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxCopierPrinter.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cbxCopierPrinter.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxCopierPrinter.Properties.AppearanceItemSelected.Options.UseFont = true;
            cbxCopierPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxCopierPrinter.Size = new System.Drawing.Size(458, 28);
            cbxCopierPrinter.TabIndex = 11;
            // 
            // btnTestLabel
            // 
            btnTestLabel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnTestLabel.Appearance.Options.UseFont = true;
            btnTestLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTestLabel.Location = new System.Drawing.Point(28, 314);
            btnTestLabel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnTestLabel.Name = "btnTestLabel";
            btnTestLabel.Size = new System.Drawing.Size(131, 34);
            btnTestLabel.TabIndex = 8;
            btnTestLabel.Text = "اختبار";
            btnTestLabel.Click += this.btnTestLabel_Click;
            // 
            // cbxBarcodeLabelPrinter
            // 
            cbxBarcodeLabelPrinter.Location = new System.Drawing.Point(169, 316);
            cbxBarcodeLabelPrinter.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxBarcodeLabelPrinter.Name = "cbxBarcodeLabelPrinter";
            cbxBarcodeLabelPrinter.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxBarcodeLabelPrinter.Properties.Appearance.Options.UseFont = true;
            cbxBarcodeLabelPrinter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxBarcodeLabelPrinter.Properties.AppearanceDropDown.Options.UseFont = true;
            cbxBarcodeLabelPrinter.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            cbxBarcodeLabelPrinter.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxBarcodeLabelPrinter.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            cbxBarcodeLabelPrinter.Properties.AppearanceFocused.Options.UseBackColor = true;
            cbxBarcodeLabelPrinter.Properties.AppearanceFocused.Options.UseFont = true;
            cbxBarcodeLabelPrinter.Properties.AppearanceFocused.Options.UseForeColor = true;
            cbxBarcodeLabelPrinter.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxBarcodeLabelPrinter.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cbxBarcodeLabelPrinter.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxBarcodeLabelPrinter.Properties.AppearanceItemSelected.Options.UseFont = true;
            cbxBarcodeLabelPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxBarcodeLabelPrinter.Size = new System.Drawing.Size(458, 28);
            cbxBarcodeLabelPrinter.TabIndex = 7;
            // 
            // lblLabelPrinter
            // 
            lblLabelPrinter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblLabelPrinter.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblLabelPrinter.Appearance.Options.UseFont = true;
            lblLabelPrinter.Appearance.Options.UseForeColor = true;
            lblLabelPrinter.Location = new System.Drawing.Point(398, 272);
            lblLabelPrinter.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblLabelPrinter.Name = "lblLabelPrinter";
            lblLabelPrinter.Size = new System.Drawing.Size(229, 19);
            lblLabelPrinter.TabIndex = 6;
            lblLabelPrinter.Text = "طابعة ملصقات الباركود (Label):";
            // 
            // btnTestA4
            // 
            btnTestA4.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnTestA4.Appearance.Options.UseFont = true;
            btnTestA4.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTestA4.Location = new System.Drawing.Point(28, 195);
            btnTestA4.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnTestA4.Name = "btnTestA4";
            btnTestA4.Size = new System.Drawing.Size(131, 34);
            btnTestA4.TabIndex = 5;
            btnTestA4.Text = "اختبار";
            btnTestA4.Click += this.btnTestA4_Click;
            // 
            // cbxA4Printer
            // 
            cbxA4Printer.Location = new System.Drawing.Point(169, 197);
            cbxA4Printer.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxA4Printer.Name = "cbxA4Printer";
            cbxA4Printer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxA4Printer.Properties.Appearance.Options.UseFont = true;
            cbxA4Printer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxA4Printer.Properties.AppearanceDropDown.Options.UseFont = true;
            cbxA4Printer.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            cbxA4Printer.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxA4Printer.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            cbxA4Printer.Properties.AppearanceFocused.Options.UseBackColor = true;
            cbxA4Printer.Properties.AppearanceFocused.Options.UseFont = true;
            cbxA4Printer.Properties.AppearanceFocused.Options.UseForeColor = true;
            cbxA4Printer.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxA4Printer.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cbxA4Printer.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxA4Printer.Properties.AppearanceItemSelected.Options.UseFont = true;
            cbxA4Printer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxA4Printer.Size = new System.Drawing.Size(458, 28);
            cbxA4Printer.TabIndex = 4;
            // 
            // lblA4Printer
            // 
            lblA4Printer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblA4Printer.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblA4Printer.Appearance.Options.UseFont = true;
            lblA4Printer.Appearance.Options.UseForeColor = true;
            lblA4Printer.Location = new System.Drawing.Point(430, 157);
            lblA4Printer.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblA4Printer.Name = "lblA4Printer";
            lblA4Printer.Size = new System.Drawing.Size(197, 19);
            lblA4Printer.TabIndex = 3;
            lblA4Printer.Text = "طابعة التقارير والفواتير A4:";
            // 
            // btnTestReceipt
            // 
            btnTestReceipt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            btnTestReceipt.Appearance.Options.UseFont = true;
            btnTestReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            btnTestReceipt.Location = new System.Drawing.Point(28, 76);
            btnTestReceipt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnTestReceipt.Name = "btnTestReceipt";
            btnTestReceipt.Size = new System.Drawing.Size(131, 34);
            btnTestReceipt.TabIndex = 2;
            btnTestReceipt.Text = "اختبار";
            btnTestReceipt.Click += this.btnTestReceipt_Click;
            // 
            // cbxReceiptPrinter
            // 
            cbxReceiptPrinter.Location = new System.Drawing.Point(169, 78);
            cbxReceiptPrinter.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxReceiptPrinter.Name = "cbxReceiptPrinter";
            cbxReceiptPrinter.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxReceiptPrinter.Properties.Appearance.Options.UseFont = true;
            cbxReceiptPrinter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxReceiptPrinter.Properties.AppearanceDropDown.Options.UseFont = true;
            cbxReceiptPrinter.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            cbxReceiptPrinter.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxReceiptPrinter.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            cbxReceiptPrinter.Properties.AppearanceFocused.Options.UseBackColor = true;
            cbxReceiptPrinter.Properties.AppearanceFocused.Options.UseFont = true;
            cbxReceiptPrinter.Properties.AppearanceFocused.Options.UseForeColor = true;
            cbxReceiptPrinter.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxReceiptPrinter.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cbxReceiptPrinter.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            cbxReceiptPrinter.Properties.AppearanceItemSelected.Options.UseFont = true;
            cbxReceiptPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxReceiptPrinter.Size = new System.Drawing.Size(458, 28);
            cbxReceiptPrinter.TabIndex = 1;
            // 
            // lblReceiptPrinter
            // 
            lblReceiptPrinter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblReceiptPrinter.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblReceiptPrinter.Appearance.Options.UseFont = true;
            lblReceiptPrinter.Appearance.Options.UseForeColor = true;
            lblReceiptPrinter.Location = new System.Drawing.Point(407, 42);
            lblReceiptPrinter.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblReceiptPrinter.Name = "lblReceiptPrinter";
            lblReceiptPrinter.Size = new System.Drawing.Size(220, 19);
            lblReceiptPrinter.TabIndex = 0;
            lblReceiptPrinter.Text = "طابعة الإيصالات الحرارية (8cm):";
            // 
            // tabCashDrawer
            // 
            tabCashDrawer.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            tabCashDrawer.Appearance.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            tabCashDrawer.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(217, 119, 6);
            tabCashDrawer.Appearance.Header.Options.UseBackColor = true;
            tabCashDrawer.Appearance.Header.Options.UseFont = true;
            tabCashDrawer.Appearance.Header.Options.UseForeColor = true;
            tabCashDrawer.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(217, 119, 6);
            tabCashDrawer.Appearance.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tabCashDrawer.Appearance.HeaderActive.ForeColor = System.Drawing.Color.White;
            tabCashDrawer.Appearance.HeaderActive.Options.UseBackColor = true;
            tabCashDrawer.Appearance.HeaderActive.Options.UseFont = true;
            tabCashDrawer.Appearance.HeaderActive.Options.UseForeColor = true;
            tabCashDrawer.Controls.Add(grpDrawerConsole);
            tabCashDrawer.Controls.Add(grpDrawerConfig);
            tabCashDrawer.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tabCashDrawer.Name = "tabCashDrawer";
            tabCashDrawer.Size = new System.Drawing.Size(1367, 618);
            tabCashDrawer.Text = "💰 درج الكاشير";
            // 
            // grpDrawerConsole
            // 
            grpDrawerConsole.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpDrawerConsole.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpDrawerConsole.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            grpDrawerConsole.AppearanceCaption.Options.UseFont = true;
            grpDrawerConsole.AppearanceCaption.Options.UseForeColor = true;
            grpDrawerConsole.Controls.Add(recConsoleLog);
            grpDrawerConsole.Location = new System.Drawing.Point(43, 25);
            grpDrawerConsole.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpDrawerConsole.Name = "grpDrawerConsole";
            grpDrawerConsole.Size = new System.Drawing.Size(568, 566);
            grpDrawerConsole.TabIndex = 1;
            grpDrawerConsole.Text = "سجل أحداث واختبارات الدرج (Event Logs)";
            // 
            // recConsoleLog
            // 
            recConsoleLog.Dock = System.Windows.Forms.DockStyle.Fill;
            recConsoleLog.Location = new System.Drawing.Point(2, 28);
            recConsoleLog.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            recConsoleLog.Name = "recConsoleLog";
            recConsoleLog.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            recConsoleLog.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            recConsoleLog.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(241, 245, 249);
            recConsoleLog.Properties.Appearance.Options.UseBackColor = true;
            recConsoleLog.Properties.Appearance.Options.UseFont = true;
            recConsoleLog.Properties.Appearance.Options.UseForeColor = true;
            recConsoleLog.Properties.ReadOnly = true;
            recConsoleLog.Size = new System.Drawing.Size(564, 536);
            recConsoleLog.TabIndex = 0;
            // 
            // grpDrawerConfig
            // 
            grpDrawerConfig.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpDrawerConfig.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpDrawerConfig.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            grpDrawerConfig.AppearanceCaption.Options.UseFont = true;
            grpDrawerConfig.AppearanceCaption.Options.UseForeColor = true;
            grpDrawerConfig.Controls.Add(btnKickDrawer);
            grpDrawerConfig.Controls.Add(cbxComPort);
            grpDrawerConfig.Controls.Add(tsUseComPort);
            grpDrawerConfig.Controls.Add(lblUseComPort);
            grpDrawerConfig.Controls.Add(txtCustomDrawerCode);
            grpDrawerConfig.Controls.Add(lblCustomCode);
            grpDrawerConfig.Controls.Add(cbxPredefinedCommands);
            grpDrawerConfig.Controls.Add(lblPredefined);
            grpDrawerConfig.Controls.Add(cbxDrawerBrand);
            grpDrawerConfig.Controls.Add(lblDrawerBrand);
            grpDrawerConfig.Controls.Add(tsEnableDrawer);
            grpDrawerConfig.Controls.Add(lblEnableDrawer);
            grpDrawerConfig.Location = new System.Drawing.Point(642, 25);
            grpDrawerConfig.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpDrawerConfig.Name = "grpDrawerConfig";
            grpDrawerConfig.Size = new System.Drawing.Size(684, 566);
            grpDrawerConfig.TabIndex = 0;
            grpDrawerConfig.Text = "خيارات تهيئة النبضة والمنفذ (Drawer Settings)";
            // 
            // btnKickDrawer
            // 
            btnKickDrawer.Appearance.BackColor = System.Drawing.Color.FromArgb(217, 119, 6);
            btnKickDrawer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            btnKickDrawer.Appearance.ForeColor = System.Drawing.Color.White;
            btnKickDrawer.Appearance.Options.UseBackColor = true;
            btnKickDrawer.Appearance.Options.UseFont = true;
            btnKickDrawer.Appearance.Options.UseForeColor = true;
            btnKickDrawer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnKickDrawer.Cursor = System.Windows.Forms.Cursors.Hand;
            btnKickDrawer.Location = new System.Drawing.Point(28, 480);
            btnKickDrawer.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnKickDrawer.Name = "btnKickDrawer";
            btnKickDrawer.Size = new System.Drawing.Size(626, 48);
            btnKickDrawer.TabIndex = 6;
            btnKickDrawer.Text = "⚡  إرسال نبضة اختبار لفتح الدرج فوراً (Test Kick)";
            btnKickDrawer.Click += this.btnKickDrawer_Click;
            // 
            // cbxComPort
            // 
            cbxComPort.Location = new System.Drawing.Point(28, 395);
            cbxComPort.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxComPort.Name = "cbxComPort";
            cbxComPort.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            cbxComPort.Properties.Appearance.Options.UseFont = true;
            cbxComPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxComPort.Size = new System.Drawing.Size(626, 28);
            cbxComPort.TabIndex = 5;
            // 
            // tsUseComPort
            // 
            tsUseComPort.Location = new System.Drawing.Point(85, 349);
            tsUseComPort.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsUseComPort.Name = "tsUseComPort";
            tsUseComPort.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsUseComPort.Properties.Appearance.Options.UseFont = true;
            tsUseComPort.Properties.AutoHeight = false;
            tsUseComPort.Properties.OffText = "إيقاف";
            tsUseComPort.Properties.OnText = "تشغيل";
            tsUseComPort.Size = new System.Drawing.Size(141, 28);
            tsUseComPort.TabIndex = 4;
            tsUseComPort.Toggled += this.chkUseComPort_CheckedChanged;
            // 
            // lblUseComPort
            // 
            lblUseComPort.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblUseComPort.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblUseComPort.Appearance.Options.UseFont = true;
            lblUseComPort.Appearance.Options.UseForeColor = true;
            lblUseComPort.Location = new System.Drawing.Point(247, 353);
            lblUseComPort.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblUseComPort.Name = "lblUseComPort";
            lblUseComPort.Size = new System.Drawing.Size(418, 19);
            lblUseComPort.TabIndex = 4;
            lblUseComPort.Text = "استخدام منفذ تسلسلي مباشر (COM Port Direct Kick):";
            // 
            // txtCustomDrawerCode
            // 
            txtCustomDrawerCode.Location = new System.Drawing.Point(28, 290);
            txtCustomDrawerCode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtCustomDrawerCode.Name = "txtCustomDrawerCode";
            txtCustomDrawerCode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            txtCustomDrawerCode.Properties.Appearance.Options.UseFont = true;
            txtCustomDrawerCode.Size = new System.Drawing.Size(626, 28);
            txtCustomDrawerCode.TabIndex = 3;
            // 
            // lblCustomCode
            // 
            lblCustomCode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblCustomCode.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblCustomCode.Appearance.Options.UseFont = true;
            lblCustomCode.Appearance.Options.UseForeColor = true;
            lblCustomCode.Location = new System.Drawing.Point(328, 263);
            lblCustomCode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblCustomCode.Name = "lblCustomCode";
            lblCustomCode.Size = new System.Drawing.Size(337, 19);
            lblCustomCode.TabIndex = 3;
            lblCustomCode.Text = "أكواد النبضة المخصصة (مفصولة بفواصل ASCII):";
            // 
            // cbxPredefinedCommands
            // 
            cbxPredefinedCommands.Location = new System.Drawing.Point(28, 210);
            cbxPredefinedCommands.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxPredefinedCommands.Name = "cbxPredefinedCommands";
            cbxPredefinedCommands.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            cbxPredefinedCommands.Properties.Appearance.Options.UseFont = true;
            cbxPredefinedCommands.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxPredefinedCommands.Size = new System.Drawing.Size(626, 28);
            cbxPredefinedCommands.TabIndex = 2;
            cbxPredefinedCommands.SelectedIndexChanged += this.cbxPredefinedCommands_SelectedIndexChanged;
            // 
            // lblPredefined
            // 
            lblPredefined.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblPredefined.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblPredefined.Appearance.Options.UseFont = true;
            lblPredefined.Appearance.Options.UseForeColor = true;
            lblPredefined.Location = new System.Drawing.Point(420, 178);
            lblPredefined.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblPredefined.Name = "lblPredefined";
            lblPredefined.Size = new System.Drawing.Size(245, 19);
            lblPredefined.TabIndex = 2;
            lblPredefined.Text = "الأوامر الجاهزة لموديلات الطابعات:";
            // 
            // cbxDrawerBrand
            // 
            cbxDrawerBrand.Location = new System.Drawing.Point(28, 130);
            cbxDrawerBrand.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxDrawerBrand.Name = "cbxDrawerBrand";
            cbxDrawerBrand.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            cbxDrawerBrand.Properties.Appearance.Options.UseFont = true;
            cbxDrawerBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxDrawerBrand.Size = new System.Drawing.Size(626, 28);
            cbxDrawerBrand.TabIndex = 1;
            cbxDrawerBrand.SelectedIndexChanged += this.cbxDrawerBrand_SelectedIndexChanged;
            // 
            // lblDrawerBrand
            // 
            lblDrawerBrand.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblDrawerBrand.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblDrawerBrand.Appearance.Options.UseFont = true;
            lblDrawerBrand.Appearance.Options.UseForeColor = true;
            lblDrawerBrand.Location = new System.Drawing.Point(395, 98);
            lblDrawerBrand.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblDrawerBrand.Name = "lblDrawerBrand";
            lblDrawerBrand.Size = new System.Drawing.Size(265, 19);
            lblDrawerBrand.TabIndex = 1;
            lblDrawerBrand.Text = "نوع وماركة الطابعة المتصل بها الدرج:";
            // 
            // tsEnableDrawer
            // 
            tsEnableDrawer.Location = new System.Drawing.Point(28, 50);
            tsEnableDrawer.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsEnableDrawer.Name = "tsEnableDrawer";
            tsEnableDrawer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsEnableDrawer.Properties.Appearance.Options.UseFont = true;
            tsEnableDrawer.Properties.AutoHeight = false;
            tsEnableDrawer.Properties.OffText = "إيقاف";
            tsEnableDrawer.Properties.OnText = "تشغيل";
            tsEnableDrawer.Size = new System.Drawing.Size(141, 28);
            tsEnableDrawer.TabIndex = 0;
            tsEnableDrawer.Toggled += this.chkEnableDrawer_CheckedChanged;
            // 
            // lblEnableDrawer
            // 
            lblEnableDrawer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblEnableDrawer.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblEnableDrawer.Appearance.Options.UseFont = true;
            lblEnableDrawer.Appearance.Options.UseForeColor = true;
            lblEnableDrawer.Location = new System.Drawing.Point(177, 53);
            lblEnableDrawer.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblEnableDrawer.Name = "lblEnableDrawer";
            lblEnableDrawer.Size = new System.Drawing.Size(385, 19);
            lblEnableDrawer.TabIndex = 0;
            lblEnableDrawer.Text = "تفعيل ميزة فتح درج الكاشير تلقائياً عند حفظ الفاتورة:";
            // 
            // tabScaleBarcode
            // 
            tabScaleBarcode.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            tabScaleBarcode.Appearance.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            tabScaleBarcode.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(2, 132, 199);
            tabScaleBarcode.Appearance.Header.Options.UseBackColor = true;
            tabScaleBarcode.Appearance.Header.Options.UseFont = true;
            tabScaleBarcode.Appearance.Header.Options.UseForeColor = true;
            tabScaleBarcode.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(2, 132, 199);
            tabScaleBarcode.Appearance.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tabScaleBarcode.Appearance.HeaderActive.ForeColor = System.Drawing.Color.White;
            tabScaleBarcode.Appearance.HeaderActive.Options.UseBackColor = true;
            tabScaleBarcode.Appearance.HeaderActive.Options.UseFont = true;
            tabScaleBarcode.Appearance.HeaderActive.Options.UseForeColor = true;
            tabScaleBarcode.Controls.Add(grpScaleSimulator);
            tabScaleBarcode.Controls.Add(grpScaleConfig);
            tabScaleBarcode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tabScaleBarcode.Name = "tabScaleBarcode";
            tabScaleBarcode.Size = new System.Drawing.Size(1367, 618);
            tabScaleBarcode.Text = "⚖️ باركود الميزان والمحاكي";
            // 
            // grpScaleSimulator
            // 
            grpScaleSimulator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpScaleSimulator.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpScaleSimulator.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(3, 105, 161);
            grpScaleSimulator.AppearanceCaption.Options.UseFont = true;
            grpScaleSimulator.AppearanceCaption.Options.UseForeColor = true;
            grpScaleSimulator.Controls.Add(lblSimResult);
            grpScaleSimulator.Controls.Add(lblSimChecksum);
            grpScaleSimulator.Controls.Add(lblSimValue);
            grpScaleSimulator.Controls.Add(lblSimPLU);
            grpScaleSimulator.Controls.Add(lblSimPrefix);
            grpScaleSimulator.Controls.Add(txtSampleBarcode);
            grpScaleSimulator.Controls.Add(lblSamplePrompt);
            grpScaleSimulator.Location = new System.Drawing.Point(43, 25);
            grpScaleSimulator.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpScaleSimulator.Name = "grpScaleSimulator";
            grpScaleSimulator.Size = new System.Drawing.Size(568, 566);
            grpScaleSimulator.TabIndex = 1;
            grpScaleSimulator.Text = "المحاكي المباشر لتفكيك الباركود (Live Simulator)";
            // 
            // lblSimResult
            // 
            lblSimResult.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            lblSimResult.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            lblSimResult.Appearance.Options.UseFont = true;
            lblSimResult.Appearance.Options.UseForeColor = true;
            lblSimResult.Appearance.Options.UseTextOptions = true;
            lblSimResult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSimResult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblSimResult.Location = new System.Drawing.Point(22, 458);
            lblSimResult.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSimResult.Name = "lblSimResult";
            lblSimResult.Size = new System.Drawing.Size(524, 23);
            lblSimResult.TabIndex = 6;
            lblSimResult.Text = "النتيجة: الصنف كود (0012) بوزن صافي 1.500 كجم";
            // 
            // lblSimChecksum
            // 
            lblSimChecksum.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            lblSimChecksum.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lblSimChecksum.Appearance.Options.UseBackColor = true;
            lblSimChecksum.Appearance.Options.UseFont = true;
            lblSimChecksum.Appearance.Options.UseTextOptions = true;
            lblSimChecksum.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSimChecksum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSimChecksum.Location = new System.Drawing.Point(22, 372);
            lblSimChecksum.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSimChecksum.Name = "lblSimChecksum";
            lblSimChecksum.Size = new System.Drawing.Size(524, 42);
            lblSimChecksum.TabIndex = 5;
            lblSimChecksum.Text = "Checksum: [5]";
            // 
            // lblSimValue
            // 
            lblSimValue.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            lblSimValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lblSimValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            lblSimValue.Appearance.Options.UseBackColor = true;
            lblSimValue.Appearance.Options.UseFont = true;
            lblSimValue.Appearance.Options.UseForeColor = true;
            lblSimValue.Appearance.Options.UseTextOptions = true;
            lblSimValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSimValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSimValue.Location = new System.Drawing.Point(22, 298);
            lblSimValue.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSimValue.Name = "lblSimValue";
            lblSimValue.Size = new System.Drawing.Size(524, 42);
            lblSimValue.TabIndex = 4;
            lblSimValue.Text = "Value Raw: [01500]";
            // 
            // lblSimPLU
            // 
            lblSimPLU.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            lblSimPLU.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lblSimPLU.Appearance.ForeColor = System.Drawing.Color.FromArgb(3, 105, 161);
            lblSimPLU.Appearance.Options.UseBackColor = true;
            lblSimPLU.Appearance.Options.UseFont = true;
            lblSimPLU.Appearance.Options.UseForeColor = true;
            lblSimPLU.Appearance.Options.UseTextOptions = true;
            lblSimPLU.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSimPLU.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSimPLU.Location = new System.Drawing.Point(22, 226);
            lblSimPLU.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSimPLU.Name = "lblSimPLU";
            lblSimPLU.Size = new System.Drawing.Size(524, 42);
            lblSimPLU.TabIndex = 3;
            lblSimPLU.Text = "Item PLU: [0012]";
            // 
            // lblSimPrefix
            // 
            lblSimPrefix.Appearance.BackColor = System.Drawing.Color.FromArgb(209, 250, 229);
            lblSimPrefix.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            lblSimPrefix.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            lblSimPrefix.Appearance.Options.UseBackColor = true;
            lblSimPrefix.Appearance.Options.UseFont = true;
            lblSimPrefix.Appearance.Options.UseForeColor = true;
            lblSimPrefix.Appearance.Options.UseTextOptions = true;
            lblSimPrefix.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblSimPrefix.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblSimPrefix.Location = new System.Drawing.Point(22, 154);
            lblSimPrefix.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSimPrefix.Name = "lblSimPrefix";
            lblSimPrefix.Size = new System.Drawing.Size(524, 42);
            lblSimPrefix.TabIndex = 2;
            lblSimPrefix.Text = "Prefix Match: [99] ✅";
            // 
            // txtSampleBarcode
            // 
            txtSampleBarcode.EditValue = "990012015005";
            txtSampleBarcode.Location = new System.Drawing.Point(22, 76);
            txtSampleBarcode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtSampleBarcode.Name = "txtSampleBarcode";
            txtSampleBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.5F, System.Drawing.FontStyle.Bold);
            txtSampleBarcode.Properties.Appearance.Options.UseFont = true;
            txtSampleBarcode.Properties.Appearance.Options.UseTextOptions = true;
            txtSampleBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtSampleBarcode.Size = new System.Drawing.Size(524, 30);
            txtSampleBarcode.TabIndex = 1;
            txtSampleBarcode.EditValueChanged += this.txtSampleBarcode_EditValueChanged;
            // 
            // lblSamplePrompt
            // 
            lblSamplePrompt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblSamplePrompt.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblSamplePrompt.Appearance.Options.UseFont = true;
            lblSamplePrompt.Appearance.Options.UseForeColor = true;
            lblSamplePrompt.Location = new System.Drawing.Point(177, 42);
            lblSamplePrompt.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSamplePrompt.Name = "lblSamplePrompt";
            lblSamplePrompt.Size = new System.Drawing.Size(326, 19);
            lblSamplePrompt.TabIndex = 0;
            lblSamplePrompt.Text = "اكتب باركود تجريبي لمشاهدة التفكيك الحي:";
            // 
            // grpScaleConfig
            // 
            grpScaleConfig.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpScaleConfig.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpScaleConfig.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(3, 105, 161);
            grpScaleConfig.AppearanceCaption.Options.UseFont = true;
            grpScaleConfig.AppearanceCaption.Options.UseForeColor = true;
            grpScaleConfig.Controls.Add(nudDivideValueBy);
            grpScaleConfig.Controls.Add(lblDivisor);
            grpScaleConfig.Controls.Add(tsIgnoreCheckDigit);
            grpScaleConfig.Controls.Add(lblIgnoreCheckDigit);
            grpScaleConfig.Controls.Add(nudValueCodeLength);
            grpScaleConfig.Controls.Add(lblValLength);
            grpScaleConfig.Controls.Add(rgScaleValueMode);
            grpScaleConfig.Controls.Add(lblValMode);
            grpScaleConfig.Controls.Add(nudProductCodeLength);
            grpScaleConfig.Controls.Add(lblPLULength);
            grpScaleConfig.Controls.Add(nudTotalBarcodeLength);
            grpScaleConfig.Controls.Add(lblTotLength);
            grpScaleConfig.Controls.Add(txtScalePrefix);
            grpScaleConfig.Controls.Add(lblPrefix);
            grpScaleConfig.Controls.Add(tsEnableScale);
            grpScaleConfig.Controls.Add(lblEnableScale);
            grpScaleConfig.Location = new System.Drawing.Point(642, 25);
            grpScaleConfig.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpScaleConfig.Name = "grpScaleConfig";
            grpScaleConfig.Size = new System.Drawing.Size(684, 566);
            grpScaleConfig.TabIndex = 0;
            grpScaleConfig.Text = "قواعد تفكيك وقراءة باركود الميزان (Scale Parameters)";
            // 
            // nudDivideValueBy
            // 
            nudDivideValueBy.EditValue = new decimal(new int[] { 1000, 0, 0, 0 });
            nudDivideValueBy.Location = new System.Drawing.Point(28, 477);
            nudDivideValueBy.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            nudDivideValueBy.Name = "nudDivideValueBy";
            nudDivideValueBy.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            nudDivideValueBy.Properties.Appearance.Options.UseFont = true;
            nudDivideValueBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nudDivideValueBy.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            nudDivideValueBy.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nudDivideValueBy.Size = new System.Drawing.Size(626, 28);
            nudDivideValueBy.TabIndex = 7;
            nudDivideValueBy.EditValueChanged += this.ScaleConfig_Changed;
            // 
            // lblDivisor
            // 
            lblDivisor.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblDivisor.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblDivisor.Appearance.Options.UseFont = true;
            lblDivisor.Appearance.Options.UseForeColor = true;
            lblDivisor.Location = new System.Drawing.Point(242, 448);
            lblDivisor.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblDivisor.Name = "lblDivisor";
            lblDivisor.Size = new System.Drawing.Size(397, 19);
            lblDivisor.TabIndex = 7;
            lblDivisor.Text = "معامل قسمة القيمة (مثال 1000 للجرام أو 100 للقرش):";
            // 
            // tsIgnoreCheckDigit
            // 
            tsIgnoreCheckDigit.EditValue = true;
            tsIgnoreCheckDigit.Location = new System.Drawing.Point(28, 400);
            tsIgnoreCheckDigit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsIgnoreCheckDigit.Name = "tsIgnoreCheckDigit";
            tsIgnoreCheckDigit.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsIgnoreCheckDigit.Properties.Appearance.Options.UseFont = true;
            tsIgnoreCheckDigit.Properties.AutoHeight = false;
            tsIgnoreCheckDigit.Properties.OffText = "إيقاف";
            tsIgnoreCheckDigit.Properties.OnText = "تشغيل";
            tsIgnoreCheckDigit.Size = new System.Drawing.Size(141, 28);
            tsIgnoreCheckDigit.TabIndex = 6;
            tsIgnoreCheckDigit.Toggled += this.ScaleConfig_Changed;
            // 
            // lblIgnoreCheckDigit
            // 
            lblIgnoreCheckDigit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblIgnoreCheckDigit.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblIgnoreCheckDigit.Appearance.Options.UseFont = true;
            lblIgnoreCheckDigit.Appearance.Options.UseForeColor = true;
            lblIgnoreCheckDigit.Location = new System.Drawing.Point(254, 404);
            lblIgnoreCheckDigit.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblIgnoreCheckDigit.Name = "lblIgnoreCheckDigit";
            lblIgnoreCheckDigit.Size = new System.Drawing.Size(400, 19);
            lblIgnoreCheckDigit.TabIndex = 6;
            lblIgnoreCheckDigit.Text = "تجاهل رقم التدقيق الأخير تلقائياً (Ignore Check Digit):";
            // 
            // nudValueCodeLength
            // 
            nudValueCodeLength.EditValue = new decimal(new int[] { 5, 0, 0, 0 });
            nudValueCodeLength.Location = new System.Drawing.Point(28, 350);
            nudValueCodeLength.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            nudValueCodeLength.Name = "nudValueCodeLength";
            nudValueCodeLength.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            nudValueCodeLength.Properties.Appearance.Options.UseFont = true;
            nudValueCodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nudValueCodeLength.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            nudValueCodeLength.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nudValueCodeLength.Size = new System.Drawing.Size(626, 28);
            nudValueCodeLength.TabIndex = 5;
            nudValueCodeLength.EditValueChanged += this.ScaleConfig_Changed;
            // 
            // lblValLength
            // 
            lblValLength.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblValLength.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblValLength.Appearance.Options.UseFont = true;
            lblValLength.Appearance.Options.UseForeColor = true;
            lblValLength.Location = new System.Drawing.Point(299, 321);
            lblValLength.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblValLength.Name = "lblValLength";
            lblValLength.Size = new System.Drawing.Size(310, 19);
            lblValLength.TabIndex = 5;
            lblValLength.Text = "عدد خانات القيمة (الوزن أو السعر بالباركود):";
            // 
            // rgScaleValueMode
            // 
            rgScaleValueMode.EditValue = "Weight";
            rgScaleValueMode.Location = new System.Drawing.Point(28, 269);
            rgScaleValueMode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            rgScaleValueMode.Name = "rgScaleValueMode";
            rgScaleValueMode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            rgScaleValueMode.Properties.Appearance.Options.UseFont = true;
            rgScaleValueMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem("Weight", "الباركود يحتوي على الوزن الصافي (Weight Mode)"), new DevExpress.XtraEditors.Controls.RadioGroupItem("Price", "الباركود يحتوي على السعر الإجمالي (Price Mode)") });
            rgScaleValueMode.Size = new System.Drawing.Size(626, 39);
            rgScaleValueMode.TabIndex = 4;
            rgScaleValueMode.SelectedIndexChanged += this.ScaleConfig_Changed;
            // 
            // lblValMode
            // 
            lblValMode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblValMode.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblValMode.Appearance.Options.UseFont = true;
            lblValMode.Appearance.Options.UseForeColor = true;
            lblValMode.Location = new System.Drawing.Point(442, 240);
            lblValMode.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblValMode.Name = "lblValMode";
            lblValMode.Size = new System.Drawing.Size(214, 19);
            lblValMode.TabIndex = 4;
            lblValMode.Text = "طريقة احتساب قيمة الباركود:";
            // 
            // nudProductCodeLength
            // 
            nudProductCodeLength.EditValue = new decimal(new int[] { 4, 0, 0, 0 });
            nudProductCodeLength.Location = new System.Drawing.Point(28, 190);
            nudProductCodeLength.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            nudProductCodeLength.Name = "nudProductCodeLength";
            nudProductCodeLength.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            nudProductCodeLength.Properties.Appearance.Options.UseFont = true;
            nudProductCodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nudProductCodeLength.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0 });
            nudProductCodeLength.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nudProductCodeLength.Size = new System.Drawing.Size(626, 28);
            nudProductCodeLength.TabIndex = 3;
            nudProductCodeLength.EditValueChanged += this.ScaleConfig_Changed;
            // 
            // lblPLULength
            // 
            lblPLULength.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblPLULength.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblPLULength.Appearance.Options.UseFont = true;
            lblPLULength.Appearance.Options.UseForeColor = true;
            lblPLULength.Location = new System.Drawing.Point(365, 161);
            lblPLULength.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblPLULength.Name = "lblPLULength";
            lblPLULength.Size = new System.Drawing.Size(266, 19);
            lblPLULength.TabIndex = 3;
            lblPLULength.Text = "عدد خانات كود الصنف (PLU Length):";
            // 
            // nudTotalBarcodeLength
            // 
            nudTotalBarcodeLength.EditValue = new decimal(new int[] { 12, 0, 0, 0 });
            nudTotalBarcodeLength.Location = new System.Drawing.Point(28, 118);
            nudTotalBarcodeLength.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            nudTotalBarcodeLength.Name = "nudTotalBarcodeLength";
            nudTotalBarcodeLength.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            nudTotalBarcodeLength.Properties.Appearance.Options.UseFont = true;
            nudTotalBarcodeLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nudTotalBarcodeLength.Properties.MaxValue = new decimal(new int[] { 30, 0, 0, 0 });
            nudTotalBarcodeLength.Properties.MinValue = new decimal(new int[] { 5, 0, 0, 0 });
            nudTotalBarcodeLength.Size = new System.Drawing.Size(287, 28);
            nudTotalBarcodeLength.TabIndex = 2;
            nudTotalBarcodeLength.EditValueChanged += this.ScaleConfig_Changed;
            // 
            // lblTotLength
            // 
            lblTotLength.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblTotLength.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblTotLength.Appearance.Options.UseFont = true;
            lblTotLength.Appearance.Options.UseForeColor = true;
            lblTotLength.Location = new System.Drawing.Point(100, 90);
            lblTotLength.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblTotLength.Name = "lblTotLength";
            lblTotLength.Size = new System.Drawing.Size(175, 19);
            lblTotLength.TabIndex = 2;
            lblTotLength.Text = "الطول الإجمالي للباركود:";
            // 
            // txtScalePrefix
            // 
            txtScalePrefix.EditValue = "99";
            txtScalePrefix.Location = new System.Drawing.Point(350, 118);
            txtScalePrefix.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            txtScalePrefix.Name = "txtScalePrefix";
            txtScalePrefix.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            txtScalePrefix.Properties.Appearance.Options.UseFont = true;
            txtScalePrefix.Size = new System.Drawing.Size(304, 28);
            txtScalePrefix.TabIndex = 1;
            txtScalePrefix.EditValueChanged += this.ScaleConfig_Changed;
            // 
            // lblPrefix
            // 
            lblPrefix.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblPrefix.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblPrefix.Appearance.Options.UseFont = true;
            lblPrefix.Appearance.Options.UseForeColor = true;
            lblPrefix.Location = new System.Drawing.Point(420, 90);
            lblPrefix.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblPrefix.Name = "lblPrefix";
            lblPrefix.Size = new System.Drawing.Size(209, 19);
            lblPrefix.TabIndex = 1;
            lblPrefix.Text = "بادئة باركود الميزان (Prefix):";
            // 
            // tsEnableScale
            // 
            tsEnableScale.EditValue = true;
            tsEnableScale.Location = new System.Drawing.Point(28, 45);
            tsEnableScale.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsEnableScale.Name = "tsEnableScale";
            tsEnableScale.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsEnableScale.Properties.Appearance.Options.UseFont = true;
            tsEnableScale.Properties.AutoHeight = false;
            tsEnableScale.Properties.OffText = "إيقاف";
            tsEnableScale.Properties.OnText = "تشغيل";
            tsEnableScale.Size = new System.Drawing.Size(141, 28);
            tsEnableScale.TabIndex = 0;
            tsEnableScale.Toggled += this.chkEnableScale_CheckedChanged;
            // 
            // lblEnableScale
            // 
            lblEnableScale.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblEnableScale.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblEnableScale.Appearance.Options.UseFont = true;
            lblEnableScale.Appearance.Options.UseForeColor = true;
            lblEnableScale.Location = new System.Drawing.Point(177, 48);
            lblEnableScale.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblEnableScale.Name = "lblEnableScale";
            lblEnableScale.Size = new System.Drawing.Size(458, 19);
            lblEnableScale.TabIndex = 0;
            lblEnableScale.Text = "تفعيل محرك تفكيك باركود الميزان الإلكتروني في شاشة البيع:";
            // 
            // tabPosPolicies
            // 
            tabPosPolicies.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(243, 232, 255);
            tabPosPolicies.Appearance.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            tabPosPolicies.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(124, 58, 237);
            tabPosPolicies.Appearance.Header.Options.UseBackColor = true;
            tabPosPolicies.Appearance.Header.Options.UseFont = true;
            tabPosPolicies.Appearance.Header.Options.UseForeColor = true;
            tabPosPolicies.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(124, 58, 237);
            tabPosPolicies.Appearance.HeaderActive.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tabPosPolicies.Appearance.HeaderActive.ForeColor = System.Drawing.Color.White;
            tabPosPolicies.Appearance.HeaderActive.Options.UseBackColor = true;
            tabPosPolicies.Appearance.HeaderActive.Options.UseFont = true;
            tabPosPolicies.Appearance.HeaderActive.Options.UseForeColor = true;
            tabPosPolicies.Controls.Add(grpScreenRes);
            tabPosPolicies.Controls.Add(grpCheckoutOptions);
            tabPosPolicies.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tabPosPolicies.Name = "tabPosPolicies";
            tabPosPolicies.Size = new System.Drawing.Size(1367, 618);
            tabPosPolicies.Text = "⚙️ خيارات البيع ودقة الشاشة";
            // 
            // grpScreenRes
            // 
            grpScreenRes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpScreenRes.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpScreenRes.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(109, 40, 217);
            grpScreenRes.AppearanceCaption.Options.UseFont = true;
            grpScreenRes.AppearanceCaption.Options.UseForeColor = true;
            grpScreenRes.Controls.Add(lblCurrentRes);
            grpScreenRes.Controls.Add(cbxResolutions);
            grpScreenRes.Controls.Add(rbtnChangeResolution);
            grpScreenRes.Controls.Add(rbtnFirstResolution);
            grpScreenRes.Controls.Add(rbtnRecomended);
            grpScreenRes.Controls.Add(btnApplyResolution);
            grpScreenRes.Location = new System.Drawing.Point(43, 25);
            grpScreenRes.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpScreenRes.Name = "grpScreenRes";
            grpScreenRes.Size = new System.Drawing.Size(568, 566);
            grpScreenRes.TabIndex = 1;
            grpScreenRes.Text = "دقة العرض وتوافق الشاشات (Screen Resolution)";
            // 
            // lblCurrentRes
            // 
            lblCurrentRes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblCurrentRes.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblCurrentRes.Appearance.Options.UseFont = true;
            lblCurrentRes.Appearance.Options.UseForeColor = true;
            lblCurrentRes.Location = new System.Drawing.Point(159, 339);
            lblCurrentRes.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblCurrentRes.Name = "lblCurrentRes";
            lblCurrentRes.Size = new System.Drawing.Size(251, 19);
            lblCurrentRes.TabIndex = 4;
            lblCurrentRes.Text = "أبعاد الشاشة الحالية: 1920 X 1080";
            // 
            // cbxResolutions
            // 
            cbxResolutions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxResolutions.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            cbxResolutions.FormattingEnabled = true;
            cbxResolutions.Location = new System.Drawing.Point(22, 185);
            cbxResolutions.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            cbxResolutions.Name = "cbxResolutions";
            cbxResolutions.Size = new System.Drawing.Size(523, 29);
            cbxResolutions.TabIndex = 3;
            // 
            // rbtnChangeResolution
            // 
            rbtnChangeResolution.AutoSize = true;
            rbtnChangeResolution.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            rbtnChangeResolution.Location = new System.Drawing.Point(284, 154);
            rbtnChangeResolution.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            rbtnChangeResolution.Name = "rbtnChangeResolution";
            rbtnChangeResolution.Size = new System.Drawing.Size(236, 23);
            rbtnChangeResolution.TabIndex = 2;
            rbtnChangeResolution.Text = "اختيار دقة محددة من القائمة";
            rbtnChangeResolution.UseVisualStyleBackColor = true;
            rbtnChangeResolution.CheckedChanged += this.rbtnChangeResolution_CheckedChanged;
            // 
            // rbtnFirstResolution
            // 
            rbtnFirstResolution.AutoSize = true;
            rbtnFirstResolution.Checked = true;
            rbtnFirstResolution.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            rbtnFirstResolution.Location = new System.Drawing.Point(237, 100);
            rbtnFirstResolution.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            rbtnFirstResolution.Name = "rbtnFirstResolution";
            rbtnFirstResolution.Size = new System.Drawing.Size(283, 23);
            rbtnFirstResolution.TabIndex = 1;
            rbtnFirstResolution.TabStop = true;
            rbtnFirstResolution.Text = "استخدام الدقة الأساسية للشاشة";
            rbtnFirstResolution.UseVisualStyleBackColor = true;
            rbtnFirstResolution.CheckedChanged += this.rbtnFirstResolution_CheckedChanged;
            // 
            // rbtnRecomended
            // 
            rbtnRecomended.AutoSize = true;
            rbtnRecomended.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            rbtnRecomended.Location = new System.Drawing.Point(269, 50);
            rbtnRecomended.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            rbtnRecomended.Name = "rbtnRecomended";
            rbtnRecomended.Size = new System.Drawing.Size(252, 23);
            rbtnRecomended.TabIndex = 0;
            rbtnRecomended.Text = "الدقة الموصى بها (1366 X 768)";
            rbtnRecomended.UseVisualStyleBackColor = true;
            rbtnRecomended.CheckedChanged += this.rbtnRecomended_CheckedChanged;
            // 
            // btnApplyResolution
            // 
            btnApplyResolution.Appearance.BackColor = System.Drawing.Color.FromArgb(124, 58, 237);
            btnApplyResolution.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            btnApplyResolution.Appearance.ForeColor = System.Drawing.Color.White;
            btnApplyResolution.Appearance.Options.UseBackColor = true;
            btnApplyResolution.Appearance.Options.UseFont = true;
            btnApplyResolution.Appearance.Options.UseForeColor = true;
            btnApplyResolution.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            btnApplyResolution.Cursor = System.Windows.Forms.Cursors.Hand;
            btnApplyResolution.Location = new System.Drawing.Point(22, 480);
            btnApplyResolution.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            btnApplyResolution.Name = "btnApplyResolution";
            btnApplyResolution.Size = new System.Drawing.Size(524, 48);
            btnApplyResolution.TabIndex = 5;
            btnApplyResolution.Text = "🖥️  تطبيق وتغيير أبعاد العرض (Apply Resolution)";
            btnApplyResolution.Click += this.btnApplyResolution_Click;
            // 
            // grpCheckoutOptions
            // 
            grpCheckoutOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            grpCheckoutOptions.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            grpCheckoutOptions.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(109, 40, 217);
            grpCheckoutOptions.AppearanceCaption.Options.UseFont = true;
            grpCheckoutOptions.AppearanceCaption.Options.UseForeColor = true;
            grpCheckoutOptions.Controls.Add(tsShow2ndTot);
            grpCheckoutOptions.Controls.Add(lblShow2ndTot);
            grpCheckoutOptions.Controls.Add(tsSaveBillByUser);
            grpCheckoutOptions.Controls.Add(lblSaveBillByUser);
            grpCheckoutOptions.Controls.Add(tsEnableTaxes);
            grpCheckoutOptions.Controls.Add(lblEnableTaxes);
            grpCheckoutOptions.Controls.Add(tsAllowDiscount);
            grpCheckoutOptions.Controls.Add(lblAllowDiscount);
            grpCheckoutOptions.Controls.Add(nudMaxDiscountSale);
            grpCheckoutOptions.Controls.Add(lblMaxDisc);
            grpCheckoutOptions.Location = new System.Drawing.Point(642, 25);
            grpCheckoutOptions.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            grpCheckoutOptions.Name = "grpCheckoutOptions";
            grpCheckoutOptions.Size = new System.Drawing.Size(684, 566);
            grpCheckoutOptions.TabIndex = 0;
            grpCheckoutOptions.Text = "سياسات نقطة البيع والحسابات (POS Policy)";
            // 
            // tsShow2ndTot
            // 
            tsShow2ndTot.EditValue = true;
            tsShow2ndTot.Location = new System.Drawing.Point(28, 336);
            tsShow2ndTot.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsShow2ndTot.Name = "tsShow2ndTot";
            tsShow2ndTot.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsShow2ndTot.Properties.Appearance.Options.UseFont = true;
            tsShow2ndTot.Properties.AutoHeight = false;
            tsShow2ndTot.Properties.OffText = "إيقاف";
            tsShow2ndTot.Properties.OnText = "تشغيل";
            tsShow2ndTot.Size = new System.Drawing.Size(141, 28);
            tsShow2ndTot.TabIndex = 7;
            // 
            // lblShow2ndTot
            // 
            lblShow2ndTot.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblShow2ndTot.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblShow2ndTot.Appearance.Options.UseFont = true;
            lblShow2ndTot.Appearance.Options.UseForeColor = true;
            lblShow2ndTot.Location = new System.Drawing.Point(335, 339);
            lblShow2ndTot.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblShow2ndTot.Name = "lblShow2ndTot";
            lblShow2ndTot.Size = new System.Drawing.Size(300, 19);
            lblShow2ndTot.TabIndex = 7;
            lblShow2ndTot.Text = "إظهار الإجمالي الثاني للعملة في الفاتورة:";
            // 
            // tsSaveBillByUser
            // 
            tsSaveBillByUser.Location = new System.Drawing.Point(28, 266);
            tsSaveBillByUser.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsSaveBillByUser.Name = "tsSaveBillByUser";
            tsSaveBillByUser.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsSaveBillByUser.Properties.Appearance.Options.UseFont = true;
            tsSaveBillByUser.Properties.AutoHeight = false;
            tsSaveBillByUser.Properties.OffText = "إيقاف";
            tsSaveBillByUser.Properties.OnText = "تشغيل";
            tsSaveBillByUser.Size = new System.Drawing.Size(141, 28);
            tsSaveBillByUser.TabIndex = 6;
            // 
            // lblSaveBillByUser
            // 
            lblSaveBillByUser.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblSaveBillByUser.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblSaveBillByUser.Appearance.Options.UseFont = true;
            lblSaveBillByUser.Appearance.Options.UseForeColor = true;
            lblSaveBillByUser.Location = new System.Drawing.Point(294, 269);
            lblSaveBillByUser.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblSaveBillByUser.Name = "lblSaveBillByUser";
            lblSaveBillByUser.Size = new System.Drawing.Size(341, 19);
            lblSaveBillByUser.TabIndex = 6;
            lblSaveBillByUser.Text = "تقييد حفظ الفاتورة باسم الكاشير الحالي فقط:";
            // 
            // tsEnableTaxes
            // 
            tsEnableTaxes.Location = new System.Drawing.Point(28, 195);
            tsEnableTaxes.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsEnableTaxes.Name = "tsEnableTaxes";
            tsEnableTaxes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsEnableTaxes.Properties.Appearance.Options.UseFont = true;
            tsEnableTaxes.Properties.AutoHeight = false;
            tsEnableTaxes.Properties.OffText = "إيقاف";
            tsEnableTaxes.Properties.OnText = "تشغيل";
            tsEnableTaxes.Size = new System.Drawing.Size(141, 28);
            tsEnableTaxes.TabIndex = 3;
            // 
            // lblEnableTaxes
            // 
            lblEnableTaxes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblEnableTaxes.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblEnableTaxes.Appearance.Options.UseFont = true;
            lblEnableTaxes.Appearance.Options.UseForeColor = true;
            lblEnableTaxes.Location = new System.Drawing.Point(307, 198);
            lblEnableTaxes.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblEnableTaxes.Name = "lblEnableTaxes";
            lblEnableTaxes.Size = new System.Drawing.Size(328, 19);
            lblEnableTaxes.TabIndex = 3;
            lblEnableTaxes.Text = "تفعيل واحتساب ضريبة القيمة المضافة (VAT):";
            // 
            // tsAllowDiscount
            // 
            tsAllowDiscount.Location = new System.Drawing.Point(28, 125);
            tsAllowDiscount.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            tsAllowDiscount.Name = "tsAllowDiscount";
            tsAllowDiscount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            tsAllowDiscount.Properties.Appearance.Options.UseFont = true;
            tsAllowDiscount.Properties.AutoHeight = false;
            tsAllowDiscount.Properties.OffText = "إيقاف";
            tsAllowDiscount.Properties.OnText = "تشغيل";
            tsAllowDiscount.Size = new System.Drawing.Size(141, 28);
            tsAllowDiscount.TabIndex = 0;
            // 
            // lblAllowDiscount
            // 
            lblAllowDiscount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            lblAllowDiscount.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblAllowDiscount.Appearance.Options.UseFont = true;
            lblAllowDiscount.Appearance.Options.UseForeColor = true;
            lblAllowDiscount.Location = new System.Drawing.Point(326, 134);
            lblAllowDiscount.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblAllowDiscount.Name = "lblAllowDiscount";
            lblAllowDiscount.Size = new System.Drawing.Size(309, 19);
            lblAllowDiscount.TabIndex = 0;
            lblAllowDiscount.Text = "السماح بمنح خصومات على فواتير المبيعات:";
            // 
            // nudMaxDiscountSale
            // 
            nudMaxDiscountSale.EditValue = new decimal(new int[] { 10, 0, 0, 0 });
            nudMaxDiscountSale.Location = new System.Drawing.Point(58, 78);
            nudMaxDiscountSale.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            nudMaxDiscountSale.Name = "nudMaxDiscountSale";
            nudMaxDiscountSale.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            nudMaxDiscountSale.Properties.Appearance.Options.UseFont = true;
            nudMaxDiscountSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nudMaxDiscountSale.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            nudMaxDiscountSale.Size = new System.Drawing.Size(111, 28);
            nudMaxDiscountSale.TabIndex = 2;
            // 
            // lblMaxDisc
            // 
            lblMaxDisc.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            lblMaxDisc.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            lblMaxDisc.Appearance.Options.UseFont = true;
            lblMaxDisc.Appearance.Options.UseForeColor = true;
            lblMaxDisc.Location = new System.Drawing.Point(400, 87);
            lblMaxDisc.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            lblMaxDisc.Name = "lblMaxDisc";
            lblMaxDisc.Size = new System.Drawing.Size(235, 19);
            lblMaxDisc.TabIndex = 1;
            lblMaxDisc.Text = "الحد الأقصى للخصم المسموح %:";
            // 
            // frmGeneralSettingsModern
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1369, 806);
            Controls.Add(tabMain);
            Controls.Add(pnlBottomFooter);
            Controls.Add(pnlTopHeader);
            Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.ShowIcon = false;
            Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGeneralSettingsModern";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "مركز الإعدادات العامة والتهيئة الموحدة";
            ((System.ComponentModel.ISupportInitialize)pnlTopHeader).EndInit();
            pnlTopHeader.ResumeLayout(false);
            pnlTopHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picHeaderIcon.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlBottomFooter).EndInit();
            pnlBottomFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabMain).EndInit();
            tabMain.ResumeLayout(false);
            tabCompany.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpTaxQR).EndInit();
            grpTaxQR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picQR.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpLogo).EndInit();
            grpLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picCompany.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpStoreInfo).EndInit();
            grpStoreInfo.ResumeLayout(false);
            grpStoreInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCompTaxNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompCRNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompPhone2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompPhone1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCompName.Properties).EndInit();
            tabPrinters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpPrintPolicies).EndInit();
            grpPrintPolicies.ResumeLayout(false);
            grpPrintPolicies.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tsAutoPrintPurchase.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsAutoPrintSale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudPurchaseCopier.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudReceiptCopier.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgPurchasePrintKind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgSalePrintKind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpPrinterDevices).EndInit();
            grpPrinterDevices.ResumeLayout(false);
            grpPrinterDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxCopierPrinter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableCopierDevice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxBarcodeLabelPrinter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxA4Printer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxReceiptPrinter.Properties).EndInit();
            tabCashDrawer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpDrawerConsole).EndInit();
            grpDrawerConsole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)recConsoleLog.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpDrawerConfig).EndInit();
            grpDrawerConfig.ResumeLayout(false);
            grpDrawerConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbxComPort.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsUseComPort.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomDrawerCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxPredefinedCommands.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxDrawerBrand.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableDrawer.Properties).EndInit();
            tabScaleBarcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpScaleSimulator).EndInit();
            grpScaleSimulator.ResumeLayout(false);
            grpScaleSimulator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtSampleBarcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpScaleConfig).EndInit();
            grpScaleConfig.ResumeLayout(false);
            grpScaleConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudDivideValueBy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsIgnoreCheckDigit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudValueCodeLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgScaleValueMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudProductCodeLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudTotalBarcodeLength.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtScalePrefix.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableScale.Properties).EndInit();
            tabPosPolicies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grpScreenRes).EndInit();
            grpScreenRes.ResumeLayout(false);
            grpScreenRes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grpCheckoutOptions).EndInit();
            grpCheckoutOptions.ResumeLayout(false);
            grpCheckoutOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tsShow2ndTot.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsSaveBillByUser.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsEnableTaxes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tsAllowDiscount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMaxDiscountSale.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
