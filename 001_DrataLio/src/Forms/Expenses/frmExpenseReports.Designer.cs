namespace DrataLio.Forms.Expenses
{
    partial class frmExpenseReports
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenseReports));
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTotalBase = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalBaseValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBaseTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardVouchersCount = new DevExpress.XtraEditors.PanelControl();
            this.lblVouchersCountValue = new DevExpress.XtraEditors.LabelControl();
            this.lblVouchersCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTopCategory = new DevExpress.XtraEditors.PanelControl();
            this.lblTopCategoryValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTopCategoryTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardDailyAverage = new DevExpress.XtraEditors.PanelControl();
            this.lblDailyAverageValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDailyAverageTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.pnlPresets = new DevExpress.XtraEditors.PanelControl();
            this.btnPresetThisYear = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetLastMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetThisMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetThisWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetYesterday = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetToday = new DevExpress.XtraEditors.SimpleButton();
            this.lblPresets = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lupFilterCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lupFilterCurrencyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurFilterID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurFilterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFilterCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lupFilterAccount = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lupFilterAccountView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccFilterID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccFilterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFilterAccount = new DevExpress.XtraEditors.LabelControl();
            this.lupFilterType = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lupFilterTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeFilterID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeFilterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblFilterType = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.GC_ExpenseReports = new DevExpress.XtraGrid.GridControl();
            this.GV_ExpenseReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ExpenseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExpenseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExpenseTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Notes = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalBase)).BeginInit();
            this.pnlCardTotalBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardVouchersCount)).BeginInit();
            this.pnlCardVouchersCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTopCategory)).BeginInit();
            this.pnlCardTopCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDailyAverage)).BeginInit();
            this.pnlCardDailyAverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).BeginInit();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPresets)).BeginInit();
            this.pnlPresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterCurrencyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterAccountView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC_ExpenseReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_ExpenseReports)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(24, 32, 47);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblSubtitle);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(16, 10, 16, 10);
            this.pnlHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlHeader.Size = new System.Drawing.Size(1280, 62);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(176, 190, 197);
            this.lblSubtitle.Appearance.Options.UseFont = true;
            this.lblSubtitle.Appearance.Options.UseForeColor = true;
            this.lblSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubtitle.Location = new System.Drawing.Point(615, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(649, 18);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.Text = "استعراض وتحليل حركة المصروفات حسب الفترات الزمنية والأنواع والعملات والخزائن ومراكز الصرف";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTitle.Location = new System.Drawing.Point(883, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(381, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "📊 تقارير وتحليلات المصروفات التفصيلية";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 243, 246);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardTotalBase);
            this.panelCards.Controls.Add(this.pnlCardVouchersCount);
            this.panelCards.Controls.Add(this.pnlCardTopCategory);
            this.panelCards.Controls.Add(this.pnlCardDailyAverage);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 62);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.panelCards.Size = new System.Drawing.Size(1280, 76);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardTotalBase
            // 
            this.pnlCardTotalBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCardTotalBase.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.pnlCardTotalBase.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTotalBase.Controls.Add(this.lblTotalBaseValue);
            this.pnlCardTotalBase.Controls.Add(this.lblTotalBaseTitle);
            this.pnlCardTotalBase.Location = new System.Drawing.Point(955, 8);
            this.pnlCardTotalBase.Name = "pnlCardTotalBase";
            this.pnlCardTotalBase.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardTotalBase.Size = new System.Drawing.Size(305, 60);
            this.pnlCardTotalBase.TabIndex = 0;
            // 
            // lblTotalBaseValue
            // 
            this.lblTotalBaseValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalBaseValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalBaseValue.Appearance.Options.UseFont = true;
            this.lblTotalBaseValue.Appearance.Options.UseForeColor = true;
            this.lblTotalBaseValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalBaseValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalBaseValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalBaseValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalBaseValue.Location = new System.Drawing.Point(10, 26);
            this.lblTotalBaseValue.Name = "lblTotalBaseValue";
            this.lblTotalBaseValue.Size = new System.Drawing.Size(285, 29);
            this.lblTotalBaseValue.TabIndex = 1;
            this.lblTotalBaseValue.Text = "0.00";
            // 
            // lblTotalBaseTitle
            // 
            this.lblTotalBaseTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblTotalBaseTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(200, 230, 201);
            this.lblTotalBaseTitle.Appearance.Options.UseFont = true;
            this.lblTotalBaseTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalBaseTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalBaseTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalBaseTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalBaseTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalBaseTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTotalBaseTitle.Name = "lblTotalBaseTitle";
            this.lblTotalBaseTitle.Size = new System.Drawing.Size(285, 21);
            this.lblTotalBaseTitle.TabIndex = 0;
            this.lblTotalBaseTitle.Text = "💰 إجمالي المصروفات (أساسي)";
            // 
            // pnlCardVouchersCount
            // 
            this.pnlCardVouchersCount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCardVouchersCount.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.pnlCardVouchersCount.Appearance.Options.UseBackColor = true;
            this.pnlCardVouchersCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardVouchersCount.Controls.Add(this.lblVouchersCountValue);
            this.pnlCardVouchersCount.Controls.Add(this.lblVouchersCountTitle);
            this.pnlCardVouchersCount.Location = new System.Drawing.Point(640, 8);
            this.pnlCardVouchersCount.Name = "pnlCardVouchersCount";
            this.pnlCardVouchersCount.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardVouchersCount.Size = new System.Drawing.Size(305, 60);
            this.pnlCardVouchersCount.TabIndex = 1;
            // 
            // lblVouchersCountValue
            // 
            this.lblVouchersCountValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblVouchersCountValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblVouchersCountValue.Appearance.Options.UseFont = true;
            this.lblVouchersCountValue.Appearance.Options.UseForeColor = true;
            this.lblVouchersCountValue.Appearance.Options.UseTextOptions = true;
            this.lblVouchersCountValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVouchersCountValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVouchersCountValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVouchersCountValue.Location = new System.Drawing.Point(10, 26);
            this.lblVouchersCountValue.Name = "lblVouchersCountValue";
            this.lblVouchersCountValue.Size = new System.Drawing.Size(285, 29);
            this.lblVouchersCountValue.TabIndex = 1;
            this.lblVouchersCountValue.Text = "0";
            // 
            // lblVouchersCountTitle
            // 
            this.lblVouchersCountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblVouchersCountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(197, 202, 233);
            this.lblVouchersCountTitle.Appearance.Options.UseFont = true;
            this.lblVouchersCountTitle.Appearance.Options.UseForeColor = true;
            this.lblVouchersCountTitle.Appearance.Options.UseTextOptions = true;
            this.lblVouchersCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVouchersCountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVouchersCountTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVouchersCountTitle.Location = new System.Drawing.Point(10, 5);
            this.lblVouchersCountTitle.Name = "lblVouchersCountTitle";
            this.lblVouchersCountTitle.Size = new System.Drawing.Size(285, 21);
            this.lblVouchersCountTitle.TabIndex = 0;
            this.lblVouchersCountTitle.Text = "🧾 عدد السندات المسجلة";
            // 
            // pnlCardTopCategory
            // 
            this.pnlCardTopCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCardTopCategory.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 81, 0);
            this.pnlCardTopCategory.Appearance.Options.UseBackColor = true;
            this.pnlCardTopCategory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTopCategory.Controls.Add(this.lblTopCategoryValue);
            this.pnlCardTopCategory.Controls.Add(this.lblTopCategoryTitle);
            this.pnlCardTopCategory.Location = new System.Drawing.Point(325, 8);
            this.pnlCardTopCategory.Name = "pnlCardTopCategory";
            this.pnlCardTopCategory.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardTopCategory.Size = new System.Drawing.Size(305, 60);
            this.pnlCardTopCategory.TabIndex = 2;
            // 
            // lblTopCategoryValue
            // 
            this.lblTopCategoryValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblTopCategoryValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTopCategoryValue.Appearance.Options.UseFont = true;
            this.lblTopCategoryValue.Appearance.Options.UseForeColor = true;
            this.lblTopCategoryValue.Appearance.Options.UseTextOptions = true;
            this.lblTopCategoryValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTopCategoryValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTopCategoryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTopCategoryValue.Location = new System.Drawing.Point(10, 26);
            this.lblTopCategoryValue.Name = "lblTopCategoryValue";
            this.lblTopCategoryValue.Size = new System.Drawing.Size(285, 29);
            this.lblTopCategoryValue.TabIndex = 1;
            this.lblTopCategoryValue.Text = "-";
            // 
            // lblTopCategoryTitle
            // 
            this.lblTopCategoryTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblTopCategoryTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 224, 178);
            this.lblTopCategoryTitle.Appearance.Options.UseFont = true;
            this.lblTopCategoryTitle.Appearance.Options.UseForeColor = true;
            this.lblTopCategoryTitle.Appearance.Options.UseTextOptions = true;
            this.lblTopCategoryTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTopCategoryTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTopCategoryTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTopCategoryTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTopCategoryTitle.Name = "lblTopCategoryTitle";
            this.lblTopCategoryTitle.Size = new System.Drawing.Size(285, 21);
            this.lblTopCategoryTitle.TabIndex = 0;
            this.lblTopCategoryTitle.Text = "🥇 أعلى نوع مصروف قيمة";
            // 
            // pnlCardDailyAverage
            // 
            this.pnlCardDailyAverage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCardDailyAverage.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 131, 143);
            this.pnlCardDailyAverage.Appearance.Options.UseBackColor = true;
            this.pnlCardDailyAverage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardDailyAverage.Controls.Add(this.lblDailyAverageValue);
            this.pnlCardDailyAverage.Controls.Add(this.lblDailyAverageTitle);
            this.pnlCardDailyAverage.Location = new System.Drawing.Point(10, 8);
            this.pnlCardDailyAverage.Name = "pnlCardDailyAverage";
            this.pnlCardDailyAverage.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardDailyAverage.Size = new System.Drawing.Size(305, 60);
            this.pnlCardDailyAverage.TabIndex = 3;
            // 
            // lblDailyAverageValue
            // 
            this.lblDailyAverageValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblDailyAverageValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDailyAverageValue.Appearance.Options.UseFont = true;
            this.lblDailyAverageValue.Appearance.Options.UseForeColor = true;
            this.lblDailyAverageValue.Appearance.Options.UseTextOptions = true;
            this.lblDailyAverageValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDailyAverageValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDailyAverageValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDailyAverageValue.Location = new System.Drawing.Point(10, 26);
            this.lblDailyAverageValue.Name = "lblDailyAverageValue";
            this.lblDailyAverageValue.Size = new System.Drawing.Size(285, 29);
            this.lblDailyAverageValue.TabIndex = 1;
            this.lblDailyAverageValue.Text = "0.00";
            // 
            // lblDailyAverageTitle
            // 
            this.lblDailyAverageTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblDailyAverageTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(178, 235, 242);
            this.lblDailyAverageTitle.Appearance.Options.UseFont = true;
            this.lblDailyAverageTitle.Appearance.Options.UseForeColor = true;
            this.lblDailyAverageTitle.Appearance.Options.UseTextOptions = true;
            this.lblDailyAverageTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDailyAverageTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDailyAverageTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDailyAverageTitle.Location = new System.Drawing.Point(10, 5);
            this.lblDailyAverageTitle.Name = "lblDailyAverageTitle";
            this.lblDailyAverageTitle.Size = new System.Drawing.Size(285, 21);
            this.lblDailyAverageTitle.TabIndex = 0;
            this.lblDailyAverageTitle.Text = "📅 المتوسط اليومي للفترة";
            // 
            // panelFilter
            // 
            this.panelFilter.Appearance.BackColor = System.Drawing.Color.White;
            this.panelFilter.Appearance.Options.UseBackColor = true;
            this.panelFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFilter.Controls.Add(this.pnlPresets);
            this.panelFilter.Controls.Add(this.btnPrint);
            this.panelFilter.Controls.Add(this.btnSearch);
            this.panelFilter.Controls.Add(this.lupFilterCurrency);
            this.panelFilter.Controls.Add(this.lblFilterCurrency);
            this.panelFilter.Controls.Add(this.lupFilterAccount);
            this.panelFilter.Controls.Add(this.lblFilterAccount);
            this.panelFilter.Controls.Add(this.lupFilterType);
            this.panelFilter.Controls.Add(this.lblFilterType);
            this.panelFilter.Controls.Add(this.dateTo);
            this.panelFilter.Controls.Add(this.lblTo);
            this.panelFilter.Controls.Add(this.dateFrom);
            this.panelFilter.Controls.Add(this.lblFrom);
            this.panelFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilter.Location = new System.Drawing.Point(0, 138);
            this.panelFilter.Name = "panelFilter";
            this.panelFilter.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.panelFilter.Size = new System.Drawing.Size(1280, 114);
            this.panelFilter.TabIndex = 2;
            // 
            // pnlPresets
            // 
            this.pnlPresets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPresets.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlPresets.Appearance.Options.UseBackColor = true;
            this.pnlPresets.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPresets.Controls.Add(this.btnPresetThisYear);
            this.pnlPresets.Controls.Add(this.btnExportExcel);
            this.pnlPresets.Controls.Add(this.btnReset);
            this.pnlPresets.Controls.Add(this.btnPresetLastMonth);
            this.pnlPresets.Controls.Add(this.btnPresetThisMonth);
            this.pnlPresets.Controls.Add(this.btnPresetThisWeek);
            this.pnlPresets.Controls.Add(this.btnPresetYesterday);
            this.pnlPresets.Controls.Add(this.btnPresetToday);
            this.pnlPresets.Controls.Add(this.lblPresets);
            this.pnlPresets.Location = new System.Drawing.Point(12, 6);
            this.pnlPresets.Name = "pnlPresets";
            this.pnlPresets.Padding = new System.Windows.Forms.Padding(6);
            this.pnlPresets.Size = new System.Drawing.Size(1256, 52);
            this.pnlPresets.TabIndex = 14;
            // 
            // btnPresetThisYear
            // 
            this.btnPresetThisYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPresetThisYear.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.btnPresetThisYear.Appearance.Options.UseFont = true;
            this.btnPresetThisYear.Location = new System.Drawing.Point(527, 5);
            this.btnPresetThisYear.Name = "btnPresetThisYear";
            this.btnPresetThisYear.Size = new System.Drawing.Size(109, 28);
            this.btnPresetThisYear.TabIndex = 6;
            this.btnPresetThisYear.Text = "السنة الحالية";
            this.btnPresetThisYear.Click += new System.EventHandler(this.btnPresetThisYear_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.ImageOptions.Image = global::DrataLio.Properties.Resources.microsoft_excel_32px;
            this.btnExportExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnExportExcel.Location = new System.Drawing.Point(110, 5);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(125, 38);
            this.btnExportExcel.TabIndex = 12;
            this.btnExportExcel.Text = "تصدير";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnReset
            // 
            this.btnReset.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnReset.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReset.ImageOptions.SvgImage")));
            this.btnReset.Location = new System.Drawing.Point(8, 5);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(96, 38);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "تصفير";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnPresetLastMonth
            // 
            this.btnPresetLastMonth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPresetLastMonth.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.btnPresetLastMonth.Appearance.Options.UseFont = true;
            this.btnPresetLastMonth.Location = new System.Drawing.Point(642, 5);
            this.btnPresetLastMonth.Name = "btnPresetLastMonth";
            this.btnPresetLastMonth.Size = new System.Drawing.Size(120, 28);
            this.btnPresetLastMonth.TabIndex = 5;
            this.btnPresetLastMonth.Text = "الشهر السابق";
            this.btnPresetLastMonth.Click += new System.EventHandler(this.btnPresetLastMonth_Click);
            // 
            // btnPresetThisMonth
            // 
            this.btnPresetThisMonth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPresetThisMonth.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.btnPresetThisMonth.Appearance.Options.UseFont = true;
            this.btnPresetThisMonth.Location = new System.Drawing.Point(767, 5);
            this.btnPresetThisMonth.Name = "btnPresetThisMonth";
            this.btnPresetThisMonth.Size = new System.Drawing.Size(95, 28);
            this.btnPresetThisMonth.TabIndex = 4;
            this.btnPresetThisMonth.Text = "هذا الشهر";
            this.btnPresetThisMonth.Click += new System.EventHandler(this.btnPresetThisMonth_Click);
            // 
            // btnPresetThisWeek
            // 
            this.btnPresetThisWeek.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPresetThisWeek.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.btnPresetThisWeek.Appearance.Options.UseFont = true;
            this.btnPresetThisWeek.Location = new System.Drawing.Point(867, 5);
            this.btnPresetThisWeek.Name = "btnPresetThisWeek";
            this.btnPresetThisWeek.Size = new System.Drawing.Size(95, 28);
            this.btnPresetThisWeek.TabIndex = 3;
            this.btnPresetThisWeek.Text = "هذا الأسبوع";
            this.btnPresetThisWeek.Click += new System.EventHandler(this.btnPresetThisWeek_Click);
            // 
            // btnPresetYesterday
            // 
            this.btnPresetYesterday.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPresetYesterday.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.btnPresetYesterday.Appearance.Options.UseFont = true;
            this.btnPresetYesterday.Location = new System.Drawing.Point(967, 5);
            this.btnPresetYesterday.Name = "btnPresetYesterday";
            this.btnPresetYesterday.Size = new System.Drawing.Size(75, 28);
            this.btnPresetYesterday.TabIndex = 2;
            this.btnPresetYesterday.Text = "أمس";
            this.btnPresetYesterday.Click += new System.EventHandler(this.btnPresetYesterday_Click);
            // 
            // btnPresetToday
            // 
            this.btnPresetToday.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPresetToday.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.btnPresetToday.Appearance.Options.UseFont = true;
            this.btnPresetToday.Location = new System.Drawing.Point(1047, 5);
            this.btnPresetToday.Name = "btnPresetToday";
            this.btnPresetToday.Size = new System.Drawing.Size(75, 28);
            this.btnPresetToday.TabIndex = 1;
            this.btnPresetToday.Text = "اليوم";
            this.btnPresetToday.Click += new System.EventHandler(this.btnPresetToday_Click);
            // 
            // lblPresets
            // 
            this.lblPresets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblPresets.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblPresets.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblPresets.Appearance.Options.UseFont = true;
            this.lblPresets.Appearance.Options.UseForeColor = true;
            this.lblPresets.Location = new System.Drawing.Point(1128, 9);
            this.lblPresets.Name = "lblPresets";
            this.lblPresets.Size = new System.Drawing.Size(120, 19);
            this.lblPresets.TabIndex = 0;
            this.lblPresets.Text = "الفترات السريعة:";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Location = new System.Drawing.Point(12, 64);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(104, 38);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSearch.ImageOptions.SvgImage")));
            this.btnSearch.Location = new System.Drawing.Point(122, 64);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(125, 38);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "استعلام";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lupFilterCurrency
            // 
            this.lupFilterCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lupFilterCurrency.Location = new System.Drawing.Point(206, 68);
            this.lupFilterCurrency.Name = "lupFilterCurrency";
            this.lupFilterCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lupFilterCurrency.Properties.Appearance.Options.UseFont = true;
            this.lupFilterCurrency.Properties.AutoHeight = false;
            this.lupFilterCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupFilterCurrency.Properties.NullText = "الكل";
            this.lupFilterCurrency.Properties.PopupView = this.lupFilterCurrencyView;
            this.lupFilterCurrency.Size = new System.Drawing.Size(118, 30);
            this.lupFilterCurrency.TabIndex = 9;
            this.lupFilterCurrency.EditValueChanged += new System.EventHandler(this.Filter_EditValueChanged);
            // 
            // lupFilterCurrencyView
            // 
            this.lupFilterCurrencyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurFilterID,
            this.colCurFilterName});
            this.lupFilterCurrencyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lupFilterCurrencyView.Name = "lupFilterCurrencyView";
            this.lupFilterCurrencyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupFilterCurrencyView.OptionsView.ShowGroupPanel = false;
            // 
            // colCurFilterID
            // 
            this.colCurFilterID.Caption = "الرقم";
            this.colCurFilterID.FieldName = "Curr_ID";
            this.colCurFilterID.Name = "colCurFilterID";
            this.colCurFilterID.Visible = true;
            this.colCurFilterID.VisibleIndex = 0;
            // 
            // colCurFilterName
            // 
            this.colCurFilterName.Caption = "العملة";
            this.colCurFilterName.FieldName = "Curr_Name";
            this.colCurFilterName.Name = "colCurFilterName";
            this.colCurFilterName.Visible = true;
            this.colCurFilterName.VisibleIndex = 1;
            // 
            // lblFilterCurrency
            // 
            this.lblFilterCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFilterCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblFilterCurrency.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblFilterCurrency.Appearance.Options.UseFont = true;
            this.lblFilterCurrency.Appearance.Options.UseForeColor = true;
            this.lblFilterCurrency.Location = new System.Drawing.Point(328, 73);
            this.lblFilterCurrency.Name = "lblFilterCurrency";
            this.lblFilterCurrency.Size = new System.Drawing.Size(51, 19);
            this.lblFilterCurrency.TabIndex = 8;
            this.lblFilterCurrency.Text = "العملة:";
            // 
            // lupFilterAccount
            // 
            this.lupFilterAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lupFilterAccount.Location = new System.Drawing.Point(382, 69);
            this.lupFilterAccount.Name = "lupFilterAccount";
            this.lupFilterAccount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lupFilterAccount.Properties.Appearance.Options.UseFont = true;
            this.lupFilterAccount.Properties.AutoHeight = false;
            this.lupFilterAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupFilterAccount.Properties.NullText = "الكل";
            this.lupFilterAccount.Properties.PopupView = this.lupFilterAccountView;
            this.lupFilterAccount.Size = new System.Drawing.Size(218, 30);
            this.lupFilterAccount.TabIndex = 7;
            this.lupFilterAccount.EditValueChanged += new System.EventHandler(this.Filter_EditValueChanged);
            // 
            // lupFilterAccountView
            // 
            this.lupFilterAccountView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccFilterID,
            this.colAccFilterName});
            this.lupFilterAccountView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lupFilterAccountView.Name = "lupFilterAccountView";
            this.lupFilterAccountView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupFilterAccountView.OptionsView.ShowGroupPanel = false;
            // 
            // colAccFilterID
            // 
            this.colAccFilterID.Caption = "الرقم";
            this.colAccFilterID.FieldName = "AccountID";
            this.colAccFilterID.Name = "colAccFilterID";
            this.colAccFilterID.Visible = true;
            this.colAccFilterID.VisibleIndex = 0;
            // 
            // colAccFilterName
            // 
            this.colAccFilterName.Caption = "اسم الحساب";
            this.colAccFilterName.FieldName = "AccountName";
            this.colAccFilterName.Name = "colAccFilterName";
            this.colAccFilterName.Visible = true;
            this.colAccFilterName.VisibleIndex = 1;
            // 
            // lblFilterAccount
            // 
            this.lblFilterAccount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFilterAccount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblFilterAccount.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblFilterAccount.Appearance.Options.UseFont = true;
            this.lblFilterAccount.Appearance.Options.UseForeColor = true;
            this.lblFilterAccount.Location = new System.Drawing.Point(604, 74);
            this.lblFilterAccount.Name = "lblFilterAccount";
            this.lblFilterAccount.Size = new System.Drawing.Size(61, 19);
            this.lblFilterAccount.TabIndex = 6;
            this.lblFilterAccount.Text = "الحساب:";
            // 
            // lupFilterType
            // 
            this.lupFilterType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lupFilterType.Location = new System.Drawing.Point(671, 69);
            this.lupFilterType.Name = "lupFilterType";
            this.lupFilterType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lupFilterType.Properties.Appearance.Options.UseFont = true;
            this.lupFilterType.Properties.AutoHeight = false;
            this.lupFilterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupFilterType.Properties.NullText = "الكل";
            this.lupFilterType.Properties.PopupView = this.lupFilterTypeView;
            this.lupFilterType.Size = new System.Drawing.Size(201, 30);
            this.lupFilterType.TabIndex = 5;
            this.lupFilterType.EditValueChanged += new System.EventHandler(this.Filter_EditValueChanged);
            // 
            // lupFilterTypeView
            // 
            this.lupFilterTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeFilterID,
            this.colTypeFilterName});
            this.lupFilterTypeView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lupFilterTypeView.Name = "lupFilterTypeView";
            this.lupFilterTypeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupFilterTypeView.OptionsView.ShowGroupPanel = false;
            // 
            // colTypeFilterID
            // 
            this.colTypeFilterID.Caption = "الرقم";
            this.colTypeFilterID.FieldName = "ExpenseTypeID";
            this.colTypeFilterID.Name = "colTypeFilterID";
            this.colTypeFilterID.Visible = true;
            this.colTypeFilterID.VisibleIndex = 0;
            // 
            // colTypeFilterName
            // 
            this.colTypeFilterName.Caption = "نوع المصروف";
            this.colTypeFilterName.FieldName = "ExpenseTypeName";
            this.colTypeFilterName.Name = "colTypeFilterName";
            this.colTypeFilterName.Visible = true;
            this.colTypeFilterName.VisibleIndex = 1;
            // 
            // lblFilterType
            // 
            this.lblFilterType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFilterType.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblFilterType.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblFilterType.Appearance.Options.UseFont = true;
            this.lblFilterType.Appearance.Options.UseForeColor = true;
            this.lblFilterType.Location = new System.Drawing.Point(876, 74);
            this.lblFilterType.Name = "lblFilterType";
            this.lblFilterType.Size = new System.Drawing.Size(37, 19);
            this.lblFilterType.TabIndex = 4;
            this.lblFilterType.Text = "النوع:";
            // 
            // dateTo
            // 
            this.dateTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(922, 69);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.dateTo.Properties.Appearance.Options.UseFont = true;
            this.dateTo.Properties.AutoHeight = false;
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTo.Size = new System.Drawing.Size(120, 30);
            this.dateTo.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Appearance.Options.UseForeColor = true;
            this.lblTo.Location = new System.Drawing.Point(1046, 74);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 19);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "إلى:";
            // 
            // dateFrom
            // 
            this.dateFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(1077, 69);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.dateFrom.Properties.Appearance.Options.UseFont = true;
            this.dateFrom.Properties.AutoHeight = false;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFrom.Size = new System.Drawing.Size(120, 30);
            this.dateFrom.TabIndex = 1;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Appearance.Options.UseForeColor = true;
            this.lblFrom.Location = new System.Drawing.Point(1200, 74);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(62, 19);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "من تاريخ:";
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.GC_ExpenseReports);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 252);
            this.panelFill.Name = "panelFill";
            this.panelFill.Padding = new System.Windows.Forms.Padding(12);
            this.panelFill.Size = new System.Drawing.Size(1280, 468);
            this.panelFill.TabIndex = 3;
            // 
            // GC_ExpenseReports
            // 
            this.GC_ExpenseReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_ExpenseReports.Location = new System.Drawing.Point(14, 14);
            this.GC_ExpenseReports.MainView = this.GV_ExpenseReports;
            this.GC_ExpenseReports.Name = "GC_ExpenseReports";
            this.GC_ExpenseReports.Size = new System.Drawing.Size(1252, 440);
            this.GC_ExpenseReports.TabIndex = 0;
            this.GC_ExpenseReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV_ExpenseReports});
            // 
            // GV_ExpenseReports
            // 
            this.GV_ExpenseReports.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.GV_ExpenseReports.Appearance.EvenRow.Options.UseBackColor = true;
            this.GV_ExpenseReports.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(2, 132, 199);
            this.GV_ExpenseReports.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_ExpenseReports.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.GV_ExpenseReports.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GV_ExpenseReports.Appearance.FocusedRow.Options.UseFont = true;
            this.GV_ExpenseReports.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GV_ExpenseReports.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_ExpenseReports.Appearance.FooterPanel.ForeColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.GV_ExpenseReports.Appearance.FooterPanel.Options.UseFont = true;
            this.GV_ExpenseReports.Appearance.FooterPanel.Options.UseForeColor = true;
            this.GV_ExpenseReports.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.GV_ExpenseReports.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_ExpenseReports.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_ExpenseReports.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.GV_ExpenseReports.Appearance.GroupRow.Options.UseFont = true;
            this.GV_ExpenseReports.Appearance.GroupRow.Options.UseForeColor = true;
            this.GV_ExpenseReports.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.GV_ExpenseReports.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_ExpenseReports.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.GV_ExpenseReports.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GV_ExpenseReports.Appearance.HeaderPanel.Options.UseFont = true;
            this.GV_ExpenseReports.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GV_ExpenseReports.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV_ExpenseReports.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_ExpenseReports.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV_ExpenseReports.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.GV_ExpenseReports.Appearance.Row.Options.UseFont = true;
            this.GV_ExpenseReports.Appearance.Row.Options.UseTextOptions = true;
            this.GV_ExpenseReports.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_ExpenseReports.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV_ExpenseReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ExpenseID,
            this.ExpenseDate,
            this.ExpenseTypeName,
            this.colOriginalAmount,
            this.colCurrencyName,
            this.Amount,
            this.colAccountName,
            this.Notes});
            this.GV_ExpenseReports.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GV_ExpenseReports.GridControl = this.GC_ExpenseReports;
            this.GV_ExpenseReports.Name = "GV_ExpenseReports";
            this.GV_ExpenseReports.OptionsBehavior.Editable = false;
            this.GV_ExpenseReports.OptionsBehavior.ReadOnly = true;
            this.GV_ExpenseReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GV_ExpenseReports.OptionsView.EnableAppearanceEvenRow = true;
            this.GV_ExpenseReports.OptionsView.RowAutoHeight = true;
            this.GV_ExpenseReports.OptionsView.ShowAutoFilterRow = true;
            this.GV_ExpenseReports.OptionsView.ShowFooter = true;
            this.GV_ExpenseReports.OptionsView.ShowIndicator = false;
            this.GV_ExpenseReports.RowHeight = 34;
            // 
            // ExpenseID
            // 
            this.ExpenseID.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.ExpenseID.AppearanceCell.Options.UseFont = true;
            this.ExpenseID.AppearanceCell.Options.UseTextOptions = true;
            this.ExpenseID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ExpenseID.Caption = "رقم السند";
            this.ExpenseID.FieldName = "ExpenseID";
            this.ExpenseID.MaxWidth = 100;
            this.ExpenseID.MinWidth = 70;
            this.ExpenseID.Name = "ExpenseID";
            this.ExpenseID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ExpenseID", "العدد: {0}")});
            this.ExpenseID.Visible = true;
            this.ExpenseID.VisibleIndex = 0;
            this.ExpenseID.Width = 80;
            // 
            // ExpenseDate
            // 
            this.ExpenseDate.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.ExpenseDate.AppearanceCell.Options.UseFont = true;
            this.ExpenseDate.AppearanceCell.Options.UseTextOptions = true;
            this.ExpenseDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ExpenseDate.Caption = "التاريخ";
            this.ExpenseDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.ExpenseDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ExpenseDate.FieldName = "ExpenseDate";
            this.ExpenseDate.MaxWidth = 120;
            this.ExpenseDate.MinWidth = 95;
            this.ExpenseDate.Name = "ExpenseDate";
            this.ExpenseDate.Visible = true;
            this.ExpenseDate.VisibleIndex = 1;
            this.ExpenseDate.Width = 105;
            // 
            // ExpenseTypeName
            // 
            this.ExpenseTypeName.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.ExpenseTypeName.AppearanceCell.Options.UseFont = true;
            this.ExpenseTypeName.AppearanceCell.Options.UseTextOptions = true;
            this.ExpenseTypeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ExpenseTypeName.Caption = "نوع المصروف";
            this.ExpenseTypeName.FieldName = "ExpenseTypeName";
            this.ExpenseTypeName.MinWidth = 140;
            this.ExpenseTypeName.Name = "ExpenseTypeName";
            this.ExpenseTypeName.Visible = true;
            this.ExpenseTypeName.VisibleIndex = 2;
            this.ExpenseTypeName.Width = 160;
            // 
            // colOriginalAmount
            // 
            this.colOriginalAmount.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.colOriginalAmount.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.colOriginalAmount.AppearanceCell.Options.UseFont = true;
            this.colOriginalAmount.AppearanceCell.Options.UseForeColor = true;
            this.colOriginalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colOriginalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOriginalAmount.Caption = "المبلغ بالعملة";
            this.colOriginalAmount.DisplayFormat.FormatString = "N2";
            this.colOriginalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOriginalAmount.FieldName = "OriginalAmount";
            this.colOriginalAmount.MinWidth = 100;
            this.colOriginalAmount.Name = "colOriginalAmount";
            this.colOriginalAmount.Visible = true;
            this.colOriginalAmount.VisibleIndex = 3;
            this.colOriginalAmount.Width = 110;
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.colCurrencyName.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(0, 131, 143);
            this.colCurrencyName.AppearanceCell.Options.UseFont = true;
            this.colCurrencyName.AppearanceCell.Options.UseForeColor = true;
            this.colCurrencyName.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrencyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrencyName.Caption = "العملة";
            this.colCurrencyName.FieldName = "CurrencyName";
            this.colCurrencyName.MaxWidth = 100;
            this.colCurrencyName.MinWidth = 70;
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.Visible = true;
            this.colCurrencyName.VisibleIndex = 4;
            this.colCurrencyName.Width = 80;
            // 
            // Amount
            // 
            this.Amount.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.Amount.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.Amount.AppearanceCell.Options.UseFont = true;
            this.Amount.AppearanceCell.Options.UseForeColor = true;
            this.Amount.AppearanceCell.Options.UseTextOptions = true;
            this.Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Amount.Caption = "المعادل الأساسي";
            this.Amount.DisplayFormat.FormatString = "N2";
            this.Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Amount.FieldName = "Amount";
            this.Amount.MinWidth = 110;
            this.Amount.Name = "Amount";
            this.Amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.Amount.Visible = true;
            this.Amount.VisibleIndex = 5;
            this.Amount.Width = 120;
            // 
            // colAccountName
            // 
            this.colAccountName.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.colAccountName.AppearanceCell.Options.UseFont = true;
            this.colAccountName.AppearanceCell.Options.UseTextOptions = true;
            this.colAccountName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAccountName.Caption = "الخزينة / الحساب";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.MinWidth = 120;
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 6;
            this.colAccountName.Width = 140;
            // 
            // Notes
            // 
            this.Notes.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.Notes.AppearanceCell.Options.UseFont = true;
            this.Notes.AppearanceCell.Options.UseTextOptions = true;
            this.Notes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Notes.Caption = "البيان والملاحظات";
            this.Notes.FieldName = "Notes";
            this.Notes.MinWidth = 180;
            this.Notes.Name = "Notes";
            this.Notes.Visible = true;
            this.Notes.VisibleIndex = 7;
            this.Notes.Width = 250;
            // 
            // frmExpenseReports
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelFilter);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.pnlHeader);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmExpenseReports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقارير وتحليلات المصروفات";
            this.Load += new System.EventHandler(this.frmExpenseReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalBase)).EndInit();
            this.pnlCardTotalBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardVouchersCount)).EndInit();
            this.pnlCardVouchersCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTopCategory)).EndInit();
            this.pnlCardTopCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDailyAverage)).EndInit();
            this.pnlCardDailyAverage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFilter)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPresets)).EndInit();
            this.pnlPresets.ResumeLayout(false);
            this.pnlPresets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterCurrencyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterAccountView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFilterTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_ExpenseReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_ExpenseReports)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblSubtitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalBase;
        private DevExpress.XtraEditors.LabelControl lblTotalBaseValue;
        private DevExpress.XtraEditors.LabelControl lblTotalBaseTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardVouchersCount;
        private DevExpress.XtraEditors.LabelControl lblVouchersCountValue;
        private DevExpress.XtraEditors.LabelControl lblVouchersCountTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTopCategory;
        private DevExpress.XtraEditors.LabelControl lblTopCategoryValue;
        private DevExpress.XtraEditors.LabelControl lblTopCategoryTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardDailyAverage;
        private DevExpress.XtraEditors.LabelControl lblDailyAverageValue;
        private DevExpress.XtraEditors.LabelControl lblDailyAverageTitle;
        private DevExpress.XtraEditors.PanelControl panelFilter;
        private DevExpress.XtraEditors.PanelControl pnlPresets;
        private DevExpress.XtraEditors.SimpleButton btnPresetToday;
        private DevExpress.XtraEditors.SimpleButton btnPresetYesterday;
        private DevExpress.XtraEditors.SimpleButton btnPresetThisWeek;
        private DevExpress.XtraEditors.SimpleButton btnPresetThisMonth;
        private DevExpress.XtraEditors.SimpleButton btnPresetLastMonth;
        private DevExpress.XtraEditors.SimpleButton btnPresetThisYear;
        private DevExpress.XtraEditors.LabelControl lblPresets;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl lblFilterType;
        private DevExpress.XtraEditors.SearchLookUpEdit lupFilterType;
        private DevExpress.XtraGrid.Views.Grid.GridView lupFilterTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeFilterID;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeFilterName;
        private DevExpress.XtraEditors.LabelControl lblFilterAccount;
        private DevExpress.XtraEditors.SearchLookUpEdit lupFilterAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView lupFilterAccountView;
        private DevExpress.XtraGrid.Columns.GridColumn colAccFilterID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccFilterName;
        private DevExpress.XtraEditors.LabelControl lblFilterCurrency;
        private DevExpress.XtraEditors.SearchLookUpEdit lupFilterCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView lupFilterCurrencyView;
        private DevExpress.XtraGrid.Columns.GridColumn colCurFilterID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurFilterName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraGrid.GridControl GC_ExpenseReports;
        private DevExpress.XtraGrid.Views.Grid.GridView GV_ExpenseReports;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseID;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseDate;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn Notes;
    }
}
