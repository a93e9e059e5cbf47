namespace DrataLio.Forms.Users
{
    partial class frmUserManagment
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
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpi = new System.Windows.Forms.TableLayoutPanel();
            this.cardTotalUsers = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiTotalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.cardAdmins = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiAdminVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiAdminTitle = new DevExpress.XtraEditors.LabelControl();
            this.cardCashiers = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiCashierVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiCashierTitle = new DevExpress.XtraEditors.LabelControl();
            this.cardSafes = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiSafesVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiSafesTitle = new DevExpress.XtraEditors.LabelControl();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpUserDetails = new DevExpress.XtraEditors.GroupControl();
            this.pnlActions = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenPermissions = new DevExpress.XtraEditors.SimpleButton();
            this.picBarcode = new System.Windows.Forms.PictureBox();
            this.btnGenerateBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.txtBarcodeGenerated = new DevExpress.XtraEditors.TextEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.nudDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.nudProfitPercent = new System.Windows.Forms.NumericUpDown();
            this.lblProfit = new DevExpress.XtraEditors.LabelControl();
            this.cbxSafe = new System.Windows.Forms.ComboBox();
            this.lblSafe = new DevExpress.XtraEditors.LabelControl();
            this.cbxUserType = new System.Windows.Forms.ComboBox();
            this.lblUserType = new DevExpress.XtraEditors.LabelControl();
            this.btnResetPass = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.grpUserList = new DevExpress.XtraEditors.GroupControl();
            this.gcUsers = new DevExpress.XtraGrid.GridControl();
            this.gvUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUser_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser_Named = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafe_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlKpi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardTotalUsers)).BeginInit();
            this.cardTotalUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardAdmins)).BeginInit();
            this.cardAdmins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardCashiers)).BeginInit();
            this.cardCashiers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardSafes)).BeginInit();
            this.cardSafes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).BeginInit();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDetails)).BeginInit();
            this.grpUserDetails.SuspendLayout();
            this.pnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeGenerated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProfitPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserList)).BeginInit();
            this.grpUserList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(55)))));
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.btnRefresh);
            this.pnlHeader.Controls.Add(this.lblHeaderSubtitle);
            this.pnlHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(16, 12, 16, 12);
            this.pnlHeader.Size = new System.Drawing.Size(1268, 70);
            this.pnlHeader.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(60)))), ((int)(((byte)(95)))));
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(16, 16);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 36);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "تحديث البيانات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblHeaderSubtitle
            // 
            this.lblHeaderSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeaderSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(185)))), ((int)(((byte)(215)))));
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(736, 40);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(520, 18);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "إنشاء وتعديل الحسابات، ربط الخزن المالية، توليد الباركود، والتحكم بالعمولات";
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Location = new System.Drawing.Point(728, 4);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(530, 30);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "إدارة حسابات المستخدمين ومسؤولي النظام";
            // 
            // pnlKpi
            // 
            this.pnlKpi.ColumnCount = 4;
            this.pnlKpi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlKpi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlKpi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlKpi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlKpi.Controls.Add(this.cardTotalUsers, 3, 0);
            this.pnlKpi.Controls.Add(this.cardAdmins, 2, 0);
            this.pnlKpi.Controls.Add(this.cardCashiers, 1, 0);
            this.pnlKpi.Controls.Add(this.cardSafes, 0, 0);
            this.pnlKpi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKpi.Location = new System.Drawing.Point(0, 70);
            this.pnlKpi.Name = "pnlKpi";
            this.pnlKpi.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlKpi.RowCount = 1;
            this.pnlKpi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlKpi.Size = new System.Drawing.Size(1268, 90);
            this.pnlKpi.TabIndex = 1;
            // 
            // cardTotalUsers
            // 
            this.cardTotalUsers.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(64)))), ((int)(((byte)(175)))));
            this.cardTotalUsers.Appearance.Options.UseBackColor = true;
            this.cardTotalUsers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cardTotalUsers.Controls.Add(this.lblKpiTotalVal);
            this.cardTotalUsers.Controls.Add(this.lblKpiTotalTitle);
            this.cardTotalUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardTotalUsers.Location = new System.Drawing.Point(15, 11);
            this.cardTotalUsers.Name = "cardTotalUsers";
            this.cardTotalUsers.Padding = new System.Windows.Forms.Padding(12);
            this.cardTotalUsers.Size = new System.Drawing.Size(305, 68);
            this.cardTotalUsers.TabIndex = 0;
            // 
            // lblKpiTotalVal
            // 
            this.lblKpiTotalVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiTotalVal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiTotalVal.Appearance.Options.UseFont = true;
            this.lblKpiTotalVal.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalVal.Location = new System.Drawing.Point(12, 12);
            this.lblKpiTotalVal.Name = "lblKpiTotalVal";
            this.lblKpiTotalVal.Size = new System.Drawing.Size(19, 34);
            this.lblKpiTotalVal.TabIndex = 1;
            this.lblKpiTotalVal.Text = "0";
            // 
            // lblKpiTotalTitle
            // 
            this.lblKpiTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiTotalTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(234)))), ((int)(((byte)(254)))));
            this.lblKpiTotalTitle.Appearance.Options.UseFont = true;
            this.lblKpiTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalTitle.Location = new System.Drawing.Point(12, 40);
            this.lblKpiTotalTitle.Name = "lblKpiTotalTitle";
            this.lblKpiTotalTitle.Size = new System.Drawing.Size(171, 22);
            this.lblKpiTotalTitle.TabIndex = 0;
            this.lblKpiTotalTitle.Text = "إجمالي المستخدمين";
            // 
            // cardAdmins
            // 
            this.cardAdmins.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(33)))), ((int)(((byte)(168)))));
            this.cardAdmins.Appearance.Options.UseBackColor = true;
            this.cardAdmins.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cardAdmins.Controls.Add(this.lblKpiAdminVal);
            this.cardAdmins.Controls.Add(this.lblKpiAdminTitle);
            this.cardAdmins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardAdmins.Location = new System.Drawing.Point(326, 11);
            this.cardAdmins.Name = "cardAdmins";
            this.cardAdmins.Padding = new System.Windows.Forms.Padding(12);
            this.cardAdmins.Size = new System.Drawing.Size(305, 68);
            this.cardAdmins.TabIndex = 1;
            // 
            // lblKpiAdminVal
            // 
            this.lblKpiAdminVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiAdminVal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiAdminVal.Appearance.Options.UseFont = true;
            this.lblKpiAdminVal.Appearance.Options.UseForeColor = true;
            this.lblKpiAdminVal.Location = new System.Drawing.Point(12, 12);
            this.lblKpiAdminVal.Name = "lblKpiAdminVal";
            this.lblKpiAdminVal.Size = new System.Drawing.Size(19, 34);
            this.lblKpiAdminVal.TabIndex = 1;
            this.lblKpiAdminVal.Text = "0";
            // 
            // lblKpiAdminTitle
            // 
            this.lblKpiAdminTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiAdminTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            this.lblKpiAdminTitle.Appearance.Options.UseFont = true;
            this.lblKpiAdminTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiAdminTitle.Location = new System.Drawing.Point(12, 40);
            this.lblKpiAdminTitle.Name = "lblKpiAdminTitle";
            this.lblKpiAdminTitle.Size = new System.Drawing.Size(103, 22);
            this.lblKpiAdminTitle.TabIndex = 0;
            this.lblKpiAdminTitle.Text = "مدراء النظام";
            // 
            // cardCashiers
            // 
            this.cardCashiers.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(95)))), ((int)(((byte)(70)))));
            this.cardCashiers.Appearance.Options.UseBackColor = true;
            this.cardCashiers.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cardCashiers.Controls.Add(this.lblKpiCashierVal);
            this.cardCashiers.Controls.Add(this.lblKpiCashierTitle);
            this.cardCashiers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardCashiers.Location = new System.Drawing.Point(637, 11);
            this.cardCashiers.Name = "cardCashiers";
            this.cardCashiers.Padding = new System.Windows.Forms.Padding(12);
            this.cardCashiers.Size = new System.Drawing.Size(305, 68);
            this.cardCashiers.TabIndex = 2;
            // 
            // lblKpiCashierVal
            // 
            this.lblKpiCashierVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiCashierVal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiCashierVal.Appearance.Options.UseFont = true;
            this.lblKpiCashierVal.Appearance.Options.UseForeColor = true;
            this.lblKpiCashierVal.Location = new System.Drawing.Point(12, 12);
            this.lblKpiCashierVal.Name = "lblKpiCashierVal";
            this.lblKpiCashierVal.Size = new System.Drawing.Size(19, 34);
            this.lblKpiCashierVal.TabIndex = 1;
            this.lblKpiCashierVal.Text = "0";
            // 
            // lblKpiCashierTitle
            // 
            this.lblKpiCashierTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiCashierTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(250)))), ((int)(((byte)(229)))));
            this.lblKpiCashierTitle.Appearance.Options.UseFont = true;
            this.lblKpiCashierTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiCashierTitle.Location = new System.Drawing.Point(12, 40);
            this.lblKpiCashierTitle.Name = "lblKpiCashierTitle";
            this.lblKpiCashierTitle.Size = new System.Drawing.Size(153, 22);
            this.lblKpiCashierTitle.TabIndex = 0;
            this.lblKpiCashierTitle.Text = "كاشير ونقاط البيع";
            // 
            // cardSafes
            // 
            this.cardSafes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(64)))), ((int)(((byte)(14)))));
            this.cardSafes.Appearance.Options.UseBackColor = true;
            this.cardSafes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cardSafes.Controls.Add(this.lblKpiSafesVal);
            this.cardSafes.Controls.Add(this.lblKpiSafesTitle);
            this.cardSafes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cardSafes.Location = new System.Drawing.Point(948, 11);
            this.cardSafes.Name = "cardSafes";
            this.cardSafes.Padding = new System.Windows.Forms.Padding(12);
            this.cardSafes.Size = new System.Drawing.Size(305, 68);
            this.cardSafes.TabIndex = 3;
            // 
            // lblKpiSafesVal
            // 
            this.lblKpiSafesVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiSafesVal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiSafesVal.Appearance.Options.UseFont = true;
            this.lblKpiSafesVal.Appearance.Options.UseForeColor = true;
            this.lblKpiSafesVal.Location = new System.Drawing.Point(12, 12);
            this.lblKpiSafesVal.Name = "lblKpiSafesVal";
            this.lblKpiSafesVal.Size = new System.Drawing.Size(19, 34);
            this.lblKpiSafesVal.TabIndex = 1;
            this.lblKpiSafesVal.Text = "0";
            // 
            // lblKpiSafesTitle
            // 
            this.lblKpiSafesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKpiSafesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(199)))));
            this.lblKpiSafesTitle.Appearance.Options.UseFont = true;
            this.lblKpiSafesTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiSafesTitle.Location = new System.Drawing.Point(12, 40);
            this.lblKpiSafesTitle.Name = "lblKpiSafesTitle";
            this.lblKpiSafesTitle.Size = new System.Drawing.Size(120, 22);
            this.lblKpiSafesTitle.TabIndex = 0;
            this.lblKpiSafesTitle.Text = "الخزن المربوطة";
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 160);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.grpUserDetails);
            this.splitMain.Panel1.Padding = new System.Windows.Forms.Padding(8);
            this.splitMain.Panel1.Text = "Panel1";
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.grpUserList);
            this.splitMain.Panel2.Padding = new System.Windows.Forms.Padding(8);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(1268, 540);
            this.splitMain.SplitterPosition = 502;
            this.splitMain.TabIndex = 2;
            // 
            // grpUserDetails
            // 
            this.grpUserDetails.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.grpUserDetails.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(55)))));
            this.grpUserDetails.AppearanceCaption.Options.UseFont = true;
            this.grpUserDetails.AppearanceCaption.Options.UseForeColor = true;
            this.grpUserDetails.Controls.Add(this.pnlActions);
            this.grpUserDetails.Controls.Add(this.picBarcode);
            this.grpUserDetails.Controls.Add(this.btnGenerateBarcode);
            this.grpUserDetails.Controls.Add(this.txtBarcodeGenerated);
            this.grpUserDetails.Controls.Add(this.lblBarcode);
            this.grpUserDetails.Controls.Add(this.nudDiscountPercent);
            this.grpUserDetails.Controls.Add(this.lblDiscount);
            this.grpUserDetails.Controls.Add(this.nudProfitPercent);
            this.grpUserDetails.Controls.Add(this.lblProfit);
            this.grpUserDetails.Controls.Add(this.cbxSafe);
            this.grpUserDetails.Controls.Add(this.lblSafe);
            this.grpUserDetails.Controls.Add(this.cbxUserType);
            this.grpUserDetails.Controls.Add(this.lblUserType);
            this.grpUserDetails.Controls.Add(this.btnResetPass);
            this.grpUserDetails.Controls.Add(this.txtPassword);
            this.grpUserDetails.Controls.Add(this.lblPassword);
            this.grpUserDetails.Controls.Add(this.txtName);
            this.grpUserDetails.Controls.Add(this.lblName);
            this.grpUserDetails.Controls.Add(this.txtID);
            this.grpUserDetails.Controls.Add(this.lblID);
            this.grpUserDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUserDetails.Location = new System.Drawing.Point(8, 8);
            this.grpUserDetails.Name = "grpUserDetails";
            this.grpUserDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpUserDetails.Size = new System.Drawing.Size(486, 524);
            this.grpUserDetails.TabIndex = 0;
            this.grpUserDetails.Text = "بيانات الحساب والتفاصيل";
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.btnNew);
            this.pnlActions.Controls.Add(this.btnAdd);
            this.pnlActions.Controls.Add(this.btnEdit);
            this.pnlActions.Controls.Add(this.btnDelete);
            this.pnlActions.Controls.Add(this.btnPrintBarcode);
            this.pnlActions.Controls.Add(this.btnOpenPermissions);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(2, 409);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Padding = new System.Windows.Forms.Padding(4);
            this.pnlActions.Size = new System.Drawing.Size(482, 113);
            this.pnlActions.TabIndex = 19;
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(250)))));
            this.btnNew.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Location = new System.Drawing.Point(335, 7);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(136, 40);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "حساب جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(185)))), ((int)(((byte)(129)))));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(193, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(136, 40);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "حفظ وإضافة";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(130)))), ((int)(((byte)(246)))));
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.Location = new System.Drawing.Point(51, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(136, 40);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "حفظ التعديل";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.Location = new System.Drawing.Point(335, 53);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(136, 40);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف الحساب";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(116)))), ((int)(((byte)(139)))));
            this.btnPrintBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrintBarcode.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrintBarcode.Appearance.Options.UseBackColor = true;
            this.btnPrintBarcode.Appearance.Options.UseFont = true;
            this.btnPrintBarcode.Appearance.Options.UseForeColor = true;
            this.btnPrintBarcode.Location = new System.Drawing.Point(193, 53);
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Size = new System.Drawing.Size(136, 40);
            this.btnPrintBarcode.TabIndex = 4;
            this.btnPrintBarcode.Text = "طباعة باركود";
            this.btnPrintBarcode.Click += new System.EventHandler(this.btnPrintBarcode_Click);
            // 
            // btnOpenPermissions
            // 
            this.btnOpenPermissions.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(102)))), ((int)(((byte)(241)))));
            this.btnOpenPermissions.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnOpenPermissions.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOpenPermissions.Appearance.Options.UseBackColor = true;
            this.btnOpenPermissions.Appearance.Options.UseFont = true;
            this.btnOpenPermissions.Appearance.Options.UseForeColor = true;
            this.btnOpenPermissions.Location = new System.Drawing.Point(51, 53);
            this.btnOpenPermissions.Name = "btnOpenPermissions";
            this.btnOpenPermissions.Size = new System.Drawing.Size(136, 40);
            this.btnOpenPermissions.TabIndex = 5;
            this.btnOpenPermissions.Text = "إدارة الصلاحيات";
            this.btnOpenPermissions.Click += new System.EventHandler(this.btnOpenPermissions_Click);
            // 
            // picBarcode
            // 
            this.picBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBarcode.Location = new System.Drawing.Point(16, 290);
            this.picBarcode.Name = "picBarcode";
            this.picBarcode.Size = new System.Drawing.Size(310, 56);
            this.picBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBarcode.TabIndex = 18;
            this.picBarcode.TabStop = false;
            // 
            // btnGenerateBarcode
            // 
            this.btnGenerateBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.btnGenerateBarcode.Appearance.Options.UseFont = true;
            this.btnGenerateBarcode.Location = new System.Drawing.Point(16, 258);
            this.btnGenerateBarcode.Name = "btnGenerateBarcode";
            this.btnGenerateBarcode.Size = new System.Drawing.Size(108, 26);
            this.btnGenerateBarcode.TabIndex = 17;
            this.btnGenerateBarcode.Text = "توليد باركود";
            this.btnGenerateBarcode.Click += new System.EventHandler(this.btnGenerateBarcode_Click);
            // 
            // txtBarcodeGenerated
            // 
            this.txtBarcodeGenerated.Location = new System.Drawing.Point(130, 259);
            this.txtBarcodeGenerated.Name = "txtBarcodeGenerated";
            this.txtBarcodeGenerated.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.txtBarcodeGenerated.Properties.Appearance.Options.UseFont = true;
            this.txtBarcodeGenerated.Size = new System.Drawing.Size(196, 24);
            this.txtBarcodeGenerated.TabIndex = 16;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblBarcode.Appearance.Options.UseFont = true;
            this.lblBarcode.Location = new System.Drawing.Point(340, 262);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(135, 19);
            this.lblBarcode.TabIndex = 15;
            this.lblBarcode.Text = "باركود المستخدم:";
            // 
            // nudDiscountPercent
            // 
            this.nudDiscountPercent.DecimalPlaces = 2;
            this.nudDiscountPercent.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.nudDiscountPercent.Location = new System.Drawing.Point(16, 227);
            this.nudDiscountPercent.Name = "nudDiscountPercent";
            this.nudDiscountPercent.Size = new System.Drawing.Size(310, 26);
            this.nudDiscountPercent.TabIndex = 14;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblDiscount.Appearance.Options.UseFont = true;
            this.lblDiscount.Location = new System.Drawing.Point(340, 230);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(117, 19);
            this.lblDiscount.TabIndex = 13;
            this.lblDiscount.Text = "أقصى خصم (%):";
            // 
            // nudProfitPercent
            // 
            this.nudProfitPercent.DecimalPlaces = 2;
            this.nudProfitPercent.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.nudProfitPercent.Location = new System.Drawing.Point(16, 195);
            this.nudProfitPercent.Name = "nudProfitPercent";
            this.nudProfitPercent.Size = new System.Drawing.Size(310, 26);
            this.nudProfitPercent.TabIndex = 12;
            // 
            // lblProfit
            // 
            this.lblProfit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblProfit.Appearance.Options.UseFont = true;
            this.lblProfit.Location = new System.Drawing.Point(340, 198);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(105, 19);
            this.lblProfit.TabIndex = 11;
            this.lblProfit.Text = "نسبة الربح (%):";
            // 
            // cbxSafe
            // 
            this.cbxSafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSafe.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxSafe.FormattingEnabled = true;
            this.cbxSafe.Location = new System.Drawing.Point(16, 163);
            this.cbxSafe.Name = "cbxSafe";
            this.cbxSafe.Size = new System.Drawing.Size(310, 26);
            this.cbxSafe.TabIndex = 10;
            // 
            // lblSafe
            // 
            this.lblSafe.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSafe.Appearance.Options.UseFont = true;
            this.lblSafe.Location = new System.Drawing.Point(340, 166);
            this.lblSafe.Name = "lblSafe";
            this.lblSafe.Size = new System.Drawing.Size(117, 19);
            this.lblSafe.TabIndex = 9;
            this.lblSafe.Text = "الخزينة المربوطة:";
            // 
            // cbxUserType
            // 
            this.cbxUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUserType.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxUserType.FormattingEnabled = true;
            this.cbxUserType.Items.AddRange(new object[] {
            "مدير النظام",
            "كاشير",
            "مستخدم عادي",
            "مدير مخزن",
            "محاسب"});
            this.cbxUserType.Location = new System.Drawing.Point(16, 131);
            this.cbxUserType.Name = "cbxUserType";
            this.cbxUserType.Size = new System.Drawing.Size(310, 26);
            this.cbxUserType.TabIndex = 8;
            // 
            // lblUserType
            // 
            this.lblUserType.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblUserType.Appearance.Options.UseFont = true;
            this.lblUserType.Location = new System.Drawing.Point(340, 134);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(88, 19);
            this.lblUserType.TabIndex = 7;
            this.lblUserType.Text = "نوع الحساب:";
            // 
            // btnResetPass
            // 
            this.btnResetPass.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.btnResetPass.Appearance.Options.UseFont = true;
            this.btnResetPass.Location = new System.Drawing.Point(16, 98);
            this.btnResetPass.Name = "btnResetPass";
            this.btnResetPass.Size = new System.Drawing.Size(108, 26);
            this.btnResetPass.TabIndex = 6;
            this.btnResetPass.Text = "إعادة تعيين";
            this.btnResetPass.Click += new System.EventHandler(this.btnResetPass_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 99);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(196, 24);
            this.txtPassword.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblPassword.Appearance.Options.UseFont = true;
            this.lblPassword.Location = new System.Drawing.Point(340, 102);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(89, 19);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "كلمة المرور:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(16, 67);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new System.Drawing.Size(310, 24);
            this.txtName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(340, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(125, 19);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "اسم المستخدم:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(16, 35);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(310, 26);
            this.txtID.TabIndex = 1;
            // 
            // lblID
            // 
            this.lblID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Location = new System.Drawing.Point(340, 38);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(118, 19);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "كود المستخدم:";
            // 
            // grpUserList
            // 
            this.grpUserList.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.grpUserList.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(30)))), ((int)(((byte)(55)))));
            this.grpUserList.AppearanceCaption.Options.UseFont = true;
            this.grpUserList.AppearanceCaption.Options.UseForeColor = true;
            this.grpUserList.Controls.Add(this.gcUsers);
            this.grpUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUserList.Location = new System.Drawing.Point(8, 8);
            this.grpUserList.Name = "grpUserList";
            this.grpUserList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpUserList.Size = new System.Drawing.Size(738, 524);
            this.grpUserList.TabIndex = 0;
            this.grpUserList.Text = "قائمة حسابات المستخدمين النشطة";
            // 
            // gcUsers
            // 
            this.gcUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsers.Location = new System.Drawing.Point(2, 28);
            this.gcUsers.MainView = this.gvUsers;
            this.gcUsers.Name = "gcUsers";
            this.gcUsers.Size = new System.Drawing.Size(734, 494);
            this.gcUsers.TabIndex = 0;
            this.gcUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsers});
            // 
            // gvUsers
            // 
            this.gvUsers.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold);
            this.gvUsers.Appearance.FocusedRow.Options.UseFont = true;
            this.gvUsers.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvUsers.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvUsers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvUsers.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvUsers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvUsers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvUsers.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvUsers.Appearance.Row.Options.UseFont = true;
            this.gvUsers.Appearance.Row.Options.UseTextOptions = true;
            this.gvUsers.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUser_ID,
            this.colUser_Named,
            this.colType,
            this.colSafe_Name,
            this.colProfit,
            this.colDiscount,
            this.colUser_Barcode});
            this.gvUsers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvUsers.GridControl = this.gcUsers;
            this.gvUsers.Name = "gvUsers";
            this.gvUsers.OptionsBehavior.Editable = false;
            this.gvUsers.OptionsFind.AlwaysVisible = true;
            this.gvUsers.OptionsFind.FindNullPrompt = "بحث سريع في المستخدمين...";
            this.gvUsers.OptionsView.ShowGroupPanel = false;
            this.gvUsers.OptionsView.ShowIndicator = false;
            this.gvUsers.RowHeight = 32;
            this.gvUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUsers_FocusedRowChanged);
            // 
            // colUser_ID
            // 
            this.colUser_ID.Caption = "الكود";
            this.colUser_ID.FieldName = "User_ID";
            this.colUser_ID.MaxWidth = 80;
            this.colUser_ID.MinWidth = 60;
            this.colUser_ID.Name = "colUser_ID";
            this.colUser_ID.OptionsColumn.AllowFocus = false;
            this.colUser_ID.OptionsColumn.ReadOnly = true;
            this.colUser_ID.Visible = true;
            this.colUser_ID.VisibleIndex = 0;
            this.colUser_ID.Width = 70;
            // 
            // colUser_Named
            // 
            this.colUser_Named.Caption = "اسم المستخدم";
            this.colUser_Named.FieldName = "User_Named";
            this.colUser_Named.MinWidth = 120;
            this.colUser_Named.Name = "colUser_Named";
            this.colUser_Named.OptionsColumn.AllowFocus = false;
            this.colUser_Named.OptionsColumn.ReadOnly = true;
            this.colUser_Named.Visible = true;
            this.colUser_Named.VisibleIndex = 1;
            this.colUser_Named.Width = 140;
            // 
            // colType
            // 
            this.colType.Caption = "نوع الحساب";
            this.colType.FieldName = "Type";
            this.colType.MinWidth = 100;
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowFocus = false;
            this.colType.OptionsColumn.ReadOnly = true;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            this.colType.Width = 110;
            // 
            // colSafe_Name
            // 
            this.colSafe_Name.Caption = "الخزينة المربوطة";
            this.colSafe_Name.FieldName = "Safe_Name";
            this.colSafe_Name.MinWidth = 100;
            this.colSafe_Name.Name = "colSafe_Name";
            this.colSafe_Name.OptionsColumn.AllowFocus = false;
            this.colSafe_Name.OptionsColumn.ReadOnly = true;
            this.colSafe_Name.Visible = true;
            this.colSafe_Name.VisibleIndex = 3;
            this.colSafe_Name.Width = 120;
            // 
            // colProfit
            // 
            this.colProfit.Caption = "العمولة %";
            this.colProfit.DisplayFormat.FormatString = "n2";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "Profit";
            this.colProfit.MaxWidth = 90;
            this.colProfit.MinWidth = 70;
            this.colProfit.Name = "colProfit";
            this.colProfit.OptionsColumn.AllowFocus = false;
            this.colProfit.OptionsColumn.ReadOnly = true;
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 4;
            this.colProfit.Width = 80;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "أقصى خصم %";
            this.colDiscount.DisplayFormat.FormatString = "n2";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.MaxWidth = 100;
            this.colDiscount.MinWidth = 80;
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowFocus = false;
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 5;
            this.colDiscount.Width = 90;
            // 
            // colUser_Barcode
            // 
            this.colUser_Barcode.Caption = "الباركود";
            this.colUser_Barcode.FieldName = "User_Barcode";
            this.colUser_Barcode.MinWidth = 100;
            this.colUser_Barcode.Name = "colUser_Barcode";
            this.colUser_Barcode.OptionsColumn.AllowFocus = false;
            this.colUser_Barcode.OptionsColumn.ReadOnly = true;
            this.colUser_Barcode.Visible = true;
            this.colUser_Barcode.VisibleIndex = 6;
            this.colUser_Barcode.Width = 110;
            // 
            // frmUserManagment
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1268, 700);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.pnlKpi);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmUserManagment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة المستخدمين";
            this.Load += new System.EventHandler(this.frmUserManagment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlKpi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cardTotalUsers)).EndInit();
            this.cardTotalUsers.ResumeLayout(false);
            this.cardTotalUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardAdmins)).EndInit();
            this.cardAdmins.ResumeLayout(false);
            this.cardAdmins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardCashiers)).EndInit();
            this.cardCashiers.ResumeLayout(false);
            this.cardCashiers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cardSafes)).EndInit();
            this.cardSafes.ResumeLayout(false);
            this.cardSafes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).EndInit();
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDetails)).EndInit();
            this.grpUserDetails.ResumeLayout(false);
            this.grpUserDetails.PerformLayout();
            this.pnlActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcodeGenerated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProfitPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserList)).EndInit();
            this.grpUserList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsers)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.TableLayoutPanel pnlKpi;
        private DevExpress.XtraEditors.PanelControl cardTotalUsers;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalVal;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalTitle;
        private DevExpress.XtraEditors.PanelControl cardAdmins;
        private DevExpress.XtraEditors.LabelControl lblKpiAdminVal;
        private DevExpress.XtraEditors.LabelControl lblKpiAdminTitle;
        private DevExpress.XtraEditors.PanelControl cardCashiers;
        private DevExpress.XtraEditors.LabelControl lblKpiCashierVal;
        private DevExpress.XtraEditors.LabelControl lblKpiCashierTitle;
        private DevExpress.XtraEditors.PanelControl cardSafes;
        private DevExpress.XtraEditors.LabelControl lblKpiSafesVal;
        private DevExpress.XtraEditors.LabelControl lblKpiSafesTitle;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraEditors.GroupControl grpUserDetails;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnResetPass;
        private DevExpress.XtraEditors.LabelControl lblUserType;
        private System.Windows.Forms.ComboBox cbxUserType;
        private DevExpress.XtraEditors.LabelControl lblSafe;
        private System.Windows.Forms.ComboBox cbxSafe;
        private DevExpress.XtraEditors.LabelControl lblProfit;
        private System.Windows.Forms.NumericUpDown nudProfitPercent;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private System.Windows.Forms.NumericUpDown nudDiscountPercent;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcodeGenerated;
        private DevExpress.XtraEditors.SimpleButton btnGenerateBarcode;
        private System.Windows.Forms.PictureBox picBarcode;
        private System.Windows.Forms.FlowLayoutPanel pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnPrintBarcode;
        private DevExpress.XtraEditors.SimpleButton btnOpenPermissions;
        private DevExpress.XtraEditors.GroupControl grpUserList;
        private DevExpress.XtraGrid.GridControl gcUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_Named;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colSafe_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colUser_Barcode;
    }
}
