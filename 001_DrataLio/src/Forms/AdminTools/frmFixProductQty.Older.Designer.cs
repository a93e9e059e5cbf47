namespace DrataLio.Forms.AdminTools
{
    partial class frmFixProductQty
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixProductQty));
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardDiscrepancy = new DevExpress.XtraEditors.PanelControl();
            this.lblDiscrepancyValue = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscrepancyTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardZero = new DevExpress.XtraEditors.PanelControl();
            this.lblZeroValue = new DevExpress.XtraEditors.LabelControl();
            this.lblZeroTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardNegative = new DevExpress.XtraEditors.PanelControl();
            this.lblNegativeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblNegativeTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalItemsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalItemsTitle = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridProd = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Buy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spn_PriceFix = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.UNITPRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelSide = new DevExpress.XtraEditors.XtraScrollableControl();
            this.grpTools = new DevExpress.XtraEditors.GroupControl();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.grpFixAction = new DevExpress.XtraEditors.GroupControl();
            this.btnFixAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnFix = new DevExpress.XtraEditors.SimpleButton();
            this.nudQty = new DevExpress.XtraEditors.SpinEdit();
            this.lblNewQty = new DevExpress.XtraEditors.LabelControl();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.lblOldQty = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.grpFilter = new DevExpress.XtraEditors.GroupControl();
            this.chkDiffPriceQty = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiffPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkErrorQty = new DevExpress.XtraEditors.CheckEdit();
            this.chkZero = new DevExpress.XtraEditors.CheckEdit();
            this.chkNegative = new DevExpress.XtraEditors.CheckEdit();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            this.cbxStore = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDiscrepancy)).BeginInit();
            this.pnlCardDiscrepancy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardZero)).BeginInit();
            this.pnlCardZero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNegative)).BeginInit();
            this.pnlCardNegative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).BeginInit();
            this.pnlCardTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel1)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel2)).BeginInit();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_PriceFix)).BeginInit();
            this.panelSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTools)).BeginInit();
            this.grpTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFixAction)).BeginInit();
            this.grpFixAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiffPriceQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiffPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErrorQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNegative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardDiscrepancy);
            this.panelCards.Controls.Add(this.pnlCardZero);
            this.panelCards.Controls.Add(this.pnlCardNegative);
            this.panelCards.Controls.Add(this.pnlCardTotal);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 0);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.panelCards.Size = new System.Drawing.Size(1326, 85);
            this.panelCards.TabIndex = 0;
            // 
            // pnlCardDiscrepancy
            // 
            this.pnlCardDiscrepancy.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(27)))), ((int)(((byte)(154)))));
            this.pnlCardDiscrepancy.Appearance.Options.UseBackColor = true;
            this.pnlCardDiscrepancy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardDiscrepancy.Controls.Add(this.lblDiscrepancyValue);
            this.pnlCardDiscrepancy.Controls.Add(this.lblDiscrepancyTitle);
            this.pnlCardDiscrepancy.Location = new System.Drawing.Point(990, 10);
            this.pnlCardDiscrepancy.Name = "pnlCardDiscrepancy";
            this.pnlCardDiscrepancy.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.pnlCardDiscrepancy.Size = new System.Drawing.Size(315, 65);
            this.pnlCardDiscrepancy.TabIndex = 3;
            // 
            // lblDiscrepancyValue
            // 
            this.lblDiscrepancyValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscrepancyValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDiscrepancyValue.Appearance.Options.UseFont = true;
            this.lblDiscrepancyValue.Appearance.Options.UseForeColor = true;
            this.lblDiscrepancyValue.Appearance.Options.UseTextOptions = true;
            this.lblDiscrepancyValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscrepancyValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiscrepancyValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscrepancyValue.Location = new System.Drawing.Point(10, 26);
            this.lblDiscrepancyValue.Name = "lblDiscrepancyValue";
            this.lblDiscrepancyValue.Size = new System.Drawing.Size(295, 33);
            this.lblDiscrepancyValue.TabIndex = 1;
            this.lblDiscrepancyValue.Text = "0";
            // 
            // lblDiscrepancyTitle
            // 
            this.lblDiscrepancyTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscrepancyTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(229)))), ((int)(((byte)(245)))));
            this.lblDiscrepancyTitle.Appearance.Options.UseFont = true;
            this.lblDiscrepancyTitle.Appearance.Options.UseForeColor = true;
            this.lblDiscrepancyTitle.Appearance.Options.UseTextOptions = true;
            this.lblDiscrepancyTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDiscrepancyTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDiscrepancyTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDiscrepancyTitle.Location = new System.Drawing.Point(10, 6);
            this.lblDiscrepancyTitle.Name = "lblDiscrepancyTitle";
            this.lblDiscrepancyTitle.Size = new System.Drawing.Size(295, 20);
            this.lblDiscrepancyTitle.TabIndex = 0;
            this.lblDiscrepancyTitle.Text = "⚠\uFE0F فروقات وأخطاء الأسعار";
            // 
            // pnlCardZero
            // 
            this.pnlCardZero.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
            this.pnlCardZero.Appearance.Options.UseBackColor = true;
            this.pnlCardZero.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardZero.Controls.Add(this.lblZeroValue);
            this.pnlCardZero.Controls.Add(this.lblZeroTitle);
            this.pnlCardZero.Location = new System.Drawing.Point(664, 10);
            this.pnlCardZero.Name = "pnlCardZero";
            this.pnlCardZero.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.pnlCardZero.Size = new System.Drawing.Size(315, 65);
            this.pnlCardZero.TabIndex = 2;
            // 
            // lblZeroValue
            // 
            this.lblZeroValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZeroValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblZeroValue.Appearance.Options.UseFont = true;
            this.lblZeroValue.Appearance.Options.UseForeColor = true;
            this.lblZeroValue.Appearance.Options.UseTextOptions = true;
            this.lblZeroValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZeroValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZeroValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblZeroValue.Location = new System.Drawing.Point(10, 26);
            this.lblZeroValue.Name = "lblZeroValue";
            this.lblZeroValue.Size = new System.Drawing.Size(295, 33);
            this.lblZeroValue.TabIndex = 1;
            this.lblZeroValue.Text = "0";
            // 
            // lblZeroTitle
            // 
            this.lblZeroTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZeroTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(224)))));
            this.lblZeroTitle.Appearance.Options.UseFont = true;
            this.lblZeroTitle.Appearance.Options.UseForeColor = true;
            this.lblZeroTitle.Appearance.Options.UseTextOptions = true;
            this.lblZeroTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblZeroTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblZeroTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblZeroTitle.Location = new System.Drawing.Point(10, 6);
            this.lblZeroTitle.Name = "lblZeroTitle";
            this.lblZeroTitle.Size = new System.Drawing.Size(295, 20);
            this.lblZeroTitle.TabIndex = 0;
            this.lblZeroTitle.Text = "⚪ أصناف برصيد صفر";
            // 
            // pnlCardNegative
            // 
            this.pnlCardNegative.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnlCardNegative.Appearance.Options.UseBackColor = true;
            this.pnlCardNegative.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardNegative.Controls.Add(this.lblNegativeValue);
            this.pnlCardNegative.Controls.Add(this.lblNegativeTitle);
            this.pnlCardNegative.Location = new System.Drawing.Point(338, 10);
            this.pnlCardNegative.Name = "pnlCardNegative";
            this.pnlCardNegative.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.pnlCardNegative.Size = new System.Drawing.Size(315, 65);
            this.pnlCardNegative.TabIndex = 1;
            // 
            // lblNegativeValue
            // 
            this.lblNegativeValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNegativeValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNegativeValue.Appearance.Options.UseFont = true;
            this.lblNegativeValue.Appearance.Options.UseForeColor = true;
            this.lblNegativeValue.Appearance.Options.UseTextOptions = true;
            this.lblNegativeValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNegativeValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNegativeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNegativeValue.Location = new System.Drawing.Point(10, 26);
            this.lblNegativeValue.Name = "lblNegativeValue";
            this.lblNegativeValue.Size = new System.Drawing.Size(295, 33);
            this.lblNegativeValue.TabIndex = 1;
            this.lblNegativeValue.Text = "0";
            // 
            // lblNegativeTitle
            // 
            this.lblNegativeTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNegativeTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(235)))), ((int)(((byte)(238)))));
            this.lblNegativeTitle.Appearance.Options.UseFont = true;
            this.lblNegativeTitle.Appearance.Options.UseForeColor = true;
            this.lblNegativeTitle.Appearance.Options.UseTextOptions = true;
            this.lblNegativeTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNegativeTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNegativeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNegativeTitle.Location = new System.Drawing.Point(10, 6);
            this.lblNegativeTitle.Name = "lblNegativeTitle";
            this.lblNegativeTitle.Size = new System.Drawing.Size(295, 20);
            this.lblNegativeTitle.TabIndex = 0;
            this.lblNegativeTitle.Text = "🔴 أصناف برصيد سالب";
            // 
            // pnlCardTotal
            // 
            this.pnlCardTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(101)))), ((int)(((byte)(192)))));
            this.pnlCardTotal.Appearance.Options.UseBackColor = true;
            this.pnlCardTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTotal.Controls.Add(this.lblTotalItemsValue);
            this.pnlCardTotal.Controls.Add(this.lblTotalItemsTitle);
            this.pnlCardTotal.Location = new System.Drawing.Point(12, 10);
            this.pnlCardTotal.Name = "pnlCardTotal";
            this.pnlCardTotal.Padding = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.pnlCardTotal.Size = new System.Drawing.Size(315, 65);
            this.pnlCardTotal.TabIndex = 0;
            // 
            // lblTotalItemsValue
            // 
            this.lblTotalItemsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalItemsValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalItemsValue.Appearance.Options.UseFont = true;
            this.lblTotalItemsValue.Appearance.Options.UseForeColor = true;
            this.lblTotalItemsValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalItemsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalItemsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalItemsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalItemsValue.Location = new System.Drawing.Point(10, 26);
            this.lblTotalItemsValue.Name = "lblTotalItemsValue";
            this.lblTotalItemsValue.Size = new System.Drawing.Size(295, 33);
            this.lblTotalItemsValue.TabIndex = 1;
            this.lblTotalItemsValue.Text = "0";
            // 
            // lblTotalItemsTitle
            // 
            this.lblTotalItemsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalItemsTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.lblTotalItemsTitle.Appearance.Options.UseFont = true;
            this.lblTotalItemsTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalItemsTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalItemsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalItemsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalItemsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalItemsTitle.Location = new System.Drawing.Point(10, 6);
            this.lblTotalItemsTitle.Name = "lblTotalItemsTitle";
            this.lblTotalItemsTitle.Size = new System.Drawing.Size(295, 20);
            this.lblTotalItemsTitle.TabIndex = 0;
            this.lblTotalItemsTitle.Text = "📦 إجمالي الأصناف المعروضة";
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 85);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.gridProd);
            this.splitContainerMain.Panel1.Text = "Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.panelSide);
            this.splitContainerMain.Panel2.Text = "Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(1326, 642);
            this.splitContainerMain.SplitterPosition = 380;
            this.splitContainerMain.TabIndex = 1;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // gridProd
            // 
            this.gridProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProd.Location = new System.Drawing.Point(0, 0);
            this.gridProd.MainView = this.gridView1;
            this.gridProd.Name = "gridProd";
            this.gridProd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spn_PriceFix});
            this.gridProd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridProd.Size = new System.Drawing.Size(934, 642);
            this.gridProd.TabIndex = 0;
            this.gridProd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Prod_ID,
            this.Prod_Barcode,
            this.Prod_Name,
            this.Prod_Qty,
            this.Buy_Price,
            this.Sale_PriceByTax,
            this.UNITPRICE,
            this.Sale_UnitName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridProd;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindNullPrompt = "🔍 ابحث برقم الصنف، الباركود، أو اسم المنتج...";
            this.gridView1.OptionsFind.ShowCloseButton = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 32;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridView1_CustomDrawEmptyForeground);
            // 
            // Prod_ID
            // 
            this.Prod_ID.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.Prod_ID.AppearanceCell.Options.UseFont = true;
            this.Prod_ID.AppearanceCell.Options.UseTextOptions = true;
            this.Prod_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Prod_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_ID.Caption = "كود الصنف";
            this.Prod_ID.FieldName = "Prod_ID";
            this.Prod_ID.MinWidth = 80;
            this.Prod_ID.Name = "Prod_ID";
            this.Prod_ID.OptionsColumn.AllowEdit = false;
            this.Prod_ID.OptionsColumn.AllowFocus = false;
            this.Prod_ID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Prod_ID", "العدد: {0:N0}")});
            this.Prod_ID.Visible = true;
            this.Prod_ID.VisibleIndex = 0;
            this.Prod_ID.Width = 100;
            // 
            // Prod_Barcode
            // 
            this.Prod_Barcode.AppearanceCell.Options.UseTextOptions = true;
            this.Prod_Barcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Prod_Barcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_Barcode.Caption = "الباركود";
            this.Prod_Barcode.FieldName = "Prod_Barcode";
            this.Prod_Barcode.MinWidth = 120;
            this.Prod_Barcode.Name = "Prod_Barcode";
            this.Prod_Barcode.OptionsColumn.AllowEdit = false;
            this.Prod_Barcode.OptionsColumn.AllowFocus = false;
            this.Prod_Barcode.Visible = true;
            this.Prod_Barcode.VisibleIndex = 1;
            this.Prod_Barcode.Width = 140;
            // 
            // Prod_Name
            // 
            this.Prod_Name.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.Prod_Name.AppearanceCell.Options.UseFont = true;
            this.Prod_Name.Caption = "اسم المنتج";
            this.Prod_Name.FieldName = "Prod_Name";
            this.Prod_Name.MinWidth = 180;
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.OptionsColumn.AllowEdit = false;
            this.Prod_Name.OptionsColumn.AllowFocus = false;
            this.Prod_Name.Visible = true;
            this.Prod_Name.VisibleIndex = 2;
            this.Prod_Name.Width = 260;
            // 
            // Prod_Qty
            // 
            this.Prod_Qty.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.Prod_Qty.AppearanceCell.Options.UseFont = true;
            this.Prod_Qty.AppearanceCell.Options.UseTextOptions = true;
            this.Prod_Qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Prod_Qty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_Qty.Caption = "الكمية بالمخزن";
            this.Prod_Qty.DisplayFormat.FormatString = "N3";
            this.Prod_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Prod_Qty.FieldName = "Prod_Qty";
            this.Prod_Qty.MinWidth = 110;
            this.Prod_Qty.Name = "Prod_Qty";
            this.Prod_Qty.OptionsColumn.AllowEdit = false;
            this.Prod_Qty.OptionsColumn.AllowFocus = false;
            this.Prod_Qty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Prod_Qty", "المجموع: {0:N2}")});
            this.Prod_Qty.Visible = true;
            this.Prod_Qty.VisibleIndex = 3;
            this.Prod_Qty.Width = 130;
            // 
            // Buy_Price
            // 
            this.Buy_Price.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(101)))), ((int)(((byte)(192)))));
            this.Buy_Price.AppearanceCell.Options.UseForeColor = true;
            this.Buy_Price.AppearanceCell.Options.UseTextOptions = true;
            this.Buy_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Buy_Price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Buy_Price.Caption = "سعر الشراء";
            this.Buy_Price.DisplayFormat.FormatString = "N2";
            this.Buy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Buy_Price.FieldName = "Buy_Price";
            this.Buy_Price.MinWidth = 95;
            this.Buy_Price.Name = "Buy_Price";
            this.Buy_Price.OptionsColumn.AllowEdit = false;
            this.Buy_Price.OptionsColumn.AllowFocus = false;
            this.Buy_Price.Width = 110;
            // 
            // Sale_PriceByTax
            // 
            this.Sale_PriceByTax.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.Sale_PriceByTax.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.Sale_PriceByTax.AppearanceCell.Options.UseFont = true;
            this.Sale_PriceByTax.AppearanceCell.Options.UseForeColor = true;
            this.Sale_PriceByTax.AppearanceCell.Options.UseTextOptions = true;
            this.Sale_PriceByTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sale_PriceByTax.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sale_PriceByTax.Caption = "سعر البيع (شامل الضريبة)";
            this.Sale_PriceByTax.ColumnEdit = this.spn_PriceFix;
            this.Sale_PriceByTax.DisplayFormat.FormatString = "N2";
            this.Sale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Sale_PriceByTax.FieldName = "Sale_PriceByTax";
            this.Sale_PriceByTax.MinWidth = 120;
            this.Sale_PriceByTax.Name = "Sale_PriceByTax";
            this.Sale_PriceByTax.Width = 140;
            // 
            // spn_PriceFix
            // 
            this.spn_PriceFix.AutoHeight = false;
            this.spn_PriceFix.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spn_PriceFix.DisplayFormat.FormatString = "N2";
            this.spn_PriceFix.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spn_PriceFix.EditFormat.FormatString = "N2";
            this.spn_PriceFix.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spn_PriceFix.Name = "spn_PriceFix";
            // 
            // UNITPRICE
            // 
            this.UNITPRICE.AppearanceCell.Options.UseTextOptions = true;
            this.UNITPRICE.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UNITPRICE.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UNITPRICE.Caption = "سعر بيع الوحدة";
            this.UNITPRICE.DisplayFormat.FormatString = "N2";
            this.UNITPRICE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.UNITPRICE.FieldName = "UNITPRICE";
            this.UNITPRICE.MinWidth = 95;
            this.UNITPRICE.Name = "UNITPRICE";
            this.UNITPRICE.OptionsColumn.AllowFocus = false;
            this.UNITPRICE.Width = 110;
            // 
            // Sale_UnitName
            // 
            this.Sale_UnitName.AppearanceCell.Options.UseTextOptions = true;
            this.Sale_UnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sale_UnitName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sale_UnitName.Caption = "الوحدة";
            this.Sale_UnitName.FieldName = "Sale_UnitName";
            this.Sale_UnitName.MinWidth = 80;
            this.Sale_UnitName.Name = "Sale_UnitName";
            this.Sale_UnitName.Width = 100;
            // 
            // panelSide
            // 
            this.panelSide.Controls.Add(this.grpTools);
            this.panelSide.Controls.Add(this.grpFixAction);
            this.panelSide.Controls.Add(this.grpFilter);
            this.panelSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSide.Location = new System.Drawing.Point(0, 0);
            this.panelSide.Name = "panelSide";
            this.panelSide.Padding = new System.Windows.Forms.Padding(10);
            this.panelSide.Size = new System.Drawing.Size(380, 642);
            this.panelSide.TabIndex = 0;
            // 
            // grpTools
            // 
            this.grpTools.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.grpTools.AppearanceCaption.Options.UseFont = true;
            this.grpTools.Controls.Add(this.btnExportExcel);
            this.grpTools.Controls.Add(this.btnRefresh);
            this.grpTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTools.Location = new System.Drawing.Point(10, 495);
            this.grpTools.Name = "grpTools";
            this.grpTools.Padding = new System.Windows.Forms.Padding(8);
            this.grpTools.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpTools.Size = new System.Drawing.Size(360, 95);
            this.grpTools.TabIndex = 2;
            this.grpTools.Text = "📊 أدوات مساعدة";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportExcel.Location = new System.Drawing.Point(15, 35);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(165, 36);
            this.btnExportExcel.TabIndex = 1;
            this.btnExportExcel.Text = "📥 تصدير إكسيل";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Location = new System.Drawing.Point(190, 35);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(155, 36);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "🔄 إعادة تحميل";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // grpFixAction
            // 
            this.grpFixAction.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpFixAction.AppearanceCaption.Options.UseFont = true;
            this.grpFixAction.Controls.Add(this.btnFixAll);
            this.grpFixAction.Controls.Add(this.btnFix);
            this.grpFixAction.Controls.Add(this.nudQty);
            this.grpFixAction.Controls.Add(this.lblNewQty);
            this.grpFixAction.Controls.Add(this.txtQty);
            this.grpFixAction.Controls.Add(this.lblOldQty);
            this.grpFixAction.Controls.Add(this.txtID);
            this.grpFixAction.Controls.Add(this.lblID);
            this.grpFixAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFixAction.Location = new System.Drawing.Point(10, 235);
            this.grpFixAction.Name = "grpFixAction";
            this.grpFixAction.Padding = new System.Windows.Forms.Padding(8);
            this.grpFixAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpFixAction.Size = new System.Drawing.Size(360, 260);
            this.grpFixAction.TabIndex = 1;
            this.grpFixAction.Text = "🛠\uFE0F تعديل وإصلاح الصنف";
            // 
            // btnFixAll
            // 
            this.btnFixAll.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.btnFixAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFixAll.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFixAll.Appearance.Options.UseBackColor = true;
            this.btnFixAll.Appearance.Options.UseFont = true;
            this.btnFixAll.Appearance.Options.UseForeColor = true;
            this.btnFixAll.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(47)))), ((int)(((byte)(47)))));
            this.btnFixAll.AppearanceHovered.Options.UseBackColor = true;
            this.btnFixAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFixAll.Location = new System.Drawing.Point(15, 192);
            this.btnFixAll.Name = "btnFixAll";
            this.btnFixAll.Size = new System.Drawing.Size(330, 48);
            this.btnFixAll.TabIndex = 7;
            this.btnFixAll.Text = "⚡ إصلاح كافة الأصناف بالجدول";
            this.btnFixAll.Click += new System.EventHandler(this.btnFixAll_Click);
            // 
            // btnFix
            // 
            this.btnFix.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(125)))), ((int)(((byte)(50)))));
            this.btnFix.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnFix.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFix.Appearance.Options.UseBackColor = true;
            this.btnFix.Appearance.Options.UseFont = true;
            this.btnFix.Appearance.Options.UseForeColor = true;
            this.btnFix.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(142)))), ((int)(((byte)(60)))));
            this.btnFix.AppearanceHovered.Options.UseBackColor = true;
            this.btnFix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFix.Location = new System.Drawing.Point(15, 135);
            this.btnFix.Name = "btnFix";
            this.btnFix.Size = new System.Drawing.Size(330, 48);
            this.btnFix.TabIndex = 6;
            this.btnFix.Text = "✅ إصلاح وتعديل الصنف المحدد";
            this.btnFix.Click += new System.EventHandler(this.btnFix_Click);
            // 
            // nudQty
            // 
            this.nudQty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudQty.Location = new System.Drawing.Point(15, 96);
            this.nudQty.Name = "nudQty";
            this.nudQty.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.nudQty.Properties.Appearance.Options.UseFont = true;
            this.nudQty.Properties.Appearance.Options.UseTextOptions = true;
            this.nudQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nudQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nudQty.Properties.DisplayFormat.FormatString = "N0";
            this.nudQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nudQty.Properties.EditFormat.FormatString = "N0";
            this.nudQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.nudQty.Properties.IsFloatValue = false;
            this.nudQty.Properties.Mask.EditMask = "N0";
            this.nudQty.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudQty.Properties.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.nudQty.Size = new System.Drawing.Size(240, 28);
            this.nudQty.TabIndex = 5;
            // 
            // lblNewQty
            // 
            this.lblNewQty.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNewQty.Appearance.Options.UseFont = true;
            this.lblNewQty.Location = new System.Drawing.Point(265, 100);
            this.lblNewQty.Name = "lblNewQty";
            this.lblNewQty.Size = new System.Drawing.Size(109, 18);
            this.lblNewQty.TabIndex = 4;
            this.lblNewQty.Text = "الكمية الجديدة:";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(15, 64);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtQty.Properties.Appearance.Options.UseFont = true;
            this.txtQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(240, 26);
            this.txtQty.TabIndex = 3;
            // 
            // lblOldQty
            // 
            this.lblOldQty.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblOldQty.Appearance.Options.UseFont = true;
            this.lblOldQty.Location = new System.Drawing.Point(265, 68);
            this.lblOldQty.Name = "lblOldQty";
            this.lblOldQty.Size = new System.Drawing.Size(102, 18);
            this.lblOldQty.TabIndex = 2;
            this.lblOldQty.Text = "الكمية الحالية:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(15, 32);
            this.txtID.Name = "txtID";
            this.txtID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtID.Properties.Appearance.Options.UseFont = true;
            this.txtID.Properties.Appearance.Options.UseTextOptions = true;
            this.txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(240, 26);
            this.txtID.TabIndex = 1;
            // 
            // lblID
            // 
            this.lblID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblID.Appearance.Options.UseFont = true;
            this.lblID.Location = new System.Drawing.Point(265, 36);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(79, 18);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "كود الصنف:";
            // 
            // grpFilter
            // 
            this.grpFilter.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.grpFilter.AppearanceCaption.Options.UseFont = true;
            this.grpFilter.Controls.Add(this.chkDiffPriceQty);
            this.grpFilter.Controls.Add(this.chkDiffPrice);
            this.grpFilter.Controls.Add(this.chkErrorQty);
            this.grpFilter.Controls.Add(this.chkZero);
            this.grpFilter.Controls.Add(this.chkNegative);
            this.grpFilter.Controls.Add(this.chkAll);
            this.grpFilter.Controls.Add(this.cbxStore);
            this.grpFilter.Controls.Add(this.lblStore);
            this.grpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFilter.Location = new System.Drawing.Point(10, 10);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Padding = new System.Windows.Forms.Padding(8);
            this.grpFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpFilter.Size = new System.Drawing.Size(360, 225);
            this.grpFilter.TabIndex = 0;
            this.grpFilter.Text = "🔍 تصفية وفحص المخزون";
            // 
            // chkDiffPriceQty
            // 
            this.chkDiffPriceQty.Location = new System.Drawing.Point(15, 160);
            this.chkDiffPriceQty.Name = "chkDiffPriceQty";
            this.chkDiffPriceQty.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkDiffPriceQty.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(108)))), ((int)(((byte)(0)))));
            this.chkDiffPriceQty.Properties.Appearance.Options.UseFont = true;
            this.chkDiffPriceQty.Properties.Appearance.Options.UseForeColor = true;
            this.chkDiffPriceQty.Properties.Caption = "🟠 فروقات أسعار المخازن (Prod / Store)";
            this.chkDiffPriceQty.Size = new System.Drawing.Size(330, 22);
            this.chkDiffPriceQty.TabIndex = 6;
            this.chkDiffPriceQty.EditValueChanged += new System.EventHandler(this.chkDiffPriceQty_EditValueChanged);
            // 
            // chkDiffPrice
            // 
            this.chkDiffPrice.Location = new System.Drawing.Point(15, 130);
            this.chkDiffPrice.Name = "chkDiffPrice";
            this.chkDiffPrice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkDiffPrice.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(27)))), ((int)(((byte)(154)))));
            this.chkDiffPrice.Properties.Appearance.Options.UseFont = true;
            this.chkDiffPrice.Properties.Appearance.Options.UseForeColor = true;
            this.chkDiffPrice.Properties.Caption = "🟣 فروقات أسعار الوحدات (Prod / Unit)";
            this.chkDiffPrice.Size = new System.Drawing.Size(330, 22);
            this.chkDiffPrice.TabIndex = 5;
            this.chkDiffPrice.EditValueChanged += new System.EventHandler(this.chkDiffPrice_EditValueChanged);
            // 
            // chkErrorQty
            // 
            this.chkErrorQty.Location = new System.Drawing.Point(15, 100);
            this.chkErrorQty.Name = "chkErrorQty";
            this.chkErrorQty.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkErrorQty.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(125)))), ((int)(((byte)(50)))));
            this.chkErrorQty.Properties.Appearance.Options.UseFont = true;
            this.chkErrorQty.Properties.Appearance.Options.UseForeColor = true;
            this.chkErrorQty.Properties.Caption = "🟢 تعارض كميات المخازن";
            this.chkErrorQty.Size = new System.Drawing.Size(330, 22);
            this.chkErrorQty.TabIndex = 4;
            this.chkErrorQty.EditValueChanged += new System.EventHandler(this.chkErrorQty_EditValueChanged);
            // 
            // chkZero
            // 
            this.chkZero.Location = new System.Drawing.Point(15, 68);
            this.chkZero.Name = "chkZero";
            this.chkZero.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkZero.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(81)))), ((int)(((byte)(0)))));
            this.chkZero.Properties.Appearance.Options.UseFont = true;
            this.chkZero.Properties.Appearance.Options.UseForeColor = true;
            this.chkZero.Properties.Caption = "⚪ أصناف رصيد صفر";
            this.chkZero.Size = new System.Drawing.Size(160, 22);
            this.chkZero.TabIndex = 3;
            this.chkZero.EditValueChanged += new System.EventHandler(this.chkZero_EditValueChanged);
            // 
            // chkNegative
            // 
            this.chkNegative.Location = new System.Drawing.Point(190, 68);
            this.chkNegative.Name = "chkNegative";
            this.chkNegative.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkNegative.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.chkNegative.Properties.Appearance.Options.UseFont = true;
            this.chkNegative.Properties.Appearance.Options.UseForeColor = true;
            this.chkNegative.Properties.Caption = "🔴 أصناف بالسالب";
            this.chkNegative.Size = new System.Drawing.Size(155, 22);
            this.chkNegative.TabIndex = 2;
            this.chkNegative.EditValueChanged += new System.EventHandler(this.chkNegative_EditValueChanged);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(15, 190);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkAll.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.chkAll.Properties.Appearance.Options.UseFont = true;
            this.chkAll.Properties.Appearance.Options.UseForeColor = true;
            this.chkAll.Properties.Caption = "📦 عرض كافة الأصناف";
            this.chkAll.Size = new System.Drawing.Size(330, 22);
            this.chkAll.TabIndex = 7;
            this.chkAll.EditValueChanged += new System.EventHandler(this.chkAll_EditValueChanged);
            // 
            // cbxStore
            // 
            this.cbxStore.Location = new System.Drawing.Point(15, 33);
            this.cbxStore.Name = "cbxStore";
            this.cbxStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.Appearance.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.AppearanceDropDownHeader.ForeColor = System.Drawing.Color.Blue;
            this.cbxStore.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceDropDownHeader.Options.UseForeColor = true;
            this.cbxStore.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxStore.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cbxStore.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxStore.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxStore.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStore.Properties.NullText = "اختر المخزن المطلوب...";
            this.cbxStore.Size = new System.Drawing.Size(265, 24);
            this.cbxStore.TabIndex = 1;
            // 
            // lblStore
            // 
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Location = new System.Drawing.Point(290, 36);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(49, 18);
            this.lblStore.TabIndex = 0;
            this.lblStore.Text = "المخزن:";
            // 
            // frmFixProductQty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1326, 727);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelCards);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmFixProductQty.IconOptions.SvgImage")));
            this.MinimumSize = new System.Drawing.Size(1200, 680);
            this.Name = "frmFixProductQty";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إصلاح كميات وفروقات أسعار المنتجات - Fix Product Quantities";
            this.Load += new System.EventHandler(this.frmFixProductQty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDiscrepancy)).EndInit();
            this.pnlCardDiscrepancy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardZero)).EndInit();
            this.pnlCardZero.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNegative)).EndInit();
            this.pnlCardNegative.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).EndInit();
            this.pnlCardTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel1)).EndInit();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain.Panel2)).EndInit();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spn_PriceFix)).EndInit();
            this.panelSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTools)).EndInit();
            this.grpTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFixAction)).EndInit();
            this.grpFixAction.ResumeLayout(false);
            this.grpFixAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            this.grpFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiffPriceQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiffPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkErrorQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNegative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalItemsTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalItemsValue;
        private DevExpress.XtraEditors.PanelControl pnlCardNegative;
        private DevExpress.XtraEditors.LabelControl lblNegativeTitle;
        private DevExpress.XtraEditors.LabelControl lblNegativeValue;
        private DevExpress.XtraEditors.PanelControl pnlCardZero;
        private DevExpress.XtraEditors.LabelControl lblZeroTitle;
        private DevExpress.XtraEditors.LabelControl lblZeroValue;
        private DevExpress.XtraEditors.PanelControl pnlCardDiscrepancy;
        private DevExpress.XtraEditors.LabelControl lblDiscrepancyTitle;
        private DevExpress.XtraEditors.LabelControl lblDiscrepancyValue;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private DevExpress.XtraGrid.GridControl gridProd;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Buy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_PriceByTax;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spn_PriceFix;
        private DevExpress.XtraGrid.Columns.GridColumn UNITPRICE;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_UnitName;
        private DevExpress.XtraEditors.XtraScrollableControl panelSide;
        private DevExpress.XtraEditors.GroupControl grpFilter;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.LookUpEdit cbxStore;
        private DevExpress.XtraEditors.CheckEdit chkNegative;
        private DevExpress.XtraEditors.CheckEdit chkZero;
        private DevExpress.XtraEditors.CheckEdit chkErrorQty;
        private DevExpress.XtraEditors.CheckEdit chkDiffPrice;
        private DevExpress.XtraEditors.CheckEdit chkDiffPriceQty;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private DevExpress.XtraEditors.GroupControl grpFixAction;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblOldQty;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraEditors.LabelControl lblNewQty;
        private DevExpress.XtraEditors.SpinEdit nudQty;
        private DevExpress.XtraEditors.SimpleButton btnFix;
        private DevExpress.XtraEditors.SimpleButton btnFixAll;
        private DevExpress.XtraEditors.GroupControl grpTools;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
    }
}
