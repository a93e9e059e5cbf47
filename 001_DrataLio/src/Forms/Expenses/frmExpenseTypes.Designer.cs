namespace DrataLio.Forms.Expenses
{
    partial class frmExpenseTypes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenseTypes));
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTotalTypes = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalTypesValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTypesTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardLinkedExpenses = new DevExpress.XtraEditors.PanelControl();
            this.lblLinkedExpensesValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLinkedExpensesTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardLatestType = new DevExpress.XtraEditors.PanelControl();
            this.lblLatestTypeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblLatestTypeTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelInput = new DevExpress.XtraEditors.PanelControl();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.panelFill = new DevExpress.XtraEditors.PanelControl();
            this.GC_ExpenseTypes = new DevExpress.XtraGrid.GridControl();
            this.GV_ExpenseTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ExpenseTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ExpenseTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkedCount = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalTypes)).BeginInit();
            this.pnlCardTotalTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardLinkedExpenses)).BeginInit();
            this.pnlCardLinkedExpenses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardLatestType)).BeginInit();
            this.pnlCardLatestType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).BeginInit();
            this.panelInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).BeginInit();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC_ExpenseTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_ExpenseTypes)).BeginInit();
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
            this.pnlHeader.Size = new System.Drawing.Size(1007, 62);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(176, 190, 197);
            this.lblSubtitle.Appearance.Options.UseFont = true;
            this.lblSubtitle.Appearance.Options.UseForeColor = true;
            this.lblSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubtitle.Location = new System.Drawing.Point(437, 36);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(554, 18);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.Text = "تعريف وتصنيف بنود ومجموعات المصاريف التشغيلية والإدارية والرقابة على تبويبها";
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTitle.Location = new System.Drawing.Point(682, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(309, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "📂 إدارة وتبويب أنواع المصروفات";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 243, 246);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardTotalTypes);
            this.panelCards.Controls.Add(this.pnlCardLinkedExpenses);
            this.panelCards.Controls.Add(this.pnlCardLatestType);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 62);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.panelCards.Size = new System.Drawing.Size(1007, 76);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardTotalTypes
            // 
            this.pnlCardTotalTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardTotalTypes.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.pnlCardTotalTypes.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalTypes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTotalTypes.Controls.Add(this.lblTotalTypesValue);
            this.pnlCardTotalTypes.Controls.Add(this.lblTotalTypesTitle);
            this.pnlCardTotalTypes.Location = new System.Drawing.Point(697, 8);
            this.pnlCardTotalTypes.Name = "pnlCardTotalTypes";
            this.pnlCardTotalTypes.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardTotalTypes.Size = new System.Drawing.Size(298, 60);
            this.pnlCardTotalTypes.TabIndex = 0;
            // 
            // lblTotalTypesValue
            // 
            this.lblTotalTypesValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblTotalTypesValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalTypesValue.Appearance.Options.UseFont = true;
            this.lblTotalTypesValue.Appearance.Options.UseForeColor = true;
            this.lblTotalTypesValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalTypesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalTypesValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalTypesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalTypesValue.Location = new System.Drawing.Point(10, 26);
            this.lblTotalTypesValue.Name = "lblTotalTypesValue";
            this.lblTotalTypesValue.Size = new System.Drawing.Size(278, 29);
            this.lblTotalTypesValue.TabIndex = 1;
            this.lblTotalTypesValue.Text = "0";
            // 
            // lblTotalTypesTitle
            // 
            this.lblTotalTypesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblTotalTypesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(197, 202, 233);
            this.lblTotalTypesTitle.Appearance.Options.UseFont = true;
            this.lblTotalTypesTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalTypesTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalTypesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalTypesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalTypesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalTypesTitle.Location = new System.Drawing.Point(10, 5);
            this.lblTotalTypesTitle.Name = "lblTotalTypesTitle";
            this.lblTotalTypesTitle.Size = new System.Drawing.Size(278, 21);
            this.lblTotalTypesTitle.TabIndex = 0;
            this.lblTotalTypesTitle.Text = "📂 إجمالي أنواع المصاريف";
            // 
            // pnlCardLinkedExpenses
            // 
            this.pnlCardLinkedExpenses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardLinkedExpenses.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 81, 0);
            this.pnlCardLinkedExpenses.Appearance.Options.UseBackColor = true;
            this.pnlCardLinkedExpenses.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardLinkedExpenses.Controls.Add(this.lblLinkedExpensesValue);
            this.pnlCardLinkedExpenses.Controls.Add(this.lblLinkedExpensesTitle);
            this.pnlCardLinkedExpenses.Location = new System.Drawing.Point(387, 8);
            this.pnlCardLinkedExpenses.Name = "pnlCardLinkedExpenses";
            this.pnlCardLinkedExpenses.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardLinkedExpenses.Size = new System.Drawing.Size(298, 60);
            this.pnlCardLinkedExpenses.TabIndex = 1;
            // 
            // lblLinkedExpensesValue
            // 
            this.lblLinkedExpensesValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.lblLinkedExpensesValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLinkedExpensesValue.Appearance.Options.UseFont = true;
            this.lblLinkedExpensesValue.Appearance.Options.UseForeColor = true;
            this.lblLinkedExpensesValue.Appearance.Options.UseTextOptions = true;
            this.lblLinkedExpensesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLinkedExpensesValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLinkedExpensesValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLinkedExpensesValue.Location = new System.Drawing.Point(10, 26);
            this.lblLinkedExpensesValue.Name = "lblLinkedExpensesValue";
            this.lblLinkedExpensesValue.Size = new System.Drawing.Size(278, 29);
            this.lblLinkedExpensesValue.TabIndex = 1;
            this.lblLinkedExpensesValue.Text = "0";
            // 
            // lblLinkedExpensesTitle
            // 
            this.lblLinkedExpensesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblLinkedExpensesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 224, 178);
            this.lblLinkedExpensesTitle.Appearance.Options.UseFont = true;
            this.lblLinkedExpensesTitle.Appearance.Options.UseForeColor = true;
            this.lblLinkedExpensesTitle.Appearance.Options.UseTextOptions = true;
            this.lblLinkedExpensesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLinkedExpensesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLinkedExpensesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLinkedExpensesTitle.Location = new System.Drawing.Point(10, 5);
            this.lblLinkedExpensesTitle.Name = "lblLinkedExpensesTitle";
            this.lblLinkedExpensesTitle.Size = new System.Drawing.Size(278, 21);
            this.lblLinkedExpensesTitle.TabIndex = 0;
            this.lblLinkedExpensesTitle.Text = "💰 إجمالي السندات المرتبطة";
            // 
            // pnlCardLatestType
            // 
            this.pnlCardLatestType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardLatestType.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.pnlCardLatestType.Appearance.Options.UseBackColor = true;
            this.pnlCardLatestType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardLatestType.Controls.Add(this.lblLatestTypeValue);
            this.pnlCardLatestType.Controls.Add(this.lblLatestTypeTitle);
            this.pnlCardLatestType.Location = new System.Drawing.Point(77, 8);
            this.pnlCardLatestType.Name = "pnlCardLatestType";
            this.pnlCardLatestType.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlCardLatestType.Size = new System.Drawing.Size(298, 60);
            this.pnlCardLatestType.TabIndex = 2;
            // 
            // lblLatestTypeValue
            // 
            this.lblLatestTypeValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.lblLatestTypeValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLatestTypeValue.Appearance.Options.UseFont = true;
            this.lblLatestTypeValue.Appearance.Options.UseForeColor = true;
            this.lblLatestTypeValue.Appearance.Options.UseTextOptions = true;
            this.lblLatestTypeValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLatestTypeValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLatestTypeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLatestTypeValue.Location = new System.Drawing.Point(10, 26);
            this.lblLatestTypeValue.Name = "lblLatestTypeValue";
            this.lblLatestTypeValue.Size = new System.Drawing.Size(278, 29);
            this.lblLatestTypeValue.TabIndex = 1;
            this.lblLatestTypeValue.Text = "-";
            // 
            // lblLatestTypeTitle
            // 
            this.lblLatestTypeTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblLatestTypeTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(200, 230, 201);
            this.lblLatestTypeTitle.Appearance.Options.UseFont = true;
            this.lblLatestTypeTitle.Appearance.Options.UseForeColor = true;
            this.lblLatestTypeTitle.Appearance.Options.UseTextOptions = true;
            this.lblLatestTypeTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLatestTypeTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLatestTypeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLatestTypeTitle.Location = new System.Drawing.Point(10, 5);
            this.lblLatestTypeTitle.Name = "lblLatestTypeTitle";
            this.lblLatestTypeTitle.Size = new System.Drawing.Size(278, 21);
            this.lblLatestTypeTitle.TabIndex = 0;
            this.lblLatestTypeTitle.Text = "⚡ أحدث نوع مضاف";
            // 
            // panelInput
            // 
            this.panelInput.Appearance.BackColor = System.Drawing.Color.White;
            this.panelInput.Appearance.Options.UseBackColor = true;
            this.panelInput.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInput.Controls.Add(this.btnExportExcel);
            this.panelInput.Controls.Add(this.btnClear);
            this.panelInput.Controls.Add(this.btnDelete);
            this.panelInput.Controls.Add(this.btnEdit);
            this.panelInput.Controls.Add(this.btnAdd);
            this.panelInput.Controls.Add(this.txtName);
            this.panelInput.Controls.Add(this.lblName);
            this.panelInput.Controls.Add(this.txtID);
            this.panelInput.Controls.Add(this.lblID);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInput.Location = new System.Drawing.Point(0, 138);
            this.panelInput.Name = "panelInput";
            this.panelInput.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.panelInput.Size = new System.Drawing.Size(1007, 72);
            this.panelInput.TabIndex = 2;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.ImageOptions.Image = global::DrataLio.Properties.Resources.microsoft_excel_32px;
            this.btnExportExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnExportExcel.Location = new System.Drawing.Point(12, 16);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(90, 40);
            this.btnExportExcel.TabIndex = 8;
            this.btnExportExcel.Text = "تصدير";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Location = new System.Drawing.Point(448, 13);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 40);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "جديد";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(198, 40, 40);
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Location = new System.Drawing.Point(148, 13);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 40);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Location = new System.Drawing.Point(239, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(96, 40);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "تعديل";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageOptions.Image = global::DrataLio.Properties.Resources.Add_32;
            this.btnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnAdd.Location = new System.Drawing.Point(341, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(101, 40);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "إضافة";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(548, 19);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.AutoHeight = false;
            this.txtName.Size = new System.Drawing.Size(224, 32);
            this.txtName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblName.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Appearance.Options.UseForeColor = true;
            this.lblName.Location = new System.Drawing.Point(778, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(105, 21);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "نوع المصروف:";
            // 
            // txtID
            // 
            this.txtID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtID.Location = new System.Drawing.Point(893, 20);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.txtID.Properties.Appearance.Options.UseBackColor = true;
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtID.Properties.AutoHeight = false;
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(55, 32);
            this.txtID.TabIndex = 1;
            // 
            // lblID
            // 
            this.lblID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblID.Appearance.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Appearance.Options.UseForeColor = true;
            this.lblID.Location = new System.Drawing.Point(954, 25);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(47, 21);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "الرقم:";
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.GC_ExpenseTypes);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 210);
            this.panelFill.Name = "panelFill";
            this.panelFill.Padding = new System.Windows.Forms.Padding(12);
            this.panelFill.Size = new System.Drawing.Size(1007, 390);
            this.panelFill.TabIndex = 3;
            // 
            // GC_ExpenseTypes
            // 
            this.GC_ExpenseTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_ExpenseTypes.Location = new System.Drawing.Point(14, 14);
            this.GC_ExpenseTypes.MainView = this.GV_ExpenseTypes;
            this.GC_ExpenseTypes.Name = "GC_ExpenseTypes";
            this.GC_ExpenseTypes.Size = new System.Drawing.Size(979, 362);
            this.GC_ExpenseTypes.TabIndex = 0;
            this.GC_ExpenseTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GV_ExpenseTypes});
            // 
            // GV_ExpenseTypes
            // 
            this.GV_ExpenseTypes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.GV_ExpenseTypes.Appearance.EvenRow.Options.UseBackColor = true;
            this.GV_ExpenseTypes.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(2, 132, 199);
            this.GV_ExpenseTypes.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.GV_ExpenseTypes.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.GV_ExpenseTypes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GV_ExpenseTypes.Appearance.FocusedRow.Options.UseFont = true;
            this.GV_ExpenseTypes.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GV_ExpenseTypes.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.GV_ExpenseTypes.Appearance.FooterPanel.ForeColor = System.Drawing.Color.FromArgb(26, 35, 126);
            this.GV_ExpenseTypes.Appearance.FooterPanel.Options.UseFont = true;
            this.GV_ExpenseTypes.Appearance.FooterPanel.Options.UseForeColor = true;
            this.GV_ExpenseTypes.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.GV_ExpenseTypes.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_ExpenseTypes.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.GV_ExpenseTypes.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.GV_ExpenseTypes.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            this.GV_ExpenseTypes.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GV_ExpenseTypes.Appearance.HeaderPanel.Options.UseFont = true;
            this.GV_ExpenseTypes.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GV_ExpenseTypes.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GV_ExpenseTypes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_ExpenseTypes.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV_ExpenseTypes.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.GV_ExpenseTypes.Appearance.Row.Options.UseFont = true;
            this.GV_ExpenseTypes.Appearance.Row.Options.UseTextOptions = true;
            this.GV_ExpenseTypes.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GV_ExpenseTypes.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GV_ExpenseTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ExpenseTypeID,
            this.ExpenseTypeName,
            this.colLinkedCount});
            this.GV_ExpenseTypes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GV_ExpenseTypes.GridControl = this.GC_ExpenseTypes;
            this.GV_ExpenseTypes.Name = "GV_ExpenseTypes";
            this.GV_ExpenseTypes.OptionsBehavior.Editable = false;
            this.GV_ExpenseTypes.OptionsBehavior.ReadOnly = true;
            this.GV_ExpenseTypes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GV_ExpenseTypes.OptionsView.EnableAppearanceEvenRow = true;
            this.GV_ExpenseTypes.OptionsView.RowAutoHeight = true;
            this.GV_ExpenseTypes.OptionsView.ShowAutoFilterRow = true;
            this.GV_ExpenseTypes.OptionsView.ShowFooter = true;
            this.GV_ExpenseTypes.OptionsView.ShowGroupPanel = false;
            this.GV_ExpenseTypes.OptionsView.ShowIndicator = false;
            this.GV_ExpenseTypes.RowHeight = 34;
            this.GV_ExpenseTypes.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GV_ExpenseTypes_RowClick);
            this.GV_ExpenseTypes.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GV_ExpenseTypes_PopupMenuShowing);
            // 
            // ExpenseTypeID
            // 
            this.ExpenseTypeID.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.ExpenseTypeID.AppearanceCell.Options.UseFont = true;
            this.ExpenseTypeID.AppearanceCell.Options.UseTextOptions = true;
            this.ExpenseTypeID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ExpenseTypeID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ExpenseTypeID.Caption = "الرقم";
            this.ExpenseTypeID.FieldName = "ExpenseTypeID";
            this.ExpenseTypeID.MaxWidth = 110;
            this.ExpenseTypeID.MinWidth = 80;
            this.ExpenseTypeID.Name = "ExpenseTypeID";
            this.ExpenseTypeID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ExpenseTypeID", "العدد: {0}")});
            this.ExpenseTypeID.Visible = true;
            this.ExpenseTypeID.VisibleIndex = 0;
            this.ExpenseTypeID.Width = 90;
            // 
            // ExpenseTypeName
            // 
            this.ExpenseTypeName.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.ExpenseTypeName.AppearanceCell.Options.UseFont = true;
            this.ExpenseTypeName.AppearanceCell.Options.UseTextOptions = true;
            this.ExpenseTypeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ExpenseTypeName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ExpenseTypeName.Caption = "نوع المصروف";
            this.ExpenseTypeName.FieldName = "ExpenseTypeName";
            this.ExpenseTypeName.MinWidth = 200;
            this.ExpenseTypeName.Name = "ExpenseTypeName";
            this.ExpenseTypeName.Visible = true;
            this.ExpenseTypeName.VisibleIndex = 1;
            this.ExpenseTypeName.Width = 600;
            // 
            // colLinkedCount
            // 
            this.colLinkedCount.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.colLinkedCount.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(230, 81, 0);
            this.colLinkedCount.AppearanceCell.Options.UseFont = true;
            this.colLinkedCount.AppearanceCell.Options.UseForeColor = true;
            this.colLinkedCount.AppearanceCell.Options.UseTextOptions = true;
            this.colLinkedCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLinkedCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLinkedCount.Caption = "عدد السندات المرتبطة";
            this.colLinkedCount.FieldName = "LinkedCount";
            this.colLinkedCount.MaxWidth = 200;
            this.colLinkedCount.MinWidth = 130;
            this.colLinkedCount.Name = "colLinkedCount";
            this.colLinkedCount.Visible = true;
            this.colLinkedCount.VisibleIndex = 2;
            this.colLinkedCount.Width = 150;
            // 
            // frmExpenseTypes
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 600);
            this.Controls.Add(this.panelFill);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.pnlHeader);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "frmExpenseTypes";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "أنواع المصروفات";
            this.Load += new System.EventHandler(this.frmExpenseTypes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalTypes)).EndInit();
            this.pnlCardTotalTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardLinkedExpenses)).EndInit();
            this.pnlCardLinkedExpenses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardLatestType)).EndInit();
            this.pnlCardLatestType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelInput)).EndInit();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFill)).EndInit();
            this.panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_ExpenseTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GV_ExpenseTypes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblSubtitle;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalTypes;
        private DevExpress.XtraEditors.LabelControl lblTotalTypesValue;
        private DevExpress.XtraEditors.LabelControl lblTotalTypesTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardLinkedExpenses;
        private DevExpress.XtraEditors.LabelControl lblLinkedExpensesValue;
        private DevExpress.XtraEditors.LabelControl lblLinkedExpensesTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardLatestType;
        private DevExpress.XtraEditors.LabelControl lblLatestTypeValue;
        private DevExpress.XtraEditors.LabelControl lblLatestTypeTitle;
        private DevExpress.XtraEditors.PanelControl panelInput;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraGrid.GridControl GC_ExpenseTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView GV_ExpenseTypes;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colLinkedCount;
    }
}
