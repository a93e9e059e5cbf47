namespace DrataLio.Forms.Users
{
    partial class frmPermissionMangment
    {
        /// <summary>
        /// متغير المصمم المطلوب.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// تحرير الموارد التي تستخدمها النماذج (Form Resources).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.PanelControl pnlUserBar;
        private System.Windows.Forms.TableLayoutPanel tblUserLayout;
        private DevExpress.XtraEditors.LabelControl lblSelectUser;
        private System.Windows.Forms.ComboBox cbxUsers;
        private DevExpress.XtraEditors.LabelControl lblUserRoleBadge;
        private DevExpress.XtraEditors.LabelControl lblPermissionStats;
        private DevExpress.XtraEditors.ProgressBarControl pbProgress;
        private System.Windows.Forms.FlowLayoutPanel pnlPresets;
        private DevExpress.XtraEditors.SimpleButton btnPresetAdmin;
        private DevExpress.XtraEditors.SimpleButton btnPresetCashier;
        private DevExpress.XtraEditors.SimpleButton btnPresetInventory;
        private DevExpress.XtraEditors.SimpleButton btnPresetAccountant;
        private DevExpress.XtraEditors.SimpleButton btnCopyFromUser;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnDeselectAll;
        private DevExpress.XtraEditors.PanelControl pnlSearch;
        private System.Windows.Forms.TableLayoutPanel tblSearchLayout;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SplitContainerControl splitWorkspace;
        private DevExpress.XtraEditors.GroupControl grpSidebar;
        private DevExpress.XtraEditors.ListBoxControl lstCategories;
        private DevExpress.XtraGrid.GridControl gcPermissions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermissions;
        private DevExpress.XtraGrid.Columns.GridColumn colHasPermission;
        private DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch repoToggleSwitch;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayNameAr;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleName;
        private DevExpress.XtraGrid.Columns.GridColumn colPermissionName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colTableName;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private System.Windows.Forms.TableLayoutPanel tblBottomLayout;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnReload;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        #region كود مصمم النماذج
        private void InitializeComponent()
        {
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlUserBar = new DevExpress.XtraEditors.PanelControl();
            this.tblUserLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectUser = new DevExpress.XtraEditors.LabelControl();
            this.cbxUsers = new System.Windows.Forms.ComboBox();
            this.lblUserRoleBadge = new DevExpress.XtraEditors.LabelControl();
            this.lblPermissionStats = new DevExpress.XtraEditors.LabelControl();
            this.pbProgress = new DevExpress.XtraEditors.ProgressBarControl();
            this.pnlPresets = new System.Windows.Forms.FlowLayoutPanel();
            this.btnPresetAdmin = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetCashier = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetInventory = new DevExpress.XtraEditors.SimpleButton();
            this.btnPresetAccountant = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyFromUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeselectAll = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
            this.tblSearchLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.splitWorkspace = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpSidebar = new DevExpress.XtraEditors.GroupControl();
            this.lstCategories = new DevExpress.XtraEditors.ListBoxControl();
            this.gcPermissions = new DevExpress.XtraGrid.GridControl();
            this.gvPermissions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHasPermission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoToggleSwitch = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.colDisplayNameAr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermissionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTableName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.tblBottomLayout = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReload = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUserBar)).BeginInit();
            this.pnlUserBar.SuspendLayout();
            this.tblUserLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress.Properties)).BeginInit();
            this.pnlPresets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.tblSearchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkspace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkspace.Panel1)).BeginInit();
            this.splitWorkspace.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkspace.Panel2)).BeginInit();
            this.splitWorkspace.Panel2.SuspendLayout();
            this.splitWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSidebar)).BeginInit();
            this.grpSidebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoToggleSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.tblBottomLayout.SuspendLayout();
            this.SuspendLayout();

            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblHeaderSubtitle);
            this.pnlHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.pnlHeader.Size = new System.Drawing.Size(1260, 68);
            this.pnlHeader.TabIndex = 0;

            this.lblHeaderSubtitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeaderSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHeaderSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderSubtitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHeaderSubtitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(16, 36);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(1228, 22);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "إدارة ومنح الصلاحيات بدقة وسرعة فائقة باستخدام مفاتيح التبديل التفاعلية (Toggle Switches)";

            this.lblHeaderTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblHeaderTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHeaderTitle.Location = new System.Drawing.Point(16, 8);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeaderTitle.Size = new System.Drawing.Size(1228, 28);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "لوحة التحكم الشاملة بمصفوفة الصلاحيات (95 صلاحية)";

            // 
            // pnlUserBar
            // 
            this.pnlUserBar.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlUserBar.Appearance.Options.UseBackColor = true;
            this.pnlUserBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUserBar.Controls.Add(this.tblUserLayout);
            this.pnlUserBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserBar.Location = new System.Drawing.Point(0, 68);
            this.pnlUserBar.Name = "pnlUserBar";
            this.pnlUserBar.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.pnlUserBar.Size = new System.Drawing.Size(1260, 52);
            this.pnlUserBar.TabIndex = 1;

            this.tblUserLayout.ColumnCount = 6;
            this.tblUserLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblUserLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tblUserLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblUserLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUserLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblUserLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tblUserLayout.Controls.Add(this.lblSelectUser, 0, 0);
            this.tblUserLayout.Controls.Add(this.cbxUsers, 1, 0);
            this.tblUserLayout.Controls.Add(this.lblUserRoleBadge, 2, 0);
            this.tblUserLayout.Controls.Add(this.lblPermissionStats, 4, 0);
            this.tblUserLayout.Controls.Add(this.pbProgress, 5, 0);
            this.tblUserLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblUserLayout.Location = new System.Drawing.Point(12, 6);
            this.tblUserLayout.Name = "tblUserLayout";
            this.tblUserLayout.RowCount = 1;
            this.tblUserLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUserLayout.Size = new System.Drawing.Size(1236, 40);
            this.tblUserLayout.TabIndex = 0;

            this.lblSelectUser.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSelectUser.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblSelectUser.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblSelectUser.Appearance.Options.UseFont = true;
            this.lblSelectUser.Appearance.Options.UseForeColor = true;
            this.lblSelectUser.Location = new System.Drawing.Point(1045, 9);
            this.lblSelectUser.Margin = new System.Windows.Forms.Padding(4, 0, 8, 0);
            this.lblSelectUser.Name = "lblSelectUser";
            this.lblSelectUser.Size = new System.Drawing.Size(187, 21);
            this.lblSelectUser.TabIndex = 0;
            this.lblSelectUser.Text = "المستخدم المستهدف:";

            this.cbxUsers.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbxUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUsers.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.cbxUsers.FormattingEnabled = true;
            this.cbxUsers.Location = new System.Drawing.Point(760, 5);
            this.cbxUsers.Name = "cbxUsers";
            this.cbxUsers.Size = new System.Drawing.Size(274, 29);
            this.cbxUsers.TabIndex = 1;
            this.cbxUsers.SelectionChangeCommitted += new System.EventHandler(this.cbxUsers_SelectionChangeCommitted);

            this.lblUserRoleBadge.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblUserRoleBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblUserRoleBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblUserRoleBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.lblUserRoleBadge.Appearance.Options.UseBackColor = true;
            this.lblUserRoleBadge.Appearance.Options.UseFont = true;
            this.lblUserRoleBadge.Appearance.Options.UseForeColor = true;
            this.lblUserRoleBadge.Appearance.Options.UseTextOptions = true;
            this.lblUserRoleBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUserRoleBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUserRoleBadge.Location = new System.Drawing.Point(557, 7);
            this.lblUserRoleBadge.Margin = new System.Windows.Forms.Padding(8, 0, 4, 0);
            this.lblUserRoleBadge.Name = "lblUserRoleBadge";
            this.lblUserRoleBadge.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.lblUserRoleBadge.Size = new System.Drawing.Size(192, 26);
            this.lblUserRoleBadge.TabIndex = 2;
            this.lblUserRoleBadge.Text = "النوع: مدير النظام";

            this.lblPermissionStats.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPermissionStats.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblPermissionStats.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblPermissionStats.Appearance.Options.UseFont = true;
            this.lblPermissionStats.Appearance.Options.UseForeColor = true;
            this.lblPermissionStats.Location = new System.Drawing.Point(218, 10);
            this.lblPermissionStats.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.lblPermissionStats.Name = "lblPermissionStats";
            this.lblPermissionStats.Size = new System.Drawing.Size(211, 19);
            this.lblPermissionStats.TabIndex = 3;
            this.lblPermissionStats.Text = "0 من 95 صلاحية ممنوحة (0%)";

            this.pbProgress.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pbProgress.Location = new System.Drawing.Point(3, 8);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Properties.Maximum = 95;
            this.pbProgress.Properties.ShowTitle = true;
            this.pbProgress.Size = new System.Drawing.Size(204, 24);
            this.pbProgress.TabIndex = 4;

            // 
            // pnlPresets
            // 
            this.pnlPresets.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlPresets.Controls.Add(this.btnPresetAdmin);
            this.pnlPresets.Controls.Add(this.btnPresetCashier);
            this.pnlPresets.Controls.Add(this.btnPresetInventory);
            this.pnlPresets.Controls.Add(this.btnPresetAccountant);
            this.pnlPresets.Controls.Add(this.btnCopyFromUser);
            this.pnlPresets.Controls.Add(this.btnSelectAll);
            this.pnlPresets.Controls.Add(this.btnDeselectAll);
            this.pnlPresets.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPresets.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlPresets.Location = new System.Drawing.Point(0, 120);
            this.pnlPresets.Name = "pnlPresets";
            this.pnlPresets.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this.pnlPresets.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlPresets.Size = new System.Drawing.Size(1260, 46);
            this.pnlPresets.TabIndex = 2;

            this.btnPresetAdmin.Appearance.BackColor = System.Drawing.Color.FromArgb(147, 51, 234);
            this.btnPresetAdmin.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnPresetAdmin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPresetAdmin.Appearance.Options.UseBackColor = true;
            this.btnPresetAdmin.Appearance.Options.UseFont = true;
            this.btnPresetAdmin.Appearance.Options.UseForeColor = true;
            this.btnPresetAdmin.Location = new System.Drawing.Point(16, 8);
            this.btnPresetAdmin.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnPresetAdmin.Name = "btnPresetAdmin";
            this.btnPresetAdmin.Size = new System.Drawing.Size(144, 30);
            this.btnPresetAdmin.TabIndex = 0;
            this.btnPresetAdmin.Text = "قالب: مدير النظام";
            this.btnPresetAdmin.Click += new System.EventHandler(this.btnPresetAdmin_Click);

            this.btnPresetCashier.Appearance.BackColor = System.Drawing.Color.FromArgb(5, 150, 105);
            this.btnPresetCashier.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnPresetCashier.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPresetCashier.Appearance.Options.UseBackColor = true;
            this.btnPresetCashier.Appearance.Options.UseFont = true;
            this.btnPresetCashier.Appearance.Options.UseForeColor = true;
            this.btnPresetCashier.Location = new System.Drawing.Point(168, 8);
            this.btnPresetCashier.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnPresetCashier.Name = "btnPresetCashier";
            this.btnPresetCashier.Size = new System.Drawing.Size(183, 30);
            this.btnPresetCashier.TabIndex = 1;
            this.btnPresetCashier.Text = "قالب: كاشير ومبيعات";
            this.btnPresetCashier.Click += new System.EventHandler(this.btnPresetCashier_Click);

            this.btnPresetInventory.Appearance.BackColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.btnPresetInventory.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnPresetInventory.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPresetInventory.Appearance.Options.UseBackColor = true;
            this.btnPresetInventory.Appearance.Options.UseFont = true;
            this.btnPresetInventory.Appearance.Options.UseForeColor = true;
            this.btnPresetInventory.Location = new System.Drawing.Point(359, 8);
            this.btnPresetInventory.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnPresetInventory.Name = "btnPresetInventory";
            this.btnPresetInventory.Size = new System.Drawing.Size(132, 30);
            this.btnPresetInventory.TabIndex = 2;
            this.btnPresetInventory.Text = "قالب: أمين مخزن";
            this.btnPresetInventory.Click += new System.EventHandler(this.btnPresetInventory_Click);

            this.btnPresetAccountant.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnPresetAccountant.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnPresetAccountant.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPresetAccountant.Appearance.Options.UseBackColor = true;
            this.btnPresetAccountant.Appearance.Options.UseFont = true;
            this.btnPresetAccountant.Appearance.Options.UseForeColor = true;
            this.btnPresetAccountant.Location = new System.Drawing.Point(499, 8);
            this.btnPresetAccountant.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnPresetAccountant.Name = "btnPresetAccountant";
            this.btnPresetAccountant.Size = new System.Drawing.Size(156, 30);
            this.btnPresetAccountant.TabIndex = 3;
            this.btnPresetAccountant.Text = "قالب: محاسب مالي";
            this.btnPresetAccountant.Click += new System.EventHandler(this.btnPresetAccountant_Click);

            this.btnCopyFromUser.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.btnCopyFromUser.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnCopyFromUser.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCopyFromUser.Appearance.Options.UseBackColor = true;
            this.btnCopyFromUser.Appearance.Options.UseFont = true;
            this.btnCopyFromUser.Appearance.Options.UseForeColor = true;
            this.btnCopyFromUser.Location = new System.Drawing.Point(663, 8);
            this.btnCopyFromUser.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnCopyFromUser.Name = "btnCopyFromUser";
            this.btnCopyFromUser.Size = new System.Drawing.Size(148, 30);
            this.btnCopyFromUser.TabIndex = 4;
            this.btnCopyFromUser.Text = "نسخ من مستخدم...";
            this.btnCopyFromUser.Click += new System.EventHandler(this.btnCopyFromUser_Click);

            this.btnSelectAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnSelectAll.Appearance.Options.UseFont = true;
            this.btnSelectAll.Location = new System.Drawing.Point(819, 8);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(128, 30);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "تحديد الكل (94)";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);

            this.btnDeselectAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnDeselectAll.Appearance.Options.UseFont = true;
            this.btnDeselectAll.Location = new System.Drawing.Point(955, 8);
            this.btnDeselectAll.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(108, 30);
            this.btnDeselectAll.TabIndex = 6;
            this.btnDeselectAll.Text = "إلغاء التحديد";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);

            // 
            // pnlSearch
            // 
            this.pnlSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlSearch.Appearance.Options.UseBackColor = true;
            this.pnlSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSearch.Controls.Add(this.tblSearchLayout);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 166);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new System.Windows.Forms.Padding(12, 4, 12, 4);
            this.pnlSearch.Size = new System.Drawing.Size(1260, 42);
            this.pnlSearch.TabIndex = 3;

            this.tblSearchLayout.ColumnCount = 3;
            this.tblSearchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblSearchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.tblSearchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSearchLayout.Controls.Add(this.lblSearch, 0, 0);
            this.tblSearchLayout.Controls.Add(this.txtSearch, 1, 0);
            this.tblSearchLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSearchLayout.Location = new System.Drawing.Point(12, 4);
            this.tblSearchLayout.Name = "tblSearchLayout";
            this.tblSearchLayout.RowCount = 1;
            this.tblSearchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSearchLayout.Size = new System.Drawing.Size(1236, 34);
            this.tblSearchLayout.TabIndex = 0;

            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblSearch.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSearch.Appearance.Options.UseFont = true;
            this.lblSearch.Appearance.Options.UseForeColor = true;
            this.lblSearch.Location = new System.Drawing.Point(1089, 6);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(4, 0, 8, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(143, 21);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "بحث فوري بالاسم:";

            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.Location = new System.Drawing.Point(634, 4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.NullValuePrompt = "اكتب للبحث والتصفية الفورية في جميع الصلاحيات...";
            this.txtSearch.Size = new System.Drawing.Size(444, 26);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);

            // 
            // splitWorkspace
            // 
            this.splitWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitWorkspace.Location = new System.Drawing.Point(0, 208);
            this.splitWorkspace.Name = "splitWorkspace";
            this.splitWorkspace.Panel1.Controls.Add(this.grpSidebar);
            this.splitWorkspace.Panel1.Padding = new System.Windows.Forms.Padding(8);
            this.splitWorkspace.Panel1.Text = "Panel1";
            this.splitWorkspace.Panel2.Controls.Add(this.gcPermissions);
            this.splitWorkspace.Panel2.Padding = new System.Windows.Forms.Padding(8);
            this.splitWorkspace.Panel2.Text = "Panel2";
            this.splitWorkspace.Size = new System.Drawing.Size(1260, 452);
            this.splitWorkspace.SplitterPosition = 280;
            this.splitWorkspace.TabIndex = 4;

            this.grpSidebar.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.grpSidebar.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.grpSidebar.AppearanceCaption.Options.UseFont = true;
            this.grpSidebar.AppearanceCaption.Options.UseForeColor = true;
            this.grpSidebar.Controls.Add(this.lstCategories);
            this.grpSidebar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSidebar.Location = new System.Drawing.Point(8, 8);
            this.grpSidebar.Name = "grpSidebar";
            this.grpSidebar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpSidebar.Size = new System.Drawing.Size(264, 436);
            this.grpSidebar.TabIndex = 0;
            this.grpSidebar.Text = "أقسام الصلاحيات (16)";

            this.lstCategories.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lstCategories.Appearance.Options.UseFont = true;
            this.lstCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCategories.ItemHeight = 34;
            this.lstCategories.Location = new System.Drawing.Point(2, 28);
            this.lstCategories.Name = "lstCategories";
            this.lstCategories.Size = new System.Drawing.Size(260, 406);
            this.lstCategories.TabIndex = 0;
            this.lstCategories.SelectedIndexChanged += new System.EventHandler(this.lstCategories_SelectedIndexChanged);

            this.gcPermissions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPermissions.Location = new System.Drawing.Point(8, 8);
            this.gcPermissions.MainView = this.gvPermissions;
            this.gcPermissions.Name = "gcPermissions";
            this.gcPermissions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repoToggleSwitch});
            this.gcPermissions.Size = new System.Drawing.Size(952, 436);
            this.gcPermissions.TabIndex = 0;
            this.gcPermissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.gvPermissions});

            this.gvPermissions.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvPermissions.Appearance.GroupRow.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.gvPermissions.Appearance.GroupRow.Options.UseFont = true;
            this.gvPermissions.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvPermissions.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.gvPermissions.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvPermissions.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvPermissions.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvPermissions.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvPermissions.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvPermissions.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvPermissions.Appearance.Row.Options.UseFont = true;
            this.gvPermissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colHasPermission,
                this.colDisplayNameAr,
                this.colModuleName,
                this.colPermissionName,
                this.colDescription,
                this.colTableName});
            this.gvPermissions.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvPermissions.GridControl = this.gcPermissions;
            this.gvPermissions.Name = "gvPermissions";
            this.gvPermissions.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPermissions.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvPermissions.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvPermissions.OptionsView.EnableAppearanceEvenRow = true;
            this.gvPermissions.OptionsView.ShowGroupPanel = false;
            this.gvPermissions.OptionsView.ShowIndicator = false;
            this.gvPermissions.RowHeight = 38;
            this.gvPermissions.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvPermissions_CellValueChanged);

            this.colHasPermission.Caption = "منح الصلاحية";
            this.colHasPermission.ColumnEdit = this.repoToggleSwitch;
            this.colHasPermission.FieldName = "HasPermission";
            this.colHasPermission.MaxWidth = 140;
            this.colHasPermission.MinWidth = 120;
            this.colHasPermission.Name = "colHasPermission";
            this.colHasPermission.Visible = true;
            this.colHasPermission.VisibleIndex = 0;
            this.colHasPermission.Width = 130;

            this.repoToggleSwitch.AutoHeight = false;
            this.repoToggleSwitch.Name = "repoToggleSwitch";
            this.repoToggleSwitch.OffText = "محجوبة";
            this.repoToggleSwitch.OnText = "ممنوحة";
            this.repoToggleSwitch.EditValueChanged += new System.EventHandler(this.repoToggleSwitch_EditValueChanged);

            this.colDisplayNameAr.Caption = "اسم الصلاحية";
            this.colDisplayNameAr.FieldName = "DisplayNameAr";
            this.colDisplayNameAr.MinWidth = 200;
            this.colDisplayNameAr.Name = "colDisplayNameAr";
            this.colDisplayNameAr.OptionsColumn.AllowEdit = false;
            this.colDisplayNameAr.OptionsColumn.AllowFocus = false;
            this.colDisplayNameAr.Visible = true;
            this.colDisplayNameAr.VisibleIndex = 1;
            this.colDisplayNameAr.Width = 300;

            this.colModuleName.Caption = "القسم / التبويب";
            this.colModuleName.FieldName = "ModuleName";
            this.colModuleName.MaxWidth = 220;
            this.colModuleName.MinWidth = 150;
            this.colModuleName.Name = "colModuleName";
            this.colModuleName.OptionsColumn.AllowEdit = false;
            this.colModuleName.OptionsColumn.AllowFocus = false;
            this.colModuleName.Visible = true;
            this.colModuleName.VisibleIndex = 2;
            this.colModuleName.Width = 180;

            this.colPermissionName.Caption = "رمز النظام (System Key)";
            this.colPermissionName.FieldName = "PermissionName";
            this.colPermissionName.MaxWidth = 200;
            this.colPermissionName.MinWidth = 130;
            this.colPermissionName.Name = "colPermissionName";
            this.colPermissionName.OptionsColumn.AllowEdit = false;
            this.colPermissionName.OptionsColumn.AllowFocus = false;
            this.colPermissionName.Visible = true;
            this.colPermissionName.VisibleIndex = 3;
            this.colPermissionName.Width = 160;

            this.colDescription.Caption = "الوصف والتوجيه";
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 150;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 200;

            this.colTableName.Caption = "TableName";
            this.colTableName.FieldName = "TableName";
            this.colTableName.Name = "colTableName";
            this.colTableName.OptionsColumn.AllowEdit = false;
            this.colTableName.OptionsColumn.AllowFocus = false;

            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlBottom.Appearance.Options.UseBackColor = true;
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.tblBottomLayout);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 660);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.pnlBottom.Size = new System.Drawing.Size(1260, 60);
            this.pnlBottom.TabIndex = 5;

            this.tblBottomLayout.ColumnCount = 4;
            this.tblBottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tblBottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblBottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblBottomLayout.Controls.Add(this.btnSave, 0, 0);
            this.tblBottomLayout.Controls.Add(this.btnReload, 1, 0);
            this.tblBottomLayout.Controls.Add(this.btnClose, 3, 0);
            this.tblBottomLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBottomLayout.Location = new System.Drawing.Point(16, 8);
            this.tblBottomLayout.Name = "tblBottomLayout";
            this.tblBottomLayout.RowCount = 1;
            this.tblBottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBottomLayout.Size = new System.Drawing.Size(1228, 44);
            this.tblBottomLayout.TabIndex = 0;

            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnSave.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(1011, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(214, 38);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "حفظ وتطبيق الصلاحيات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            this.btnReload.Appearance.BackColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.btnReload.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnReload.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.btnReload.Appearance.Options.UseBackColor = true;
            this.btnReload.Appearance.Options.UseFont = true;
            this.btnReload.Appearance.Options.UseForeColor = true;
            this.btnReload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReload.Location = new System.Drawing.Point(861, 3);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(144, 38);
            this.btnReload.TabIndex = 1;
            this.btnReload.Text = "إعادة تحميل";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);

            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 38);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // 
            // frmPermissionMangment
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1260, 720);
            this.Controls.Add(this.splitWorkspace);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlPresets);
            this.Controls.Add(this.pnlUserBar);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(1100, 650);
            this.Name = "frmPermissionMangment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مصفوفة الصلاحيات";
            this.Load += new System.EventHandler(this.frmPermissionMangment_Load);

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUserBar)).EndInit();
            this.pnlUserBar.ResumeLayout(false);
            this.tblUserLayout.ResumeLayout(false);
            this.tblUserLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProgress.Properties)).EndInit();
            this.pnlPresets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.tblSearchLayout.ResumeLayout(false);
            this.tblSearchLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkspace.Panel1)).EndInit();
            this.splitWorkspace.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkspace.Panel2)).EndInit();
            this.splitWorkspace.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitWorkspace)).EndInit();
            this.splitWorkspace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpSidebar)).EndInit();
            this.grpSidebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoToggleSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.tblBottomLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
