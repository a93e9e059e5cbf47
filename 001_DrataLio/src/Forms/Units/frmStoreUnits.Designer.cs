namespace DrataLio.Forms.Units
{
    partial class frmStoreUnits
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.PanelControl pnlStats;
        private DevExpress.XtraEditors.PanelControl pnlUnitsBadge;
        private DevExpress.XtraEditors.LabelControl lblTotalUnitsValue;
        private DevExpress.XtraEditors.LabelControl lblTotalUnitsTitle;
        private DevExpress.XtraEditors.PanelControl pnlProductsBadge;
        private DevExpress.XtraEditors.LabelControl lblTotalProductsValue;
        private DevExpress.XtraEditors.LabelControl lblTotalProductsTitle;
        private DevExpress.XtraEditors.GroupControl grpInput;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.PanelControl pnlGrid;
        private DevExpress.XtraGrid.GridControl gcUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductsCount;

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
            this.pnlStats = new DevExpress.XtraEditors.PanelControl();
            this.pnlProductsBadge = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalProductsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProductsTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlUnitsBadge = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalUnitsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalUnitsTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();

            this.grpInput = new DevExpress.XtraEditors.GroupControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblID = new DevExpress.XtraEditors.LabelControl();

            this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
            this.gcUnits = new DevExpress.XtraGrid.GridControl();
            this.gvUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductsCount = new DevExpress.XtraGrid.Columns.GridColumn();

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStats)).BeginInit();
            this.pnlStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProductsBadge)).BeginInit();
            this.pnlProductsBadge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUnitsBadge)).BeginInit();
            this.pnlUnitsBadge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnits)).BeginInit();
            this.SuspendLayout();

            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(20, 30, 55);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.pnlStats);
            this.pnlHeader.Controls.Add(this.lblHeaderSubtitle);
            this.pnlHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(864, 76);
            this.pnlHeader.TabIndex = 0;

            // pnlStats
            this.pnlStats.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlStats.Appearance.Options.UseBackColor = true;
            this.pnlStats.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStats.Controls.Add(this.pnlProductsBadge);
            this.pnlStats.Controls.Add(this.pnlUnitsBadge);
            this.pnlStats.Location = new System.Drawing.Point(12, 10);
            this.pnlStats.Name = "pnlStats";
            this.pnlStats.Size = new System.Drawing.Size(290, 56);
            this.pnlStats.TabIndex = 2;

            // pnlProductsBadge
            this.pnlProductsBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 45, 80);
            this.pnlProductsBadge.Appearance.Options.UseBackColor = true;
            this.pnlProductsBadge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProductsBadge.Controls.Add(this.lblTotalProductsValue);
            this.pnlProductsBadge.Controls.Add(this.lblTotalProductsTitle);
            this.pnlProductsBadge.Location = new System.Drawing.Point(3, 3);
            this.pnlProductsBadge.Name = "pnlProductsBadge";
            this.pnlProductsBadge.Size = new System.Drawing.Size(138, 50);
            this.pnlProductsBadge.TabIndex = 1;

            this.lblTotalProductsValue.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalProductsValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 215, 0);
            this.lblTotalProductsValue.Appearance.Options.UseFont = true;
            this.lblTotalProductsValue.Appearance.Options.UseForeColor = true;
            this.lblTotalProductsValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalProductsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalProductsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalProductsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalProductsValue.Location = new System.Drawing.Point(0, 20);
            this.lblTotalProductsValue.Name = "lblTotalProductsValue";
            this.lblTotalProductsValue.Size = new System.Drawing.Size(138, 30);
            this.lblTotalProductsValue.TabIndex = 1;
            this.lblTotalProductsValue.Text = "0";

            this.lblTotalProductsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            this.lblTotalProductsTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 195, 215);
            this.lblTotalProductsTitle.Appearance.Options.UseFont = true;
            this.lblTotalProductsTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalProductsTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalProductsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalProductsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalProductsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalProductsTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTotalProductsTitle.Name = "lblTotalProductsTitle";
            this.lblTotalProductsTitle.Size = new System.Drawing.Size(138, 20);
            this.lblTotalProductsTitle.TabIndex = 0;
            this.lblTotalProductsTitle.Text = "الأصناف المرتبطة";

            // pnlUnitsBadge
            this.pnlUnitsBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 45, 80);
            this.pnlUnitsBadge.Appearance.Options.UseBackColor = true;
            this.pnlUnitsBadge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUnitsBadge.Controls.Add(this.lblTotalUnitsValue);
            this.pnlUnitsBadge.Controls.Add(this.lblTotalUnitsTitle);
            this.pnlUnitsBadge.Location = new System.Drawing.Point(147, 3);
            this.pnlUnitsBadge.Name = "pnlUnitsBadge";
            this.pnlUnitsBadge.Size = new System.Drawing.Size(138, 50);
            this.pnlUnitsBadge.TabIndex = 0;

            this.lblTotalUnitsValue.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotalUnitsValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(76, 175, 80);
            this.lblTotalUnitsValue.Appearance.Options.UseFont = true;
            this.lblTotalUnitsValue.Appearance.Options.UseForeColor = true;
            this.lblTotalUnitsValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalUnitsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalUnitsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalUnitsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalUnitsValue.Location = new System.Drawing.Point(0, 20);
            this.lblTotalUnitsValue.Name = "lblTotalUnitsValue";
            this.lblTotalUnitsValue.Size = new System.Drawing.Size(138, 30);
            this.lblTotalUnitsValue.TabIndex = 1;
            this.lblTotalUnitsValue.Text = "0";

            this.lblTotalUnitsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7.5F);
            this.lblTotalUnitsTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 195, 215);
            this.lblTotalUnitsTitle.Appearance.Options.UseFont = true;
            this.lblTotalUnitsTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalUnitsTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalUnitsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalUnitsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalUnitsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalUnitsTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTotalUnitsTitle.Name = "lblTotalUnitsTitle";
            this.lblTotalUnitsTitle.Size = new System.Drawing.Size(138, 20);
            this.lblTotalUnitsTitle.TabIndex = 0;
            this.lblTotalUnitsTitle.Text = "إجمالي الوحدات";

            // lblHeaderSubtitle
            this.lblHeaderSubtitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblHeaderSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblHeaderSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(176, 190, 197);
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(352, 43);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(509, 18);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "دليل تعريف وتعديل وحدات القياس الأساسية والفرعية للمنتجات في النظام";

            // lblHeaderTitle
            this.lblHeaderTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblHeaderTitle.Location = new System.Drawing.Point(603, 10);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(258, 29);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "🏷️ إدارة وحدات القياس";

            // 
            // grpInput
            // 
            this.grpInput.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpInput.AppearanceCaption.Options.UseFont = true;
            this.grpInput.Controls.Add(this.btnRefresh);
            this.grpInput.Controls.Add(this.btnClear);
            this.grpInput.Controls.Add(this.btnDelete);
            this.grpInput.Controls.Add(this.btnEdit);
            this.grpInput.Controls.Add(this.btnAdd);
            this.grpInput.Controls.Add(this.txtName);
            this.grpInput.Controls.Add(this.lblName);
            this.grpInput.Controls.Add(this.txtID);
            this.grpInput.Controls.Add(this.lblID);
            this.grpInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInput.Location = new System.Drawing.Point(0, 76);
            this.grpInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpInput.Name = "grpInput";
            this.grpInput.Size = new System.Drawing.Size(864, 118);
            this.grpInput.TabIndex = 1;
            this.grpInput.Text = "بيانات الوحدة والإجراءات";

            // btnRefresh
            this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(84, 110, 122);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(12, 73);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 36);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "🔄 تحديث (F8)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);

            // btnClear
            this.btnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(69, 90, 100);
            this.btnClear.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClear.Appearance.Options.UseBackColor = true;  
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseForeColor = true;
            this.btnClear.Location = new System.Drawing.Point(118, 73);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 36);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "📄 جديد (F2)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);

            // btnDelete
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(198, 40, 40);
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.Location = new System.Drawing.Point(224, 73);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 36);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "🗑️ حذف (Del)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            // btnEdit
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(21, 101, 192);
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.Location = new System.Drawing.Point(330, 73);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 36);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "✏️ تعديل (F6)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);

            // btnAdd
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 125, 50);
            this.btnAdd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(436, 73);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 36);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "💾 حفظ (F5)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            // txtName
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtName.Location = new System.Drawing.Point(12, 35);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Properties.AutoHeight = false;
            this.txtName.Properties.NullValuePrompt = "أدخل اسم الوحدة (مثال: قطعة، كرتونة، علبة، كيلو، لتر، درزن...)";
            this.txtName.Size = new System.Drawing.Size(465, 32);
            this.txtName.TabIndex = 3;

            // lblName
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(483, 42);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(91, 19);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "اسم الوحدة:";

            // txtID
            this.txtID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtID.Location = new System.Drawing.Point(595, 35);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.txtID.Properties.Appearance.Options.UseBackColor = true;
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtID.Properties.AutoHeight = false;
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(160, 32);
            this.txtID.TabIndex = 1;

            // lblID
            this.lblID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Location = new System.Drawing.Point(761, 42);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(84, 19);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "كود الوحدة:";

            // 
            // pnlGrid
            // 
            this.pnlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrid.Controls.Add(this.gcUnits);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 194);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Padding = new System.Windows.Forms.Padding(12);
            this.pnlGrid.Size = new System.Drawing.Size(864, 386);
            this.pnlGrid.TabIndex = 2;

            // gcUnits
            this.gcUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnits.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcUnits.Location = new System.Drawing.Point(12, 12);
            this.gcUnits.MainView = this.gvUnits;
            this.gcUnits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcUnits.Name = "gcUnits";
            this.gcUnits.Size = new System.Drawing.Size(840, 362);
            this.gcUnits.TabIndex = 0;
            this.gcUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnits});

            // gvUnits
            this.gvUnits.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvUnits.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvUnits.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvUnits.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            
            this.gvUnits.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gvUnits.Appearance.Row.Options.UseFont = true;
            this.gvUnits.Appearance.Row.Options.UseTextOptions = true;
            this.gvUnits.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; 

            this.gvUnits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitID,
            this.colUnitName,
            this.colProductsCount});
            this.gvUnits.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvUnits.GridControl = this.gcUnits;
            this.gvUnits.Name = "gvUnits";
            this.gvUnits.OptionsBehavior.Editable = false;
            this.gvUnits.OptionsBehavior.ReadOnly = true;
            this.gvUnits.OptionsFind.AlwaysVisible = true;
            this.gvUnits.OptionsFind.FindNullPrompt = "بحث في جدول وحدات القياس...";
            this.gvUnits.OptionsFind.ShowClearButton = false;
            this.gvUnits.OptionsFind.ShowCloseButton = false;
            this.gvUnits.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUnits.OptionsView.EnableAppearanceEvenRow = true;
            this.gvUnits.OptionsView.ShowGroupPanel = false;
            this.gvUnits.OptionsView.ShowIndicator = false;
            this.gvUnits.RowHeight = 34;
            this.gvUnits.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUnits_RowClick);
            this.gvUnits.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvUnits_RowCellStyle);
            this.gvUnits.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUnits_FocusedRowChanged);

            // colUnitID
            this.colUnitID.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.colUnitID.AppearanceCell.Options.UseFont = true;
            this.colUnitID.Caption = "رقم الوحدة";
            this.colUnitID.FieldName = "Unit_ID";
            this.colUnitID.MaxWidth = 110;
            this.colUnitID.MinWidth = 80;
            this.colUnitID.Name = "colUnitID";
            this.colUnitID.Visible = true;
            this.colUnitID.VisibleIndex = 0;
            this.colUnitID.Width = 95;

            // colUnitName
            this.colUnitName.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.colUnitName.AppearanceCell.Options.UseFont = true;
            this.colUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colUnitName.Caption = "اسم الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.MinWidth = 200;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 1;
            this.colUnitName.Width = 380;

            // colProductsCount
            this.colProductsCount.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.5F, System.Drawing.FontStyle.Bold);
            this.colProductsCount.AppearanceCell.Options.UseFont = true;
            this.colProductsCount.Caption = "عدد الأصناف المرتبطة";
            this.colProductsCount.FieldName = "ProductsCount";
            this.colProductsCount.MaxWidth = 180;
            this.colProductsCount.MinWidth = 130;
            this.colProductsCount.Name = "colProductsCount";
            this.colProductsCount.Visible = true;
            this.colProductsCount.VisibleIndex = 2;
            this.colProductsCount.Width = 150;

            // 
            // frmStoreUnits
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 580);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.grpInput);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(750, 480);
            this.Name = "frmStoreUnits";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "🏷️ دليل وحدات القياس - Units Directory";
            this.Load += new System.EventHandler(this.frmStoreUnits_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmStoreUnits_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStats)).EndInit();
            this.pnlStats.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProductsBadge)).EndInit();
            this.pnlProductsBadge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUnitsBadge)).EndInit();
            this.pnlUnitsBadge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnits)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
