namespace DrataLio.Forms.Groups
{
    partial class frmItemGroupsManagement : DevExpress.XtraEditors.XtraForm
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
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblSubTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.lblMainSummary = new DevExpress.XtraEditors.LabelControl();
            this.lblSubSummary = new DevExpress.XtraEditors.LabelControl();
            this.btnRefreshAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcMainGroups = new DevExpress.XtraGrid.GridControl();
            this.gvMainGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMainId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainSubCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainProdCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpMainDetails = new DevExpress.XtraEditors.GroupControl();
            this.pnlMainActions = new DevExpress.XtraEditors.PanelControl();
            this.btnMainDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnMainSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnMainNew = new DevExpress.XtraEditors.SimpleButton();
            this.txtMainNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblMainNotes = new DevExpress.XtraEditors.LabelControl();
            this.txtMainName = new DevExpress.XtraEditors.TextEdit();
            this.lblMainName = new DevExpress.XtraEditors.LabelControl();
            this.tsMainActive = new DevExpress.XtraEditors.ToggleSwitch();
            this.seMainOrder = new DevExpress.XtraEditors.SpinEdit();
            this.lblMainOrder = new DevExpress.XtraEditors.LabelControl();
            this.txtMainId = new DevExpress.XtraEditors.TextEdit();
            this.lblMainId = new DevExpress.XtraEditors.LabelControl();
            this.gcSubGroups = new DevExpress.XtraGrid.GridControl();
            this.gvSubGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubParentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubProdCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpSubDetails = new DevExpress.XtraEditors.GroupControl();
            this.pnlSubActions = new DevExpress.XtraEditors.PanelControl();
            this.btnSubDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubNew = new DevExpress.XtraEditors.SimpleButton();
            this.tsSubActive = new DevExpress.XtraEditors.ToggleSwitch();
            this.seSubOrder = new DevExpress.XtraEditors.SpinEdit();
            this.lblSubOrder = new DevExpress.XtraEditors.LabelControl();
            this.txtSubNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblSubNotes = new DevExpress.XtraEditors.LabelControl();
            this.txtSubName = new DevExpress.XtraEditors.TextEdit();
            this.lblSubName = new DevExpress.XtraEditors.LabelControl();
            this.txtSubId = new DevExpress.XtraEditors.TextEdit();
            this.lblSubId = new DevExpress.XtraEditors.LabelControl();
            this.lueParentGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubParent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel1)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel2)).BeginInit();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMainGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMainGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMainDetails)).BeginInit();
            this.grpMainDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainActions)).BeginInit();
            this.pnlMainActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsMainActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMainOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSubDetails)).BeginInit();
            this.grpSubDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubActions)).BeginInit();
            this.pnlSubActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsSubActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParentGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblSubTitle);
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(16, 10, 16, 10);
            this.pnlHeader.Size = new System.Drawing.Size(1293, 68);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblSubTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSubTitle.Appearance.Options.UseFont = true;
            this.lblSubTitle.Appearance.Options.UseForeColor = true;
            this.lblSubTitle.Appearance.Options.UseTextOptions = true;
            this.lblSubTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubTitle.Location = new System.Drawing.Point(793, 41);
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Size = new System.Drawing.Size(492, 18);
            this.lblSubTitle.TabIndex = 1;
            this.lblSubTitle.Text = "إدارة هيكلية المجموعات الرئيسية والمجموعات الفرعية المرتبطة بالأصناف";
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
            this.lblTitle.Location = new System.Drawing.Point(973, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(303, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "🏷\uFE0F إدارة المجموعات والتصنيفات";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.lblMainSummary);
            this.pnlFooter.Controls.Add(this.lblSubSummary);
            this.pnlFooter.Controls.Add(this.btnRefreshAll);
            this.pnlFooter.Controls.Add(this.btnClose);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 700);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlFooter.Size = new System.Drawing.Size(1293, 50);
            this.pnlFooter.TabIndex = 2;
            // 
            // lblMainSummary
            // 
            this.lblMainSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainSummary.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblMainSummary.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblMainSummary.Appearance.Options.UseFont = true;
            this.lblMainSummary.Appearance.Options.UseForeColor = true;
            this.lblMainSummary.Location = new System.Drawing.Point(1023, 15);
            this.lblMainSummary.Name = "lblMainSummary";
            this.lblMainSummary.Size = new System.Drawing.Size(223, 19);
            this.lblMainSummary.TabIndex = 0;
            this.lblMainSummary.Text = "إجمالي المجموعات الرئيسية: 0";
            // 
            // lblSubSummary
            // 
            this.lblSubSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubSummary.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubSummary.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblSubSummary.Appearance.Options.UseFont = true;
            this.lblSubSummary.Appearance.Options.UseForeColor = true;
            this.lblSubSummary.Location = new System.Drawing.Point(733, 15);
            this.lblSubSummary.Name = "lblSubSummary";
            this.lblSubSummary.Size = new System.Drawing.Size(211, 19);
            this.lblSubSummary.TabIndex = 1;
            this.lblSubSummary.Text = "إجمالي المجموعات الفرعية: 0";
            // 
            // btnRefreshAll
            // 
            this.btnRefreshAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefreshAll.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btnRefreshAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnRefreshAll.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefreshAll.Appearance.Options.UseBackColor = true;
            this.btnRefreshAll.Appearance.Options.UseFont = true;
            this.btnRefreshAll.Appearance.Options.UseForeColor = true;
            this.btnRefreshAll.Location = new System.Drawing.Point(140, 8);
            this.btnRefreshAll.Name = "btnRefreshAll";
            this.btnRefreshAll.Size = new System.Drawing.Size(155, 34);
            this.btnRefreshAll.TabIndex = 2;
            this.btnRefreshAll.Text = "🔄 تحديث الكل (F5)";
            this.btnRefreshAll.Click += new System.EventHandler(this.btnRefreshAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(12, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "✖ إغلاق (Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainer.Location = new System.Drawing.Point(0, 68);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.gcMainGroups);
            this.splitContainer.Panel1.Controls.Add(this.grpMainDetails);
            this.splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(8);
            this.splitContainer.Panel1.Text = "Panel1";
            this.splitContainer.Panel2.Controls.Add(this.gcSubGroups);
            this.splitContainer.Panel2.Controls.Add(this.grpSubDetails);
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(8);
            this.splitContainer.Panel2.Text = "Panel2";
            this.splitContainer.Size = new System.Drawing.Size(1293, 632);
            this.splitContainer.SplitterPosition = 636;
            this.splitContainer.TabIndex = 1;
            // 
            // gcMainGroups
            // 
            this.gcMainGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMainGroups.Location = new System.Drawing.Point(8, 226);
            this.gcMainGroups.MainView = this.gvMainGroups;
            this.gcMainGroups.Name = "gcMainGroups";
            this.gcMainGroups.Size = new System.Drawing.Size(620, 398);
            this.gcMainGroups.TabIndex = 1;
            this.gcMainGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMainGroups});
            // 
            // gvMainGroups
            // 
            this.gvMainGroups.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            this.gvMainGroups.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvMainGroups.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(12, 74, 110);
            this.gvMainGroups.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMainGroups.Appearance.FocusedRow.Options.UseFont = true;
            this.gvMainGroups.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMainGroups.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvMainGroups.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvMainGroups.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvMainGroups.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvMainGroups.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvMainGroups.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvMainGroups.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gvMainGroups.Appearance.Row.Options.UseFont = true;
            this.gvMainGroups.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            this.gvMainGroups.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvMainGroups.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(12, 74, 110);
            this.gvMainGroups.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMainGroups.Appearance.SelectedRow.Options.UseFont = true;
            this.gvMainGroups.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMainGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMainId,
            this.colMainName,
            this.colMainSubCount,
            this.colMainProdCount,
            this.colMainActive,
            this.colMainOrder});
            this.gvMainGroups.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvMainGroups.GridControl = this.gcMainGroups;
            this.gvMainGroups.Name = "gvMainGroups";
            this.gvMainGroups.OptionsBehavior.Editable = false;
            this.gvMainGroups.OptionsBehavior.ReadOnly = true;
            this.gvMainGroups.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMainGroups.OptionsView.EnableAppearanceEvenRow = true;
            this.gvMainGroups.OptionsView.ShowGroupPanel = false;
            this.gvMainGroups.OptionsView.ShowIndicator = false;
            this.gvMainGroups.RowHeight = 30;
            this.gvMainGroups.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvMainGroups_RowClick);
            this.gvMainGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMainGroups_FocusedRowChanged);
            // 
            // colMainId
            // 
            this.colMainId.AppearanceCell.Options.UseTextOptions = true;
            this.colMainId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMainId.Caption = "الكود";
            this.colMainId.FieldName = "Group_ID";
            this.colMainId.MaxWidth = 70;
            this.colMainId.MinWidth = 50;
            this.colMainId.Name = "colMainId";
            this.colMainId.Visible = true;
            this.colMainId.VisibleIndex = 0;
            this.colMainId.Width = 60;
            // 
            // colMainName
            // 
            this.colMainName.Caption = "اسم المجموعة الرئيسية";
            this.colMainName.FieldName = "Group_Name";
            this.colMainName.MinWidth = 120;
            this.colMainName.Name = "colMainName";
            this.colMainName.Visible = true;
            this.colMainName.VisibleIndex = 1;
            this.colMainName.Width = 160;
            // 
            // colMainSubCount
            // 
            this.colMainSubCount.AppearanceCell.Options.UseTextOptions = true;
            this.colMainSubCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMainSubCount.Caption = "الفرعيات";
            this.colMainSubCount.FieldName = "SubGroupsCount";
            this.colMainSubCount.MaxWidth = 80;
            this.colMainSubCount.MinWidth = 60;
            this.colMainSubCount.Name = "colMainSubCount";
            this.colMainSubCount.Visible = true;
            this.colMainSubCount.VisibleIndex = 2;
            this.colMainSubCount.Width = 70;
            // 
            // colMainProdCount
            // 
            this.colMainProdCount.AppearanceCell.Options.UseTextOptions = true;
            this.colMainProdCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMainProdCount.Caption = "الأصناف";
            this.colMainProdCount.FieldName = "ProductsCount";
            this.colMainProdCount.MaxWidth = 80;
            this.colMainProdCount.MinWidth = 60;
            this.colMainProdCount.Name = "colMainProdCount";
            this.colMainProdCount.Visible = true;
            this.colMainProdCount.VisibleIndex = 3;
            this.colMainProdCount.Width = 70;
            // 
            // colMainActive
            // 
            this.colMainActive.AppearanceCell.Options.UseTextOptions = true;
            this.colMainActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMainActive.Caption = "الحالة";
            this.colMainActive.FieldName = "IsActive";
            this.colMainActive.MaxWidth = 65;
            this.colMainActive.MinWidth = 50;
            this.colMainActive.Name = "colMainActive";
            this.colMainActive.Visible = true;
            this.colMainActive.VisibleIndex = 4;
            this.colMainActive.Width = 60;
            // 
            // colMainOrder
            // 
            this.colMainOrder.AppearanceCell.Options.UseTextOptions = true;
            this.colMainOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMainOrder.Caption = "الترتيب";
            this.colMainOrder.FieldName = "DisplayOrder";
            this.colMainOrder.MaxWidth = 65;
            this.colMainOrder.MinWidth = 50;
            this.colMainOrder.Name = "colMainOrder";
            this.colMainOrder.Visible = true;
            this.colMainOrder.VisibleIndex = 5;
            this.colMainOrder.Width = 60;
            // 
            // grpMainDetails
            // 
            this.grpMainDetails.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpMainDetails.AppearanceCaption.Options.UseFont = true;
            this.grpMainDetails.Controls.Add(this.pnlMainActions);
            this.grpMainDetails.Controls.Add(this.txtMainNotes);
            this.grpMainDetails.Controls.Add(this.lblMainNotes);
            this.grpMainDetails.Controls.Add(this.txtMainName);
            this.grpMainDetails.Controls.Add(this.lblMainName);
            this.grpMainDetails.Controls.Add(this.tsMainActive);
            this.grpMainDetails.Controls.Add(this.seMainOrder);
            this.grpMainDetails.Controls.Add(this.lblMainOrder);
            this.grpMainDetails.Controls.Add(this.txtMainId);
            this.grpMainDetails.Controls.Add(this.lblMainId);
            this.grpMainDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMainDetails.Location = new System.Drawing.Point(8, 8);
            this.grpMainDetails.Name = "grpMainDetails";
            this.grpMainDetails.Size = new System.Drawing.Size(620, 218);
            this.grpMainDetails.TabIndex = 0;
            this.grpMainDetails.Text = "بيانات المجموعة الرئيسية";
            // 
            // pnlMainActions
            // 
            this.pnlMainActions.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainActions.Appearance.Options.UseBackColor = true;
            this.pnlMainActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainActions.Controls.Add(this.btnMainDelete);
            this.pnlMainActions.Controls.Add(this.btnMainSave);
            this.pnlMainActions.Controls.Add(this.btnMainNew);
            this.pnlMainActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMainActions.Location = new System.Drawing.Point(2, 168);
            this.pnlMainActions.Name = "pnlMainActions";
            this.pnlMainActions.Size = new System.Drawing.Size(616, 48);
            this.pnlMainActions.TabIndex = 9;
            // 
            // btnMainDelete
            // 
            this.btnMainDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMainDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnMainDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMainDelete.Appearance.Options.UseBackColor = true;
            this.btnMainDelete.Appearance.Options.UseFont = true;
            this.btnMainDelete.Appearance.Options.UseForeColor = true;
            this.btnMainDelete.Enabled = false;
            this.btnMainDelete.Location = new System.Drawing.Point(246, 8);
            this.btnMainDelete.Name = "btnMainDelete";
            this.btnMainDelete.Size = new System.Drawing.Size(115, 34);
            this.btnMainDelete.TabIndex = 2;
            this.btnMainDelete.Text = "🗑\uFE0F حذف (F4)";
            this.btnMainDelete.Click += new System.EventHandler(this.btnMainDelete_Click);
            // 
            // btnMainSave
            // 
            this.btnMainSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMainSave.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 149, 193);
            this.btnMainSave.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMainSave.Appearance.Options.UseBackColor = true;
            this.btnMainSave.Appearance.Options.UseFont = true;
            this.btnMainSave.Appearance.Options.UseForeColor = true;
            this.btnMainSave.Location = new System.Drawing.Point(371, 8);
            this.btnMainSave.Name = "btnMainSave";
            this.btnMainSave.Size = new System.Drawing.Size(115, 34);
            this.btnMainSave.TabIndex = 1;
            this.btnMainSave.Text = "💾 حفظ (F3)";
            this.btnMainSave.Click += new System.EventHandler(this.btnMainSave_Click);
            // 
            // btnMainNew
            // 
            this.btnMainNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMainNew.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btnMainNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainNew.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMainNew.Appearance.Options.UseBackColor = true;
            this.btnMainNew.Appearance.Options.UseFont = true;
            this.btnMainNew.Appearance.Options.UseForeColor = true;
            this.btnMainNew.Location = new System.Drawing.Point(496, 8);
            this.btnMainNew.Name = "btnMainNew";
            this.btnMainNew.Size = new System.Drawing.Size(110, 34);
            this.btnMainNew.TabIndex = 0;
            this.btnMainNew.Text = "📄 جديد (F2)";
            this.btnMainNew.Click += new System.EventHandler(this.btnMainNew_Click);
            // 
            // txtMainNotes
            // 
            this.txtMainNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMainNotes.Location = new System.Drawing.Point(12, 102);
            this.txtMainNotes.Name = "txtMainNotes";
            this.txtMainNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.txtMainNotes.Properties.Appearance.Options.UseFont = true;
            this.txtMainNotes.Size = new System.Drawing.Size(484, 56);
            this.txtMainNotes.TabIndex = 8;
            // 
            // lblMainNotes
            // 
            this.lblMainNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblMainNotes.Appearance.Options.UseFont = true;
            this.lblMainNotes.Appearance.Options.UseTextOptions = true;
            this.lblMainNotes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMainNotes.Location = new System.Drawing.Point(501, 106);
            this.lblMainNotes.Name = "lblMainNotes";
            this.lblMainNotes.Size = new System.Drawing.Size(67, 19);
            this.lblMainNotes.TabIndex = 7;
            this.lblMainNotes.Text = "ملاحظات:";
            // 
            // txtMainName
            // 
            this.txtMainName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMainName.Location = new System.Drawing.Point(12, 68);
            this.txtMainName.Name = "txtMainName";
            this.txtMainName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtMainName.Properties.Appearance.Options.UseFont = true;
            this.txtMainName.Properties.AutoHeight = false;
            this.txtMainName.Properties.NullValuePrompt = "أدخل اسم المجموعة الرئيسية...";
            this.txtMainName.Size = new System.Drawing.Size(484, 28);
            this.txtMainName.TabIndex = 6;
            // 
            // lblMainName
            // 
            this.lblMainName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblMainName.Appearance.Options.UseFont = true;
            this.lblMainName.Appearance.Options.UseTextOptions = true;
            this.lblMainName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMainName.Location = new System.Drawing.Point(501, 72);
            this.lblMainName.Name = "lblMainName";
            this.lblMainName.Size = new System.Drawing.Size(116, 19);
            this.lblMainName.TabIndex = 5;
            this.lblMainName.Text = "اسم المجموعة:";
            // 
            // tsMainActive
            // 
            this.tsMainActive.EditValue = true;
            this.tsMainActive.Location = new System.Drawing.Point(12, 34);
            this.tsMainActive.Name = "tsMainActive";
            this.tsMainActive.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.tsMainActive.Properties.Appearance.Options.UseFont = true;
            this.tsMainActive.Properties.AutoHeight = false;
            this.tsMainActive.Properties.OffText = "غير نشط";
            this.tsMainActive.Properties.OnText = "نشط";
            this.tsMainActive.Size = new System.Drawing.Size(140, 28);
            this.tsMainActive.TabIndex = 4;
            // 
            // seMainOrder
            // 
            this.seMainOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seMainOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMainOrder.Location = new System.Drawing.Point(222, 34);
            this.seMainOrder.Name = "seMainOrder";
            this.seMainOrder.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.seMainOrder.Properties.Appearance.Options.UseFont = true;
            this.seMainOrder.Properties.AutoHeight = false;
            this.seMainOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMainOrder.Properties.IsFloatValue = false;
            this.seMainOrder.Properties.MaskSettings.Set("mask", "N0");
            this.seMainOrder.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seMainOrder.Size = new System.Drawing.Size(94, 28);
            this.seMainOrder.TabIndex = 3;
            // 
            // lblMainOrder
            // 
            this.lblMainOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblMainOrder.Appearance.Options.UseFont = true;
            this.lblMainOrder.Appearance.Options.UseTextOptions = true;
            this.lblMainOrder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMainOrder.Location = new System.Drawing.Point(321, 38);
            this.lblMainOrder.Name = "lblMainOrder";
            this.lblMainOrder.Size = new System.Drawing.Size(51, 18);
            this.lblMainOrder.TabIndex = 2;
            this.lblMainOrder.Text = "الترتيب:";
            // 
            // txtMainId
            // 
            this.txtMainId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMainId.Location = new System.Drawing.Point(401, 34);
            this.txtMainId.Name = "txtMainId";
            this.txtMainId.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.txtMainId.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtMainId.Properties.Appearance.Options.UseBackColor = true;
            this.txtMainId.Properties.Appearance.Options.UseFont = true;
            this.txtMainId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMainId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtMainId.Properties.AutoHeight = false;
            this.txtMainId.Properties.ReadOnly = true;
            this.txtMainId.Size = new System.Drawing.Size(95, 28);
            this.txtMainId.TabIndex = 1;
            // 
            // lblMainId
            // 
            this.lblMainId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainId.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblMainId.Appearance.Options.UseFont = true;
            this.lblMainId.Appearance.Options.UseTextOptions = true;
            this.lblMainId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMainId.Location = new System.Drawing.Point(501, 38);
            this.lblMainId.Name = "lblMainId";
            this.lblMainId.Size = new System.Drawing.Size(108, 19);
            this.lblMainId.TabIndex = 0;
            this.lblMainId.Text = "رقم المجموعة:";
            // 
            // gcSubGroups
            // 
            this.gcSubGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSubGroups.Location = new System.Drawing.Point(8, 226);
            this.gcSubGroups.MainView = this.gvSubGroups;
            this.gcSubGroups.Name = "gcSubGroups";
            this.gcSubGroups.Size = new System.Drawing.Size(629, 398);
            this.gcSubGroups.TabIndex = 1;
            this.gcSubGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubGroups});
            // 
            // gvSubGroups
            // 
            this.gvSubGroups.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            this.gvSubGroups.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvSubGroups.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(12, 74, 110);
            this.gvSubGroups.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvSubGroups.Appearance.FocusedRow.Options.UseFont = true;
            this.gvSubGroups.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvSubGroups.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvSubGroups.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvSubGroups.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSubGroups.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvSubGroups.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSubGroups.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvSubGroups.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gvSubGroups.Appearance.Row.Options.UseFont = true;
            this.gvSubGroups.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            this.gvSubGroups.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvSubGroups.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(12, 74, 110);
            this.gvSubGroups.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvSubGroups.Appearance.SelectedRow.Options.UseFont = true;
            this.gvSubGroups.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvSubGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubId,
            this.colSubParentName,
            this.colSubName,
            this.colSubProdCount,
            this.colSubActive,
            this.colSubOrder});
            this.gvSubGroups.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSubGroups.GridControl = this.gcSubGroups;
            this.gvSubGroups.Name = "gvSubGroups";
            this.gvSubGroups.OptionsBehavior.Editable = false;
            this.gvSubGroups.OptionsBehavior.ReadOnly = true;
            this.gvSubGroups.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSubGroups.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSubGroups.OptionsView.ShowGroupPanel = false;
            this.gvSubGroups.OptionsView.ShowIndicator = false;
            this.gvSubGroups.RowHeight = 30;
            this.gvSubGroups.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSubGroups_RowClick);
            this.gvSubGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSubGroups_FocusedRowChanged);
            // 
            // colSubId
            // 
            this.colSubId.AppearanceCell.Options.UseTextOptions = true;
            this.colSubId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubId.Caption = "الكود";
            this.colSubId.FieldName = "SubGroup_ID";
            this.colSubId.MaxWidth = 65;
            this.colSubId.MinWidth = 50;
            this.colSubId.Name = "colSubId";
            this.colSubId.Visible = true;
            this.colSubId.VisibleIndex = 0;
            this.colSubId.Width = 55;
            // 
            // colSubParentName
            // 
            this.colSubParentName.Caption = "المجموعة الرئيسية";
            this.colSubParentName.FieldName = "Group_Name";
            this.colSubParentName.MinWidth = 100;
            this.colSubParentName.Name = "colSubParentName";
            this.colSubParentName.Visible = true;
            this.colSubParentName.VisibleIndex = 1;
            this.colSubParentName.Width = 120;
            // 
            // colSubName
            // 
            this.colSubName.Caption = "اسم المجموعة الفرعية";
            this.colSubName.FieldName = "SubGroup_Name";
            this.colSubName.MinWidth = 120;
            this.colSubName.Name = "colSubName";
            this.colSubName.Visible = true;
            this.colSubName.VisibleIndex = 2;
            this.colSubName.Width = 160;
            // 
            // colSubProdCount
            // 
            this.colSubProdCount.AppearanceCell.Options.UseTextOptions = true;
            this.colSubProdCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubProdCount.Caption = "الأصناف";
            this.colSubProdCount.FieldName = "ProductsCount";
            this.colSubProdCount.MaxWidth = 80;
            this.colSubProdCount.MinWidth = 60;
            this.colSubProdCount.Name = "colSubProdCount";
            this.colSubProdCount.Visible = true;
            this.colSubProdCount.VisibleIndex = 3;
            this.colSubProdCount.Width = 70;
            // 
            // colSubActive
            // 
            this.colSubActive.AppearanceCell.Options.UseTextOptions = true;
            this.colSubActive.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubActive.Caption = "الحالة";
            this.colSubActive.FieldName = "IsActive";
            this.colSubActive.MaxWidth = 65;
            this.colSubActive.MinWidth = 50;
            this.colSubActive.Name = "colSubActive";
            this.colSubActive.Visible = true;
            this.colSubActive.VisibleIndex = 4;
            this.colSubActive.Width = 60;
            // 
            // colSubOrder
            // 
            this.colSubOrder.AppearanceCell.Options.UseTextOptions = true;
            this.colSubOrder.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubOrder.Caption = "الترتيب";
            this.colSubOrder.FieldName = "DisplayOrder";
            this.colSubOrder.MaxWidth = 65;
            this.colSubOrder.MinWidth = 50;
            this.colSubOrder.Name = "colSubOrder";
            this.colSubOrder.Visible = true;
            this.colSubOrder.VisibleIndex = 5;
            this.colSubOrder.Width = 60;
            // 
            // grpSubDetails
            // 
            this.grpSubDetails.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpSubDetails.AppearanceCaption.Options.UseFont = true;
            this.grpSubDetails.Controls.Add(this.pnlSubActions);
            this.grpSubDetails.Controls.Add(this.tsSubActive);
            this.grpSubDetails.Controls.Add(this.seSubOrder);
            this.grpSubDetails.Controls.Add(this.lblSubOrder);
            this.grpSubDetails.Controls.Add(this.txtSubNotes);
            this.grpSubDetails.Controls.Add(this.lblSubNotes);
            this.grpSubDetails.Controls.Add(this.txtSubName);
            this.grpSubDetails.Controls.Add(this.lblSubName);
            this.grpSubDetails.Controls.Add(this.txtSubId);
            this.grpSubDetails.Controls.Add(this.lblSubId);
            this.grpSubDetails.Controls.Add(this.lueParentGroup);
            this.grpSubDetails.Controls.Add(this.lblSubParent);
            this.grpSubDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSubDetails.Location = new System.Drawing.Point(8, 8);
            this.grpSubDetails.Name = "grpSubDetails";
            this.grpSubDetails.Size = new System.Drawing.Size(629, 218);
            this.grpSubDetails.TabIndex = 0;
            this.grpSubDetails.Text = "بيانات المجموعة الفرعية";
            // 
            // pnlSubActions
            // 
            this.pnlSubActions.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubActions.Appearance.Options.UseBackColor = true;
            this.pnlSubActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSubActions.Controls.Add(this.btnSubDelete);
            this.pnlSubActions.Controls.Add(this.btnSubSave);
            this.pnlSubActions.Controls.Add(this.btnSubNew);
            this.pnlSubActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSubActions.Location = new System.Drawing.Point(2, 168);
            this.pnlSubActions.Name = "pnlSubActions";
            this.pnlSubActions.Size = new System.Drawing.Size(625, 48);
            this.pnlSubActions.TabIndex = 11;
            // 
            // btnSubDelete
            // 
            this.btnSubDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnSubDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSubDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSubDelete.Appearance.Options.UseBackColor = true;
            this.btnSubDelete.Appearance.Options.UseFont = true;
            this.btnSubDelete.Appearance.Options.UseForeColor = true;
            this.btnSubDelete.Enabled = false;
            this.btnSubDelete.Location = new System.Drawing.Point(251, 8);
            this.btnSubDelete.Name = "btnSubDelete";
            this.btnSubDelete.Size = new System.Drawing.Size(115, 34);
            this.btnSubDelete.TabIndex = 2;
            this.btnSubDelete.Text = "🗑\uFE0F حذف (F8)";
            this.btnSubDelete.Click += new System.EventHandler(this.btnSubDelete_Click);
            // 
            // btnSubSave
            // 
            this.btnSubSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubSave.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 149, 193);
            this.btnSubSave.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSubSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSubSave.Appearance.Options.UseBackColor = true;
            this.btnSubSave.Appearance.Options.UseFont = true;
            this.btnSubSave.Appearance.Options.UseForeColor = true;
            this.btnSubSave.Location = new System.Drawing.Point(376, 8);
            this.btnSubSave.Name = "btnSubSave";
            this.btnSubSave.Size = new System.Drawing.Size(115, 34);
            this.btnSubSave.TabIndex = 1;
            this.btnSubSave.Text = "💾 حفظ (F7)";
            this.btnSubSave.Click += new System.EventHandler(this.btnSubSave_Click);
            // 
            // btnSubNew
            // 
            this.btnSubNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubNew.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btnSubNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSubNew.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSubNew.Appearance.Options.UseBackColor = true;
            this.btnSubNew.Appearance.Options.UseFont = true;
            this.btnSubNew.Appearance.Options.UseForeColor = true;
            this.btnSubNew.Location = new System.Drawing.Point(501, 8);
            this.btnSubNew.Name = "btnSubNew";
            this.btnSubNew.Size = new System.Drawing.Size(110, 34);
            this.btnSubNew.TabIndex = 0;
            this.btnSubNew.Text = "📄 جديد (F6)";
            this.btnSubNew.Click += new System.EventHandler(this.btnSubNew_Click);
            // 
            // tsSubActive
            // 
            this.tsSubActive.EditValue = true;
            this.tsSubActive.Location = new System.Drawing.Point(74, 136);
            this.tsSubActive.Name = "tsSubActive";
            this.tsSubActive.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.tsSubActive.Properties.Appearance.Options.UseFont = true;
            this.tsSubActive.Properties.AutoHeight = false;
            this.tsSubActive.Properties.OffText = "لا";
            this.tsSubActive.Properties.OnText = "نعم";
            this.tsSubActive.Size = new System.Drawing.Size(147, 28);
            this.tsSubActive.TabIndex = 10;
            // 
            // seSubOrder
            // 
            this.seSubOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSubOrder.Location = new System.Drawing.Point(74, 102);
            this.seSubOrder.Name = "seSubOrder";
            this.seSubOrder.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.seSubOrder.Properties.Appearance.Options.UseFont = true;
            this.seSubOrder.Properties.AutoHeight = false;
            this.seSubOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSubOrder.Properties.IsFloatValue = false;
            this.seSubOrder.Properties.MaskSettings.Set("mask", "N0");
            this.seSubOrder.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seSubOrder.Size = new System.Drawing.Size(91, 28);
            this.seSubOrder.TabIndex = 9;
            // 
            // lblSubOrder
            // 
            this.lblSubOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblSubOrder.Appearance.Options.UseFont = true;
            this.lblSubOrder.Appearance.Options.UseTextOptions = true;
            this.lblSubOrder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubOrder.Location = new System.Drawing.Point(170, 106);
            this.lblSubOrder.Name = "lblSubOrder";
            this.lblSubOrder.Size = new System.Drawing.Size(51, 18);
            this.lblSubOrder.TabIndex = 8;
            this.lblSubOrder.Text = "الترتيب:";
            // 
            // txtSubNotes
            // 
            this.txtSubNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubNotes.Location = new System.Drawing.Point(235, 102);
            this.txtSubNotes.Name = "txtSubNotes";
            this.txtSubNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.txtSubNotes.Properties.Appearance.Options.UseFont = true;
            this.txtSubNotes.Size = new System.Drawing.Size(240, 56);
            this.txtSubNotes.TabIndex = 7;
            // 
            // lblSubNotes
            // 
            this.lblSubNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubNotes.Appearance.Options.UseFont = true;
            this.lblSubNotes.Appearance.Options.UseTextOptions = true;
            this.lblSubNotes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubNotes.Location = new System.Drawing.Point(496, 106);
            this.lblSubNotes.Name = "lblSubNotes";
            this.lblSubNotes.Size = new System.Drawing.Size(67, 19);
            this.lblSubNotes.TabIndex = 6;
            this.lblSubNotes.Text = "ملاحظات:";
            // 
            // txtSubName
            // 
            this.txtSubName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubName.Location = new System.Drawing.Point(12, 68);
            this.txtSubName.Name = "txtSubName";
            this.txtSubName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtSubName.Properties.Appearance.Options.UseFont = true;
            this.txtSubName.Properties.AutoHeight = false;
            this.txtSubName.Properties.NullValuePrompt = "أدخل اسم المجموعة الفرعية...";
            this.txtSubName.Size = new System.Drawing.Size(463, 28);
            this.txtSubName.TabIndex = 5;
            // 
            // lblSubName
            // 
            this.lblSubName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubName.Appearance.Options.UseFont = true;
            this.lblSubName.Appearance.Options.UseTextOptions = true;
            this.lblSubName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubName.Location = new System.Drawing.Point(496, 72);
            this.lblSubName.Name = "lblSubName";
            this.lblSubName.Size = new System.Drawing.Size(97, 19);
            this.lblSubName.TabIndex = 4;
            this.lblSubName.Text = "اسم الفرعية:";
            // 
            // txtSubId
            // 
            this.txtSubId.Location = new System.Drawing.Point(12, 34);
            this.txtSubId.Name = "txtSubId";
            this.txtSubId.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.txtSubId.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtSubId.Properties.Appearance.Options.UseBackColor = true;
            this.txtSubId.Properties.Appearance.Options.UseFont = true;
            this.txtSubId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtSubId.Properties.AutoHeight = false;
            this.txtSubId.Properties.ReadOnly = true;
            this.txtSubId.Size = new System.Drawing.Size(95, 28);
            this.txtSubId.TabIndex = 3;
            // 
            // lblSubId
            // 
            this.lblSubId.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblSubId.Appearance.Options.UseFont = true;
            this.lblSubId.Appearance.Options.UseTextOptions = true;
            this.lblSubId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubId.Location = new System.Drawing.Point(115, 38);
            this.lblSubId.Name = "lblSubId";
            this.lblSubId.Size = new System.Drawing.Size(43, 18);
            this.lblSubId.TabIndex = 2;
            this.lblSubId.Text = "الكود:";
            // 
            // lueParentGroup
            // 
            this.lueParentGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lueParentGroup.Location = new System.Drawing.Point(170, 34);
            this.lueParentGroup.Name = "lueParentGroup";
            this.lueParentGroup.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lueParentGroup.Properties.Appearance.Options.UseFont = true;
            this.lueParentGroup.Properties.AutoHeight = false;
            this.lueParentGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueParentGroup.Properties.NullText = "";
            this.lueParentGroup.Properties.NullValuePrompt = "اختر المجموعة الرئيسية...";
            this.lueParentGroup.Size = new System.Drawing.Size(305, 28);
            this.lueParentGroup.TabIndex = 1;
            this.lueParentGroup.EditValueChanged += new System.EventHandler(this.lueParentGroup_EditValueChanged);
            // 
            // lblSubParent
            // 
            this.lblSubParent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubParent.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSubParent.Appearance.Options.UseFont = true;
            this.lblSubParent.Appearance.Options.UseTextOptions = true;
            this.lblSubParent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubParent.Location = new System.Drawing.Point(481, 37);
            this.lblSubParent.Name = "lblSubParent";
            this.lblSubParent.Size = new System.Drawing.Size(143, 19);
            this.lblSubParent.TabIndex = 0;
            this.lblSubParent.Text = "المجموعة الرئيسية:";
            // 
            // frmItemGroupsManagement
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1293, 750);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmItemGroupsManagement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة المجموعات والتصنيفات";
            this.Load += new System.EventHandler(this.frmItemGroupsManagement_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItemGroupsManagement_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel1)).EndInit();
            this.splitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer.Panel2)).EndInit();
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMainGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMainGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMainDetails)).EndInit();
            this.grpMainDetails.ResumeLayout(false);
            this.grpMainDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainActions)).EndInit();
            this.pnlMainActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMainNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsMainActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMainOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSubGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSubDetails)).EndInit();
            this.grpSubDetails.ResumeLayout(false);
            this.grpSubDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubActions)).EndInit();
            this.pnlSubActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tsSubActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSubOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueParentGroup.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblSubTitle;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraEditors.LabelControl lblMainSummary;
        private DevExpress.XtraEditors.LabelControl lblSubSummary;
        private DevExpress.XtraEditors.SimpleButton btnRefreshAll;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraEditors.GroupControl grpMainDetails;
        private DevExpress.XtraEditors.LabelControl lblMainId;
        private DevExpress.XtraEditors.TextEdit txtMainId;
        private DevExpress.XtraEditors.LabelControl lblMainName;
        private DevExpress.XtraEditors.TextEdit txtMainName;
        private DevExpress.XtraEditors.LabelControl lblMainNotes;
        private DevExpress.XtraEditors.MemoEdit txtMainNotes;
        private DevExpress.XtraEditors.LabelControl lblMainOrder;
        private DevExpress.XtraEditors.SpinEdit seMainOrder;
        private DevExpress.XtraEditors.ToggleSwitch tsMainActive;
        private DevExpress.XtraEditors.PanelControl pnlMainActions;
        private DevExpress.XtraEditors.SimpleButton btnMainNew;
        private DevExpress.XtraEditors.SimpleButton btnMainSave;
        private DevExpress.XtraEditors.SimpleButton btnMainDelete;
        private DevExpress.XtraGrid.GridControl gcMainGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMainGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colMainId;
        private DevExpress.XtraGrid.Columns.GridColumn colMainName;
        private DevExpress.XtraGrid.Columns.GridColumn colMainSubCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMainProdCount;
        private DevExpress.XtraGrid.Columns.GridColumn colMainActive;
        private DevExpress.XtraGrid.Columns.GridColumn colMainOrder;
        private DevExpress.XtraEditors.GroupControl grpSubDetails;
        private DevExpress.XtraEditors.LabelControl lblSubParent;
        private DevExpress.XtraEditors.LookUpEdit lueParentGroup;
        private DevExpress.XtraEditors.LabelControl lblSubId;
        private DevExpress.XtraEditors.TextEdit txtSubId;
        private DevExpress.XtraEditors.LabelControl lblSubName;
        private DevExpress.XtraEditors.TextEdit txtSubName;
        private DevExpress.XtraEditors.LabelControl lblSubNotes;
        private DevExpress.XtraEditors.MemoEdit txtSubNotes;
        private DevExpress.XtraEditors.LabelControl lblSubOrder;
        private DevExpress.XtraEditors.SpinEdit seSubOrder;
        private DevExpress.XtraEditors.ToggleSwitch tsSubActive;
        private DevExpress.XtraEditors.PanelControl pnlSubActions;
        private DevExpress.XtraEditors.SimpleButton btnSubNew;
        private DevExpress.XtraEditors.SimpleButton btnSubSave;
        private DevExpress.XtraEditors.SimpleButton btnSubDelete;
        private DevExpress.XtraGrid.GridControl gcSubGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubGroups;
        private DevExpress.XtraGrid.Columns.GridColumn colSubId;
        private DevExpress.XtraGrid.Columns.GridColumn colSubParentName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubProdCount;
        private DevExpress.XtraGrid.Columns.GridColumn colSubActive;
        private DevExpress.XtraGrid.Columns.GridColumn colSubOrder;
    }
}
