namespace DrataLio.Forms.Expenses
{
    partial class frmExpenses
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenses));
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTodayExpenses = new DevExpress.XtraEditors.PanelControl();
            this.lblTodayExpensesValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTodayExpensesTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardMonthExpenses = new DevExpress.XtraEditors.PanelControl();
            this.lblMonthExpensesValue = new DevExpress.XtraEditors.LabelControl();
            this.lblMonthExpensesTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalCount = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCountValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardActiveAccount = new DevExpress.XtraEditors.PanelControl();
            this.lblActiveAccountValue = new DevExpress.XtraEditors.LabelControl();
            this.lblActiveAccountTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelInput = new DevExpress.XtraEditors.PanelControl();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.calcBaseAmount = new DevExpress.XtraEditors.CalcEdit();
            this.lblBaseAmount = new DevExpress.XtraEditors.LabelControl();
            this.calcOriginalAmount = new DevExpress.XtraEditors.CalcEdit();
            this.lblOriginalAmount = new DevExpress.XtraEditors.LabelControl();
            this.lupCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lupCurrencyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurrID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lupAccount = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lupAccountView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lupExpenseType = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lupExpenseTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExpenseTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpenseTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblExpenseType = new DevExpress.XtraEditors.LabelControl();
            this.tglPaymentType = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblPaymentType = new DevExpress.XtraEditors.LabelControl();
            this.dateExpense = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtExpenseID = new DevExpress.XtraEditors.TextEdit();
            this.lblExpenseID = new DevExpress.XtraEditors.LabelControl();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.GC_Expenses = new DevExpress.XtraGrid.GridControl();
            this.GV_Expenses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExpenseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpenseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExpenseTypeNamec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExpenseTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_AccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTodayExpenses)).BeginInit();
            this.pnlCardTodayExpenses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMonthExpenses)).BeginInit();
            this.pnlCardMonthExpenses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCount)).BeginInit();
            this.pnlCardTotalCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardActiveAccount)).BeginInit();
            this.pnlCardActiveAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).BeginInit();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBaseAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcOriginalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCurrencyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAccountView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupExpenseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupExpenseTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpense.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpenseID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Expenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Expenses)).BeginInit();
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
            this.pnlHeader.Size = new System.Drawing.Size(1272, 62);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(176, 190, 197);
            this.lblSubtitle.Appearance.Options.UseFont = true;
            this.lblSubtitle.Appearance.Options.UseForeColor = true;
            this.lblSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtitle.Location = new System.Drawing.Point(649, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(607, 18);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.Text = "قيد وضبط المصروفات النقدية والبنكية وتحديد مراكز التكلفة والعملات والرقابة على الخزائن";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Location = new System.Drawing.Point(913, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(343, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "💸 تسجيل وإدارة سندات المصروفات";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 243, 246);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardTodayExpenses);
            this.panelCards.Controls.Add(this.pnlCardMonthExpenses);
            this.panelCards.Controls.Add(this.pnlCardTotalCount);
            this.panelCards.Controls.Add(this.pnlCardActiveAccount);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 62);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.panelCards.Size = new System.Drawing.Size(1272, 76);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardTodayExpenses
            // 
            this.pnlCardTodayExpenses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardTodayExpenses.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.pnlCardTodayExpenses.Appearance.Options.UseBackColor = true;
            this.pnlCardTodayExpenses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTodayExpenses.Controls.Add(this.lblTodayExpensesValue);
            this.pnlCardTodayExpenses.Controls.Add(this.lblTodayExpensesTitle);
            this.pnlCardTodayExpenses.Location = new System.Drawing.Point(947, 8);
            this.pnlCardTodayExpenses.Name = "pnlCardTodayExpenses";
            this.pnlCardTodayExpenses.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardTodayExpenses.Size = new System.Drawing.Size(305, 60);
            this.pnlCardTodayExpenses.TabIndex = 0;
            // 
            // lblTodayExpensesValue
            // 
            this.lblTodayExpensesValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTodayExpensesValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTodayExpensesValue.Appearance.Options.UseFont = true;
            this.lblTodayExpensesValue.Appearance.Options.UseForeColor = true;
            this.lblTodayExpensesValue.Appearance.Options.UseTextOptions = true;
            this.lblTodayExpensesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTodayExpensesValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTodayExpensesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTodayExpensesValue.Location = new System.Drawing.Point(10, 26);
            this.lblTodayExpensesValue.Name = "lblTodayExpensesValue";
            this.lblTodayExpensesValue.Size = new System.Drawing.Size(285, 29);
            this.lblTodayExpensesValue.TabIndex = 1;
            this.lblTodayExpensesValue.Text = "0.00";
            // 
            // lblTodayExpensesTitle
            // 
            this.lblTodayExpensesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblTodayExpensesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(200, 230, 201);
            this.lblTodayExpensesTitle.Appearance.Options.UseFont = true;
            this.lblTodayExpensesTitle.Appearance.Options.UseForeColor = true;
            this.lblTodayExpensesTitle.Appearance.Options.UseTextOptions = true;
            this.lblTodayExpensesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTodayExpensesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTodayExpensesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTodayExpensesTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTodayExpensesTitle.Name = "lblTodayExpensesTitle";
            this.lblTodayExpensesTitle.Size = new System.Drawing.Size(285, 21);
            this.lblTodayExpensesTitle.TabIndex = 0;
            this.lblTodayExpensesTitle.Text = "💵 مصاريف اليوم";
            // 
            // pnlCardMonthExpenses
            // 
            this.pnlCardMonthExpenses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardMonthExpenses.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.pnlCardMonthExpenses.Appearance.Options.UseBackColor = true;
            this.pnlCardMonthExpenses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardMonthExpenses.Controls.Add(this.lblMonthExpensesValue);
            this.pnlCardMonthExpenses.Controls.Add(this.lblMonthExpensesTitle);
            this.pnlCardMonthExpenses.Location = new System.Drawing.Point(632, 8);
            this.pnlCardMonthExpenses.Name = "pnlCardMonthExpenses";
            this.pnlCardMonthExpenses.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardMonthExpenses.Size = new System.Drawing.Size(305, 60);
            this.pnlCardMonthExpenses.TabIndex = 1;
            // 
            // lblMonthExpensesValue
            // 
            this.lblMonthExpensesValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblMonthExpensesValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblMonthExpensesValue.Appearance.Options.UseFont = true;
            this.lblMonthExpensesValue.Appearance.Options.UseForeColor = true;
            this.lblMonthExpensesValue.Appearance.Options.UseTextOptions = true;
            this.lblMonthExpensesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMonthExpensesValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMonthExpensesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMonthExpensesValue.Location = new System.Drawing.Point(10, 26);
            this.lblMonthExpensesValue.Name = "lblMonthExpensesValue";
            this.lblMonthExpensesValue.Size = new System.Drawing.Size(285, 29);
            this.lblMonthExpensesValue.TabIndex = 1;
            this.lblMonthExpensesValue.Text = "0.00";
            // 
            // lblMonthExpensesTitle
            // 
            this.lblMonthExpensesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblMonthExpensesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(197, 202, 233);
            this.lblMonthExpensesTitle.Appearance.Options.UseFont = true;
            this.lblMonthExpensesTitle.Appearance.Options.UseForeColor = true;
            this.lblMonthExpensesTitle.Appearance.Options.UseTextOptions = true;
            this.lblMonthExpensesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMonthExpensesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMonthExpensesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMonthExpensesTitle.Location = new System.Drawing.Point(10, 5);
            this.lblMonthExpensesTitle.Name = "lblMonthExpensesTitle";
            this.lblMonthExpensesTitle.Size = new System.Drawing.Size(285, 21);
            this.lblMonthExpensesTitle.TabIndex = 0;
            this.lblMonthExpensesTitle.Text = "📅 مصاريف الشهر الحالي";
            // 
            // pnlCardTotalCount
            // 
            this.pnlCardTotalCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardTotalCount.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 131, 143);
            this.pnlCardTotalCount.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTotalCount.Controls.Add(this.lblTotalCountValue);
            this.pnlCardTotalCount.Controls.Add(this.lblTotalCountTitle);
            this.pnlCardTotalCount.Location = new System.Drawing.Point(317, 8);
            this.pnlCardTotalCount.Name = "pnlCardTotalCount";
            this.pnlCardTotalCount.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardTotalCount.Size = new System.Drawing.Size(305, 60);
            this.pnlCardTotalCount.TabIndex = 2;
            // 
            // lblTotalCountValue
            // 
            this.lblTotalCountValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalCountValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalCountValue.Appearance.Options.UseFont = true;
            this.lblTotalCountValue.Appearance.Options.UseForeColor = true;
            this.lblTotalCountValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalCountValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCountValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCountValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCountValue.Location = new System.Drawing.Point(10, 26);
            this.lblTotalCountValue.Name = "lblTotalCountValue";
            this.lblTotalCountValue.Size = new System.Drawing.Size(285, 29);
            this.lblTotalCountValue.TabIndex = 1;
            this.lblTotalCountValue.Text = "0";
            // 
            // lblTotalCountTitle
            // 
            this.lblTotalCountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblTotalCountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(178, 235, 242);
            this.lblTotalCountTitle.Appearance.Options.UseFont = true;
            this.lblTotalCountTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalCountTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCountTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCountTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTotalCountTitle.Name = "lblTotalCountTitle";
            this.lblTotalCountTitle.Size = new System.Drawing.Size(285, 21);
            this.lblTotalCountTitle.TabIndex = 0;
            this.lblTotalCountTitle.Text = "🧾 إجمالي عدد السندات";
            // 
            // pnlCardActiveAccount
            // 
            this.pnlCardActiveAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardActiveAccount.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 81, 0);
            this.pnlCardActiveAccount.Appearance.Options.UseBackColor = true;
            this.pnlCardActiveAccount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardActiveAccount.Controls.Add(this.lblActiveAccountValue);
            this.pnlCardActiveAccount.Controls.Add(this.lblActiveAccountTitle);
            this.pnlCardActiveAccount.Location = new System.Drawing.Point(2, 8);
            this.pnlCardActiveAccount.Name = "pnlCardActiveAccount";
            this.pnlCardActiveAccount.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardActiveAccount.Size = new System.Drawing.Size(305, 60);
            this.pnlCardActiveAccount.TabIndex = 3;
            // 
            // lblActiveAccountValue
            // 
            this.lblActiveAccountValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblActiveAccountValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblActiveAccountValue.Appearance.Options.UseFont = true;
            this.lblActiveAccountValue.Appearance.Options.UseForeColor = true;
            this.lblActiveAccountValue.Appearance.Options.UseTextOptions = true;
            this.lblActiveAccountValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblActiveAccountValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblActiveAccountValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActiveAccountValue.Location = new System.Drawing.Point(10, 26);
            this.lblActiveAccountValue.Name = "lblActiveAccountValue";
            this.lblActiveAccountValue.Size = new System.Drawing.Size(285, 29);
            this.lblActiveAccountValue.TabIndex = 1;
            this.lblActiveAccountValue.Text = "-";
            // 
            // lblActiveAccountTitle
            // 
            this.lblActiveAccountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblActiveAccountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 224, 178);
            this.lblActiveAccountTitle.Appearance.Options.UseFont = true;
            this.lblActiveAccountTitle.Appearance.Options.UseForeColor = true;
            this.lblActiveAccountTitle.Appearance.Options.UseTextOptions = true;
            this.lblActiveAccountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblActiveAccountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblActiveAccountTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActiveAccountTitle.Location = new System.Drawing.Point(10, 5);
            this.lblActiveAccountTitle.Name = "lblActiveAccountTitle";
            this.lblActiveAccountTitle.Size = new System.Drawing.Size(285, 21);
            this.lblActiveAccountTitle.TabIndex = 0;
            this.lblActiveAccountTitle.Text = "🏦 الحساب / الخزينة النشطة";
            // 
            // panelInput
            // 
            this.panelInput.Appearance.BackColor = System.Drawing.Color.White;
            this.panelInput.Appearance.Options.UseBackColor = true;
            this.panelInput.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInput.Controls.Add(this.btnExportExcel);
            this.panelInput.Controls.Add(this.btnPrint);
            this.panelInput.Controls.Add(this.btnClear);
            this.panelInput.Controls.Add(this.btnDelete);
            this.panelInput.Controls.Add(this.btnEdit);
            this.panelInput.Controls.Add(this.btnAdd);
            this.panelInput.Controls.Add(this.txtNotes);
            this.panelInput.Controls.Add(this.lblNotes);
            this.panelInput.Controls.Add(this.calcBaseAmount);
            this.panelInput.Controls.Add(this.lblBaseAmount);
            this.panelInput.Controls.Add(this.calcOriginalAmount);
            this.panelInput.Controls.Add(this.lblOriginalAmount);
            this.panelInput.Controls.Add(this.lupCurrency);
            this.panelInput.Controls.Add(this.lblCurrency);
            this.panelInput.Controls.Add(this.lupAccount);
            this.panelInput.Controls.Add(this.lblAccount);
            this.panelInput.Controls.Add(this.lupExpenseType);
            this.panelInput.Controls.Add(this.lblExpenseType);
            this.panelInput.Controls.Add(this.tglPaymentType);
            this.panelInput.Controls.Add(this.lblPaymentType);
            this.panelInput.Controls.Add(this.dateExpense);
            this.panelInput.Controls.Add(this.lblDate);
            this.panelInput.Controls.Add(this.txtExpenseID);
            this.panelInput.Controls.Add(this.lblExpenseID);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInput.Location = new System.Drawing.Point(0, 138);
            this.panelInput.Name = "panelInput";
            this.panelInput.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.panelInput.Size = new System.Drawing.Size(1272, 155);
            this.panelInput.TabIndex = 2;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.ImageOptions.Image = global::DrataLio.Properties.Resources.microsoft_excel_32px;
            this.btnExportExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnExportExcel.Location = new System.Drawing.Point(12, 104);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(88, 38);
            this.btnExportExcel.TabIndex = 23;
            this.btnExportExcel.Text = "تصدير";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Location = new System.Drawing.Point(106, 104);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 38);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Text = "طباعة";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Location = new System.Drawing.Point(553, 104);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 38);
            this.btnClear.TabIndex = 21;
            this.btnClear.Text = "جديد";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(198, 40, 40);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Location = new System.Drawing.Point(247, 104);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 38);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Location = new System.Drawing.Point(439, 104);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(108, 38);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Text = "تعديل";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageOptions.Image = global::DrataLio.Properties.Resources.Save48;
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnAdd.Location = new System.Drawing.Point(338, 104);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(95, 38);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "حفظ";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(12, 10);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.txtNotes.Properties.Appearance.Options.UseFont = true;
            this.txtNotes.Size = new System.Drawing.Size(215, 80);
            this.txtNotes.TabIndex = 17;
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblNotes.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblNotes.Appearance.Options.UseFont = true;
            this.lblNotes.Appearance.Options.UseForeColor = true;
            this.lblNotes.Location = new System.Drawing.Point(233, 39);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(78, 19);
            this.lblNotes.TabIndex = 16;
            this.lblNotes.Text = "الملاحظات:";
            // 
            // calcBaseAmount
            // 
            this.calcBaseAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calcBaseAmount.Location = new System.Drawing.Point(325, 58);
            this.calcBaseAmount.Name = "calcBaseAmount";
            this.calcBaseAmount.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.calcBaseAmount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.calcBaseAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.calcBaseAmount.Properties.Appearance.Options.UseBackColor = true;
            this.calcBaseAmount.Properties.Appearance.Options.UseFont = true;
            this.calcBaseAmount.Properties.Appearance.Options.UseForeColor = true;
            this.calcBaseAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.calcBaseAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calcBaseAmount.Properties.AutoHeight = false;
            this.calcBaseAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcBaseAmount.Properties.ReadOnly = true;
            this.calcBaseAmount.Size = new System.Drawing.Size(185, 30);
            this.calcBaseAmount.TabIndex = 15;
            // 
            // lblBaseAmount
            // 
            this.lblBaseAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseAmount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaseAmount.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblBaseAmount.Appearance.Options.UseFont = true;
            this.lblBaseAmount.Appearance.Options.UseForeColor = true;
            this.lblBaseAmount.Location = new System.Drawing.Point(516, 63);
            this.lblBaseAmount.Name = "lblBaseAmount";
            this.lblBaseAmount.Size = new System.Drawing.Size(140, 19);
            this.lblBaseAmount.TabIndex = 14;
            this.lblBaseAmount.Text = "المعادل الأساسي:";
            // 
            // calcOriginalAmount
            // 
            this.calcOriginalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calcOriginalAmount.Location = new System.Drawing.Point(325, 14);
            this.calcOriginalAmount.Name = "calcOriginalAmount";
            this.calcOriginalAmount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F);
            this.calcOriginalAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.calcOriginalAmount.Properties.Appearance.Options.UseFont = true;
            this.calcOriginalAmount.Properties.Appearance.Options.UseForeColor = true;
            this.calcOriginalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.calcOriginalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calcOriginalAmount.Properties.AutoHeight = false;
            this.calcOriginalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcOriginalAmount.Size = new System.Drawing.Size(185, 30);
            this.calcOriginalAmount.TabIndex = 13;
            this.calcOriginalAmount.EditValueChanged += new System.EventHandler(this.CalcOriginalAmount_EditValueChanged);
            // 
            // lblOriginalAmount
            // 
            this.lblOriginalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOriginalAmount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblOriginalAmount.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblOriginalAmount.Appearance.Options.UseFont = true;
            this.lblOriginalAmount.Appearance.Options.UseForeColor = true;
            this.lblOriginalAmount.Location = new System.Drawing.Point(518, 19);
            this.lblOriginalAmount.Name = "lblOriginalAmount";
            this.lblOriginalAmount.Size = new System.Drawing.Size(104, 19);
            this.lblOriginalAmount.TabIndex = 12;
            this.lblOriginalAmount.Text = "المبلغ بالعملة:";
            // 
            // lupCurrency
            // 
            this.lupCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lupCurrency.Location = new System.Drawing.Point(713, 108);
            this.lupCurrency.Name = "lupCurrency";
            this.lupCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.lupCurrency.Properties.Appearance.Options.UseFont = true;
            this.lupCurrency.Properties.AutoHeight = false;
            this.lupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupCurrency.Properties.NullText = "اختر العملة";
            this.lupCurrency.Properties.PopupView = this.lupCurrencyView;
            this.lupCurrency.Size = new System.Drawing.Size(134, 30);
            this.lupCurrency.TabIndex = 11;
            this.lupCurrency.EditValueChanged += new System.EventHandler(this.LupCurrency_EditValueChanged);
            // 
            // lupCurrencyView
            // 
            this.lupCurrencyView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lupCurrencyView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupCurrencyView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.lupCurrencyView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.lupCurrencyView.Appearance.FocusedRow.Options.UseFont = true;
            this.lupCurrencyView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.lupCurrencyView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupCurrencyView.Appearance.GroupPanel.Options.UseFont = true;
            this.lupCurrencyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lupCurrencyView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lupCurrencyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.lupCurrencyView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.lupCurrencyView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupCurrencyView.Appearance.Row.Options.UseFont = true;
            this.lupCurrencyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurrID,
            this.colCurrName});
            this.lupCurrencyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lupCurrencyView.Name = "lupCurrencyView";
            this.lupCurrencyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupCurrencyView.OptionsView.ShowGroupPanel = false;
            this.lupCurrencyView.OptionsView.ShowIndicator = false;
            // 
            // colCurrID
            // 
            this.colCurrID.Caption = "الرقم";
            this.colCurrID.FieldName = "Curr_ID";
            this.colCurrID.Name = "colCurrID";
            // 
            // colCurrName
            // 
            this.colCurrName.Caption = "العملة";
            this.colCurrName.FieldName = "Curr_Name";
            this.colCurrName.Name = "colCurrName";
            this.colCurrName.Visible = true;
            this.colCurrName.VisibleIndex = 1;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Appearance.Options.UseForeColor = true;
            this.lblCurrency.Location = new System.Drawing.Point(853, 113);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 19);
            this.lblCurrency.TabIndex = 10;
            this.lblCurrency.Text = "العملة:";
            // 
            // lupAccount
            // 
            this.lupAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lupAccount.Location = new System.Drawing.Point(662, 58);
            this.lupAccount.Name = "lupAccount";
            this.lupAccount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.lupAccount.Properties.Appearance.Options.UseFont = true;
            this.lupAccount.Properties.AutoHeight = false;
            this.lupAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupAccount.Properties.NullText = "اختر الحساب";
            this.lupAccount.Properties.PopupView = this.lupAccountView;
            this.lupAccount.Size = new System.Drawing.Size(185, 30);
            this.lupAccount.TabIndex = 9;
            // 
            // lupAccountView
            // 
            this.lupAccountView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lupAccountView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupAccountView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.lupAccountView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.lupAccountView.Appearance.FocusedRow.Options.UseFont = true;
            this.lupAccountView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.lupAccountView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupAccountView.Appearance.GroupPanel.Options.UseFont = true;
            this.lupAccountView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lupAccountView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lupAccountView.Appearance.HeaderPanel.Options.UseFont = true;
            this.lupAccountView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.lupAccountView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupAccountView.Appearance.Row.Options.UseFont = true;
            this.lupAccountView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountID,
            this.colAccountName});
            this.lupAccountView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lupAccountView.Name = "lupAccountView";
            this.lupAccountView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupAccountView.OptionsView.ShowGroupPanel = false;
            this.lupAccountView.OptionsView.ShowIndicator = false;
            // 
            // colAccountID
            // 
            this.colAccountID.Caption = "الرقم";
            this.colAccountID.FieldName = "AccountID";
            this.colAccountID.Name = "colAccountID";
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "اسم الحساب";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 0;
            // 
            // lblAccount
            // 
            this.lblAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblAccount.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblAccount.Appearance.Options.UseFont = true;
            this.lblAccount.Appearance.Options.UseForeColor = true;
            this.lblAccount.Location = new System.Drawing.Point(853, 63);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(115, 19);
            this.lblAccount.TabIndex = 8;
            this.lblAccount.Text = "الخزينة/الحساب:";
            // 
            // lupExpenseType
            // 
            this.lupExpenseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lupExpenseType.Location = new System.Drawing.Point(662, 14);
            this.lupExpenseType.Name = "lupExpenseType";
            this.lupExpenseType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.lupExpenseType.Properties.Appearance.Options.UseFont = true;
            this.lupExpenseType.Properties.AutoHeight = false;
            this.lupExpenseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupExpenseType.Properties.NullText = "اختر نوع المصروف";
            this.lupExpenseType.Properties.PopupView = this.lupExpenseTypeView;
            this.lupExpenseType.Size = new System.Drawing.Size(185, 30);
            this.lupExpenseType.TabIndex = 7;
            // 
            // lupExpenseTypeView
            // 
            this.lupExpenseTypeView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.lupExpenseTypeView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupExpenseTypeView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.lupExpenseTypeView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.lupExpenseTypeView.Appearance.FocusedRow.Options.UseFont = true;
            this.lupExpenseTypeView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.lupExpenseTypeView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupExpenseTypeView.Appearance.GroupPanel.Options.UseFont = true;
            this.lupExpenseTypeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lupExpenseTypeView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lupExpenseTypeView.Appearance.HeaderPanel.Options.UseFont = true;
            this.lupExpenseTypeView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.lupExpenseTypeView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lupExpenseTypeView.Appearance.Row.Options.UseFont = true;
            this.lupExpenseTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExpenseTypeID,
            this.colExpenseTypeName});
            this.lupExpenseTypeView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.lupExpenseTypeView.Name = "lupExpenseTypeView";
            this.lupExpenseTypeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupExpenseTypeView.OptionsView.ShowGroupPanel = false;
            this.lupExpenseTypeView.OptionsView.ShowIndicator = false;
            // 
            // colExpenseTypeID
            // 
            this.colExpenseTypeID.Caption = "الرقم";
            this.colExpenseTypeID.FieldName = "ExpenseTypeID";
            this.colExpenseTypeID.Name = "colExpenseTypeID";
            // 
            // colExpenseTypeName
            // 
            this.colExpenseTypeName.Caption = "نوع المصروف";
            this.colExpenseTypeName.FieldName = "ExpenseTypeName";
            this.colExpenseTypeName.Name = "colExpenseTypeName";
            this.colExpenseTypeName.Visible = true;
            this.colExpenseTypeName.VisibleIndex = 0;
            // 
            // lblExpenseType
            // 
            this.lblExpenseType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExpenseType.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblExpenseType.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblExpenseType.Appearance.Options.UseFont = true;
            this.lblExpenseType.Appearance.Options.UseForeColor = true;
            this.lblExpenseType.Location = new System.Drawing.Point(853, 19);
            this.lblExpenseType.Name = "lblExpenseType";
            this.lblExpenseType.Size = new System.Drawing.Size(97, 19);
            this.lblExpenseType.TabIndex = 6;
            this.lblExpenseType.Text = "نوع المصروف:";
            // 
            // tglPaymentType
            // 
            this.tglPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tglPaymentType.Location = new System.Drawing.Point(962, 108);
            this.tglPaymentType.Name = "tglPaymentType";
            this.tglPaymentType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.tglPaymentType.Properties.Appearance.Options.UseFont = true;
            this.tglPaymentType.Properties.OffText = "نقدي";
            this.tglPaymentType.Properties.OnText = "بنكي";
            this.tglPaymentType.Size = new System.Drawing.Size(185, 24);
            this.tglPaymentType.TabIndex = 5;
            this.tglPaymentType.Toggled += new System.EventHandler(this.tglPaymentType_Toggled);
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentType.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblPaymentType.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblPaymentType.Appearance.Options.UseFont = true;
            this.lblPaymentType.Appearance.Options.UseForeColor = true;
            this.lblPaymentType.Location = new System.Drawing.Point(1153, 113);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(91, 19);
            this.lblPaymentType.TabIndex = 4;
            this.lblPaymentType.Text = "طريقة الدفع:";
            // 
            // dateExpense
            // 
            this.dateExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateExpense.EditValue = null;
            this.dateExpense.Location = new System.Drawing.Point(974, 58);
            this.dateExpense.Name = "dateExpense";
            this.dateExpense.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.dateExpense.Properties.Appearance.Options.UseFont = true;
            this.dateExpense.Properties.AutoHeight = false;
            this.dateExpense.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpense.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpense.Size = new System.Drawing.Size(173, 30);
            this.dateExpense.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Appearance.Options.UseForeColor = true;
            this.lblDate.Location = new System.Drawing.Point(1153, 63);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(83, 19);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "تاريخ السند:";
            // 
            // txtExpenseID
            // 
            this.txtExpenseID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpenseID.Location = new System.Drawing.Point(1062, 14);
            this.txtExpenseID.Name = "txtExpenseID";
            this.txtExpenseID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.txtExpenseID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.txtExpenseID.Properties.Appearance.Options.UseBackColor = true;
            this.txtExpenseID.Properties.Appearance.Options.UseFont = true;
            this.txtExpenseID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExpenseID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtExpenseID.Properties.AutoHeight = false;
            this.txtExpenseID.Properties.ReadOnly = true;
            this.txtExpenseID.Size = new System.Drawing.Size(85, 30);
            this.txtExpenseID.TabIndex = 1;
            // 
            // lblExpenseID
            // 
            this.lblExpenseID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExpenseID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblExpenseID.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblExpenseID.Appearance.Options.UseFont = true;
            this.lblExpenseID.Appearance.Options.UseForeColor = true;
            this.lblExpenseID.Location = new System.Drawing.Point(1153, 19);
            this.lblExpenseID.Name = "lblExpenseID";
            this.lblExpenseID.Size = new System.Drawing.Size(79, 19);
            this.lblExpenseID.TabIndex = 0;
            this.lblExpenseID.Text = "رقم السند:";
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.GC_Expenses);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 293);
            this.panelFill.Name = "panelFill";
            this.panelFill.Padding = new System.Windows.Forms.Padding(12);
            this.panelFill.Size = new System.Drawing.Size(1272, 427);
            this.panelFill.TabIndex = 3;
            // 
            // GC_Expenses
            // 
            this.GC_Expenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_Expenses.Location = new System.Drawing.Point(14, 14);
            this.GC_Expenses.MainView = this.GV_Expenses;
            this.GC_Expenses.Name = "GC_Expenses";
            this.GC_Expenses.Size = new System.Drawing.Size(1244, 399);
            this.GC_Expenses.TabIndex = 0;
            this.GC_Expenses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV_Expenses});
            // 
            // GV_Expenses
            // 
            this.GV_Expenses.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.GV_Expenses.Appearance.EvenRow.Options.UseBackColor = true;
            this.GV_Expenses.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(2, 132, 199);
            this.GV_Expenses.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_Expenses.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.GV_Expenses.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GV_Expenses.Appearance.FocusedRow.Options.UseFont = true;
            this.GV_Expenses.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GV_Expenses.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_Expenses.Appearance.FooterPanel.ForeColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.GV_Expenses.Appearance.FooterPanel.Options.UseFont = true;
            this.GV_Expenses.Appearance.FooterPanel.Options.UseForeColor = true;
            this.GV_Expenses.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.GV_Expenses.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_Expenses.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.GV_Expenses.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_Expenses.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.GV_Expenses.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GV_Expenses.Appearance.HeaderPanel.Options.UseFont = true;
            this.GV_Expenses.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GV_Expenses.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV_Expenses.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_Expenses.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV_Expenses.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.GV_Expenses.Appearance.Row.Options.UseFont = true;
            this.GV_Expenses.Appearance.Row.Options.UseTextOptions = true;
            this.GV_Expenses.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_Expenses.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV_Expenses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExpenseID,
            this.colExpenseDate,
            this.ExpenseTypeNamec,
            this.colOriginalAmount,
            this.colCurrencyName,
            this.colAmount,
            this.col_AccountName,
            this.colNotes,
            this.ExpenseTypeID,
            this.colPaymentType,
            this.col_AccountID,
            this.colCurrencyID,
            this.colExchangeRate});
            this.GV_Expenses.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GV_Expenses.GridControl = this.GC_Expenses;
            this.GV_Expenses.Name = "GV_Expenses";
            this.GV_Expenses.OptionsBehavior.Editable = false;
            this.GV_Expenses.OptionsBehavior.ReadOnly = true;
            this.GV_Expenses.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GV_Expenses.OptionsView.EnableAppearanceEvenRow = true;
            this.GV_Expenses.OptionsView.RowAutoHeight = true;
            this.GV_Expenses.OptionsView.ShowAutoFilterRow = true;
            this.GV_Expenses.OptionsView.ShowFooter = true;
            this.GV_Expenses.OptionsView.ShowGroupPanel = false;
            this.GV_Expenses.OptionsView.ShowIndicator = false;
            this.GV_Expenses.RowHeight = 34;
            // 
            // colExpenseID
            // 
            this.colExpenseID.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.colExpenseID.AppearanceCell.Options.UseFont = true;
            this.colExpenseID.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenseID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExpenseID.Caption = "رقم السند";
            this.colExpenseID.FieldName = "ExpenseID";
            this.colExpenseID.MaxWidth = 100;
            this.colExpenseID.MinWidth = 70;
            this.colExpenseID.Name = "colExpenseID";
            this.colExpenseID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ExpenseID", "العدد: {0}")});
            this.colExpenseID.Visible = true;
            this.colExpenseID.VisibleIndex = 0;
            this.colExpenseID.Width = 80;
            // 
            // colExpenseDate
            // 
            this.colExpenseDate.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.colExpenseDate.AppearanceCell.Options.UseFont = true;
            this.colExpenseDate.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenseDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExpenseDate.Caption = "التاريخ";
            this.colExpenseDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colExpenseDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpenseDate.FieldName = "ExpenseDate";
            this.colExpenseDate.MaxWidth = 120;
            this.colExpenseDate.MinWidth = 95;
            this.colExpenseDate.Name = "colExpenseDate";
            this.colExpenseDate.Visible = true;
            this.colExpenseDate.VisibleIndex = 1;
            this.colExpenseDate.Width = 105;
            // 
            // ExpenseTypeNamec
            // 
            this.ExpenseTypeNamec.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.ExpenseTypeNamec.AppearanceCell.Options.UseFont = true;
            this.ExpenseTypeNamec.AppearanceCell.Options.UseTextOptions = true;
            this.ExpenseTypeNamec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ExpenseTypeNamec.Caption = "نوع المصروف";
            this.ExpenseTypeNamec.FieldName = "ExpenseTypeName";
            this.ExpenseTypeNamec.MinWidth = 140;
            this.ExpenseTypeNamec.Name = "ExpenseTypeNamec";
            this.ExpenseTypeNamec.Visible = true;
            this.ExpenseTypeNamec.VisibleIndex = 2;
            this.ExpenseTypeNamec.Width = 160;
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
            // colAmount
            // 
            this.colAmount.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.colAmount.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.colAmount.AppearanceCell.Options.UseFont = true;
            this.colAmount.AppearanceCell.Options.UseForeColor = true;
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount.Caption = "المعادل الأساسي";
            this.colAmount.DisplayFormat.FormatString = "N2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 110;
            this.colAmount.Name = "colAmount";
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 120;
            // 
            // col_AccountName
            // 
            this.col_AccountName.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.col_AccountName.AppearanceCell.Options.UseFont = true;
            this.col_AccountName.AppearanceCell.Options.UseTextOptions = true;
            this.col_AccountName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_AccountName.Caption = "الخزينة / الحساب";
            this.col_AccountName.FieldName = "AccountName";
            this.col_AccountName.MinWidth = 120;
            this.col_AccountName.Name = "col_AccountName";
            this.col_AccountName.Visible = true;
            this.col_AccountName.VisibleIndex = 6;
            this.col_AccountName.Width = 140;
            // 
            // colNotes
            // 
            this.colNotes.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 9.5F);
            this.colNotes.AppearanceCell.Options.UseFont = true;
            this.colNotes.AppearanceCell.Options.UseTextOptions = true;
            this.colNotes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNotes.Caption = "البيان والملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 180;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            this.colNotes.Width = 250;
            // 
            // ExpenseTypeID
            // 
            this.ExpenseTypeID.Caption = "كود النوع";
            this.ExpenseTypeID.FieldName = "ExpenseTypeID";
            this.ExpenseTypeID.Name = "ExpenseTypeID";
            // 
            // colPaymentType
            // 
            this.colPaymentType.Caption = "نوع الدفع";
            this.colPaymentType.FieldName = "PaymentType";
            this.colPaymentType.Name = "colPaymentType";
            // 
            // col_AccountID
            // 
            this.col_AccountID.Caption = "كود الحساب";
            this.col_AccountID.FieldName = "AccountID";
            this.col_AccountID.Name = "col_AccountID";
            // 
            // colCurrencyID
            // 
            this.colCurrencyID.Caption = "كود العملة";
            this.colCurrencyID.FieldName = "CurrencyID";
            this.colCurrencyID.Name = "colCurrencyID";
            // 
            // colExchangeRate
            // 
            this.colExchangeRate.Caption = "سعر الصرف";
            this.colExchangeRate.FieldName = "ExchangeRate";
            this.colExchangeRate.Name = "colExchangeRate";
            // 
            // frmExpenses
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 720);
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.pnlHeader);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmExpenses";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسجيل المصروفات";
            this.Load += new System.EventHandler(this.frmExpenses_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTodayExpenses)).EndInit();
            this.pnlCardTodayExpenses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardMonthExpenses)).EndInit();
            this.pnlCardMonthExpenses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCount)).EndInit();
            this.pnlCardTotalCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardActiveAccount)).EndInit();
            this.pnlCardActiveAccount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).EndInit();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBaseAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcOriginalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCurrencyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAccountView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupExpenseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupExpenseTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpense.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpenseID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Expenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_Expenses)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblSubtitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTodayExpenses;
        private DevExpress.XtraEditors.LabelControl lblTodayExpensesValue;
        private DevExpress.XtraEditors.LabelControl lblTodayExpensesTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardMonthExpenses;
        private DevExpress.XtraEditors.LabelControl lblMonthExpensesValue;
        private DevExpress.XtraEditors.LabelControl lblMonthExpensesTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalCount;
        private DevExpress.XtraEditors.LabelControl lblTotalCountValue;
        private DevExpress.XtraEditors.LabelControl lblTotalCountTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardActiveAccount;
        private DevExpress.XtraEditors.LabelControl lblActiveAccountValue;
        private DevExpress.XtraEditors.LabelControl lblActiveAccountTitle;
        private DevExpress.XtraEditors.PanelControl panelInput;
        private DevExpress.XtraEditors.TextEdit txtExpenseID;
        private DevExpress.XtraEditors.LabelControl lblExpenseID;
        private DevExpress.XtraEditors.DateEdit dateExpense;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.ToggleSwitch tglPaymentType;
        private DevExpress.XtraEditors.LabelControl lblPaymentType;
        private DevExpress.XtraEditors.SearchLookUpEdit lupExpenseType;
        private DevExpress.XtraGrid.Views.Grid.GridView lupExpenseTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn colExpenseTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colExpenseTypeName;
        private DevExpress.XtraEditors.LabelControl lblExpenseType;
        private DevExpress.XtraEditors.SearchLookUpEdit lupAccount;
        private DevExpress.XtraGrid.Views.Grid.GridView lupAccountView;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.SearchLookUpEdit lupCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView lupCurrencyView;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrName;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.CalcEdit calcOriginalAmount;
        private DevExpress.XtraEditors.LabelControl lblOriginalAmount;
        private DevExpress.XtraEditors.CalcEdit calcBaseAmount;
        private DevExpress.XtraEditors.LabelControl lblBaseAmount;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraGrid.GridControl GC_Expenses;
        private DevExpress.XtraGrid.Views.Grid.GridView GV_Expenses;
        private DevExpress.XtraGrid.Columns.GridColumn colExpenseID;
        private DevExpress.XtraGrid.Columns.GridColumn colExpenseDate;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseTypeNamec;
        private DevExpress.XtraGrid.Columns.GridColumn colOriginalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn col_AccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn col_AccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyID;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeRate;
    }
}
