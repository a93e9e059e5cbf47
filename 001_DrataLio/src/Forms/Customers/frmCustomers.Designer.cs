namespace DrataLio.Forms.Customers
{
    partial class frmCustomers
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlTopKPI;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalCustomers;
        private DevExpress.XtraEditors.LabelControl lblTotalCustomersCount;
        private DevExpress.XtraEditors.LabelControl lblTotalCustomersTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalOpening;
        private DevExpress.XtraEditors.LabelControl lblTotalOpeningAmount;
        private DevExpress.XtraEditors.LabelControl lblTotalOpeningTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardActiveCustomers;
        private DevExpress.XtraEditors.LabelControl lblActiveCustomersCount;
        private DevExpress.XtraEditors.LabelControl lblActiveCustomersTitle;

        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnStatement;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnNew;

        private System.Windows.Forms.Panel pnlSide;
        private DevExpress.XtraEditors.PanelControl pnlFields;
        private DevExpress.XtraEditors.LabelControl lblFieldID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblFieldName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblFieldPhone;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraEditors.LabelControl lblFieldAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl lblFieldFirstTerm;
        private DevExpress.XtraEditors.SpinEdit spnFirstTerm;
        private DevExpress.XtraEditors.LabelControl lblFieldNotes;
        private DevExpress.XtraEditors.MemoEdit txtNotes;

        private System.Windows.Forms.GroupBox grpNav;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnFirst;

        private DevExpress.XtraGrid.GridControl gcCustomers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomers;
        private DevExpress.XtraGrid.Columns.GridColumn RowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstTerm;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private System.Windows.Forms.BindingSource cLSCustomersBindingSource;
        private DevExpress.Utils.ImageCollection imageCollection1;

        public frmCustomers()
        {
            InitializeComponent();
            HookNumericUpDownEvents(this);

            gvCustomers.CustomUnboundColumnData += gvCustomers_CustomUnboundColumnData;
            SetupModernKpiCards();
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomers));
            this.pnlTopKPI = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardActiveCustomers = new DevExpress.XtraEditors.PanelControl();
            this.lblActiveCustomersCount = new DevExpress.XtraEditors.LabelControl();
            this.lblActiveCustomersTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalOpening = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalOpeningAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalOpeningTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalCustomers = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCustomersCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCustomersTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnStatement = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSide = new System.Windows.Forms.Panel();
            this.pnlFields = new DevExpress.XtraEditors.PanelControl();
            this.lblFieldID = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblFieldName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblFieldPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblFieldAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblFieldFirstTerm = new DevExpress.XtraEditors.LabelControl();
            this.spnFirstTerm = new DevExpress.XtraEditors.SpinEdit();
            this.lblFieldNotes = new DevExpress.XtraEditors.LabelControl();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.grpNav = new System.Windows.Forms.GroupBox();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.gcCustomers = new DevExpress.XtraGrid.GridControl();
            this.cLSCustomersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvCustomers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstTerm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopKPI)).BeginInit();
            this.pnlTopKPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardActiveCustomers)).BeginInit();
            this.pnlCardActiveCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalOpening)).BeginInit();
            this.pnlCardTotalOpening.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCustomers)).BeginInit();
            this.pnlCardTotalCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.pnlSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).BeginInit();
            this.pnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFirstTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            this.grpNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSCustomersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopKPI
            // 
            this.pnlTopKPI.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlTopKPI.Appearance.Options.UseBackColor = true;
            this.pnlTopKPI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopKPI.Controls.Add(this.pnlCardActiveCustomers);
            this.pnlTopKPI.Controls.Add(this.pnlCardTotalOpening);
            this.pnlTopKPI.Controls.Add(this.pnlCardTotalCustomers);
            this.pnlTopKPI.Location = new System.Drawing.Point(0, 0);
            this.pnlTopKPI.Name = "pnlTopKPI";
            this.pnlTopKPI.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopKPI.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.pnlTopKPI.Size = new System.Drawing.Size(1264, 86);
            this.pnlTopKPI.TabIndex = 0;
            // 
            // pnlCardActiveCustomers
            // 
            this.pnlCardActiveCustomers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCardActiveCustomers.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardActiveCustomers.Appearance.BorderColor = System.Drawing.Color.FromArgb(245, 158, 11);
            this.pnlCardActiveCustomers.Appearance.Options.UseBackColor = true;
            this.pnlCardActiveCustomers.Appearance.Options.UseBorderColor = true;
            this.pnlCardActiveCustomers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardActiveCustomers.Controls.Add(this.lblActiveCustomersCount);
            this.pnlCardActiveCustomers.Controls.Add(this.lblActiveCustomersTitle);
            this.pnlCardActiveCustomers.Location = new System.Drawing.Point(448, 10);
            this.pnlCardActiveCustomers.Name = "pnlCardActiveCustomers";
            this.pnlCardActiveCustomers.Size = new System.Drawing.Size(255, 66);
            this.pnlCardActiveCustomers.TabIndex = 2;
            // 
            // lblActiveCustomersCount
            // 
            this.lblActiveCustomersCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8f, System.Drawing.FontStyle.Bold);
            this.lblActiveCustomersCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.lblActiveCustomersCount.Appearance.Options.UseFont = true;
            this.lblActiveCustomersCount.Appearance.Options.UseForeColor = true;
            this.lblActiveCustomersCount.Appearance.Options.UseTextOptions = true;
            this.lblActiveCustomersCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblActiveCustomersCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblActiveCustomersCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblActiveCustomersCount.Location = new System.Drawing.Point(2, 26);
            this.lblActiveCustomersCount.Name = "lblActiveCustomersCount";
            this.lblActiveCustomersCount.Size = new System.Drawing.Size(251, 38);
            this.lblActiveCustomersCount.TabIndex = 1;
            this.lblActiveCustomersCount.Text = "0";
            // 
            // lblActiveCustomersTitle
            // 
            this.lblActiveCustomersTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblActiveCustomersTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblActiveCustomersTitle.Appearance.Options.UseFont = true;
            this.lblActiveCustomersTitle.Appearance.Options.UseForeColor = true;
            this.lblActiveCustomersTitle.Appearance.Options.UseTextOptions = true;
            this.lblActiveCustomersTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblActiveCustomersTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblActiveCustomersTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblActiveCustomersTitle.Location = new System.Drawing.Point(2, 2);
            this.lblActiveCustomersTitle.Name = "lblActiveCustomersTitle";
            this.lblActiveCustomersTitle.Size = new System.Drawing.Size(251, 24);
            this.lblActiveCustomersTitle.TabIndex = 0;
            this.lblActiveCustomersTitle.Text = "زبائن لديهم ديون متبقية";
            // 
            // pnlCardTotalOpening
            // 
            this.pnlCardTotalOpening.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCardTotalOpening.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardTotalOpening.Appearance.BorderColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.pnlCardTotalOpening.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalOpening.Appearance.Options.UseBorderColor = true;
            this.pnlCardTotalOpening.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardTotalOpening.Controls.Add(this.lblTotalOpeningAmount);
            this.pnlCardTotalOpening.Controls.Add(this.lblTotalOpeningTitle);
            this.pnlCardTotalOpening.Location = new System.Drawing.Point(718, 10);
            this.pnlCardTotalOpening.Name = "pnlCardTotalOpening";
            this.pnlCardTotalOpening.Size = new System.Drawing.Size(260, 66);
            this.pnlCardTotalOpening.TabIndex = 1;
            // 
            // lblTotalOpeningAmount
            // 
            this.lblTotalOpeningAmount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8f, System.Drawing.FontStyle.Bold);
            this.lblTotalOpeningAmount.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.lblTotalOpeningAmount.Appearance.Options.UseFont = true;
            this.lblTotalOpeningAmount.Appearance.Options.UseForeColor = true;
            this.lblTotalOpeningAmount.Appearance.Options.UseTextOptions = true;
            this.lblTotalOpeningAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalOpeningAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalOpeningAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalOpeningAmount.Location = new System.Drawing.Point(2, 26);
            this.lblTotalOpeningAmount.Name = "lblTotalOpeningAmount";
            this.lblTotalOpeningAmount.Size = new System.Drawing.Size(256, 38);
            this.lblTotalOpeningAmount.TabIndex = 1;
            this.lblTotalOpeningAmount.Text = "0.00";
            // 
            // lblTotalOpeningTitle
            // 
            this.lblTotalOpeningTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblTotalOpeningTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblTotalOpeningTitle.Appearance.Options.UseFont = true;
            this.lblTotalOpeningTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalOpeningTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalOpeningTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalOpeningTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalOpeningTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalOpeningTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalOpeningTitle.Name = "lblTotalOpeningTitle";
            this.lblTotalOpeningTitle.Size = new System.Drawing.Size(256, 24);
            this.lblTotalOpeningTitle.TabIndex = 0;
            this.lblTotalOpeningTitle.Text = "إجمالي ديون الزبائن (الرصيد الحالي)";
            // 
            // pnlCardTotalCustomers
            // 
            this.pnlCardTotalCustomers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCardTotalCustomers.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardTotalCustomers.Appearance.BorderColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.pnlCardTotalCustomers.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalCustomers.Appearance.Options.UseBorderColor = true;
            this.pnlCardTotalCustomers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardTotalCustomers.Controls.Add(this.lblTotalCustomersCount);
            this.pnlCardTotalCustomers.Controls.Add(this.lblTotalCustomersTitle);
            this.pnlCardTotalCustomers.Location = new System.Drawing.Point(993, 10);
            this.pnlCardTotalCustomers.Name = "pnlCardTotalCustomers";
            this.pnlCardTotalCustomers.Size = new System.Drawing.Size(255, 66);
            this.pnlCardTotalCustomers.TabIndex = 0;
            // 
            // lblTotalCustomersCount
            // 
            this.lblTotalCustomersCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8f, System.Drawing.FontStyle.Bold);
            this.lblTotalCustomersCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.lblTotalCustomersCount.Appearance.Options.UseFont = true;
            this.lblTotalCustomersCount.Appearance.Options.UseForeColor = true;
            this.lblTotalCustomersCount.Appearance.Options.UseTextOptions = true;
            this.lblTotalCustomersCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCustomersCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalCustomersCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCustomersCount.Location = new System.Drawing.Point(2, 26);
            this.lblTotalCustomersCount.Name = "lblTotalCustomersCount";
            this.lblTotalCustomersCount.Size = new System.Drawing.Size(251, 38);
            this.lblTotalCustomersCount.TabIndex = 1;
            this.lblTotalCustomersCount.Text = "0";
            // 
            // lblTotalCustomersTitle
            // 
            this.lblTotalCustomersTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblTotalCustomersTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblTotalCustomersTitle.Appearance.Options.UseFont = true;
            this.lblTotalCustomersTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalCustomersTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalCustomersTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCustomersTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalCustomersTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCustomersTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalCustomersTitle.Name = "lblTotalCustomersTitle";
            this.lblTotalCustomersTitle.Size = new System.Drawing.Size(251, 24);
            this.lblTotalCustomersTitle.TabIndex = 0;
            this.lblTotalCustomersTitle.Text = "إجمالي عدد الزبائن";
            // 
            // pnlActions
            // 
            this.pnlActions.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlActions.Appearance.Options.UseBackColor = true;
            this.pnlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlActions.Controls.Add(this.btnExport);
            this.pnlActions.Controls.Add(this.btnStatement);
            this.pnlActions.Controls.Add(this.btnRefresh);
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnEdit);
            this.pnlActions.Controls.Add(this.btnAdd);
            this.pnlActions.Controls.Add(this.btnNew);
            this.pnlActions.Location = new System.Drawing.Point(0, 685);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Size = new System.Drawing.Size(1264, 65);
            this.pnlActions.TabIndex = 2;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnExport.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnExport.Appearance.Options.UseFont = true;
            this.btnExport.Location = new System.Drawing.Point(12, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(130, 42);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "تصدير إكسل";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnStatement
            // 
            this.btnStatement.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnStatement.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnStatement.Appearance.Options.UseFont = true;
            this.btnStatement.Location = new System.Drawing.Point(150, 12);
            this.btnStatement.Name = "btnStatement";
            this.btnStatement.Size = new System.Drawing.Size(198, 42);
            this.btnStatement.TabIndex = 5;
            this.btnStatement.Text = "كشف حساب (F6)";
            this.btnStatement.Click += new System.EventHandler(this.btnStatement_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Location = new System.Drawing.Point(597, 11);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(115, 42);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "تحديث (F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.Location = new System.Drawing.Point(722, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 42);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.Location = new System.Drawing.Point(852, 11);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(125, 42);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "تعديل (F4)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.Location = new System.Drawing.Point(987, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(125, 42);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "حفظ (F3)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.ImageOptions.Image")));
            this.btnNew.Location = new System.Drawing.Point(1122, 11);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(125, 42);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "جديد (F2)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pnlSide
            // 
            this.pnlSide.Controls.Add(this.pnlFields);
            this.pnlSide.Controls.Add(this.grpNav);
            this.pnlSide.Location = new System.Drawing.Point(0, 86);
            this.pnlSide.Name = "pnlSide";
            this.pnlSide.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSide.Padding = new System.Windows.Forms.Padding(10);
            this.pnlSide.Size = new System.Drawing.Size(380, 599);
            this.pnlSide.TabIndex = 1;
            // 
            // pnlFields
            // 
            this.pnlFields.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlFields.Appearance.Options.UseBackColor = true;
            this.pnlFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlFields.Controls.Add(this.lblFieldID);
            this.pnlFields.Controls.Add(this.txtID);
            this.pnlFields.Controls.Add(this.lblFieldName);
            this.pnlFields.Controls.Add(this.txtName);
            this.pnlFields.Controls.Add(this.lblFieldPhone);
            this.pnlFields.Controls.Add(this.txtPhone);
            this.pnlFields.Controls.Add(this.lblFieldAddress);
            this.pnlFields.Controls.Add(this.txtAddress);
            this.pnlFields.Controls.Add(this.lblFieldFirstTerm);
            this.pnlFields.Controls.Add(this.spnFirstTerm);
            this.pnlFields.Controls.Add(this.lblFieldNotes);
            this.pnlFields.Controls.Add(this.txtNotes);
            this.pnlFields.Location = new System.Drawing.Point(10, 10);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(360, 511);
            this.pnlFields.TabIndex = 0;
            // 
            // lblFieldID
            // 
            this.lblFieldID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFieldID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblFieldID.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFieldID.Appearance.Options.UseFont = true;
            this.lblFieldID.Appearance.Options.UseForeColor = true;
            this.lblFieldID.Location = new System.Drawing.Point(270, 14);
            this.lblFieldID.Name = "lblFieldID";
            this.lblFieldID.Size = new System.Drawing.Size(78, 18);
            this.lblFieldID.TabIndex = 0;
            this.lblFieldID.Text = "رقم الزبون :";
            // 
            // txtID
            // 
            this.txtID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtID.Location = new System.Drawing.Point(15, 35);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2f, System.Drawing.FontStyle.Bold);
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtID.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtID.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtID.Properties.AutoHeight = false;
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(328, 34);
            this.txtID.TabIndex = 1;
            // 
            // lblFieldName
            // 
            this.lblFieldName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFieldName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblFieldName.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFieldName.Appearance.Options.UseFont = true;
            this.lblFieldName.Appearance.Options.UseForeColor = true;
            this.lblFieldName.Location = new System.Drawing.Point(265, 78);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(96, 18);
            this.lblFieldName.TabIndex = 2;
            this.lblFieldName.Text = "اسم الزبون * :";
            // 
            // txtName
            // 
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtName.Location = new System.Drawing.Point(15, 99);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.AutoHeight = false;
            this.txtName.Properties.NullValuePrompt = "ادخل اسم الزبون...";
            this.txtName.Size = new System.Drawing.Size(328, 34);
            this.txtName.TabIndex = 3;
            // 
            // lblFieldPhone
            // 
            this.lblFieldPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFieldPhone.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblFieldPhone.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFieldPhone.Appearance.Options.UseFont = true;
            this.lblFieldPhone.Appearance.Options.UseForeColor = true;
            this.lblFieldPhone.Location = new System.Drawing.Point(267, 142);
            this.lblFieldPhone.Name = "lblFieldPhone";
            this.lblFieldPhone.Size = new System.Drawing.Size(87, 18);
            this.lblFieldPhone.TabIndex = 4;
            this.lblFieldPhone.Text = "رقم الهاتف :";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtPhone.Location = new System.Drawing.Point(15, 163);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.txtPhone.Properties.Appearance.Options.UseFont = true;
            this.txtPhone.Properties.AutoHeight = false;
            this.txtPhone.Properties.NullValuePrompt = "رقم الهاتف...";
            this.txtPhone.Size = new System.Drawing.Size(328, 34);
            this.txtPhone.TabIndex = 5;
            // 
            // lblFieldAddress
            // 
            this.lblFieldAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFieldAddress.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblFieldAddress.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFieldAddress.Appearance.Options.UseFont = true;
            this.lblFieldAddress.Appearance.Options.UseForeColor = true;
            this.lblFieldAddress.Location = new System.Drawing.Point(286, 206);
            this.lblFieldAddress.Name = "lblFieldAddress";
            this.lblFieldAddress.Size = new System.Drawing.Size(56, 18);
            this.lblFieldAddress.TabIndex = 6;
            this.lblFieldAddress.Text = "العنوان :";
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAddress.Location = new System.Drawing.Point(15, 227);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75f);
            this.txtAddress.Properties.Appearance.Options.UseFont = true;
            this.txtAddress.Properties.AutoHeight = false;
            this.txtAddress.Properties.NullValuePrompt = "العنوان...";
            this.txtAddress.Size = new System.Drawing.Size(328, 34);
            this.txtAddress.TabIndex = 7;
            // 
            // lblFieldFirstTerm
            // 
            this.lblFieldFirstTerm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFieldFirstTerm.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblFieldFirstTerm.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFieldFirstTerm.Appearance.Options.UseFont = true;
            this.lblFieldFirstTerm.Appearance.Options.UseForeColor = true;
            this.lblFieldFirstTerm.Location = new System.Drawing.Point(241, 270);
            this.lblFieldFirstTerm.Name = "lblFieldFirstTerm";
            this.lblFieldFirstTerm.Size = new System.Drawing.Size(112, 18);
            this.lblFieldFirstTerm.TabIndex = 8;
            this.lblFieldFirstTerm.Text = "رصيد أول المدة :";
            // 
            // spnFirstTerm
            // 
            this.spnFirstTerm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.spnFirstTerm.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnFirstTerm.Location = new System.Drawing.Point(15, 291);
            this.spnFirstTerm.Name = "spnFirstTerm";
            this.spnFirstTerm.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2f, System.Drawing.FontStyle.Bold);
            this.spnFirstTerm.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.spnFirstTerm.Properties.Appearance.Options.UseFont = true;
            this.spnFirstTerm.Properties.Appearance.Options.UseForeColor = true;
            this.spnFirstTerm.Properties.Appearance.Options.UseTextOptions = true;
            this.spnFirstTerm.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnFirstTerm.Properties.AutoHeight = false;
            this.spnFirstTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnFirstTerm.Properties.DisplayFormat.FormatString = "N2";
            this.spnFirstTerm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnFirstTerm.Size = new System.Drawing.Size(328, 34);
            this.spnFirstTerm.TabIndex = 9;
            // 
            // lblFieldNotes
            // 
            this.lblFieldNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFieldNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25f, System.Drawing.FontStyle.Bold);
            this.lblFieldNotes.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFieldNotes.Appearance.Options.UseFont = true;
            this.lblFieldNotes.Appearance.Options.UseForeColor = true;
            this.lblFieldNotes.Location = new System.Drawing.Point(275, 334);
            this.lblFieldNotes.Name = "lblFieldNotes";
            this.lblFieldNotes.Size = new System.Drawing.Size(67, 18);
            this.lblFieldNotes.TabIndex = 10;
            this.lblFieldNotes.Text = "ملاحظات :";
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNotes.Location = new System.Drawing.Point(15, 355);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.txtNotes.Properties.Appearance.Options.UseFont = true;
            this.txtNotes.Properties.NullValuePrompt = "أي ملاحظات إضافية...";
            this.txtNotes.Size = new System.Drawing.Size(328, 140);
            this.txtNotes.TabIndex = 11;
            // 
            // grpNav
            // 
            this.grpNav.Controls.Add(this.btnLast);
            this.grpNav.Controls.Add(this.btnNext);
            this.grpNav.Controls.Add(this.btnPrevious);
            this.grpNav.Controls.Add(this.btnFirst);
            this.grpNav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpNav.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpNav.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.grpNav.Location = new System.Drawing.Point(10, 521);
            this.grpNav.Name = "grpNav";
            this.grpNav.Size = new System.Drawing.Size(360, 68);
            this.grpNav.TabIndex = 1;
            this.grpNav.TabStop = false;
            this.grpNav.Text = "التنقل السريع";
            // 
            // btnLast
            // 
            this.btnLast.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12f);
            this.btnLast.Appearance.Options.UseFont = true;
            this.btnLast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.ImageOptions.Image")));
            this.btnLast.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnLast.Location = new System.Drawing.Point(20, 20);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(65, 38);
            this.btnLast.TabIndex = 3;
            this.btnLast.ToolTip = "الأخير";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12f);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.ImageOptions.Image")));
            this.btnNext.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnNext.Location = new System.Drawing.Point(105, 20);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(65, 38);
            this.btnNext.TabIndex = 2;
            this.btnNext.ToolTip = "التالي";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.btnPrevious.Appearance.Options.UseFont = true;
            this.btnPrevious.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.ImageOptions.Image")));
            this.btnPrevious.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrevious.Location = new System.Drawing.Point(190, 20);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(65, 38);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.ToolTip = "السابق";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12f);
            this.btnFirst.Appearance.Options.UseFont = true;
            this.btnFirst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.ImageOptions.Image")));
            this.btnFirst.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFirst.Location = new System.Drawing.Point(275, 20);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(65, 38);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.ToolTip = "الأول";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // gcCustomers
            // 
            this.gcCustomers.DataSource = this.cLSCustomersBindingSource;
            this.gcCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCustomers.Location = new System.Drawing.Point(380, 86);
            this.gcCustomers.MainView = this.gvCustomers;
            this.gcCustomers.Name = "gcCustomers";
            this.gcCustomers.Size = new System.Drawing.Size(884, 599);
            this.gcCustomers.TabIndex = 3;
            this.gcCustomers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomers});
            this.gcCustomers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // cLSCustomersBindingSource
            // 
            this.cLSCustomersBindingSource.DataSource = typeof(DrataLio.CLS.CLS_Customers);
            // 
            // gvCustomers
            // 
            this.gvCustomers.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.gvCustomers.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvCustomers.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.gvCustomers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvCustomers.Appearance.FocusedRow.Options.UseFont = true;
            this.gvCustomers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvCustomers.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.gvCustomers.Appearance.FooterPanel.Options.UseFont = true;
            this.gvCustomers.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.gvCustomers.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.gvCustomers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvCustomers.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvCustomers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvCustomers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvCustomers.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvCustomers.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvCustomers.Appearance.Row.Options.UseFont = true;
            this.gvCustomers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowNumber,
            this.colID,
            this.colName,
            this.colPhone,
            this.colAddress,
            this.colFirstTerm,
            this.colTotalBalance,
            this.colNotes});
            this.gvCustomers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvCustomers.GridControl = this.gcCustomers;
            this.gvCustomers.Name = "gvCustomers";
            this.gvCustomers.OptionsBehavior.Editable = false;
            this.gvCustomers.OptionsCustomization.AllowGroup = false;
            this.gvCustomers.OptionsFind.AlwaysVisible = true;
            this.gvCustomers.OptionsFind.FindNullPrompt = "🔍 ابحث هنا عن اسم الزبون، الهاتف، أو العنوان...";
            this.gvCustomers.OptionsView.EnableAppearanceEvenRow = true;
            this.gvCustomers.OptionsView.ShowFooter = true;
            this.gvCustomers.OptionsView.ShowGroupPanel = false;
            this.gvCustomers.OptionsView.ShowIndicator = false;
            this.gvCustomers.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCustomers_RowClick);
            this.gvCustomers.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvCustomers_RowCellStyle);
            this.gvCustomers.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvCustomers_PopupMenuShowing);
            this.gvCustomers.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCustomers_CustomUnboundColumnData);
            // 
            // RowNumber
            // 
            this.RowNumber.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.RowNumber.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.RowNumber.AppearanceCell.Options.UseFont = true;
            this.RowNumber.AppearanceCell.Options.UseForeColor = true;
            this.RowNumber.AppearanceCell.Options.UseTextOptions = true;
            this.RowNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RowNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RowNumber.Caption = "#";
            this.RowNumber.FieldName = "RowNumber";
            this.RowNumber.MinWidth = 35;
            this.RowNumber.Name = "RowNumber";
            this.RowNumber.OptionsColumn.AllowEdit = false;
            this.RowNumber.OptionsColumn.AllowFocus = false;
            this.RowNumber.OptionsColumn.ReadOnly = true;
            this.RowNumber.UnboundDataType = typeof(int);
            this.RowNumber.Visible = true;
            this.RowNumber.VisibleIndex = 0;
            this.RowNumber.Width = 45;
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colID.Caption = "رقم الزبون";
            this.colID.FieldName = "ID";
            this.colID.MinWidth = 50;
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.AllowFocus = false;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "اسم الزبون";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 150;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Name", "العدد: {0}")});
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 200;
            // 
            // colPhone
            // 
            this.colPhone.AppearanceCell.Options.UseTextOptions = true;
            this.colPhone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPhone.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPhone.Caption = "الهاتف";
            this.colPhone.FieldName = "Phone";
            this.colPhone.MinWidth = 90;
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.OptionsColumn.AllowFocus = false;
            this.colPhone.OptionsColumn.ReadOnly = true;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 110;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "العنوان";
            this.colAddress.FieldName = "Address";
            this.colAddress.MinWidth = 100;
            this.colAddress.Name = "colAddress";
            this.colAddress.OptionsColumn.AllowEdit = false;
            this.colAddress.OptionsColumn.AllowFocus = false;
            this.colAddress.OptionsColumn.ReadOnly = true;
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 4;
            this.colAddress.Width = 140;
            // 
            // colFirstTerm
            // 
            this.colFirstTerm.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75f);
            this.colFirstTerm.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.colFirstTerm.AppearanceCell.Options.UseFont = true;
            this.colFirstTerm.AppearanceCell.Options.UseForeColor = true;
            this.colFirstTerm.AppearanceCell.Options.UseTextOptions = true;
            this.colFirstTerm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFirstTerm.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFirstTerm.Caption = "رصيد أول مدة";
            this.colFirstTerm.DisplayFormat.FormatString = "N2";
            this.colFirstTerm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFirstTerm.FieldName = "FirstTerm";
            this.colFirstTerm.MinWidth = 90;
            this.colFirstTerm.Name = "colFirstTerm";
            this.colFirstTerm.OptionsColumn.AllowEdit = false;
            this.colFirstTerm.OptionsColumn.AllowFocus = false;
            this.colFirstTerm.OptionsColumn.ReadOnly = true;
            this.colFirstTerm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FirstTerm", "المجموع: {0:n2}")});
            this.colFirstTerm.Visible = true;
            this.colFirstTerm.VisibleIndex = 5;
            this.colFirstTerm.Width = 110;
            // 
            // colTotalBalance
            // 
            this.colTotalBalance.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75f, System.Drawing.FontStyle.Bold);
            this.colTotalBalance.AppearanceCell.Options.UseFont = true;
            this.colTotalBalance.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBalance.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalBalance.Caption = "الرصيد الحالي";
            this.colTotalBalance.DisplayFormat.FormatString = "N2";
            this.colTotalBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBalance.FieldName = "TotalBalance";
            this.colTotalBalance.MinWidth = 100;
            this.colTotalBalance.Name = "colTotalBalance";
            this.colTotalBalance.OptionsColumn.AllowEdit = false;
            this.colTotalBalance.OptionsColumn.AllowFocus = false;
            this.colTotalBalance.OptionsColumn.ReadOnly = true;
            this.colTotalBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBalance", "المجموع: {0:n2}")});
            this.colTotalBalance.Visible = true;
            this.colTotalBalance.VisibleIndex = 6;
            this.colTotalBalance.Width = 130;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "ملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 100;
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.OptionsColumn.AllowFocus = false;
            this.colNotes.OptionsColumn.ReadOnly = true;
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 7;
            this.colNotes.Width = 150;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "boreport2_32x32.png");
            // 
            // frmCustomers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1264, 750);
            this.Controls.Add(this.gcCustomers);
            this.Controls.Add(this.pnlSide);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlTopKPI);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "frmCustomers";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة الزبائــــن";
            this.Load += new System.EventHandler(this.frmCustomers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomers_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopKPI)).EndInit();
            this.pnlTopKPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardActiveCustomers)).EndInit();
            this.pnlCardActiveCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalOpening)).EndInit();
            this.pnlCardTotalOpening.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCustomers)).EndInit();
            this.pnlCardTotalCustomers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.pnlSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).EndInit();
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFirstTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            this.grpNav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSCustomersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
