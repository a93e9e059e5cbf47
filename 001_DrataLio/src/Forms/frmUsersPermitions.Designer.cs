namespace DrataLio.Forms
{
    partial class frmUsersPermitions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsersPermitions));
            this.PermitionsControl = new DevExpress.XtraTab.XtraTabControl();
            this.MainMenuPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.checkBuyPage = new System.Windows.Forms.CheckBox();
            this.checkSalePage = new System.Windows.Forms.CheckBox();
            this.checkWithoutAnalysis = new System.Windows.Forms.CheckBox();
            this.checkAnalysis = new System.Windows.Forms.CheckBox();
            this.SalePage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkSaleReportDEL = new System.Windows.Forms.CheckBox();
            this.checkPointOfSale = new System.Windows.Forms.CheckBox();
            this.checkSaleReport = new System.Windows.Forms.CheckBox();
            this.checkSaleProfit = new System.Windows.Forms.CheckBox();
            this.checkSale = new System.Windows.Forms.CheckBox();
            this.BuyPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkBuyReportDEL = new System.Windows.Forms.CheckBox();
            this.checkSupOrderReport = new System.Windows.Forms.CheckBox();
            this.checkSupplyOrder = new System.Windows.Forms.CheckBox();
            this.checkBuyReport = new System.Windows.Forms.CheckBox();
            this.checkBuy = new System.Windows.Forms.CheckBox();
            this.ReturnPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkReturnsDel = new System.Windows.Forms.CheckBox();
            this.checkBuyOutBill = new System.Windows.Forms.CheckBox();
            this.checkSaleOutBill = new System.Windows.Forms.CheckBox();
            this.checkReturnReports = new System.Windows.Forms.CheckBox();
            this.checkReturn = new System.Windows.Forms.CheckBox();
            this.CustomerPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkCustomersDebtReport = new System.Windows.Forms.CheckBox();
            this.chkDellAllCus = new System.Windows.Forms.CheckBox();
            this.checkCustTrans = new System.Windows.Forms.CheckBox();
            this.checkCustomers = new System.Windows.Forms.CheckBox();
            this.SupplierPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkSuppliersDebtReport = new System.Windows.Forms.CheckBox();
            this.chkDellAllSup = new System.Windows.Forms.CheckBox();
            this.checkSupTrans = new System.Windows.Forms.CheckBox();
            this.checkSupplier = new System.Windows.Forms.CheckBox();
            this.StorePage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkRealyGard = new System.Windows.Forms.CheckBox();
            this.checkBadItems = new System.Windows.Forms.CheckBox();
            this.checkStoreReport = new System.Windows.Forms.CheckBox();
            this.checkTransfirItems = new System.Windows.Forms.CheckBox();
            this.checkProductView = new System.Windows.Forms.CheckBox();
            this.checkItemsMove = new System.Windows.Forms.CheckBox();
            this.checkFirstTerm = new System.Windows.Forms.CheckBox();
            this.checkGardStore = new System.Windows.Forms.CheckBox();
            this.checkStore = new System.Windows.Forms.CheckBox();
            this.DesAndTaxPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkTaxReport = new System.Windows.Forms.CheckBox();
            this.checkSanadSarfKabdReport = new System.Windows.Forms.CheckBox();
            this.checkSanadSarf = new System.Windows.Forms.CheckBox();
            this.checkSanadKabd = new System.Windows.Forms.CheckBox();
            this.checkExpenseReports = new System.Windows.Forms.CheckBox();
            this.checkManageExpenses = new System.Windows.Forms.CheckBox();
            this.checkAddExpenseType = new System.Windows.Forms.CheckBox();
            this.SafeAndBanksPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkUseBank = new System.Windows.Forms.CheckBox();
            this.checkTreasuryReports = new System.Windows.Forms.CheckBox();
            this.checkViewAllBalances = new System.Windows.Forms.CheckBox();
            this.checkTransfer = new System.Windows.Forms.CheckBox();
            this.checkChangeSafes = new System.Windows.Forms.CheckBox();
            this.checkWithdraw = new System.Windows.Forms.CheckBox();
            this.checkDeposit = new System.Windows.Forms.CheckBox();
            this.checkViewSafes = new System.Windows.Forms.CheckBox();
            this.EmployeePage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkDeductions = new System.Windows.Forms.CheckBox();
            this.checkSolfa = new System.Windows.Forms.CheckBox();
            this.checkEmployeeReports = new System.Windows.Forms.CheckBox();
            this.checkSalary = new System.Windows.Forms.CheckBox();
            this.checkBorrow = new System.Windows.Forms.CheckBox();
            this.checkEmployee = new System.Windows.Forms.CheckBox();
            this.ReportPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkDailyReport = new System.Windows.Forms.CheckBox();
            this.checkSupinRp = new System.Windows.Forms.CheckBox();
            this.checkCustinRp = new System.Windows.Forms.CheckBox();
            this.SettingsPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkFixQty = new System.Windows.Forms.CheckBox();
            this.checkCurrency = new System.Windows.Forms.CheckBox();
            this.checkDataZero = new System.Windows.Forms.CheckBox();
            this.checkServer = new System.Windows.Forms.CheckBox();
            this.checkRegistiration = new System.Windows.Forms.CheckBox();
            this.checkGroups = new System.Windows.Forms.CheckBox();
            this.checkUnits = new System.Windows.Forms.CheckBox();
            this.checkExcel = new System.Windows.Forms.CheckBox();
            this.checkProducts = new System.Windows.Forms.CheckBox();
            this.checkSettings = new System.Windows.Forms.CheckBox();
            this.BackupPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBackUpSettings = new System.Windows.Forms.CheckBox();
            this.checkRestore = new System.Windows.Forms.CheckBox();
            this.checkBackup = new System.Windows.Forms.CheckBox();
            this.tabUserManagement = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkViewUsers = new System.Windows.Forms.CheckBox();
            this.checkPrintBarcode = new System.Windows.Forms.CheckBox();
            this.checkDeleteUser = new System.Windows.Forms.CheckBox();
            this.checkUserPermissions = new System.Windows.Forms.CheckBox();
            this.checkEditUser = new System.Windows.Forms.CheckBox();
            this.checkChangePassword = new System.Windows.Forms.CheckBox();
            this.checkAddUser = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxUsers = new System.Windows.Forms.ComboBox();
            this.btnPermitions = new DevExpress.XtraEditors.SimpleButton();
            this.checkAll = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.PermitionsControl)).BeginInit();
            this.PermitionsControl.SuspendLayout();
            this.MainMenuPage.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.SalePage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.BuyPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.ReturnPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.CustomerPage.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SupplierPage.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.StorePage.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.DesAndTaxPage.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SafeAndBanksPage.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.EmployeePage.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.ReportPage.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SettingsPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.BackupPage.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabUserManagement.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.SuspendLayout();
            // 
            // PermitionsControl
            // 
            this.PermitionsControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PermitionsControl.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PermitionsControl.Appearance.ForeColor = System.Drawing.Color.White;
            this.PermitionsControl.Appearance.Options.UseFont = true;
            this.PermitionsControl.Appearance.Options.UseForeColor = true;
            this.PermitionsControl.Appearance.Options.UseTextOptions = true;
            this.PermitionsControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PermitionsControl.AppearancePage.Header.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PermitionsControl.AppearancePage.Header.Options.UseFont = true;
            this.PermitionsControl.AppearancePage.Header.Options.UseTextOptions = true;
            this.PermitionsControl.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PermitionsControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.PermitionsControl.Location = new System.Drawing.Point(3, 96);
            this.PermitionsControl.LookAndFeel.SkinName = "The Asphalt World";
            this.PermitionsControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PermitionsControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.PermitionsControl.Name = "PermitionsControl";
            this.PermitionsControl.SelectedTabPage = this.MainMenuPage;
            this.PermitionsControl.Size = new System.Drawing.Size(811, 348);
            this.PermitionsControl.TabIndex = 1;
            this.PermitionsControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.MainMenuPage,
            this.SalePage,
            this.BuyPage,
            this.ReturnPage,
            this.CustomerPage,
            this.SupplierPage,
            this.StorePage,
            this.DesAndTaxPage,
            this.SafeAndBanksPage,
            this.EmployeePage,
            this.ReportPage,
            this.SettingsPage,
            this.BackupPage,
            this.tabUserManagement});
            // 
            // MainMenuPage
            // 
            this.MainMenuPage.Controls.Add(this.groupBox13);
            this.MainMenuPage.Name = "MainMenuPage";
            this.MainMenuPage.Size = new System.Drawing.Size(802, 219);
            this.MainMenuPage.Text = "الصفحة الرئيسية";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.checkBuyPage);
            this.groupBox13.Controls.Add(this.checkSalePage);
            this.groupBox13.Controls.Add(this.checkWithoutAnalysis);
            this.groupBox13.Controls.Add(this.checkAnalysis);
            this.groupBox13.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox13.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox13.Location = new System.Drawing.Point(12, 8);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(770, 190);
            this.groupBox13.TabIndex = 42;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "صلاحيات التعامل مع الشاشة الرئيسية للمستخدم";
            // 
            // checkBuyPage
            // 
            this.checkBuyPage.AutoSize = true;
            this.checkBuyPage.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBuyPage.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBuyPage.Location = new System.Drawing.Point(76, 99);
            this.checkBuyPage.Name = "checkBuyPage";
            this.checkBuyPage.Size = new System.Drawing.Size(175, 26);
            this.checkBuyPage.TabIndex = 36;
            this.checkBuyPage.Text = "صفحة المشتريات";
            this.checkBuyPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBuyPage.UseVisualStyleBackColor = true;
            this.checkBuyPage.CheckedChanged += new System.EventHandler(this.checkBuyPage_CheckedChanged);
            // 
            // checkSalePage
            // 
            this.checkSalePage.AutoSize = true;
            this.checkSalePage.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSalePage.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSalePage.Location = new System.Drawing.Point(93, 55);
            this.checkSalePage.Name = "checkSalePage";
            this.checkSalePage.Size = new System.Drawing.Size(158, 26);
            this.checkSalePage.TabIndex = 36;
            this.checkSalePage.Text = "صفحة المبيعات";
            this.checkSalePage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSalePage.UseVisualStyleBackColor = true;
            this.checkSalePage.CheckedChanged += new System.EventHandler(this.checkSalePage_CheckedChanged);
            // 
            // checkWithoutAnalysis
            // 
            this.checkWithoutAnalysis.AutoSize = true;
            this.checkWithoutAnalysis.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkWithoutAnalysis.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkWithoutAnalysis.Location = new System.Drawing.Point(528, 99);
            this.checkWithoutAnalysis.Name = "checkWithoutAnalysis";
            this.checkWithoutAnalysis.Size = new System.Drawing.Size(231, 26);
            this.checkWithoutAnalysis.TabIndex = 35;
            this.checkWithoutAnalysis.Text = "أدمن بدون صفحة التحليل";
            this.checkWithoutAnalysis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkWithoutAnalysis.UseVisualStyleBackColor = true;
            this.checkWithoutAnalysis.CheckedChanged += new System.EventHandler(this.checkWithoutAnalysis_CheckedChanged);
            // 
            // checkAnalysis
            // 
            this.checkAnalysis.AutoSize = true;
            this.checkAnalysis.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAnalysis.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkAnalysis.Location = new System.Drawing.Point(339, 55);
            this.checkAnalysis.Name = "checkAnalysis";
            this.checkAnalysis.Size = new System.Drawing.Size(420, 26);
            this.checkAnalysis.TabIndex = 35;
            this.checkAnalysis.Text = "الصفحة الرئيسية للأدمن العام ( صفحة التحليل )";
            this.checkAnalysis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkAnalysis.UseVisualStyleBackColor = true;
            this.checkAnalysis.CheckedChanged += new System.EventHandler(this.checkAnalysis_CheckedChanged);
            // 
            // SalePage
            // 
            this.SalePage.Controls.Add(this.groupBox1);
            this.SalePage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SalePage.ImageOptions.Image")));
            this.SalePage.Name = "SalePage";
            this.SalePage.Size = new System.Drawing.Size(802, 219);
            this.SalePage.Text = "المبيعات";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkSaleReportDEL);
            this.groupBox1.Controls.Add(this.checkPointOfSale);
            this.groupBox1.Controls.Add(this.checkSaleReport);
            this.groupBox1.Controls.Add(this.checkSaleProfit);
            this.groupBox1.Controls.Add(this.checkSale);
            this.groupBox1.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox1.Location = new System.Drawing.Point(12, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 190);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "صلاحيات التعامل مع الشاشات داخل قائمة المبيعات";
            // 
            // chkSaleReportDEL
            // 
            this.chkSaleReportDEL.AutoSize = true;
            this.chkSaleReportDEL.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSaleReportDEL.ForeColor = System.Drawing.Color.Red;
            this.chkSaleReportDEL.Location = new System.Drawing.Point(557, 135);
            this.chkSaleReportDEL.Name = "chkSaleReportDEL";
            this.chkSaleReportDEL.Size = new System.Drawing.Size(191, 26);
            this.chkSaleReportDEL.TabIndex = 41;
            this.chkSaleReportDEL.Text = "حذف فاتورة مبيعات";
            this.chkSaleReportDEL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkSaleReportDEL.UseVisualStyleBackColor = true;
            // 
            // checkPointOfSale
            // 
            this.checkPointOfSale.AutoSize = true;
            this.checkPointOfSale.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkPointOfSale.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkPointOfSale.Location = new System.Drawing.Point(365, 38);
            this.checkPointOfSale.Name = "checkPointOfSale";
            this.checkPointOfSale.Size = new System.Drawing.Size(153, 26);
            this.checkPointOfSale.TabIndex = 39;
            this.checkPointOfSale.Text = "مبيعات كاشير";
            this.checkPointOfSale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkPointOfSale.UseVisualStyleBackColor = true;
            // 
            // checkSaleReport
            // 
            this.checkSaleReport.AutoSize = true;
            this.checkSaleReport.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSaleReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSaleReport.Location = new System.Drawing.Point(594, 88);
            this.checkSaleReport.Name = "checkSaleReport";
            this.checkSaleReport.Size = new System.Drawing.Size(154, 26);
            this.checkSaleReport.TabIndex = 37;
            this.checkSaleReport.Text = "تقارير المبيعات";
            this.checkSaleReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSaleReport.UseVisualStyleBackColor = true;
            // 
            // checkSaleProfit
            // 
            this.checkSaleProfit.AutoSize = true;
            this.checkSaleProfit.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSaleProfit.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSaleProfit.Location = new System.Drawing.Point(374, 88);
            this.checkSaleProfit.Name = "checkSaleProfit";
            this.checkSaleProfit.Size = new System.Drawing.Size(144, 26);
            this.checkSaleProfit.TabIndex = 36;
            this.checkSaleProfit.Text = "ارباح المبيعات";
            this.checkSaleProfit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSaleProfit.UseVisualStyleBackColor = true;
            // 
            // checkSale
            // 
            this.checkSale.AutoSize = true;
            this.checkSale.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSale.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSale.Location = new System.Drawing.Point(581, 38);
            this.checkSale.Name = "checkSale";
            this.checkSale.Size = new System.Drawing.Size(167, 26);
            this.checkSale.TabIndex = 35;
            this.checkSale.Text = "اضافة عملية بيع";
            this.checkSale.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSale.UseVisualStyleBackColor = true;
            // 
            // BuyPage
            // 
            this.BuyPage.Controls.Add(this.groupBox3);
            this.BuyPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BuyPage.ImageOptions.Image")));
            this.BuyPage.Name = "BuyPage";
            this.BuyPage.Size = new System.Drawing.Size(802, 219);
            this.BuyPage.Text = "المشتريات";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkBuyReportDEL);
            this.groupBox3.Controls.Add(this.checkSupOrderReport);
            this.groupBox3.Controls.Add(this.checkSupplyOrder);
            this.groupBox3.Controls.Add(this.checkBuyReport);
            this.groupBox3.Controls.Add(this.checkBuy);
            this.groupBox3.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox3.Location = new System.Drawing.Point(12, 9);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 190);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "صلاحيات التعامل مع الشاشات داخل قائمة المشتريات";
            // 
            // chkBuyReportDEL
            // 
            this.chkBuyReportDEL.AutoSize = true;
            this.chkBuyReportDEL.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBuyReportDEL.ForeColor = System.Drawing.Color.Red;
            this.chkBuyReportDEL.Location = new System.Drawing.Point(552, 131);
            this.chkBuyReportDEL.Name = "chkBuyReportDEL";
            this.chkBuyReportDEL.Size = new System.Drawing.Size(208, 26);
            this.chkBuyReportDEL.TabIndex = 42;
            this.chkBuyReportDEL.Text = "حذف فاتورة مشتريات";
            this.chkBuyReportDEL.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkBuyReportDEL.UseVisualStyleBackColor = true;
            // 
            // checkSupOrderReport
            // 
            this.checkSupOrderReport.AutoSize = true;
            this.checkSupOrderReport.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSupOrderReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSupOrderReport.Location = new System.Drawing.Point(338, 38);
            this.checkSupOrderReport.Name = "checkSupOrderReport";
            this.checkSupOrderReport.Size = new System.Drawing.Size(184, 26);
            this.checkSupOrderReport.TabIndex = 39;
            this.checkSupOrderReport.Text = "تقرير طلبات التوريد";
            this.checkSupOrderReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSupOrderReport.UseVisualStyleBackColor = true;
            // 
            // checkSupplyOrder
            // 
            this.checkSupplyOrder.AutoSize = true;
            this.checkSupplyOrder.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSupplyOrder.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSupplyOrder.Location = new System.Drawing.Point(643, 83);
            this.checkSupplyOrder.Name = "checkSupplyOrder";
            this.checkSupplyOrder.Size = new System.Drawing.Size(114, 26);
            this.checkSupplyOrder.TabIndex = 38;
            this.checkSupplyOrder.Text = "طلب توريد";
            this.checkSupplyOrder.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSupplyOrder.UseVisualStyleBackColor = true;
            // 
            // checkBuyReport
            // 
            this.checkBuyReport.AutoSize = true;
            this.checkBuyReport.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBuyReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBuyReport.Location = new System.Drawing.Point(351, 83);
            this.checkBuyReport.Name = "checkBuyReport";
            this.checkBuyReport.Size = new System.Drawing.Size(171, 26);
            this.checkBuyReport.TabIndex = 36;
            this.checkBuyReport.Text = "تقارير المشتريات";
            this.checkBuyReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBuyReport.UseVisualStyleBackColor = true;
            // 
            // checkBuy
            // 
            this.checkBuy.AutoSize = true;
            this.checkBuy.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBuy.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBuy.Location = new System.Drawing.Point(575, 38);
            this.checkBuy.Name = "checkBuy";
            this.checkBuy.Size = new System.Drawing.Size(182, 26);
            this.checkBuy.TabIndex = 35;
            this.checkBuy.Text = "اضافة عملية شراء";
            this.checkBuy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBuy.UseVisualStyleBackColor = true;
            // 
            // ReturnPage
            // 
            this.ReturnPage.Appearance.PageClient.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReturnPage.Appearance.PageClient.Options.UseFont = true;
            this.ReturnPage.Controls.Add(this.groupBox4);
            this.ReturnPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ReturnPage.ImageOptions.Image")));
            this.ReturnPage.Name = "ReturnPage";
            this.ReturnPage.Size = new System.Drawing.Size(802, 219);
            this.ReturnPage.Text = "المرتجعات";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkReturnsDel);
            this.groupBox4.Controls.Add(this.checkBuyOutBill);
            this.groupBox4.Controls.Add(this.checkSaleOutBill);
            this.groupBox4.Controls.Add(this.checkReturnReports);
            this.groupBox4.Controls.Add(this.checkReturn);
            this.groupBox4.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox4.Location = new System.Drawing.Point(12, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(770, 190);
            this.groupBox4.TabIndex = 41;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "صلاحيات التعامل مع الشاشات داخل قائمة المرتجعات";
            // 
            // checkReturnsDel
            // 
            this.checkReturnsDel.AutoSize = true;
            this.checkReturnsDel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkReturnsDel.ForeColor = System.Drawing.Color.Red;
            this.checkReturnsDel.Location = new System.Drawing.Point(548, 135);
            this.checkReturnsDel.Name = "checkReturnsDel";
            this.checkReturnsDel.Size = new System.Drawing.Size(201, 26);
            this.checkReturnsDel.TabIndex = 39;
            this.checkReturnsDel.Text = "حذف فاتورة مرتجعات";
            this.checkReturnsDel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkReturnsDel.UseVisualStyleBackColor = true;
            // 
            // checkBuyOutBill
            // 
            this.checkBuyOutBill.AutoSize = true;
            this.checkBuyOutBill.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBuyOutBill.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBuyOutBill.Location = new System.Drawing.Point(245, 87);
            this.checkBuyOutBill.Name = "checkBuyOutBill";
            this.checkBuyOutBill.Size = new System.Drawing.Size(184, 26);
            this.checkBuyOutBill.TabIndex = 38;
            this.checkBuyOutBill.Text = "مرتجعات مشتريات";
            this.checkBuyOutBill.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBuyOutBill.UseVisualStyleBackColor = true;
            // 
            // checkSaleOutBill
            // 
            this.checkSaleOutBill.AutoSize = true;
            this.checkSaleOutBill.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSaleOutBill.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSaleOutBill.Location = new System.Drawing.Point(582, 87);
            this.checkSaleOutBill.Name = "checkSaleOutBill";
            this.checkSaleOutBill.Size = new System.Drawing.Size(167, 26);
            this.checkSaleOutBill.TabIndex = 37;
            this.checkSaleOutBill.Text = "مرتجعات مبيعات";
            this.checkSaleOutBill.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSaleOutBill.UseVisualStyleBackColor = true;
            // 
            // checkReturnReports
            // 
            this.checkReturnReports.AutoSize = true;
            this.checkReturnReports.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkReturnReports.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkReturnReports.Location = new System.Drawing.Point(149, 42);
            this.checkReturnReports.Name = "checkReturnReports";
            this.checkReturnReports.Size = new System.Drawing.Size(280, 26);
            this.checkReturnReports.TabIndex = 36;
            this.checkReturnReports.Text = "تقارير المرتجعات ( بيع / شراء )";
            this.checkReturnReports.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkReturnReports.UseVisualStyleBackColor = true;
            // 
            // checkReturn
            // 
            this.checkReturn.AutoSize = true;
            this.checkReturn.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkReturn.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkReturn.Location = new System.Drawing.Point(475, 42);
            this.checkReturn.Name = "checkReturn";
            this.checkReturn.Size = new System.Drawing.Size(274, 26);
            this.checkReturn.TabIndex = 35;
            this.checkReturn.Text = "ادارة المرتجعات ( بيع / شراء )";
            this.checkReturn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkReturn.UseVisualStyleBackColor = true;
            // 
            // CustomerPage
            // 
            this.CustomerPage.Controls.Add(this.groupBox5);
            this.CustomerPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("CustomerPage.ImageOptions.Image")));
            this.CustomerPage.Name = "CustomerPage";
            this.CustomerPage.Size = new System.Drawing.Size(802, 219);
            this.CustomerPage.Text = "الزبائن";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkCustomersDebtReport);
            this.groupBox5.Controls.Add(this.chkDellAllCus);
            this.groupBox5.Controls.Add(this.checkCustTrans);
            this.groupBox5.Controls.Add(this.checkCustomers);
            this.groupBox5.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox5.Location = new System.Drawing.Point(15, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(770, 190);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "صلاحيات التعامل مع الشاشات داخل قائمة العملاء";
            // 
            // checkCustomersDebtReport
            // 
            this.checkCustomersDebtReport.AutoSize = true;
            this.checkCustomersDebtReport.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCustomersDebtReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkCustomersDebtReport.Location = new System.Drawing.Point(237, 119);
            this.checkCustomersDebtReport.Name = "checkCustomersDebtReport";
            this.checkCustomersDebtReport.Size = new System.Drawing.Size(225, 26);
            this.checkCustomersDebtReport.TabIndex = 39;
            this.checkCustomersDebtReport.Text = "تقرير حسابات كل الزبائن";
            this.checkCustomersDebtReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkCustomersDebtReport.UseVisualStyleBackColor = true;
            this.checkCustomersDebtReport.Visible = false;
            // 
            // chkDellAllCus
            // 
            this.chkDellAllCus.AutoSize = true;
            this.chkDellAllCus.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDellAllCus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkDellAllCus.Location = new System.Drawing.Point(552, 118);
            this.chkDellAllCus.Name = "chkDellAllCus";
            this.chkDellAllCus.Size = new System.Drawing.Size(173, 26);
            this.chkDellAllCus.TabIndex = 38;
            this.chkDellAllCus.Text = "حذف جميع الزبائن";
            this.chkDellAllCus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDellAllCus.UseVisualStyleBackColor = true;
            // 
            // checkCustTrans
            // 
            this.checkCustTrans.AutoSize = true;
            this.checkCustTrans.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCustTrans.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkCustTrans.Location = new System.Drawing.Point(312, 65);
            this.checkCustTrans.Name = "checkCustTrans";
            this.checkCustTrans.Size = new System.Drawing.Size(150, 26);
            this.checkCustTrans.TabIndex = 36;
            this.checkCustTrans.Text = "حسابات الزبائن";
            this.checkCustTrans.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkCustTrans.UseVisualStyleBackColor = true;
            this.checkCustTrans.Visible = false;
            // 
            // checkCustomers
            // 
            this.checkCustomers.AutoSize = true;
            this.checkCustomers.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCustomers.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkCustomers.Location = new System.Drawing.Point(591, 65);
            this.checkCustomers.Name = "checkCustomers";
            this.checkCustomers.Size = new System.Drawing.Size(134, 26);
            this.checkCustomers.TabIndex = 35;
            this.checkCustomers.Text = "بيانات الزبائن";
            this.checkCustomers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkCustomers.UseVisualStyleBackColor = true;
            // 
            // SupplierPage
            // 
            this.SupplierPage.Controls.Add(this.groupBox6);
            this.SupplierPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SupplierPage.ImageOptions.Image")));
            this.SupplierPage.Name = "SupplierPage";
            this.SupplierPage.Size = new System.Drawing.Size(802, 219);
            this.SupplierPage.Text = "الموردين";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkSuppliersDebtReport);
            this.groupBox6.Controls.Add(this.chkDellAllSup);
            this.groupBox6.Controls.Add(this.checkSupTrans);
            this.groupBox6.Controls.Add(this.checkSupplier);
            this.groupBox6.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox6.Location = new System.Drawing.Point(19, 15);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(770, 190);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "صلاحيات التعامل مع الشاشات داخل قائمة الموردين";
            // 
            // checkSuppliersDebtReport
            // 
            this.checkSuppliersDebtReport.AutoSize = true;
            this.checkSuppliersDebtReport.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSuppliersDebtReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSuppliersDebtReport.Location = new System.Drawing.Point(210, 130);
            this.checkSuppliersDebtReport.Name = "checkSuppliersDebtReport";
            this.checkSuppliersDebtReport.Size = new System.Drawing.Size(265, 26);
            this.checkSuppliersDebtReport.TabIndex = 42;
            this.checkSuppliersDebtReport.Text = "تقرير حسابات جميع الموردين";
            this.checkSuppliersDebtReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSuppliersDebtReport.UseVisualStyleBackColor = true;
            this.checkSuppliersDebtReport.Visible = false;
            // 
            // chkDellAllSup
            // 
            this.chkDellAllSup.AutoSize = true;
            this.chkDellAllSup.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDellAllSup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkDellAllSup.Location = new System.Drawing.Point(529, 130);
            this.chkDellAllSup.Name = "chkDellAllSup";
            this.chkDellAllSup.Size = new System.Drawing.Size(189, 26);
            this.chkDellAllSup.TabIndex = 41;
            this.chkDellAllSup.Text = "حذف جميع المودين";
            this.chkDellAllSup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkDellAllSup.UseVisualStyleBackColor = true;
            // 
            // checkSupTrans
            // 
            this.checkSupTrans.AutoSize = true;
            this.checkSupTrans.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSupTrans.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSupTrans.Location = new System.Drawing.Point(303, 68);
            this.checkSupTrans.Name = "checkSupTrans";
            this.checkSupTrans.Size = new System.Drawing.Size(172, 26);
            this.checkSupTrans.TabIndex = 39;
            this.checkSupTrans.Text = "حسابات الموردين";
            this.checkSupTrans.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSupTrans.UseVisualStyleBackColor = true;
            this.checkSupTrans.Visible = false;
            // 
            // checkSupplier
            // 
            this.checkSupplier.AutoSize = true;
            this.checkSupplier.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSupplier.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSupplier.Location = new System.Drawing.Point(562, 68);
            this.checkSupplier.Name = "checkSupplier";
            this.checkSupplier.Size = new System.Drawing.Size(156, 26);
            this.checkSupplier.TabIndex = 38;
            this.checkSupplier.Text = "بيانات الموردين";
            this.checkSupplier.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSupplier.UseVisualStyleBackColor = true;
            // 
            // StorePage
            // 
            this.StorePage.Controls.Add(this.groupBox7);
            this.StorePage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("StorePage.ImageOptions.Image")));
            this.StorePage.Name = "StorePage";
            this.StorePage.Size = new System.Drawing.Size(802, 219);
            this.StorePage.Text = "المخازن";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkRealyGard);
            this.groupBox7.Controls.Add(this.checkBadItems);
            this.groupBox7.Controls.Add(this.checkStoreReport);
            this.groupBox7.Controls.Add(this.checkTransfirItems);
            this.groupBox7.Controls.Add(this.checkProductView);
            this.groupBox7.Controls.Add(this.checkItemsMove);
            this.groupBox7.Controls.Add(this.checkFirstTerm);
            this.groupBox7.Controls.Add(this.checkGardStore);
            this.groupBox7.Controls.Add(this.checkStore);
            this.groupBox7.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox7.Location = new System.Drawing.Point(19, 15);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(770, 190);
            this.groupBox7.TabIndex = 41;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "صلاحيات التعامل مع الشاشات داخل قائمة المخازن";
            // 
            // checkRealyGard
            // 
            this.checkRealyGard.AutoSize = true;
            this.checkRealyGard.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRealyGard.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkRealyGard.Location = new System.Drawing.Point(566, 121);
            this.checkRealyGard.Name = "checkRealyGard";
            this.checkRealyGard.Size = new System.Drawing.Size(193, 26);
            this.checkRealyGard.TabIndex = 40;
            this.checkRealyGard.Text = "الجرد الفعلي للمخزن";
            this.checkRealyGard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkRealyGard.UseVisualStyleBackColor = true;
            // 
            // checkBadItems
            // 
            this.checkBadItems.AutoSize = true;
            this.checkBadItems.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBadItems.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBadItems.Location = new System.Drawing.Point(41, 79);
            this.checkBadItems.Name = "checkBadItems";
            this.checkBadItems.Size = new System.Drawing.Size(295, 26);
            this.checkBadItems.TabIndex = 39;
            this.checkBadItems.Text = "اخراج المنتجات التالفة من المخزن";
            this.checkBadItems.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBadItems.UseVisualStyleBackColor = true;
            // 
            // checkStoreReport
            // 
            this.checkStoreReport.AutoSize = true;
            this.checkStoreReport.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkStoreReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkStoreReport.Location = new System.Drawing.Point(197, 121);
            this.checkStoreReport.Name = "checkStoreReport";
            this.checkStoreReport.Size = new System.Drawing.Size(139, 26);
            this.checkStoreReport.TabIndex = 38;
            this.checkStoreReport.Text = "تقارير المخازن";
            this.checkStoreReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkStoreReport.UseVisualStyleBackColor = true;
            // 
            // checkTransfirItems
            // 
            this.checkTransfirItems.AutoSize = true;
            this.checkTransfirItems.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTransfirItems.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkTransfirItems.Location = new System.Drawing.Point(357, 79);
            this.checkTransfirItems.Name = "checkTransfirItems";
            this.checkTransfirItems.Size = new System.Drawing.Size(252, 26);
            this.checkTransfirItems.TabIndex = 37;
            this.checkTransfirItems.Text = "تحويل المنتجات بين المخازن";
            this.checkTransfirItems.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkTransfirItems.UseVisualStyleBackColor = true;
            // 
            // checkProductView
            // 
            this.checkProductView.AutoSize = true;
            this.checkProductView.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkProductView.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkProductView.Location = new System.Drawing.Point(462, 38);
            this.checkProductView.Name = "checkProductView";
            this.checkProductView.Size = new System.Drawing.Size(147, 26);
            this.checkProductView.TabIndex = 36;
            this.checkProductView.Text = "عرض المنتجات";
            this.checkProductView.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkProductView.UseVisualStyleBackColor = true;
            // 
            // checkItemsMove
            // 
            this.checkItemsMove.AutoSize = true;
            this.checkItemsMove.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkItemsMove.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkItemsMove.Location = new System.Drawing.Point(6, 38);
            this.checkItemsMove.Name = "checkItemsMove";
            this.checkItemsMove.Size = new System.Drawing.Size(143, 26);
            this.checkItemsMove.TabIndex = 36;
            this.checkItemsMove.Text = "حركة الأصناف";
            this.checkItemsMove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkItemsMove.UseVisualStyleBackColor = true;
            // 
            // checkFirstTerm
            // 
            this.checkFirstTerm.AutoSize = true;
            this.checkFirstTerm.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkFirstTerm.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkFirstTerm.Location = new System.Drawing.Point(173, 38);
            this.checkFirstTerm.Name = "checkFirstTerm";
            this.checkFirstTerm.Size = new System.Drawing.Size(163, 26);
            this.checkFirstTerm.TabIndex = 36;
            this.checkFirstTerm.Text = "بضاعة اول المدة";
            this.checkFirstTerm.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkFirstTerm.UseVisualStyleBackColor = true;
            // 
            // checkGardStore
            // 
            this.checkGardStore.AutoSize = true;
            this.checkGardStore.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkGardStore.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkGardStore.Location = new System.Drawing.Point(642, 79);
            this.checkGardStore.Name = "checkGardStore";
            this.checkGardStore.Size = new System.Drawing.Size(117, 26);
            this.checkGardStore.TabIndex = 35;
            this.checkGardStore.Text = "جرد المخزن";
            this.checkGardStore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkGardStore.UseVisualStyleBackColor = true;
            // 
            // checkStore
            // 
            this.checkStore.AutoSize = true;
            this.checkStore.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkStore.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkStore.Location = new System.Drawing.Point(633, 38);
            this.checkStore.Name = "checkStore";
            this.checkStore.Size = new System.Drawing.Size(126, 26);
            this.checkStore.TabIndex = 35;
            this.checkStore.Text = "اضافة مخزن";
            this.checkStore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkStore.UseVisualStyleBackColor = true;
            // 
            // DesAndTaxPage
            // 
            this.DesAndTaxPage.Controls.Add(this.groupBox8);
            this.DesAndTaxPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DesAndTaxPage.ImageOptions.Image")));
            this.DesAndTaxPage.Name = "DesAndTaxPage";
            this.DesAndTaxPage.Size = new System.Drawing.Size(802, 219);
            this.DesAndTaxPage.Text = "المصروفات والضرائب";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkTaxReport);
            this.groupBox8.Controls.Add(this.checkSanadSarfKabdReport);
            this.groupBox8.Controls.Add(this.checkSanadSarf);
            this.groupBox8.Controls.Add(this.checkSanadKabd);
            this.groupBox8.Controls.Add(this.checkExpenseReports);
            this.groupBox8.Controls.Add(this.checkManageExpenses);
            this.groupBox8.Controls.Add(this.checkAddExpenseType);
            this.groupBox8.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox8.Location = new System.Drawing.Point(19, 15);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(770, 190);
            this.groupBox8.TabIndex = 41;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "صلاحيات التعامل مع الشاشات داخل قائمة المصروفات والضرائب";
            // 
            // checkTaxReport
            // 
            this.checkTaxReport.AutoSize = true;
            this.checkTaxReport.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTaxReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkTaxReport.Location = new System.Drawing.Point(21, 38);
            this.checkTaxReport.Name = "checkTaxReport";
            this.checkTaxReport.Size = new System.Drawing.Size(150, 26);
            this.checkTaxReport.TabIndex = 41;
            this.checkTaxReport.Text = "الاقرار الضريبي";
            this.checkTaxReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkTaxReport.UseVisualStyleBackColor = true;
            // 
            // checkSanadSarfKabdReport
            // 
            this.checkSanadSarfKabdReport.AutoSize = true;
            this.checkSanadSarfKabdReport.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSanadSarfKabdReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSanadSarfKabdReport.Location = new System.Drawing.Point(134, 88);
            this.checkSanadSarfKabdReport.Name = "checkSanadSarfKabdReport";
            this.checkSanadSarfKabdReport.Size = new System.Drawing.Size(256, 26);
            this.checkSanadSarfKabdReport.TabIndex = 40;
            this.checkSanadSarfKabdReport.Text = "تقرير سندات القبض والصرف";
            this.checkSanadSarfKabdReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSanadSarfKabdReport.UseVisualStyleBackColor = true;
            // 
            // checkSanadSarf
            // 
            this.checkSanadSarf.AutoSize = true;
            this.checkSanadSarf.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSanadSarf.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSanadSarf.Location = new System.Drawing.Point(473, 88);
            this.checkSanadSarf.Name = "checkSanadSarf";
            this.checkSanadSarf.Size = new System.Drawing.Size(113, 26);
            this.checkSanadSarf.TabIndex = 39;
            this.checkSanadSarf.Text = "سند صرف";
            this.checkSanadSarf.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSanadSarf.UseVisualStyleBackColor = true;
            // 
            // checkSanadKabd
            // 
            this.checkSanadKabd.AutoSize = true;
            this.checkSanadKabd.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSanadKabd.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSanadKabd.Location = new System.Drawing.Point(646, 88);
            this.checkSanadKabd.Name = "checkSanadKabd";
            this.checkSanadKabd.Size = new System.Drawing.Size(112, 26);
            this.checkSanadKabd.TabIndex = 38;
            this.checkSanadKabd.Text = "سند قبض";
            this.checkSanadKabd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSanadKabd.UseVisualStyleBackColor = true;
            // 
            // checkExpenseReports
            // 
            this.checkExpenseReports.AutoSize = true;
            this.checkExpenseReports.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkExpenseReports.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkExpenseReports.Location = new System.Drawing.Point(220, 38);
            this.checkExpenseReports.Name = "checkExpenseReports";
            this.checkExpenseReports.Size = new System.Drawing.Size(170, 26);
            this.checkExpenseReports.TabIndex = 37;
            this.checkExpenseReports.Text = "تقارير المصروفات";
            this.checkExpenseReports.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkExpenseReports.UseVisualStyleBackColor = true;
            // 
            // checkManageExpenses
            // 
            this.checkManageExpenses.AutoSize = true;
            this.checkManageExpenses.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkManageExpenses.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkManageExpenses.Location = new System.Drawing.Point(422, 38);
            this.checkManageExpenses.Name = "checkManageExpenses";
            this.checkManageExpenses.Size = new System.Drawing.Size(164, 26);
            this.checkManageExpenses.TabIndex = 36;
            this.checkManageExpenses.Text = "ادارة المصروفات";
            this.checkManageExpenses.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkManageExpenses.UseVisualStyleBackColor = true;
            // 
            // checkAddExpenseType
            // 
            this.checkAddExpenseType.AutoSize = true;
            this.checkAddExpenseType.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAddExpenseType.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkAddExpenseType.Location = new System.Drawing.Point(610, 38);
            this.checkAddExpenseType.Name = "checkAddExpenseType";
            this.checkAddExpenseType.Size = new System.Drawing.Size(148, 26);
            this.checkAddExpenseType.TabIndex = 35;
            this.checkAddExpenseType.Text = "اضافة مصروف";
            this.checkAddExpenseType.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkAddExpenseType.UseVisualStyleBackColor = true;
            // 
            // SafeAndBanksPage
            // 
            this.SafeAndBanksPage.Controls.Add(this.groupBox9);
            this.SafeAndBanksPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SafeAndBanksPage.ImageOptions.Image")));
            this.SafeAndBanksPage.Name = "SafeAndBanksPage";
            this.SafeAndBanksPage.Size = new System.Drawing.Size(802, 219);
            this.SafeAndBanksPage.Text = "الخزائن والبنوك";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkUseBank);
            this.groupBox9.Controls.Add(this.checkTreasuryReports);
            this.groupBox9.Controls.Add(this.checkViewAllBalances);
            this.groupBox9.Controls.Add(this.checkTransfer);
            this.groupBox9.Controls.Add(this.checkChangeSafes);
            this.groupBox9.Controls.Add(this.checkWithdraw);
            this.groupBox9.Controls.Add(this.checkDeposit);
            this.groupBox9.Controls.Add(this.checkViewSafes);
            this.groupBox9.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox9.Location = new System.Drawing.Point(19, 15);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(770, 190);
            this.groupBox9.TabIndex = 41;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "صلاحيات التعامل مع الشاشات داخل قائمة الخزائن والبنوك";
            // 
            // checkUseBank
            // 
            this.checkUseBank.AutoSize = true;
            this.checkUseBank.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkUseBank.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkUseBank.Location = new System.Drawing.Point(530, 129);
            this.checkUseBank.Name = "checkUseBank";
            this.checkUseBank.Size = new System.Drawing.Size(228, 26);
            this.checkUseBank.TabIndex = 44;
            this.checkUseBank.Text = "السماح باستعمال البنك";
            this.checkUseBank.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkUseBank.UseVisualStyleBackColor = true;
            // 
            // checkTreasuryReports
            // 
            this.checkTreasuryReports.AutoSize = true;
            this.checkTreasuryReports.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTreasuryReports.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkTreasuryReports.Location = new System.Drawing.Point(210, 80);
            this.checkTreasuryReports.Name = "checkTreasuryReports";
            this.checkTreasuryReports.Size = new System.Drawing.Size(90, 26);
            this.checkTreasuryReports.TabIndex = 43;
            this.checkTreasuryReports.Text = "التقارير";
            this.checkTreasuryReports.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkTreasuryReports.UseVisualStyleBackColor = true;
            // 
            // checkViewAllBalances
            // 
            this.checkViewAllBalances.AutoSize = true;
            this.checkViewAllBalances.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkViewAllBalances.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkViewAllBalances.Location = new System.Drawing.Point(578, 80);
            this.checkViewAllBalances.Name = "checkViewAllBalances";
            this.checkViewAllBalances.Size = new System.Drawing.Size(180, 26);
            this.checkViewAllBalances.TabIndex = 42;
            this.checkViewAllBalances.Text = "رؤية جميع الأرصدة";
            this.checkViewAllBalances.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkViewAllBalances.UseVisualStyleBackColor = true;
            // 
            // checkTransfer
            // 
            this.checkTransfer.AutoSize = true;
            this.checkTransfer.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTransfer.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkTransfer.Location = new System.Drawing.Point(74, 32);
            this.checkTransfer.Name = "checkTransfer";
            this.checkTransfer.Size = new System.Drawing.Size(80, 26);
            this.checkTransfer.TabIndex = 40;
            this.checkTransfer.Text = "تحويل";
            this.checkTransfer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkTransfer.UseVisualStyleBackColor = true;
            // 
            // checkChangeSafes
            // 
            this.checkChangeSafes.AutoSize = true;
            this.checkChangeSafes.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkChangeSafes.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkChangeSafes.Location = new System.Drawing.Point(343, 80);
            this.checkChangeSafes.Name = "checkChangeSafes";
            this.checkChangeSafes.Size = new System.Drawing.Size(138, 26);
            this.checkChangeSafes.TabIndex = 41;
            this.checkChangeSafes.Text = "تعديل الخزائن";
            this.checkChangeSafes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkChangeSafes.UseVisualStyleBackColor = true;
            // 
            // checkWithdraw
            // 
            this.checkWithdraw.AutoSize = true;
            this.checkWithdraw.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkWithdraw.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkWithdraw.Location = new System.Drawing.Point(222, 38);
            this.checkWithdraw.Name = "checkWithdraw";
            this.checkWithdraw.Size = new System.Drawing.Size(78, 26);
            this.checkWithdraw.TabIndex = 38;
            this.checkWithdraw.Text = "سحب";
            this.checkWithdraw.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkWithdraw.UseVisualStyleBackColor = true;
            // 
            // checkDeposit
            // 
            this.checkDeposit.AutoSize = true;
            this.checkDeposit.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDeposit.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkDeposit.Location = new System.Drawing.Point(410, 38);
            this.checkDeposit.Name = "checkDeposit";
            this.checkDeposit.Size = new System.Drawing.Size(71, 26);
            this.checkDeposit.TabIndex = 36;
            this.checkDeposit.Text = "ايداع";
            this.checkDeposit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkDeposit.UseVisualStyleBackColor = true;
            // 
            // checkViewSafes
            // 
            this.checkViewSafes.AutoSize = true;
            this.checkViewSafes.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkViewSafes.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkViewSafes.Location = new System.Drawing.Point(586, 38);
            this.checkViewSafes.Name = "checkViewSafes";
            this.checkViewSafes.Size = new System.Drawing.Size(172, 26);
            this.checkViewSafes.TabIndex = 35;
            this.checkViewSafes.Text = "اضافة خزنة جديدة";
            this.checkViewSafes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkViewSafes.UseVisualStyleBackColor = true;
            // 
            // EmployeePage
            // 
            this.EmployeePage.Controls.Add(this.groupBox10);
            this.EmployeePage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("EmployeePage.ImageOptions.Image")));
            this.EmployeePage.Name = "EmployeePage";
            this.EmployeePage.Size = new System.Drawing.Size(802, 219);
            this.EmployeePage.Text = "شئون الموظفين";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkDeductions);
            this.groupBox10.Controls.Add(this.checkSolfa);
            this.groupBox10.Controls.Add(this.checkEmployeeReports);
            this.groupBox10.Controls.Add(this.checkSalary);
            this.groupBox10.Controls.Add(this.checkBorrow);
            this.groupBox10.Controls.Add(this.checkEmployee);
            this.groupBox10.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox10.Location = new System.Drawing.Point(19, 15);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(770, 190);
            this.groupBox10.TabIndex = 41;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "صلاحيات التعامل مع الشاشات داخل قائمة شئون الموظفين";
            // 
            // checkDeductions
            // 
            this.checkDeductions.AutoSize = true;
            this.checkDeductions.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDeductions.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkDeductions.Location = new System.Drawing.Point(558, 91);
            this.checkDeductions.Name = "checkDeductions";
            this.checkDeductions.Size = new System.Drawing.Size(181, 26);
            this.checkDeductions.TabIndex = 40;
            this.checkDeductions.Text = "سداد المستحقات";
            this.checkDeductions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkDeductions.UseVisualStyleBackColor = true;
            // 
            // checkSolfa
            // 
            this.checkSolfa.AutoSize = true;
            this.checkSolfa.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSolfa.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSolfa.Location = new System.Drawing.Point(36, 55);
            this.checkSolfa.Name = "checkSolfa";
            this.checkSolfa.Size = new System.Drawing.Size(112, 26);
            this.checkSolfa.TabIndex = 39;
            this.checkSolfa.Text = "السلفيات";
            this.checkSolfa.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSolfa.UseVisualStyleBackColor = true;
            // 
            // checkEmployeeReports
            // 
            this.checkEmployeeReports.AutoSize = true;
            this.checkEmployeeReports.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEmployeeReports.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkEmployeeReports.Location = new System.Drawing.Point(58, 91);
            this.checkEmployeeReports.Name = "checkEmployeeReports";
            this.checkEmployeeReports.Size = new System.Drawing.Size(90, 26);
            this.checkEmployeeReports.TabIndex = 38;
            this.checkEmployeeReports.Text = "التقارير";
            this.checkEmployeeReports.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkEmployeeReports.UseVisualStyleBackColor = true;
            // 
            // checkSalary
            // 
            this.checkSalary.AutoSize = true;
            this.checkSalary.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSalary.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSalary.Location = new System.Drawing.Point(311, 91);
            this.checkSalary.Name = "checkSalary";
            this.checkSalary.Size = new System.Drawing.Size(218, 26);
            this.checkSalary.TabIndex = 37;
            this.checkSalary.Text = "صرف مرتبات الموظفين";
            this.checkSalary.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSalary.UseVisualStyleBackColor = true;
            // 
            // checkBorrow
            // 
            this.checkBorrow.AutoSize = true;
            this.checkBorrow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBorrow.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBorrow.Location = new System.Drawing.Point(199, 55);
            this.checkBorrow.Name = "checkBorrow";
            this.checkBorrow.Size = new System.Drawing.Size(330, 26);
            this.checkBorrow.TabIndex = 36;
            this.checkBorrow.Text = "مسحوبات البضاعة الشهرية للموظف";
            this.checkBorrow.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBorrow.UseVisualStyleBackColor = true;
            // 
            // checkEmployee
            // 
            this.checkEmployee.AutoSize = true;
            this.checkEmployee.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEmployee.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkEmployee.Location = new System.Drawing.Point(609, 55);
            this.checkEmployee.Name = "checkEmployee";
            this.checkEmployee.Size = new System.Drawing.Size(130, 26);
            this.checkEmployee.TabIndex = 35;
            this.checkEmployee.Text = "موظف جديد";
            this.checkEmployee.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkEmployee.UseVisualStyleBackColor = true;
            // 
            // ReportPage
            // 
            this.ReportPage.Controls.Add(this.groupBox11);
            this.ReportPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ReportPage.ImageOptions.Image")));
            this.ReportPage.Name = "ReportPage";
            this.ReportPage.Size = new System.Drawing.Size(802, 219);
            this.ReportPage.Text = "التقارير";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkDailyReport);
            this.groupBox11.Controls.Add(this.checkSupinRp);
            this.groupBox11.Controls.Add(this.checkCustinRp);
            this.groupBox11.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox11.Location = new System.Drawing.Point(12, 9);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(770, 190);
            this.groupBox11.TabIndex = 41;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "صلاحيات التعامل مع الشاشات داخل قائمة التقارير";
            // 
            // checkDailyReport
            // 
            this.checkDailyReport.AutoSize = true;
            this.checkDailyReport.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDailyReport.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkDailyReport.Location = new System.Drawing.Point(344, 41);
            this.checkDailyReport.Name = "checkDailyReport";
            this.checkDailyReport.Size = new System.Drawing.Size(188, 26);
            this.checkDailyReport.TabIndex = 42;
            this.checkDailyReport.Text = "تقرير الخزنة اليومي";
            this.checkDailyReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkDailyReport.UseVisualStyleBackColor = true;
            // 
            // checkSupinRp
            // 
            this.checkSupinRp.AutoSize = true;
            this.checkSupinRp.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSupinRp.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSupinRp.Location = new System.Drawing.Point(589, 82);
            this.checkSupinRp.Name = "checkSupinRp";
            this.checkSupinRp.Size = new System.Drawing.Size(152, 26);
            this.checkSupinRp.TabIndex = 36;
            this.checkSupinRp.Text = "تقارير الموردين";
            this.checkSupinRp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSupinRp.UseVisualStyleBackColor = true;
            // 
            // checkCustinRp
            // 
            this.checkCustinRp.AutoSize = true;
            this.checkCustinRp.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCustinRp.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkCustinRp.Location = new System.Drawing.Point(601, 41);
            this.checkCustinRp.Name = "checkCustinRp";
            this.checkCustinRp.Size = new System.Drawing.Size(140, 26);
            this.checkCustinRp.TabIndex = 35;
            this.checkCustinRp.Text = "تقارير العملاء";
            this.checkCustinRp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkCustinRp.UseVisualStyleBackColor = true;
            // 
            // SettingsPage
            // 
            this.SettingsPage.Controls.Add(this.groupBox2);
            this.SettingsPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SettingsPage.ImageOptions.Image")));
            this.SettingsPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SettingsPage.Name = "SettingsPage";
            this.SettingsPage.Size = new System.Drawing.Size(802, 219);
            this.SettingsPage.Text = "الاعدادات";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkFixQty);
            this.groupBox2.Controls.Add(this.checkCurrency);
            this.groupBox2.Controls.Add(this.checkDataZero);
            this.groupBox2.Controls.Add(this.checkServer);
            this.groupBox2.Controls.Add(this.checkRegistiration);
            this.groupBox2.Controls.Add(this.checkGroups);
            this.groupBox2.Controls.Add(this.checkUnits);
            this.groupBox2.Controls.Add(this.checkExcel);
            this.groupBox2.Controls.Add(this.checkProducts);
            this.groupBox2.Controls.Add(this.checkSettings);
            this.groupBox2.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(770, 190);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "صلاحيات التعامل مع الشاشات داخل قائمة الاعدادت";
            // 
            // checkFixQty
            // 
            this.checkFixQty.AutoSize = true;
            this.checkFixQty.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkFixQty.ForeColor = System.Drawing.Color.Green;
            this.checkFixQty.Location = new System.Drawing.Point(552, 124);
            this.checkFixQty.Name = "checkFixQty";
            this.checkFixQty.Size = new System.Drawing.Size(207, 26);
            this.checkFixQty.TabIndex = 43;
            this.checkFixQty.Text = "اصلاح كميات الاصناف";
            this.checkFixQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkFixQty.UseVisualStyleBackColor = true;
            // 
            // checkCurrency
            // 
            this.checkCurrency.AutoSize = true;
            this.checkCurrency.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCurrency.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkCurrency.Location = new System.Drawing.Point(374, 38);
            this.checkCurrency.Name = "checkCurrency";
            this.checkCurrency.Size = new System.Drawing.Size(165, 26);
            this.checkCurrency.TabIndex = 42;
            this.checkCurrency.Text = "اعدادات العملات";
            this.checkCurrency.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkCurrency.UseVisualStyleBackColor = true;
            // 
            // checkDataZero
            // 
            this.checkDataZero.AutoSize = true;
            this.checkDataZero.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDataZero.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkDataZero.Location = new System.Drawing.Point(393, 124);
            this.checkDataZero.Name = "checkDataZero";
            this.checkDataZero.Size = new System.Drawing.Size(146, 26);
            this.checkDataZero.TabIndex = 41;
            this.checkDataZero.Text = "تصفير البيانات";
            this.checkDataZero.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkDataZero.UseVisualStyleBackColor = true;
            // 
            // checkServer
            // 
            this.checkServer.AutoSize = true;
            this.checkServer.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkServer.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkServer.Location = new System.Drawing.Point(155, 124);
            this.checkServer.Name = "checkServer";
            this.checkServer.Size = new System.Drawing.Size(169, 26);
            this.checkServer.TabIndex = 40;
            this.checkServer.Text = "الاتصال بالسيرفر";
            this.checkServer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkServer.UseVisualStyleBackColor = true;
            // 
            // checkRegistiration
            // 
            this.checkRegistiration.AutoSize = true;
            this.checkRegistiration.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRegistiration.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkRegistiration.Location = new System.Drawing.Point(177, 79);
            this.checkRegistiration.Name = "checkRegistiration";
            this.checkRegistiration.Size = new System.Drawing.Size(148, 26);
            this.checkRegistiration.TabIndex = 40;
            this.checkRegistiration.Text = "تفعيل النسخة";
            this.checkRegistiration.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkRegistiration.UseVisualStyleBackColor = true;
            // 
            // checkGroups
            // 
            this.checkGroups.AutoSize = true;
            this.checkGroups.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkGroups.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkGroups.Location = new System.Drawing.Point(360, 79);
            this.checkGroups.Name = "checkGroups";
            this.checkGroups.Size = new System.Drawing.Size(179, 26);
            this.checkGroups.TabIndex = 39;
            this.checkGroups.Text = "مجموعات الأصناف";
            this.checkGroups.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkGroups.UseVisualStyleBackColor = true;
            // 
            // checkUnits
            // 
            this.checkUnits.AutoSize = true;
            this.checkUnits.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkUnits.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkUnits.Location = new System.Drawing.Point(633, 79);
            this.checkUnits.Name = "checkUnits";
            this.checkUnits.Size = new System.Drawing.Size(126, 26);
            this.checkUnits.TabIndex = 38;
            this.checkUnits.Text = "اضافة وحدة";
            this.checkUnits.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkUnits.UseVisualStyleBackColor = true;
            // 
            // checkExcel
            // 
            this.checkExcel.AutoSize = true;
            this.checkExcel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkExcel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkExcel.Location = new System.Drawing.Point(6, 38);
            this.checkExcel.Name = "checkExcel";
            this.checkExcel.Size = new System.Drawing.Size(177, 26);
            this.checkExcel.TabIndex = 38;
            this.checkExcel.Text = "اضافة من اكسيل";
            this.checkExcel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkExcel.UseVisualStyleBackColor = true;
            // 
            // checkProducts
            // 
            this.checkProducts.AutoSize = true;
            this.checkProducts.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkProducts.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkProducts.Location = new System.Drawing.Point(201, 38);
            this.checkProducts.Name = "checkProducts";
            this.checkProducts.Size = new System.Drawing.Size(124, 26);
            this.checkProducts.TabIndex = 37;
            this.checkProducts.Text = "اضافة منتج";
            this.checkProducts.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkProducts.UseVisualStyleBackColor = true;
            // 
            // checkSettings
            // 
            this.checkSettings.AutoSize = true;
            this.checkSettings.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSettings.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkSettings.Location = new System.Drawing.Point(571, 38);
            this.checkSettings.Name = "checkSettings";
            this.checkSettings.Size = new System.Drawing.Size(188, 26);
            this.checkSettings.TabIndex = 35;
            this.checkSettings.Text = "الاعدادات الرئيسية";
            this.checkSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkSettings.UseVisualStyleBackColor = true;
            // 
            // BackupPage
            // 
            this.BackupPage.Controls.Add(this.groupBox12);
            this.BackupPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BackupPage.ImageOptions.Image")));
            this.BackupPage.Name = "BackupPage";
            this.BackupPage.Size = new System.Drawing.Size(802, 219);
            this.BackupPage.Text = "النسخ الاحتاطي";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBackUpSettings);
            this.groupBox12.Controls.Add(this.checkRestore);
            this.groupBox12.Controls.Add(this.checkBackup);
            this.groupBox12.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox12.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox12.Location = new System.Drawing.Point(15, 12);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(770, 190);
            this.groupBox12.TabIndex = 41;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "صلاحيات التعامل مع الشاشات داخل قائمة الاعدادت";
            // 
            // checkBackUpSettings
            // 
            this.checkBackUpSettings.AutoSize = true;
            this.checkBackUpSettings.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBackUpSettings.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBackUpSettings.Location = new System.Drawing.Point(493, 126);
            this.checkBackUpSettings.Name = "checkBackUpSettings";
            this.checkBackUpSettings.Size = new System.Drawing.Size(250, 26);
            this.checkBackUpSettings.TabIndex = 37;
            this.checkBackUpSettings.Text = "اعدادات النسخ والاستعادة";
            this.checkBackUpSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBackUpSettings.UseVisualStyleBackColor = true;
            // 
            // checkRestore
            // 
            this.checkRestore.AutoSize = true;
            this.checkRestore.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRestore.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkRestore.Location = new System.Drawing.Point(157, 62);
            this.checkRestore.Name = "checkRestore";
            this.checkRestore.Size = new System.Drawing.Size(238, 26);
            this.checkRestore.TabIndex = 36;
            this.checkRestore.Text = "استعادة نسخة احتياطية";
            this.checkRestore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkRestore.UseVisualStyleBackColor = true;
            // 
            // checkBackup
            // 
            this.checkBackup.AutoSize = true;
            this.checkBackup.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBackup.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkBackup.Location = new System.Drawing.Point(543, 62);
            this.checkBackup.Name = "checkBackup";
            this.checkBackup.Size = new System.Drawing.Size(200, 26);
            this.checkBackup.TabIndex = 35;
            this.checkBackup.Text = "عمل نسخة احتياطية";
            this.checkBackup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkBackup.UseVisualStyleBackColor = true;
            // 
            // tabUserManagement
            // 
            this.tabUserManagement.AutoScroll = true;
            this.tabUserManagement.Controls.Add(this.groupBox14);
            this.tabUserManagement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabUserManagement.ImageOptions.Image")));
            this.tabUserManagement.Name = "tabUserManagement";
            this.tabUserManagement.Size = new System.Drawing.Size(802, 219);
            this.tabUserManagement.Text = "إدارة المستخدمين";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.checkViewUsers);
            this.groupBox14.Controls.Add(this.checkPrintBarcode);
            this.groupBox14.Controls.Add(this.checkDeleteUser);
            this.groupBox14.Controls.Add(this.checkUserPermissions);
            this.groupBox14.Controls.Add(this.checkEditUser);
            this.groupBox14.Controls.Add(this.checkChangePassword);
            this.groupBox14.Controls.Add(this.checkAddUser);
            this.groupBox14.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox14.ForeColor = System.Drawing.Color.SteelBlue;
            this.groupBox14.Location = new System.Drawing.Point(5, 16);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(770, 190);
            this.groupBox14.TabIndex = 41;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "صلاحيات المستخدمين";
            // 
            // checkViewUsers
            // 
            this.checkViewUsers.AutoSize = true;
            this.checkViewUsers.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkViewUsers.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkViewUsers.Location = new System.Drawing.Point(570, 38);
            this.checkViewUsers.Name = "checkViewUsers";
            this.checkViewUsers.Size = new System.Drawing.Size(183, 26);
            this.checkViewUsers.TabIndex = 44;
            this.checkViewUsers.Text = "عرض المستخدمين";
            this.checkViewUsers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkViewUsers.UseVisualStyleBackColor = true;
            // 
            // checkPrintBarcode
            // 
            this.checkPrintBarcode.AutoSize = true;
            this.checkPrintBarcode.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkPrintBarcode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkPrintBarcode.Location = new System.Drawing.Point(349, 122);
            this.checkPrintBarcode.Name = "checkPrintBarcode";
            this.checkPrintBarcode.Size = new System.Drawing.Size(150, 26);
            this.checkPrintBarcode.TabIndex = 43;
            this.checkPrintBarcode.Text = "طباعة الباركود";
            this.checkPrintBarcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkPrintBarcode.UseVisualStyleBackColor = true;
            // 
            // checkDeleteUser
            // 
            this.checkDeleteUser.AutoSize = true;
            this.checkDeleteUser.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDeleteUser.ForeColor = System.Drawing.Color.Red;
            this.checkDeleteUser.Location = new System.Drawing.Point(58, 122);
            this.checkDeleteUser.Name = "checkDeleteUser";
            this.checkDeleteUser.Size = new System.Drawing.Size(153, 26);
            this.checkDeleteUser.TabIndex = 40;
            this.checkDeleteUser.Text = "حذف مستخدم";
            this.checkDeleteUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkDeleteUser.UseVisualStyleBackColor = true;
            // 
            // checkUserPermissions
            // 
            this.checkUserPermissions.AutoSize = true;
            this.checkUserPermissions.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkUserPermissions.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkUserPermissions.Location = new System.Drawing.Point(286, 79);
            this.checkUserPermissions.Name = "checkUserPermissions";
            this.checkUserPermissions.Size = new System.Drawing.Size(213, 26);
            this.checkUserPermissions.TabIndex = 39;
            this.checkUserPermissions.Text = "صلاحيات المستخدمين";
            this.checkUserPermissions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkUserPermissions.UseVisualStyleBackColor = true;
            // 
            // checkEditUser
            // 
            this.checkEditUser.AutoSize = true;
            this.checkEditUser.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkEditUser.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkEditUser.Location = new System.Drawing.Point(590, 122);
            this.checkEditUser.Name = "checkEditUser";
            this.checkEditUser.Size = new System.Drawing.Size(163, 26);
            this.checkEditUser.TabIndex = 38;
            this.checkEditUser.Text = "تعديل مستخدم";
            this.checkEditUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkEditUser.UseVisualStyleBackColor = true;
            // 
            // checkChangePassword
            // 
            this.checkChangePassword.AutoSize = true;
            this.checkChangePassword.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkChangePassword.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkChangePassword.Location = new System.Drawing.Point(321, 38);
            this.checkChangePassword.Name = "checkChangePassword";
            this.checkChangePassword.Size = new System.Drawing.Size(178, 26);
            this.checkChangePassword.TabIndex = 36;
            this.checkChangePassword.Text = "تغيير كلمة المرور";
            this.checkChangePassword.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkChangePassword.UseVisualStyleBackColor = true;
            // 
            // checkAddUser
            // 
            this.checkAddUser.AutoSize = true;
            this.checkAddUser.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAddUser.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.checkAddUser.Location = new System.Drawing.Point(584, 81);
            this.checkAddUser.Name = "checkAddUser";
            this.checkAddUser.Size = new System.Drawing.Size(169, 26);
            this.checkAddUser.TabIndex = 35;
            this.checkAddUser.Text = " إضافة مستخدم";
            this.checkAddUser.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkAddUser.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Firebrick;
            this.label5.Location = new System.Drawing.Point(194, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 26);
            this.label5.TabIndex = 51;
            this.label5.Text = "اختر مستخدم";
            // 
            // cbxUsers
            // 
            this.cbxUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxUsers.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.cbxUsers.FormattingEnabled = true;
            this.cbxUsers.Location = new System.Drawing.Point(357, 16);
            this.cbxUsers.Name = "cbxUsers";
            this.cbxUsers.Size = new System.Drawing.Size(288, 34);
            this.cbxUsers.TabIndex = 50;
            this.cbxUsers.SelectionChangeCommitted += new System.EventHandler(this.cbxUsers_SelectionChangeCommitted);
            this.cbxUsers.TextChanged += new System.EventHandler(this.cbxUsers_TextChanged);
            // 
            // btnPermitions
            // 
            this.btnPermitions.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPermitions.Appearance.Options.UseFont = true;
            this.btnPermitions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPermitions.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPermitions.ImageOptions.Image")));
            this.btnPermitions.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPermitions.Location = new System.Drawing.Point(308, 455);
            this.btnPermitions.LookAndFeel.SkinName = "DevExpress Style";
            this.btnPermitions.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPermitions.Name = "btnPermitions";
            this.btnPermitions.Size = new System.Drawing.Size(200, 42);
            this.btnPermitions.TabIndex = 52;
            this.btnPermitions.Text = "حفظ الصلاحيات";
            this.btnPermitions.Click += new System.EventHandler(this.btnPermitions_Click);
            // 
            // checkAll
            // 
            this.checkAll.AutoSize = true;
            this.checkAll.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkAll.ForeColor = System.Drawing.Color.DarkCyan;
            this.checkAll.Location = new System.Drawing.Point(27, 51);
            this.checkAll.Name = "checkAll";
            this.checkAll.Size = new System.Drawing.Size(139, 30);
            this.checkAll.TabIndex = 53;
            this.checkAll.Text = "تحديد الكل";
            this.checkAll.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.checkAll.UseVisualStyleBackColor = true;
            this.checkAll.CheckedChanged += new System.EventHandler(this.checkAll_CheckedChanged);
            // 
            // frmUsersPermitions
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(819, 511);
            this.Controls.Add(this.checkAll);
            this.Controls.Add(this.btnPermitions);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxUsers);
            this.Controls.Add(this.PermitionsControl);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(821, 551);
            this.MinimumSize = new System.Drawing.Size(821, 543);
            this.Name = "frmUsersPermitions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صلاحيات المستخدمين";
            this.Load += new System.EventHandler(this.frmUsersPermitions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PermitionsControl)).EndInit();
            this.PermitionsControl.ResumeLayout(false);
            this.MainMenuPage.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.SalePage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.BuyPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ReturnPage.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.CustomerPage.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.SupplierPage.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.StorePage.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.DesAndTaxPage.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.SafeAndBanksPage.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.EmployeePage.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ReportPage.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.SettingsPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.BackupPage.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabUserManagement.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl PermitionsControl;
        private DevExpress.XtraTab.XtraTabPage SettingsPage;
        private DevExpress.XtraTab.XtraTabPage SalePage;
        private DevExpress.XtraTab.XtraTabPage BuyPage;
        private DevExpress.XtraTab.XtraTabPage ReturnPage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxUsers;
        private DevExpress.XtraTab.XtraTabPage CustomerPage;
        private DevExpress.XtraTab.XtraTabPage SupplierPage;
        private DevExpress.XtraTab.XtraTabPage StorePage;
        private DevExpress.XtraTab.XtraTabPage DesAndTaxPage;
        private DevExpress.XtraTab.XtraTabPage SafeAndBanksPage;
        private DevExpress.XtraTab.XtraTabPage EmployeePage;
        private DevExpress.XtraTab.XtraTabPage ReportPage;
        private DevExpress.XtraTab.XtraTabPage BackupPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnPermitions;
        private System.Windows.Forms.CheckBox checkRegistiration;
        private System.Windows.Forms.CheckBox checkGroups;
        private System.Windows.Forms.CheckBox checkExcel;
        private System.Windows.Forms.CheckBox checkProducts;
        private System.Windows.Forms.CheckBox checkSettings;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkSaleReport;
        private System.Windows.Forms.CheckBox checkSaleProfit;
        private System.Windows.Forms.CheckBox checkSale;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBuyReport;
        private System.Windows.Forms.CheckBox checkBuy;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkReturnReports;
        private System.Windows.Forms.CheckBox checkReturn;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkCustTrans;
        private System.Windows.Forms.CheckBox checkCustomers;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBadItems;
        private System.Windows.Forms.CheckBox checkStoreReport;
        private System.Windows.Forms.CheckBox checkTransfirItems;
        private System.Windows.Forms.CheckBox checkFirstTerm;
        private System.Windows.Forms.CheckBox checkStore;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkSanadSarfKabdReport;
        private System.Windows.Forms.CheckBox checkSanadSarf;
        private System.Windows.Forms.CheckBox checkSanadKabd;
        private System.Windows.Forms.CheckBox checkExpenseReports;
        private System.Windows.Forms.CheckBox checkManageExpenses;
        private System.Windows.Forms.CheckBox checkAddExpenseType;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkTransfer;
        private System.Windows.Forms.CheckBox checkChangeSafes;
        private System.Windows.Forms.CheckBox checkWithdraw;
        private System.Windows.Forms.CheckBox checkDeposit;
        private System.Windows.Forms.CheckBox checkViewSafes;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkDeductions;
        private System.Windows.Forms.CheckBox checkSolfa;
        private System.Windows.Forms.CheckBox checkEmployeeReports;
        private System.Windows.Forms.CheckBox checkSalary;
        private System.Windows.Forms.CheckBox checkBorrow;
        private System.Windows.Forms.CheckBox checkEmployee;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox checkCustinRp;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox checkRestore;
        private System.Windows.Forms.CheckBox checkBackup;
        private System.Windows.Forms.CheckBox checkSupTrans;
        private System.Windows.Forms.CheckBox checkSupplier;
        private System.Windows.Forms.CheckBox checkTaxReport;
        private System.Windows.Forms.CheckBox checkTreasuryReports;
        private System.Windows.Forms.CheckBox checkViewAllBalances;
        private System.Windows.Forms.CheckBox checkSupinRp;
        private System.Windows.Forms.CheckBox checkAll;
        private System.Windows.Forms.CheckBox checkPointOfSale;
        private DevExpress.XtraTab.XtraTabPage MainMenuPage;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox checkSalePage;
        private System.Windows.Forms.CheckBox checkAnalysis;
        private System.Windows.Forms.CheckBox checkWithoutAnalysis;
        private System.Windows.Forms.CheckBox checkBuyPage;
        private System.Windows.Forms.CheckBox checkProductView;
        private System.Windows.Forms.CheckBox checkItemsMove;
        private System.Windows.Forms.CheckBox checkGardStore;
        private System.Windows.Forms.CheckBox checkServer;
        private System.Windows.Forms.CheckBox checkUnits;
        private System.Windows.Forms.CheckBox checkSupOrderReport;
        private System.Windows.Forms.CheckBox checkSupplyOrder;
        private System.Windows.Forms.CheckBox checkBuyOutBill;
        private System.Windows.Forms.CheckBox checkSaleOutBill;
        private System.Windows.Forms.CheckBox checkRealyGard;
        private System.Windows.Forms.CheckBox checkDataZero;
        private System.Windows.Forms.CheckBox checkCurrency;
        private System.Windows.Forms.CheckBox checkFixQty;
        private System.Windows.Forms.CheckBox chkSaleReportDEL;
        private System.Windows.Forms.CheckBox chkBuyReportDEL;
        private System.Windows.Forms.CheckBox checkDailyReport;
        private System.Windows.Forms.CheckBox chkDellAllCus;
        private System.Windows.Forms.CheckBox chkDellAllSup;
        private System.Windows.Forms.CheckBox checkReturnsDel;
        private DevExpress.XtraTab.XtraTabPage tabUserManagement;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox checkPrintBarcode;
        private System.Windows.Forms.CheckBox checkDeleteUser;
        private System.Windows.Forms.CheckBox checkUserPermissions;
        private System.Windows.Forms.CheckBox checkEditUser;
        private System.Windows.Forms.CheckBox checkChangePassword;
        private System.Windows.Forms.CheckBox checkAddUser;
        private System.Windows.Forms.CheckBox checkBackUpSettings;
        private System.Windows.Forms.CheckBox checkViewUsers;
        private System.Windows.Forms.CheckBox checkCustomersDebtReport;
        private System.Windows.Forms.CheckBox checkSuppliersDebtReport;
        private System.Windows.Forms.CheckBox checkUseBank;
    }
}
