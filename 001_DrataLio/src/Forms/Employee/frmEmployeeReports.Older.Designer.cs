namespace DrataLio.Forms.Employee
{
    partial class frmEmployeeReports
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabStatement;
        private DevExpress.XtraTab.XtraTabPage tabAdvances;
        private DevExpress.XtraTab.XtraTabPage tabPurchases;
        private DevExpress.XtraTab.XtraTabPage tabPayroll;

        // Filter and controls for Tab 1: Statement
        private DevExpress.XtraEditors.PanelControl pnlStatFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtpStatTo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dtpStatFrom;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearchStat;
        private DevExpress.XtraEditors.SimpleButton btnExportStatExcel;
        private DevExpress.XtraGrid.GridControl gcStatement;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatement;
        private DevExpress.XtraGrid.Columns.GridColumn colStatDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatType;
        private DevExpress.XtraGrid.Columns.GridColumn colStatEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatDocID;
        private DevExpress.XtraGrid.Columns.GridColumn colStatDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colStatCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colStatDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colStatStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colStatUser;

        // Filter and controls for Tab 2: Advances
        private DevExpress.XtraGrid.GridControl gcAdvances;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdvances;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvID;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvSafe;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvSettledDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvUser;
        private DevExpress.XtraEditors.PanelControl pnlAdvFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAdvStatus;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnExportAdvExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearchAdv;
        private DevExpress.XtraEditors.DateEdit dtpAdvTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtpAdvFrom;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAdvEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        // Filter and controls for Tab 3: Purchases
        private DevExpress.XtraGrid.GridControl gcPurchases;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPurchases;
        private DevExpress.XtraGrid.Columns.GridColumn colPurID;
        private DevExpress.XtraGrid.Columns.GridColumn colPurDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPurEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colPurStore;
        private DevExpress.XtraGrid.Columns.GridColumn colPurProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colPurUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPurQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPurPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPurTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPurStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPurNotes;
        private DevExpress.XtraEditors.PanelControl pnlPurFilter;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPurStore;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPurStatus;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnExportPurExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearchPur;
        private DevExpress.XtraEditors.DateEdit dtpPurTo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dtpPurFrom;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPurEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl11;

        // Filter and controls for Tab 4: Payroll Archive
        private DevExpress.XtraGrid.GridControl gcPayroll;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPayroll;
        private DevExpress.XtraGrid.Columns.GridColumn colPayID;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPayEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colPayMonthYear;
        private DevExpress.XtraGrid.Columns.GridColumn colPayBasic;
        private DevExpress.XtraGrid.Columns.GridColumn colPayAdditions;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDeductions;
        private DevExpress.XtraGrid.Columns.GridColumn colPaySolfa;
        private DevExpress.XtraGrid.Columns.GridColumn colPayBorrow;
        private DevExpress.XtraGrid.Columns.GridColumn colPayNet;
        private DevExpress.XtraGrid.Columns.GridColumn colPaySafe;
        private DevExpress.XtraGrid.Columns.GridColumn colPayUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPayNotes;
        private DevExpress.XtraEditors.PanelControl pnlPayFilter;
        private DevExpress.XtraEditors.SimpleButton btnExportPayExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearchPay;
        private DevExpress.XtraEditors.DateEdit dtpPayTo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit dtpPayFrom;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl16;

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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabStatement = new DevExpress.XtraTab.XtraTabPage();
            this.gcStatement = new DevExpress.XtraGrid.GridControl();
            this.gvStatement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatDocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlStatFilter = new DevExpress.XtraEditors.PanelControl();
            this.btnExportStatExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchStat = new DevExpress.XtraEditors.SimpleButton();
            this.dtpStatTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dtpStatFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbStatEmployee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabAdvances = new DevExpress.XtraTab.XtraTabPage();
            this.gcAdvances = new DevExpress.XtraGrid.GridControl();
            this.gvAdvances = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdvID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvSafe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvSettledDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlAdvFilter = new DevExpress.XtraEditors.PanelControl();
            this.cmbAdvStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportAdvExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchAdv = new DevExpress.XtraEditors.SimpleButton();
            this.dtpAdvTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtpAdvFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAdvEmployee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tabPurchases = new DevExpress.XtraTab.XtraTabPage();
            this.gcPurchases = new DevExpress.XtraGrid.GridControl();
            this.gvPurchases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPurID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurStore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPurFilter = new DevExpress.XtraEditors.PanelControl();
            this.cmbPurStore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPurStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportPurExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchPur = new DevExpress.XtraEditors.SimpleButton();
            this.dtpPurTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dtpPurFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPurEmployee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.tabPayroll = new DevExpress.XtraTab.XtraTabPage();
            this.gcPayroll = new DevExpress.XtraGrid.GridControl();
            this.gvPayroll = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayMonthYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayBasic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayAdditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDeductions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaySolfa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayBorrow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayNet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaySafe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPayFilter = new DevExpress.XtraEditors.PanelControl();
            this.btnExportPayExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchPay = new DevExpress.XtraEditors.SimpleButton();
            this.dtpPayTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtpPayFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayEmployee = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabStatement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatFilter)).BeginInit();
            this.pnlStatFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatEmployee.Properties)).BeginInit();
            this.tabAdvances.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAdvFilter)).BeginInit();
            this.pnlAdvFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdvStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdvEmployee.Properties)).BeginInit();
            this.tabPurchases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurFilter)).BeginInit();
            this.pnlPurFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurEmployee.Properties)).BeginInit();
            this.tabPayroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPayroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPayFilter)).BeginInit();
            this.pnlPayFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayEmployee.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.LookAndFeel.SkinName = "McSkin";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabStatement;
            this.xtraTabControl1.Size = new System.Drawing.Size(1280, 700);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabStatement,
            this.tabAdvances,
            this.tabPurchases,
            this.tabPayroll});
            // 
            // tabStatement
            // 
            this.tabStatement.Controls.Add(this.gcStatement);
            this.tabStatement.Controls.Add(this.pnlStatFilter);
            this.tabStatement.Name = "tabStatement";
            this.tabStatement.Size = new System.Drawing.Size(1270, 659);
            this.tabStatement.Text = "📊 كشف حساب الموظف الشامل";
            // 
            // gcStatement
            // 
            this.gcStatement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStatement.Location = new System.Drawing.Point(0, 95);
            this.gcStatement.MainView = this.gvStatement;
            this.gcStatement.Name = "gcStatement";
            this.gcStatement.Size = new System.Drawing.Size(1270, 564);
            this.gcStatement.TabIndex = 1;
            this.gcStatement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatement});
            // 
            // gvStatement
            // 
            this.gvStatement.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvStatement.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvStatement.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvStatement.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvStatement.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.gvStatement.Appearance.Row.Options.UseFont = true;
            this.gvStatement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatDate,
            this.colStatType,
            this.colStatEmpName,
            this.colStatDocID,
            this.colStatDesc,
            this.colStatCredit,
            this.colStatDebit,
            this.colStatStatus,
            this.colStatUser});
            this.gvStatement.GridControl = this.gcStatement;
            this.gvStatement.Name = "gvStatement";
            this.gvStatement.OptionsBehavior.Editable = false;
            this.gvStatement.OptionsView.EnableAppearanceEvenRow = true;
            this.gvStatement.OptionsView.ShowFooter = true;
            this.gvStatement.OptionsView.ShowGroupPanel = false;
            // 
            // colStatDate
            // 
            this.colStatDate.Caption = "التاريخ";
            this.colStatDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colStatDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStatDate.FieldName = "Trans_Date";
            this.colStatDate.Name = "colStatDate";
            this.colStatDate.Visible = true;
            this.colStatDate.VisibleIndex = 0;
            this.colStatDate.Width = 110;
            // 
            // colStatType
            // 
            this.colStatType.Caption = "نوع المعاملة";
            this.colStatType.FieldName = "Trans_Type";
            this.colStatType.Name = "colStatType";
            this.colStatType.Visible = true;
            this.colStatType.VisibleIndex = 1;
            this.colStatType.Width = 130;
            // 
            // colStatEmpName
            // 
            this.colStatEmpName.Caption = "الموظف";
            this.colStatEmpName.FieldName = "Employee_Name";
            this.colStatEmpName.Name = "colStatEmpName";
            this.colStatEmpName.Visible = true;
            this.colStatEmpName.VisibleIndex = 2;
            this.colStatEmpName.Width = 160;
            // 
            // colStatDocID
            // 
            this.colStatDocID.Caption = "رقم السند/المستند";
            this.colStatDocID.FieldName = "Reference_ID";
            this.colStatDocID.Name = "colStatDocID";
            this.colStatDocID.Visible = true;
            this.colStatDocID.VisibleIndex = 3;
            this.colStatDocID.Width = 120;
            // 
            // colStatDesc
            // 
            this.colStatDesc.Caption = "البيان والوصف";
            this.colStatDesc.FieldName = "Description";
            this.colStatDesc.Name = "colStatDesc";
            this.colStatDesc.Visible = true;
            this.colStatDesc.VisibleIndex = 4;
            this.colStatDesc.Width = 280;
            // 
            // colStatCredit
            // 
            this.colStatCredit.Caption = "دائن / مستحق له (+)";
            this.colStatCredit.DisplayFormat.FormatString = "N2";
            this.colStatCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatCredit.FieldName = "Credit";
            this.colStatCredit.Name = "colStatCredit";
            this.colStatCredit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:N2}")});
            this.colStatCredit.Visible = true;
            this.colStatCredit.VisibleIndex = 5;
            this.colStatCredit.Width = 130;
            // 
            // colStatDebit
            // 
            this.colStatDebit.Caption = "مدين / مسحوب عليه (-)";
            this.colStatDebit.DisplayFormat.FormatString = "N2";
            this.colStatDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatDebit.FieldName = "Debit";
            this.colStatDebit.Name = "colStatDebit";
            this.colStatDebit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:N2}")});
            this.colStatDebit.Visible = true;
            this.colStatDebit.VisibleIndex = 6;
            this.colStatDebit.Width = 130;
            // 
            // colStatStatus
            // 
            this.colStatStatus.Caption = "الرصيد التراكمي";
            this.colStatStatus.DisplayFormat.FormatString = "N2";
            this.colStatStatus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStatStatus.FieldName = "Running_Balance";
            this.colStatStatus.Name = "colStatStatus";
            this.colStatStatus.Visible = true;
            this.colStatStatus.VisibleIndex = 7;
            this.colStatStatus.Width = 120;
            // 
            // colStatUser
            // 
            this.colStatUser.Caption = "المستخدم";
            this.colStatUser.FieldName = "Created_By";
            this.colStatUser.Name = "colStatUser";
            this.colStatUser.Visible = true;
            this.colStatUser.VisibleIndex = 8;
            this.colStatUser.Width = 110;
            // 
            // pnlStatFilter
            // 
            this.pnlStatFilter.Controls.Add(this.btnExportStatExcel);
            this.pnlStatFilter.Controls.Add(this.btnSearchStat);
            this.pnlStatFilter.Controls.Add(this.dtpStatTo);
            this.pnlStatFilter.Controls.Add(this.labelControl3);
            this.pnlStatFilter.Controls.Add(this.dtpStatFrom);
            this.pnlStatFilter.Controls.Add(this.labelControl2);
            this.pnlStatFilter.Controls.Add(this.cmbStatEmployee);
            this.pnlStatFilter.Controls.Add(this.labelControl1);
            this.pnlStatFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlStatFilter.Name = "pnlStatFilter";
            this.pnlStatFilter.Size = new System.Drawing.Size(1270, 95);
            this.pnlStatFilter.TabIndex = 0;
            // 
            // btnExportStatExcel
            // 
            this.btnExportStatExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportStatExcel.Appearance.Options.UseFont = true;
            this.btnExportStatExcel.Location = new System.Drawing.Point(18, 14);
            this.btnExportStatExcel.Name = "btnExportStatExcel";
            this.btnExportStatExcel.Size = new System.Drawing.Size(120, 32);
            this.btnExportStatExcel.TabIndex = 7;
            this.btnExportStatExcel.Text = "تصدير إكسيل";
            this.btnExportStatExcel.Click += new System.EventHandler(this.btnExportStatExcel_Click);
            // 
            // btnSearchStat
            // 
            this.btnSearchStat.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearchStat.Appearance.Options.UseFont = true;
            this.btnSearchStat.Location = new System.Drawing.Point(148, 14);
            this.btnSearchStat.Name = "btnSearchStat";
            this.btnSearchStat.Size = new System.Drawing.Size(120, 32);
            this.btnSearchStat.TabIndex = 6;
            this.btnSearchStat.Text = "عرض التقرير";
            this.btnSearchStat.Click += new System.EventHandler(this.btnSearchStat_Click);
            // 
            // dtpStatTo
            // 
            this.dtpStatTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpStatTo.EditValue = null;
            this.dtpStatTo.Location = new System.Drawing.Point(561, 52);
            this.dtpStatTo.Name = "dtpStatTo";
            this.dtpStatTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpStatTo.Properties.Appearance.Options.UseFont = true;
            this.dtpStatTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStatTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStatTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpStatTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpStatTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpStatTo.Size = new System.Drawing.Size(204, 28);
            this.dtpStatTo.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(771, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 21);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "إلى تاريخ:";
            // 
            // dtpStatFrom
            // 
            this.dtpStatFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpStatFrom.EditValue = null;
            this.dtpStatFrom.Location = new System.Drawing.Point(561, 18);
            this.dtpStatFrom.Name = "dtpStatFrom";
            this.dtpStatFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpStatFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpStatFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStatFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStatFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpStatFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpStatFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpStatFrom.Size = new System.Drawing.Size(204, 28);
            this.dtpStatFrom.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(771, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 21);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "من تاريخ:";
            // 
            // cmbStatEmployee
            // 
            this.cmbStatEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbStatEmployee.Location = new System.Drawing.Point(886, 18);
            this.cmbStatEmployee.Name = "cmbStatEmployee";
            this.cmbStatEmployee.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cmbStatEmployee.Properties.Appearance.Options.UseFont = true;
            this.cmbStatEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatEmployee.Size = new System.Drawing.Size(290, 28);
            this.cmbStatEmployee.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(1182, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(69, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "الموظف:";
            // 
            // tabAdvances
            // 
            this.tabAdvances.Controls.Add(this.gcAdvances);
            this.tabAdvances.Controls.Add(this.pnlAdvFilter);
            this.tabAdvances.Name = "tabAdvances";
            this.tabAdvances.Size = new System.Drawing.Size(1270, 659);
            this.tabAdvances.Text = "💵 سجل السلف النقدية";
            // 
            // gcAdvances
            // 
            this.gcAdvances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAdvances.Location = new System.Drawing.Point(0, 95);
            this.gcAdvances.MainView = this.gvAdvances;
            this.gcAdvances.Name = "gcAdvances";
            this.gcAdvances.Size = new System.Drawing.Size(1270, 564);
            this.gcAdvances.TabIndex = 1;
            this.gcAdvances.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdvances});
            // 
            // gvAdvances
            // 
            this.gvAdvances.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvAdvances.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAdvances.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvAdvances.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvAdvances.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.gvAdvances.Appearance.Row.Options.UseFont = true;
            this.gvAdvances.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdvID,
            this.colAdvDate,
            this.colAdvEmpName,
            this.colAdvAmount,
            this.colAdvSafe,
            this.colAdvStatus,
            this.colAdvSettledDate,
            this.colAdvNotes,
            this.colAdvUser});
            this.gvAdvances.GridControl = this.gcAdvances;
            this.gvAdvances.Name = "gvAdvances";
            this.gvAdvances.OptionsBehavior.Editable = false;
            this.gvAdvances.OptionsView.EnableAppearanceEvenRow = true;
            this.gvAdvances.OptionsView.ShowFooter = true;
            this.gvAdvances.OptionsView.ShowGroupPanel = false;
            // 
            // colAdvID
            // 
            this.colAdvID.Caption = "رقم السلفة";
            this.colAdvID.FieldName = "Order_ID";
            this.colAdvID.Name = "colAdvID";
            this.colAdvID.Visible = true;
            this.colAdvID.VisibleIndex = 0;
            this.colAdvID.Width = 90;
            // 
            // colAdvDate
            // 
            this.colAdvDate.Caption = "تاريخ السلفة";
            this.colAdvDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colAdvDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAdvDate.FieldName = "Order_Date";
            this.colAdvDate.Name = "colAdvDate";
            this.colAdvDate.Visible = true;
            this.colAdvDate.VisibleIndex = 1;
            this.colAdvDate.Width = 110;
            // 
            // colAdvEmpName
            // 
            this.colAdvEmpName.Caption = "الموظف المستلف";
            this.colAdvEmpName.FieldName = "Emp_Name";
            this.colAdvEmpName.Name = "colAdvEmpName";
            this.colAdvEmpName.Visible = true;
            this.colAdvEmpName.VisibleIndex = 2;
            this.colAdvEmpName.Width = 160;
            // 
            // colAdvAmount
            // 
            this.colAdvAmount.Caption = "المبلغ";
            this.colAdvAmount.DisplayFormat.FormatString = "N2";
            this.colAdvAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAdvAmount.FieldName = "Money";
            this.colAdvAmount.Name = "colAdvAmount";
            this.colAdvAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Money", "{0:N2}")});
            this.colAdvAmount.Visible = true;
            this.colAdvAmount.VisibleIndex = 3;
            this.colAdvAmount.Width = 120;
            // 
            // colAdvSafe
            // 
            this.colAdvSafe.Caption = "الخزينة المنصرف منها";
            this.colAdvSafe.FieldName = "Safe_Name";
            this.colAdvSafe.Name = "colAdvSafe";
            this.colAdvSafe.Visible = true;
            this.colAdvSafe.VisibleIndex = 4;
            this.colAdvSafe.Width = 150;
            // 
            // colAdvStatus
            // 
            this.colAdvStatus.Caption = "حالة التسوية";
            this.colAdvStatus.FieldName = "Settlement_Status";
            this.colAdvStatus.Name = "colAdvStatus";
            this.colAdvStatus.Visible = true;
            this.colAdvStatus.VisibleIndex = 5;
            this.colAdvStatus.Width = 130;
            // 
            // colAdvSettledDate
            // 
            this.colAdvSettledDate.Caption = "تاريخ التسوية";
            this.colAdvSettledDate.FieldName = "Settled_Date";
            this.colAdvSettledDate.Name = "colAdvSettledDate";
            this.colAdvSettledDate.Visible = true;
            this.colAdvSettledDate.VisibleIndex = 6;
            this.colAdvSettledDate.Width = 110;
            // 
            // colAdvNotes
            // 
            this.colAdvNotes.Caption = "ملاحظات";
            this.colAdvNotes.FieldName = "Notes";
            this.colAdvNotes.Name = "colAdvNotes";
            this.colAdvNotes.Visible = true;
            this.colAdvNotes.VisibleIndex = 7;
            this.colAdvNotes.Width = 200;
            // 
            // colAdvUser
            // 
            this.colAdvUser.Caption = "المسؤول / الدائن";
            this.colAdvUser.FieldName = "Borrow_From";
            this.colAdvUser.Name = "colAdvUser";
            this.colAdvUser.Visible = true;
            this.colAdvUser.VisibleIndex = 8;
            this.colAdvUser.Width = 120;
            // 
            // pnlAdvFilter
            // 
            this.pnlAdvFilter.Controls.Add(this.cmbAdvStatus);
            this.pnlAdvFilter.Controls.Add(this.labelControl7);
            this.pnlAdvFilter.Controls.Add(this.btnExportAdvExcel);
            this.pnlAdvFilter.Controls.Add(this.btnSearchAdv);
            this.pnlAdvFilter.Controls.Add(this.dtpAdvTo);
            this.pnlAdvFilter.Controls.Add(this.labelControl4);
            this.pnlAdvFilter.Controls.Add(this.dtpAdvFrom);
            this.pnlAdvFilter.Controls.Add(this.labelControl5);
            this.pnlAdvFilter.Controls.Add(this.cmbAdvEmployee);
            this.pnlAdvFilter.Controls.Add(this.labelControl6);
            this.pnlAdvFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAdvFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlAdvFilter.Name = "pnlAdvFilter";
            this.pnlAdvFilter.Size = new System.Drawing.Size(1270, 95);
            this.pnlAdvFilter.TabIndex = 0;
            // 
            // cmbAdvStatus
            // 
            this.cmbAdvStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAdvStatus.Location = new System.Drawing.Point(270, 17);
            this.cmbAdvStatus.Name = "cmbAdvStatus";
            this.cmbAdvStatus.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cmbAdvStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbAdvStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAdvStatus.Properties.Items.AddRange(new object[] {
            "الكل",
            "غير مسواة (معلقة)",
            "مسواة بالراتب"});
            this.cmbAdvStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAdvStatus.Size = new System.Drawing.Size(247, 28);
            this.cmbAdvStatus.TabIndex = 9;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(522, 19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(107, 21);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "حالة التسوية:";
            // 
            // btnExportAdvExcel
            // 
            this.btnExportAdvExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportAdvExcel.Appearance.Options.UseFont = true;
            this.btnExportAdvExcel.Location = new System.Drawing.Point(18, 14);
            this.btnExportAdvExcel.Name = "btnExportAdvExcel";
            this.btnExportAdvExcel.Size = new System.Drawing.Size(115, 32);
            this.btnExportAdvExcel.TabIndex = 7;
            this.btnExportAdvExcel.Text = "تصدير إكسيل";
            this.btnExportAdvExcel.Click += new System.EventHandler(this.btnExportAdvExcel_Click);
            // 
            // btnSearchAdv
            // 
            this.btnSearchAdv.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearchAdv.Appearance.Options.UseFont = true;
            this.btnSearchAdv.Location = new System.Drawing.Point(138, 14);
            this.btnSearchAdv.Name = "btnSearchAdv";
            this.btnSearchAdv.Size = new System.Drawing.Size(115, 32);
            this.btnSearchAdv.TabIndex = 6;
            this.btnSearchAdv.Text = "عرض التقرير";
            this.btnSearchAdv.Click += new System.EventHandler(this.btnSearchAdv_Click);
            // 
            // dtpAdvTo
            // 
            this.dtpAdvTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAdvTo.EditValue = null;
            this.dtpAdvTo.Location = new System.Drawing.Point(638, 51);
            this.dtpAdvTo.Name = "dtpAdvTo";
            this.dtpAdvTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpAdvTo.Properties.Appearance.Options.UseFont = true;
            this.dtpAdvTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpAdvTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpAdvTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpAdvTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpAdvTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpAdvTo.Size = new System.Drawing.Size(195, 28);
            this.dtpAdvTo.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(838, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(74, 21);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "إلى تاريخ:";
            // 
            // dtpAdvFrom
            // 
            this.dtpAdvFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAdvFrom.EditValue = null;
            this.dtpAdvFrom.Location = new System.Drawing.Point(638, 17);
            this.dtpAdvFrom.Name = "dtpAdvFrom";
            this.dtpAdvFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpAdvFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpAdvFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpAdvFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpAdvFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpAdvFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpAdvFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpAdvFrom.Size = new System.Drawing.Size(195, 28);
            this.dtpAdvFrom.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(838, 20);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 21);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "من تاريخ:";
            // 
            // cmbAdvEmployee
            // 
            this.cmbAdvEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAdvEmployee.Location = new System.Drawing.Point(920, 18);
            this.cmbAdvEmployee.Name = "cmbAdvEmployee";
            this.cmbAdvEmployee.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cmbAdvEmployee.Properties.Appearance.Options.UseFont = true;
            this.cmbAdvEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAdvEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAdvEmployee.Size = new System.Drawing.Size(256, 28);
            this.cmbAdvEmployee.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(1182, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(69, 21);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "الموظف:";
            // 
            // tabPurchases
            // 
            this.tabPurchases.Controls.Add(this.gcPurchases);
            this.tabPurchases.Controls.Add(this.pnlPurFilter);
            this.tabPurchases.Name = "tabPurchases";
            this.tabPurchases.Size = new System.Drawing.Size(1270, 659);
            this.tabPurchases.Text = "🛍️ سجل مسحوبات بضاعة الموظفين";
            // 
            // gcPurchases
            // 
            this.gcPurchases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPurchases.Location = new System.Drawing.Point(0, 95);
            this.gcPurchases.MainView = this.gvPurchases;
            this.gcPurchases.Name = "gcPurchases";
            this.gcPurchases.Size = new System.Drawing.Size(1270, 564);
            this.gcPurchases.TabIndex = 1;
            this.gcPurchases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPurchases});
            // 
            // gvPurchases
            // 
            this.gvPurchases.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvPurchases.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPurchases.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPurchases.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPurchases.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.gvPurchases.Appearance.Row.Options.UseFont = true;
            this.gvPurchases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPurID,
            this.colPurDate,
            this.colPurEmpName,
            this.colPurStore,
            this.colPurProdName,
            this.colPurUnit,
            this.colPurQty,
            this.colPurPrice,
            this.colPurTotal,
            this.colPurStatus,
            this.colPurNotes});
            this.gvPurchases.GridControl = this.gcPurchases;
            this.gvPurchases.Name = "gvPurchases";
            this.gvPurchases.OptionsBehavior.Editable = false;
            this.gvPurchases.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPurchases.OptionsView.ShowFooter = true;
            this.gvPurchases.OptionsView.ShowGroupPanel = false;
            // 
            // colPurID
            // 
            this.colPurID.Caption = "رقم الإذن";
            this.colPurID.FieldName = "Order_ID";
            this.colPurID.Name = "colPurID";
            this.colPurID.Visible = true;
            this.colPurID.VisibleIndex = 0;
            this.colPurID.Width = 80;
            // 
            // colPurDate
            // 
            this.colPurDate.Caption = "تاريخ السحب";
            this.colPurDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colPurDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPurDate.FieldName = "Date";
            this.colPurDate.Name = "colPurDate";
            this.colPurDate.Visible = true;
            this.colPurDate.VisibleIndex = 1;
            this.colPurDate.Width = 100;
            // 
            // colPurEmpName
            // 
            this.colPurEmpName.Caption = "الموظف";
            this.colPurEmpName.FieldName = "Emp_Name";
            this.colPurEmpName.Name = "colPurEmpName";
            this.colPurEmpName.Visible = true;
            this.colPurEmpName.VisibleIndex = 2;
            this.colPurEmpName.Width = 150;
            // 
            // colPurStore
            // 
            this.colPurStore.Caption = "المخزن";
            this.colPurStore.FieldName = "Store_Name";
            this.colPurStore.Name = "colPurStore";
            this.colPurStore.Visible = true;
            this.colPurStore.VisibleIndex = 3;
            this.colPurStore.Width = 120;
            // 
            // colPurProdName
            // 
            this.colPurProdName.Caption = "اسم الصنف";
            this.colPurProdName.FieldName = "Prod_Name";
            this.colPurProdName.Name = "colPurProdName";
            this.colPurProdName.Visible = true;
            this.colPurProdName.VisibleIndex = 4;
            this.colPurProdName.Width = 180;
            // 
            // colPurUnit
            // 
            this.colPurUnit.Caption = "الوحدة";
            this.colPurUnit.FieldName = "Unit_Name";
            this.colPurUnit.Name = "colPurUnit";
            this.colPurUnit.Visible = true;
            this.colPurUnit.VisibleIndex = 5;
            this.colPurUnit.Width = 80;
            // 
            // colPurQty
            // 
            this.colPurQty.Caption = "الكمية";
            this.colPurQty.DisplayFormat.FormatString = "N2";
            this.colPurQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurQty.FieldName = "Qty";
            this.colPurQty.Name = "colPurQty";
            this.colPurQty.Visible = true;
            this.colPurQty.VisibleIndex = 6;
            this.colPurQty.Width = 80;
            // 
            // colPurPrice
            // 
            this.colPurPrice.Caption = "السعر";
            this.colPurPrice.DisplayFormat.FormatString = "N2";
            this.colPurPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurPrice.FieldName = "Price";
            this.colPurPrice.Name = "colPurPrice";
            this.colPurPrice.Visible = true;
            this.colPurPrice.VisibleIndex = 7;
            this.colPurPrice.Width = 90;
            // 
            // colPurTotal
            // 
            this.colPurTotal.Caption = "الإجمالي";
            this.colPurTotal.DisplayFormat.FormatString = "N2";
            this.colPurTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPurTotal.FieldName = "Borrow_Value";
            this.colPurTotal.Name = "colPurTotal";
            this.colPurTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Borrow_Value", "{0:N2}")});
            this.colPurTotal.Visible = true;
            this.colPurTotal.VisibleIndex = 8;
            this.colPurTotal.Width = 110;
            // 
            // colPurStatus
            // 
            this.colPurStatus.Caption = "حالة التسوية";
            this.colPurStatus.FieldName = "Settlement_Status";
            this.colPurStatus.Name = "colPurStatus";
            this.colPurStatus.Visible = true;
            this.colPurStatus.VisibleIndex = 9;
            this.colPurStatus.Width = 120;
            // 
            // colPurNotes
            // 
            this.colPurNotes.Caption = "ملاحظات";
            this.colPurNotes.FieldName = "Notes";
            this.colPurNotes.Name = "colPurNotes";
            this.colPurNotes.Visible = true;
            this.colPurNotes.VisibleIndex = 10;
            this.colPurNotes.Width = 160;
            // 
            // pnlPurFilter
            // 
            this.pnlPurFilter.Controls.Add(this.cmbPurStore);
            this.pnlPurFilter.Controls.Add(this.labelControl12);
            this.pnlPurFilter.Controls.Add(this.cmbPurStatus);
            this.pnlPurFilter.Controls.Add(this.labelControl8);
            this.pnlPurFilter.Controls.Add(this.btnExportPurExcel);
            this.pnlPurFilter.Controls.Add(this.btnSearchPur);
            this.pnlPurFilter.Controls.Add(this.dtpPurTo);
            this.pnlPurFilter.Controls.Add(this.labelControl9);
            this.pnlPurFilter.Controls.Add(this.dtpPurFrom);
            this.pnlPurFilter.Controls.Add(this.labelControl10);
            this.pnlPurFilter.Controls.Add(this.cmbPurEmployee);
            this.pnlPurFilter.Controls.Add(this.labelControl11);
            this.pnlPurFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlPurFilter.Name = "pnlPurFilter";
            this.pnlPurFilter.Size = new System.Drawing.Size(1270, 95);
            this.pnlPurFilter.TabIndex = 0;
            // 
            // cmbPurStore
            // 
            this.cmbPurStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPurStore.Location = new System.Drawing.Point(960, 52);
            this.cmbPurStore.Name = "cmbPurStore";
            this.cmbPurStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cmbPurStore.Properties.Appearance.Options.UseFont = true;
            this.cmbPurStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPurStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPurStore.Size = new System.Drawing.Size(216, 28);
            this.cmbPurStore.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(1182, 54);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(55, 21);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "المخزن:";
            // 
            // cmbPurStatus
            // 
            this.cmbPurStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPurStatus.Location = new System.Drawing.Point(309, 17);
            this.cmbPurStatus.Name = "cmbPurStatus";
            this.cmbPurStatus.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cmbPurStatus.Properties.Appearance.Options.UseFont = true;
            this.cmbPurStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPurStatus.Properties.Items.AddRange(new object[] {
            "الكل",
            "غير مسواة (معلقة)",
            "مسواة بالراتب"});
            this.cmbPurStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPurStatus.Size = new System.Drawing.Size(191, 28);
            this.cmbPurStatus.TabIndex = 9;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(516, 20);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(107, 21);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "حالة التسوية:";
            // 
            // btnExportPurExcel
            // 
            this.btnExportPurExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportPurExcel.Appearance.Options.UseFont = true;
            this.btnExportPurExcel.Location = new System.Drawing.Point(14, 14);
            this.btnExportPurExcel.Name = "btnExportPurExcel";
            this.btnExportPurExcel.Size = new System.Drawing.Size(105, 32);
            this.btnExportPurExcel.TabIndex = 7;
            this.btnExportPurExcel.Text = "تصدير إكسيل";
            this.btnExportPurExcel.Click += new System.EventHandler(this.btnExportPurExcel_Click);
            // 
            // btnSearchPur
            // 
            this.btnSearchPur.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearchPur.Appearance.Options.UseFont = true;
            this.btnSearchPur.Location = new System.Drawing.Point(128, 14);
            this.btnSearchPur.Name = "btnSearchPur";
            this.btnSearchPur.Size = new System.Drawing.Size(105, 32);
            this.btnSearchPur.TabIndex = 6;
            this.btnSearchPur.Text = "عرض التقرير";
            this.btnSearchPur.Click += new System.EventHandler(this.btnSearchPur_Click);
            // 
            // dtpPurTo
            // 
            this.dtpPurTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPurTo.EditValue = null;
            this.dtpPurTo.Location = new System.Drawing.Point(657, 51);
            this.dtpPurTo.Name = "dtpPurTo";
            this.dtpPurTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpPurTo.Properties.Appearance.Options.UseFont = true;
            this.dtpPurTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPurTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPurTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpPurTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpPurTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpPurTo.Size = new System.Drawing.Size(176, 28);
            this.dtpPurTo.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(839, 54);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(74, 21);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "إلى تاريخ:";
            // 
            // dtpPurFrom
            // 
            this.dtpPurFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPurFrom.EditValue = null;
            this.dtpPurFrom.Location = new System.Drawing.Point(657, 17);
            this.dtpPurFrom.Name = "dtpPurFrom";
            this.dtpPurFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpPurFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpPurFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPurFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPurFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpPurFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpPurFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpPurFrom.Size = new System.Drawing.Size(176, 28);
            this.dtpPurFrom.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(838, 20);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(69, 21);
            this.labelControl10.TabIndex = 2;
            this.labelControl10.Text = "من تاريخ:";
            // 
            // cmbPurEmployee
            // 
            this.cmbPurEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPurEmployee.Location = new System.Drawing.Point(960, 18);
            this.cmbPurEmployee.Name = "cmbPurEmployee";
            this.cmbPurEmployee.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cmbPurEmployee.Properties.Appearance.Options.UseFont = true;
            this.cmbPurEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPurEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPurEmployee.Size = new System.Drawing.Size(216, 28);
            this.cmbPurEmployee.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(1182, 20);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(69, 21);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "الموظف:";
            // 
            // tabPayroll
            // 
            this.tabPayroll.Controls.Add(this.gcPayroll);
            this.tabPayroll.Controls.Add(this.pnlPayFilter);
            this.tabPayroll.Name = "tabPayroll";
            this.tabPayroll.Size = new System.Drawing.Size(1270, 659);
            this.tabPayroll.Text = "💼 أرشيف مسيرات الرواتب";
            // 
            // gcPayroll
            // 
            this.gcPayroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPayroll.Location = new System.Drawing.Point(0, 95);
            this.gcPayroll.MainView = this.gvPayroll;
            this.gcPayroll.Name = "gcPayroll";
            this.gcPayroll.Size = new System.Drawing.Size(1270, 564);
            this.gcPayroll.TabIndex = 1;
            this.gcPayroll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayroll});
            // 
            // gvPayroll
            // 
            this.gvPayroll.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvPayroll.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPayroll.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPayroll.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPayroll.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.gvPayroll.Appearance.Row.Options.UseFont = true;
            this.gvPayroll.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayID,
            this.colPayDate,
            this.colPayEmpName,
            this.colPayMonthYear,
            this.colPayBasic,
            this.colPayAdditions,
            this.colPayDeductions,
            this.colPaySolfa,
            this.colPayBorrow,
            this.colPayNet,
            this.colPaySafe,
            this.colPayUser,
            this.colPayNotes});
            this.gvPayroll.GridControl = this.gcPayroll;
            this.gvPayroll.Name = "gvPayroll";
            this.gvPayroll.OptionsBehavior.Editable = false;
            this.gvPayroll.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPayroll.OptionsView.ShowFooter = true;
            this.gvPayroll.OptionsView.ShowGroupPanel = false;
            // 
            // colPayID
            // 
            this.colPayID.Caption = "رقم المسير";
            this.colPayID.FieldName = "Order_ID";
            this.colPayID.Name = "colPayID";
            this.colPayID.Visible = true;
            this.colPayID.VisibleIndex = 0;
            this.colPayID.Width = 90;
            // 
            // colPayDate
            // 
            this.colPayDate.Caption = "تاريخ الصرف";
            this.colPayDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colPayDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPayDate.FieldName = "Order_Date";
            this.colPayDate.Name = "colPayDate";
            this.colPayDate.Visible = true;
            this.colPayDate.VisibleIndex = 1;
            this.colPayDate.Width = 100;
            // 
            // colPayEmpName
            // 
            this.colPayEmpName.Caption = "الموظف";
            this.colPayEmpName.FieldName = "Emp_Name";
            this.colPayEmpName.Name = "colPayEmpName";
            this.colPayEmpName.Visible = true;
            this.colPayEmpName.VisibleIndex = 2;
            this.colPayEmpName.Width = 150;
            // 
            // colPayMonthYear
            // 
            this.colPayMonthYear.Caption = "عن شهر";
            this.colPayMonthYear.FieldName = "Payroll_Period";
            this.colPayMonthYear.Name = "colPayMonthYear";
            this.colPayMonthYear.Visible = true;
            this.colPayMonthYear.VisibleIndex = 3;
            this.colPayMonthYear.Width = 90;
            // 
            // colPayBasic
            // 
            this.colPayBasic.Caption = "الأساسي";
            this.colPayBasic.DisplayFormat.FormatString = "N2";
            this.colPayBasic.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayBasic.FieldName = "Salary";
            this.colPayBasic.Name = "colPayBasic";
            this.colPayBasic.Visible = true;
            this.colPayBasic.VisibleIndex = 4;
            this.colPayBasic.Width = 100;
            // 
            // colPayAdditions
            // 
            this.colPayAdditions.Caption = "إضافات (+)";
            this.colPayAdditions.DisplayFormat.FormatString = "N2";
            this.colPayAdditions.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayAdditions.FieldName = "Additions";
            this.colPayAdditions.Name = "colPayAdditions";
            this.colPayAdditions.Visible = true;
            this.colPayAdditions.VisibleIndex = 5;
            this.colPayAdditions.Width = 90;
            // 
            // colPayDeductions
            // 
            this.colPayDeductions.Caption = "خصومات (-)";
            this.colPayDeductions.DisplayFormat.FormatString = "N2";
            this.colPayDeductions.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayDeductions.FieldName = "Deductions";
            this.colPayDeductions.Name = "colPayDeductions";
            this.colPayDeductions.Visible = true;
            this.colPayDeductions.VisibleIndex = 6;
            this.colPayDeductions.Width = 90;
            // 
            // colPaySolfa
            // 
            this.colPaySolfa.Caption = "سلف (-)";
            this.colPaySolfa.DisplayFormat.FormatString = "N2";
            this.colPaySolfa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaySolfa.FieldName = "Solfa";
            this.colPaySolfa.Name = "colPaySolfa";
            this.colPaySolfa.Visible = true;
            this.colPaySolfa.VisibleIndex = 7;
            this.colPaySolfa.Width = 90;
            // 
            // colPayBorrow
            // 
            this.colPayBorrow.Caption = "مسحوبات (-)";
            this.colPayBorrow.DisplayFormat.FormatString = "N2";
            this.colPayBorrow.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayBorrow.FieldName = "Borrow";
            this.colPayBorrow.Name = "colPayBorrow";
            this.colPayBorrow.Visible = true;
            this.colPayBorrow.VisibleIndex = 8;
            this.colPayBorrow.Width = 90;
            // 
            // colPayNet
            // 
            this.colPayNet.Caption = "الصافي المنصرف";
            this.colPayNet.DisplayFormat.FormatString = "N2";
            this.colPayNet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayNet.FieldName = "Net_Salary";
            this.colPayNet.Name = "colPayNet";
            this.colPayNet.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Net_Salary", "{0:N2}")});
            this.colPayNet.Visible = true;
            this.colPayNet.VisibleIndex = 9;
            this.colPayNet.Width = 120;
            // 
            // colPaySafe
            // 
            this.colPaySafe.Caption = "الخزينة المنصرف منها";
            this.colPaySafe.FieldName = "Safe_Name";
            this.colPaySafe.Name = "colPaySafe";
            this.colPaySafe.Visible = true;
            this.colPaySafe.VisibleIndex = 10;
            this.colPaySafe.Width = 140;
            // 
            // colPayUser
            // 
            this.colPayUser.Caption = "المسؤول";
            this.colPayUser.FieldName = "User_Name";
            this.colPayUser.Name = "colPayUser";
            this.colPayUser.Visible = true;
            this.colPayUser.VisibleIndex = 11;
            this.colPayUser.Width = 100;
            // 
            // colPayNotes
            // 
            this.colPayNotes.Caption = "ملاحظات";
            this.colPayNotes.FieldName = "Notes";
            this.colPayNotes.Name = "colPayNotes";
            this.colPayNotes.Visible = true;
            this.colPayNotes.VisibleIndex = 12;
            this.colPayNotes.Width = 160;
            // 
            // pnlPayFilter
            // 
            this.pnlPayFilter.Controls.Add(this.btnExportPayExcel);
            this.pnlPayFilter.Controls.Add(this.btnSearchPay);
            this.pnlPayFilter.Controls.Add(this.dtpPayTo);
            this.pnlPayFilter.Controls.Add(this.labelControl14);
            this.pnlPayFilter.Controls.Add(this.dtpPayFrom);
            this.pnlPayFilter.Controls.Add(this.labelControl15);
            this.pnlPayFilter.Controls.Add(this.cmbPayEmployee);
            this.pnlPayFilter.Controls.Add(this.labelControl16);
            this.pnlPayFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPayFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlPayFilter.Name = "pnlPayFilter";
            this.pnlPayFilter.Size = new System.Drawing.Size(1270, 95);
            this.pnlPayFilter.TabIndex = 0;
            // 
            // btnExportPayExcel
            // 
            this.btnExportPayExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportPayExcel.Appearance.Options.UseFont = true;
            this.btnExportPayExcel.Location = new System.Drawing.Point(18, 14);
            this.btnExportPayExcel.Name = "btnExportPayExcel";
            this.btnExportPayExcel.Size = new System.Drawing.Size(120, 32);
            this.btnExportPayExcel.TabIndex = 7;
            this.btnExportPayExcel.Text = "تصدير إكسيل";
            this.btnExportPayExcel.Click += new System.EventHandler(this.btnExportPayExcel_Click);
            // 
            // btnSearchPay
            // 
            this.btnSearchPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearchPay.Appearance.Options.UseFont = true;
            this.btnSearchPay.Location = new System.Drawing.Point(148, 14);
            this.btnSearchPay.Name = "btnSearchPay";
            this.btnSearchPay.Size = new System.Drawing.Size(120, 32);
            this.btnSearchPay.TabIndex = 6;
            this.btnSearchPay.Text = "عرض التقرير";
            this.btnSearchPay.Click += new System.EventHandler(this.btnSearchPay_Click);
            // 
            // dtpPayTo
            // 
            this.dtpPayTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPayTo.EditValue = null;
            this.dtpPayTo.Location = new System.Drawing.Point(655, 51);
            this.dtpPayTo.Name = "dtpPayTo";
            this.dtpPayTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpPayTo.Properties.Appearance.Options.UseFont = true;
            this.dtpPayTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPayTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPayTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpPayTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpPayTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtpPayTo.Size = new System.Drawing.Size(130, 28);
            this.dtpPayTo.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(791, 54);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(74, 21);
            this.labelControl14.TabIndex = 4;
            this.labelControl14.Text = "إلى تاريخ:";
            // 
            // dtpPayFrom
            // 
            this.dtpPayFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpPayFrom.EditValue = null;
            this.dtpPayFrom.Location = new System.Drawing.Point(655, 17);
            this.dtpPayFrom.Name = "dtpPayFrom";
            this.dtpPayFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.dtpPayFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpPayFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPayFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpPayFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpPayFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpPayFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dtpPayFrom.Size = new System.Drawing.Size(130, 28);
            this.dtpPayFrom.TabIndex = 3;
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(791, 20);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(69, 21);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Text = "من تاريخ:";
            // 
            // cmbPayEmployee
            // 
            this.cmbPayEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPayEmployee.Location = new System.Drawing.Point(898, 18);
            this.cmbPayEmployee.Name = "cmbPayEmployee";
            this.cmbPayEmployee.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cmbPayEmployee.Properties.Appearance.Options.UseFont = true;
            this.cmbPayEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayEmployee.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayEmployee.Size = new System.Drawing.Size(278, 28);
            this.cmbPayEmployee.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(1182, 20);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(69, 21);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "الموظف:";
            // 
            // frmEmployeeReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frmEmployeeReports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مركز تقارير وحسابات الموظفين";
            this.Load += new System.EventHandler(this.frmEmployeeReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabStatement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatFilter)).EndInit();
            this.pnlStatFilter.ResumeLayout(false);
            this.pnlStatFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatEmployee.Properties)).EndInit();
            this.tabAdvances.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAdvFilter)).EndInit();
            this.pnlAdvFilter.ResumeLayout(false);
            this.pnlAdvFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdvStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAdvFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAdvEmployee.Properties)).EndInit();
            this.tabPurchases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPurchases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPurFilter)).EndInit();
            this.pnlPurFilter.ResumeLayout(false);
            this.pnlPurFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPurFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPurEmployee.Properties)).EndInit();
            this.tabPayroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPayroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPayroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPayFilter)).EndInit();
            this.pnlPayFilter.ResumeLayout(false);
            this.pnlPayFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPayFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayEmployee.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
