namespace DrataLio.Forms.Others
{
    partial class frmProfitsReport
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
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblUsersPrompt = new DevExpress.XtraEditors.LabelControl();
            this.sleUsers = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.sleUsersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserNamed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomKPI = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardCollection = new DevExpress.XtraEditors.PanelControl();
            this.lblUnpaidBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblCollected = new DevExpress.XtraEditors.LabelControl();
            this.lblCardCollectionTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCost = new DevExpress.XtraEditors.PanelControl();
            this.lblCostDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCost = new DevExpress.XtraEditors.LabelControl();
            this.lblCardCostTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardNetSales = new DevExpress.XtraEditors.PanelControl();
            this.lblSalesDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblNetSales = new DevExpress.XtraEditors.LabelControl();
            this.lblCardSalesTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardNetProfit = new DevExpress.XtraEditors.PanelControl();
            this.lblProfitMargin = new DevExpress.XtraEditors.LabelControl();
            this.lblNetProfit = new DevExpress.XtraEditors.LabelControl();
            this.lblCardProfitTitle = new DevExpress.XtraEditors.LabelControl();
            this.dgvProfits = new DevExpress.XtraGrid.GridControl();
            this.gvProfits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDiscounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMadfo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaqy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUsersView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomKPI)).BeginInit();
            this.pnlBottomKPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCollection)).BeginInit();
            this.pnlCardCollection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).BeginInit();
            this.pnlCardCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetSales)).BeginInit();
            this.pnlCardNetSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetProfit)).BeginInit();
            this.pnlCardNetProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProfits)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.btnExportExcel);
            this.pnlHeader.Controls.Add(this.btnSearch);
            this.pnlHeader.Controls.Add(this.lblTo);
            this.pnlHeader.Controls.Add(this.dtpTo);
            this.pnlHeader.Controls.Add(this.lblFrom);
            this.pnlHeader.Controls.Add(this.dtpFrom);
            this.pnlHeader.Controls.Add(this.lblUsersPrompt);
            this.pnlHeader.Controls.Add(this.sleUsers);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1484, 58);
            this.pnlHeader.TabIndex = 0;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.Location = new System.Drawing.Point(12, 10);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(140, 38);
            this.btnExportExcel.TabIndex = 7;
            this.btnExportExcel.Text = "تصدير Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new System.Drawing.Point(543, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(125, 38);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "عرض التقرير";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Appearance.Options.UseForeColor = true;
            this.lblTo.Location = new System.Drawing.Point(822, 20);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 19);
            this.lblTo.TabIndex = 5;
            this.lblTo.Text = "إلى:";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(674, 11);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.AutoHeight = false;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.MaskSettings.Set("mask", "yyyy/MM/dd");
            this.dtpTo.Size = new System.Drawing.Size(142, 38);
            this.dtpTo.TabIndex = 4;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Appearance.Options.UseForeColor = true;
            this.lblFrom.Location = new System.Drawing.Point(1012, 20);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(25, 19);
            this.lblFrom.TabIndex = 3;
            this.lblFrom.Text = "من:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(856, 11);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.AutoHeight = false;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.MaskSettings.Set("mask", "yyyy/MM/dd");
            this.dtpFrom.Size = new System.Drawing.Size(139, 38);
            this.dtpFrom.TabIndex = 2;
            // 
            // lblUsersPrompt
            // 
            this.lblUsersPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUsersPrompt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblUsersPrompt.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblUsersPrompt.Appearance.Options.UseFont = true;
            this.lblUsersPrompt.Appearance.Options.UseForeColor = true;
            this.lblUsersPrompt.Location = new System.Drawing.Point(1394, 24);
            this.lblUsersPrompt.Name = "lblUsersPrompt";
            this.lblUsersPrompt.Size = new System.Drawing.Size(84, 19);
            this.lblUsersPrompt.TabIndex = 1;
            this.lblUsersPrompt.Text = "المستخدم:";
            // 
            // sleUsers
            // 
            this.sleUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sleUsers.Location = new System.Drawing.Point(1043, 12);
            this.sleUsers.Name = "sleUsers";
            this.sleUsers.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.sleUsers.Properties.Appearance.Options.UseFont = true;
            this.sleUsers.Properties.AutoHeight = false;
            this.sleUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleUsers.Properties.NullText = "الكل";
            this.sleUsers.Properties.PopupView = this.sleUsersView;
            this.sleUsers.Size = new System.Drawing.Size(343, 38);
            this.sleUsers.TabIndex = 0;
            this.sleUsers.EditValueChanged += new System.EventHandler(this.sleUsers_EditValueChanged);
            // 
            // sleUsersView
            // 
            this.sleUsersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserID,
            this.colUserNamed});
            this.sleUsersView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.sleUsersView.Name = "sleUsersView";
            this.sleUsersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sleUsersView.OptionsView.ShowGroupPanel = false;
            this.sleUsersView.OptionsView.ShowIndicator = false;
            // 
            // colUserID
            // 
            this.colUserID.Caption = "ID";
            this.colUserID.FieldName = "User_ID";
            this.colUserID.Name = "colUserID";
            // 
            // colUserNamed
            // 
            this.colUserNamed.Caption = "اسم المستخدم";
            this.colUserNamed.FieldName = "User_Named";
            this.colUserNamed.Name = "colUserNamed";
            this.colUserNamed.Visible = true;
            this.colUserNamed.VisibleIndex = 0;
            // 
            // pnlBottomKPI
            // 
            this.pnlBottomKPI.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlBottomKPI.Appearance.Options.UseBackColor = true;
            this.pnlBottomKPI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomKPI.Controls.Add(this.pnlCardCollection);
            this.pnlBottomKPI.Controls.Add(this.pnlCardCost);
            this.pnlBottomKPI.Controls.Add(this.pnlCardNetSales);
            this.pnlBottomKPI.Controls.Add(this.pnlCardNetProfit);
            this.pnlBottomKPI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomKPI.Location = new System.Drawing.Point(0, 680);
            this.pnlBottomKPI.Name = "pnlBottomKPI";
            this.pnlBottomKPI.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.pnlBottomKPI.Size = new System.Drawing.Size(1484, 85);
            this.pnlBottomKPI.TabIndex = 1;
            // 
            // pnlCardCollection
            // 
            this.pnlCardCollection.Controls.Add(this.lblUnpaidBalance);
            this.pnlCardCollection.Controls.Add(this.lblCollected);
            this.pnlCardCollection.Controls.Add(this.lblCardCollectionTitle);
            this.pnlCardCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardCollection.Location = new System.Drawing.Point(10, 6);
            this.pnlCardCollection.Margin = new System.Windows.Forms.Padding(6);
            this.pnlCardCollection.Name = "pnlCardCollection";
            this.pnlCardCollection.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.pnlCardCollection.Size = new System.Drawing.Size(368, 73);
            this.pnlCardCollection.TabIndex = 3;
            // 
            // lblUnpaidBalance
            // 
            this.lblUnpaidBalance.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblUnpaidBalance.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblUnpaidBalance.Appearance.Options.UseFont = true;
            this.lblUnpaidBalance.Appearance.Options.UseForeColor = true;
            this.lblUnpaidBalance.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblUnpaidBalance.Location = new System.Drawing.Point(10, 50);
            this.lblUnpaidBalance.Name = "lblUnpaidBalance";
            this.lblUnpaidBalance.Size = new System.Drawing.Size(124, 17);
            this.lblUnpaidBalance.TabIndex = 2;
            this.lblUnpaidBalance.Text = "المتبقي الآجل: 0.00";
            // 
            // lblCollected
            // 
            this.lblCollected.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblCollected.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCollected.Appearance.Options.UseFont = true;
            this.lblCollected.Appearance.Options.UseForeColor = true;
            this.lblCollected.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCollected.Location = new System.Drawing.Point(10, 24);
            this.lblCollected.Name = "lblCollected";
            this.lblCollected.Size = new System.Drawing.Size(53, 29);
            this.lblCollected.TabIndex = 1;
            this.lblCollected.Text = "0.00";
            // 
            // lblCardCollectionTitle
            // 
            this.lblCardCollectionTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblCardCollectionTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblCardCollectionTitle.Appearance.Options.UseFont = true;
            this.lblCardCollectionTitle.Appearance.Options.UseForeColor = true;
            this.lblCardCollectionTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardCollectionTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCardCollectionTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardCollectionTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardCollectionTitle.Location = new System.Drawing.Point(10, 6);
            this.lblCardCollectionTitle.Name = "lblCardCollectionTitle";
            this.lblCardCollectionTitle.Size = new System.Drawing.Size(348, 18);
            this.lblCardCollectionTitle.TabIndex = 0;
            this.lblCardCollectionTitle.Text = "التحصيل والمتبقي";
            // 
            // pnlCardCost
            // 
            this.pnlCardCost.Controls.Add(this.lblCostDetails);
            this.pnlCardCost.Controls.Add(this.lblTotalCost);
            this.pnlCardCost.Controls.Add(this.lblCardCostTitle);
            this.pnlCardCost.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardCost.Location = new System.Drawing.Point(378, 6);
            this.pnlCardCost.Margin = new System.Windows.Forms.Padding(6);
            this.pnlCardCost.Name = "pnlCardCost";
            this.pnlCardCost.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.pnlCardCost.Size = new System.Drawing.Size(360, 73);
            this.pnlCardCost.TabIndex = 2;
            // 
            // lblCostDetails
            // 
            this.lblCostDetails.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblCostDetails.Appearance.ForeColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.lblCostDetails.Appearance.Options.UseFont = true;
            this.lblCostDetails.Appearance.Options.UseForeColor = true;
            this.lblCostDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCostDetails.Location = new System.Drawing.Point(10, 50);
            this.lblCostDetails.Name = "lblCostDetails";
            this.lblCostDetails.Size = new System.Drawing.Size(207, 17);
            this.lblCostDetails.TabIndex = 2;
            this.lblCostDetails.Text = "تكلفة المبيعات - تكلفة المرتجع";
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalCost.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalCost.Appearance.Options.UseFont = true;
            this.lblTotalCost.Appearance.Options.UseForeColor = true;
            this.lblTotalCost.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCost.Location = new System.Drawing.Point(10, 24);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new System.Drawing.Size(53, 29);
            this.lblTotalCost.TabIndex = 1;
            this.lblTotalCost.Text = "0.00";
            // 
            // lblCardCostTitle
            // 
            this.lblCardCostTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblCardCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.lblCardCostTitle.Appearance.Options.UseFont = true;
            this.lblCardCostTitle.Appearance.Options.UseForeColor = true;
            this.lblCardCostTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardCostTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCardCostTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardCostTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardCostTitle.Location = new System.Drawing.Point(10, 6);
            this.lblCardCostTitle.Name = "lblCardCostTitle";
            this.lblCardCostTitle.Size = new System.Drawing.Size(340, 18);
            this.lblCardCostTitle.TabIndex = 0;
            this.lblCardCostTitle.Text = "إجمالي تكلفة البضاعة";
            // 
            // pnlCardNetSales
            // 
            this.pnlCardNetSales.Controls.Add(this.lblSalesDetails);
            this.pnlCardNetSales.Controls.Add(this.lblNetSales);
            this.pnlCardNetSales.Controls.Add(this.lblCardSalesTitle);
            this.pnlCardNetSales.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardNetSales.Location = new System.Drawing.Point(738, 6);
            this.pnlCardNetSales.Margin = new System.Windows.Forms.Padding(6);
            this.pnlCardNetSales.Name = "pnlCardNetSales";
            this.pnlCardNetSales.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.pnlCardNetSales.Size = new System.Drawing.Size(365, 73);
            this.pnlCardNetSales.TabIndex = 1;
            // 
            // lblSalesDetails
            // 
            this.lblSalesDetails.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblSalesDetails.Appearance.ForeColor = System.Drawing.Color.FromArgb(219, 234, 254);
            this.lblSalesDetails.Appearance.Options.UseFont = true;
            this.lblSalesDetails.Appearance.Options.UseForeColor = true;
            this.lblSalesDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSalesDetails.Location = new System.Drawing.Point(10, 50);
            this.lblSalesDetails.Name = "lblSalesDetails";
            this.lblSalesDetails.Size = new System.Drawing.Size(205, 17);
            this.lblSalesDetails.TabIndex = 2;
            this.lblSalesDetails.Text = "المبيعات: 0.00 | المرتجعات: 0.00";
            // 
            // lblNetSales
            // 
            this.lblNetSales.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblNetSales.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNetSales.Appearance.Options.UseFont = true;
            this.lblNetSales.Appearance.Options.UseForeColor = true;
            this.lblNetSales.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNetSales.Location = new System.Drawing.Point(10, 24);
            this.lblNetSales.Name = "lblNetSales";
            this.lblNetSales.Size = new System.Drawing.Size(53, 29);
            this.lblNetSales.TabIndex = 1;
            this.lblNetSales.Text = "0.00";
            // 
            // lblCardSalesTitle
            // 
            this.lblCardSalesTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblCardSalesTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(219, 234, 254);
            this.lblCardSalesTitle.Appearance.Options.UseFont = true;
            this.lblCardSalesTitle.Appearance.Options.UseForeColor = true;
            this.lblCardSalesTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardSalesTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCardSalesTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardSalesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardSalesTitle.Location = new System.Drawing.Point(10, 6);
            this.lblCardSalesTitle.Name = "lblCardSalesTitle";
            this.lblCardSalesTitle.Size = new System.Drawing.Size(345, 18);
            this.lblCardSalesTitle.TabIndex = 0;
            this.lblCardSalesTitle.Text = "صافي المبيعات بعد الخصم";
            // 
            // pnlCardNetProfit
            // 
            this.pnlCardNetProfit.Controls.Add(this.lblProfitMargin);
            this.pnlCardNetProfit.Controls.Add(this.lblNetProfit);
            this.pnlCardNetProfit.Controls.Add(this.lblCardProfitTitle);
            this.pnlCardNetProfit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardNetProfit.Location = new System.Drawing.Point(1103, 6);
            this.pnlCardNetProfit.Margin = new System.Windows.Forms.Padding(6);
            this.pnlCardNetProfit.Name = "pnlCardNetProfit";
            this.pnlCardNetProfit.Padding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            this.pnlCardNetProfit.Size = new System.Drawing.Size(371, 73);
            this.pnlCardNetProfit.TabIndex = 0;
            // 
            // lblProfitMargin
            // 
            this.lblProfitMargin.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblProfitMargin.Appearance.ForeColor = System.Drawing.Color.FromArgb(209, 250, 229);
            this.lblProfitMargin.Appearance.Options.UseFont = true;
            this.lblProfitMargin.Appearance.Options.UseForeColor = true;
            this.lblProfitMargin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblProfitMargin.Location = new System.Drawing.Point(10, 50);
            this.lblProfitMargin.Name = "lblProfitMargin";
            this.lblProfitMargin.Size = new System.Drawing.Size(125, 17);
            this.lblProfitMargin.TabIndex = 2;
            this.lblProfitMargin.Text = "هامش الربح: %0.00";
            // 
            // lblNetProfit
            // 
            this.lblNetProfit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblNetProfit.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNetProfit.Appearance.Options.UseFont = true;
            this.lblNetProfit.Appearance.Options.UseForeColor = true;
            this.lblNetProfit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNetProfit.Location = new System.Drawing.Point(10, 24);
            this.lblNetProfit.Name = "lblNetProfit";
            this.lblNetProfit.Size = new System.Drawing.Size(53, 29);
            this.lblNetProfit.TabIndex = 1;
            this.lblNetProfit.Text = "0.00";
            // 
            // lblCardProfitTitle
            // 
            this.lblCardProfitTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            this.lblCardProfitTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(209, 250, 229);
            this.lblCardProfitTitle.Appearance.Options.UseFont = true;
            this.lblCardProfitTitle.Appearance.Options.UseForeColor = true;
            this.lblCardProfitTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardProfitTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCardProfitTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardProfitTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardProfitTitle.Location = new System.Drawing.Point(10, 6);
            this.lblCardProfitTitle.Name = "lblCardProfitTitle";
            this.lblCardProfitTitle.Size = new System.Drawing.Size(351, 18);
            this.lblCardProfitTitle.TabIndex = 0;
            this.lblCardProfitTitle.Text = "صافي أرباح المبيعات الفعلية";
            // 
            // dgvProfits
            // 
            this.dgvProfits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProfits.Location = new System.Drawing.Point(0, 58);
            this.dgvProfits.MainView = this.gvProfits;
            this.dgvProfits.Name = "dgvProfits";
            this.dgvProfits.Size = new System.Drawing.Size(1484, 622);
            this.dgvProfits.TabIndex = 2;
            this.dgvProfits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProfits});
            // 
            // gvProfits
            // 
            this.gvProfits.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gvProfits.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProfits.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProfits.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProfits.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.gvProfits.Appearance.Row.Options.UseFont = true;
            this.gvProfits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colOrderType,
            this.colOrderDate,
            this.colOrderTotal,
            this.colTotalDiscounted,
            this.colTotalCost,
            this.colProfit,
            this.colMadfo3,
            this.colBaqy,
            this.colUserName});
            this.gvProfits.GridControl = this.dgvProfits;
            this.gvProfits.Name = "gvProfits";
            this.gvProfits.OptionsBehavior.Editable = false;
            this.gvProfits.OptionsBehavior.ReadOnly = true;
            this.gvProfits.OptionsCustomization.AllowGroup = false;
            this.gvProfits.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvProfits.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvProfits.OptionsView.EnableAppearanceEvenRow = true;
            this.gvProfits.OptionsView.ShowAutoFilterRow = true;
            this.gvProfits.OptionsView.ShowFooter = true;
            this.gvProfits.OptionsView.ShowGroupPanel = false;
            this.gvProfits.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvProfits_RowCellStyle);
            this.gvProfits.ColumnFilterChanged += new System.EventHandler(this.gvProfits_ColumnFilterChanged);
            // 
            // colOrderID
            // 
            this.colOrderID.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderID.Caption = "رقم الفاتورة";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.MinWidth = 80;
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 90;
            // 
            // colOrderType
            // 
            this.colOrderType.Caption = "نوع الحركة";
            this.colOrderType.FieldName = "OrderType";
            this.colOrderType.MinWidth = 120;
            this.colOrderType.Name = "colOrderType";
            this.colOrderType.Visible = true;
            this.colOrderType.VisibleIndex = 1;
            this.colOrderType.Width = 140;
            // 
            // colOrderDate
            // 
            this.colOrderDate.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderDate.Caption = "التاريخ";
            this.colOrderDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this.colOrderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.MinWidth = 110;
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 2;
            this.colOrderDate.Width = 130;
            // 
            // colOrderTotal
            // 
            this.colOrderTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOrderTotal.Caption = "المبلغ الإجمالي";
            this.colOrderTotal.DisplayFormat.FormatString = "N2";
            this.colOrderTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOrderTotal.FieldName = "OrderTotal";
            this.colOrderTotal.MinWidth = 95;
            this.colOrderTotal.Name = "colOrderTotal";
            this.colOrderTotal.Visible = true;
            this.colOrderTotal.VisibleIndex = 3;
            this.colOrderTotal.Width = 110;
            // 
            // colTotalDiscounted
            // 
            this.colTotalDiscounted.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colTotalDiscounted.AppearanceCell.Options.UseFont = true;
            this.colTotalDiscounted.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalDiscounted.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalDiscounted.Caption = "الصافي بعد الخصم";
            this.colTotalDiscounted.DisplayFormat.FormatString = "N2";
            this.colTotalDiscounted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDiscounted.FieldName = "TotalDiscounted";
            this.colTotalDiscounted.MinWidth = 110;
            this.colTotalDiscounted.Name = "colTotalDiscounted";
            this.colTotalDiscounted.Visible = true;
            this.colTotalDiscounted.VisibleIndex = 4;
            this.colTotalDiscounted.Width = 125;
            // 
            // colTotalCost
            // 
            this.colTotalCost.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalCost.Caption = "إجمالي التكلفة";
            this.colTotalCost.DisplayFormat.FormatString = "N2";
            this.colTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCost.FieldName = "TotalCost";
            this.colTotalCost.MinWidth = 95;
            this.colTotalCost.Name = "colTotalCost";
            this.colTotalCost.Visible = true;
            this.colTotalCost.VisibleIndex = 5;
            this.colTotalCost.Width = 110;
            // 
            // colProfit
            // 
            this.colProfit.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colProfit.AppearanceCell.Options.UseFont = true;
            this.colProfit.AppearanceCell.Options.UseTextOptions = true;
            this.colProfit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colProfit.Caption = "الربح المحقق";
            this.colProfit.DisplayFormat.FormatString = "N2";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "Profit";
            this.colProfit.MinWidth = 100;
            this.colProfit.Name = "colProfit";
            this.colProfit.Visible = true;
            this.colProfit.VisibleIndex = 6;
            this.colProfit.Width = 120;
            // 
            // colMadfo3
            // 
            this.colMadfo3.AppearanceCell.Options.UseTextOptions = true;
            this.colMadfo3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMadfo3.Caption = "المسدد";
            this.colMadfo3.DisplayFormat.FormatString = "N2";
            this.colMadfo3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMadfo3.FieldName = "Madfo3";
            this.colMadfo3.MinWidth = 90;
            this.colMadfo3.Name = "colMadfo3";
            this.colMadfo3.Visible = true;
            this.colMadfo3.VisibleIndex = 7;
            this.colMadfo3.Width = 100;
            // 
            // colBaqy
            // 
            this.colBaqy.AppearanceCell.Options.UseTextOptions = true;
            this.colBaqy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBaqy.Caption = "المتبقي";
            this.colBaqy.DisplayFormat.FormatString = "N2";
            this.colBaqy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaqy.FieldName = "Baqy";
            this.colBaqy.MinWidth = 90;
            this.colBaqy.Name = "colBaqy";
            this.colBaqy.Visible = true;
            this.colBaqy.VisibleIndex = 8;
            this.colBaqy.Width = 100;
            // 
            // colUserName
            // 
            this.colUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "UserName";
            this.colUserName.MinWidth = 95;
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 9;
            this.colUserName.Width = 110;
            // 
            // frmProfitsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1484, 765);
            this.Controls.Add(this.dgvProfits);
            this.Controls.Add(this.pnlBottomKPI);
            this.Controls.Add(this.pnlHeader);
            this.KeyPreview = true;
            this.Name = "frmProfitsReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير أرباح المبيعات";
            this.Load += new System.EventHandler(this.frmProfitsReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProfitsReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUsersView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomKPI)).EndInit();
            this.pnlBottomKPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCollection)).EndInit();
            this.pnlCardCollection.ResumeLayout(false);
            this.pnlCardCollection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCost)).EndInit();
            this.pnlCardCost.ResumeLayout(false);
            this.pnlCardCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetSales)).EndInit();
            this.pnlCardNetSales.ResumeLayout(false);
            this.pnlCardNetSales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetProfit)).EndInit();
            this.pnlCardNetProfit.ResumeLayout(false);
            this.pnlCardNetProfit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProfits)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblUsersPrompt;
        private DevExpress.XtraEditors.SearchLookUpEdit sleUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView sleUsersView;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserNamed;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.PanelControl pnlBottomKPI;
        private DevExpress.XtraEditors.PanelControl pnlCardNetProfit;
        private DevExpress.XtraEditors.LabelControl lblCardProfitTitle;
        private DevExpress.XtraEditors.LabelControl lblNetProfit;
        private DevExpress.XtraEditors.LabelControl lblProfitMargin;
        private DevExpress.XtraEditors.PanelControl pnlCardNetSales;
        private DevExpress.XtraEditors.LabelControl lblCardSalesTitle;
        private DevExpress.XtraEditors.LabelControl lblNetSales;
        private DevExpress.XtraEditors.LabelControl lblSalesDetails;
        private DevExpress.XtraEditors.PanelControl pnlCardCost;
        private DevExpress.XtraEditors.LabelControl lblCardCostTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalCost;
        private DevExpress.XtraEditors.LabelControl lblCostDetails;
        private DevExpress.XtraEditors.PanelControl pnlCardCollection;
        private DevExpress.XtraEditors.LabelControl lblCardCollectionTitle;
        private DevExpress.XtraEditors.LabelControl lblCollected;
        private DevExpress.XtraEditors.LabelControl lblUnpaidBalance;
        private DevExpress.XtraGrid.GridControl dgvProfits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProfits;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscounted;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colMadfo3;
        private DevExpress.XtraGrid.Columns.GridColumn colBaqy;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
    }
}
