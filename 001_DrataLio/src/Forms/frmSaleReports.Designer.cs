namespace DrataLio.Forms
{
    partial class frmSaleReports
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleReports));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.GRD_SUB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.OID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.USR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DGV = new DevExpress.XtraGrid.GridControl();
            this.cLSSLINVREPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GRD_MAIN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colODATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCUS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBILLTOTAL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMADFO3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBAQY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEDIT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDEL = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colPRINT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPRINT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.frmSaleReportslayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdPnl_frmName = new DrataLio.CLS.GradientPanel();
            this.grp_ProdSearch = new DevExpress.XtraEditors.GroupControl();
            this.tglSearch = new DevExpress.XtraEditors.ToggleSwitch();
            this.sl_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Buy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SaleGomla_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grp_dt = new DevExpress.XtraEditors.GroupControl();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.dt_TO = new DevExpress.XtraEditors.DateEdit();
            this.dt_FROM = new DevExpress.XtraEditors.DateEdit();
            this.grp_USR = new DevExpress.XtraEditors.GroupControl();
            this.cbx_USR = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.SL_USR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.User_Named = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tgl_USR = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblfrmName = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GRD_SUB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSSLINVREPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_MAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPRINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSaleReportslayoutControl1ConvertedLayout)).BeginInit();
            this.frmSaleReportslayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.grdPnl_frmName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp_ProdSearch)).BeginInit();
            this.grp_ProdSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_dt)).BeginInit();
            this.grp_dt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_USR)).BeginInit();
            this.grp_USR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_USR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_USR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_USR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // GRD_SUB
            // 
            this.GRD_SUB.Appearance.FocusedRow.BackColor = System.Drawing.Color.PaleGreen;
            this.GRD_SUB.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_SUB.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_SUB.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GRD_SUB.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GRD_SUB.Appearance.FocusedRow.Options.UseFont = true;
            this.GRD_SUB.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GRD_SUB.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.GRD_SUB.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_SUB.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_SUB.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_SUB.Appearance.GroupPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_SUB.Appearance.GroupPanel.Options.UseFont = true;
            this.GRD_SUB.Appearance.GroupRow.BackColor = System.Drawing.Color.Transparent;
            this.GRD_SUB.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_SUB.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_SUB.Appearance.GroupRow.ForeColor = System.Drawing.Color.Blue;
            this.GRD_SUB.Appearance.GroupRow.Options.UseBackColor = true;
            this.GRD_SUB.Appearance.GroupRow.Options.UseFont = true;
            this.GRD_SUB.Appearance.GroupRow.Options.UseForeColor = true;
            this.GRD_SUB.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_SUB.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.GRD_SUB.Appearance.HeaderPanel.Options.UseFont = true;
            this.GRD_SUB.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GRD_SUB.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GRD_SUB.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_SUB.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_SUB.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_SUB.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_SUB.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.GRD_SUB.Appearance.Row.Options.UseFont = true;
            this.GRD_SUB.Appearance.Row.Options.UseForeColor = true;
            this.GRD_SUB.Appearance.Row.Options.UseTextOptions = true;
            this.GRD_SUB.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_SUB.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_SUB.Appearance.ViewCaption.BackColor = System.Drawing.Color.Black;
            this.GRD_SUB.Appearance.ViewCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_SUB.Appearance.ViewCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_SUB.Appearance.ViewCaption.ForeColor = System.Drawing.Color.OrangeRed;
            this.GRD_SUB.Appearance.ViewCaption.Options.UseBackColor = true;
            this.GRD_SUB.Appearance.ViewCaption.Options.UseFont = true;
            this.GRD_SUB.Appearance.ViewCaption.Options.UseForeColor = true;
            this.GRD_SUB.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.GRD_SUB.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_SUB.Appearance.ViewCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_SUB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.OID,
            this.LineNum,
            this.ProdID,
            this.Barcode,
            this.ProdName,
            this.ProdUnit,
            this.Qty,
            this.Price,
            this.Discount,
            this.Total,
            this.USR,
            this.colSubTime});
            this.GRD_SUB.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GRD_SUB.GridControl = this.DGV;
            this.GRD_SUB.Name = "GRD_SUB";
            this.GRD_SUB.OptionsCustomization.AllowColumnMoving = false;
            this.GRD_SUB.OptionsCustomization.AllowGroup = false;
            this.GRD_SUB.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            this.GRD_SUB.OptionsCustomization.AllowQuickHideColumns = false;
            this.GRD_SUB.OptionsMenu.EnableFooterMenu = false;
            this.GRD_SUB.OptionsMenu.EnableGroupPanelMenu = false;
            this.GRD_SUB.OptionsView.ShowGroupPanel = false;
            this.GRD_SUB.OptionsView.ShowIndicator = false;
            this.GRD_SUB.OptionsView.ShowViewCaption = true;
            this.GRD_SUB.ViewCaption = "تفاصيل الفاتورة";
            this.GRD_SUB.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GRD_SUB_PopupMenuShowing);
            // 
            // OID
            // 
            this.OID.Caption = "رقم الفاتورة";
            this.OID.FieldName = "OID";
            this.OID.MinWidth = 25;
            this.OID.Name = "OID";
            this.OID.OptionsColumn.AllowEdit = false;
            this.OID.OptionsColumn.AllowFocus = false;
            this.OID.OptionsColumn.AllowShowHide = false;
            this.OID.Width = 94;
            // 
            // LineNum
            // 
            this.LineNum.Caption = "Num";
            this.LineNum.FieldName = "LineNum";
            this.LineNum.MinWidth = 25;
            this.LineNum.Name = "LineNum";
            this.LineNum.OptionsColumn.AllowEdit = false;
            this.LineNum.OptionsColumn.AllowFocus = false;
            this.LineNum.OptionsColumn.AllowShowHide = false;
            this.LineNum.Visible = true;
            this.LineNum.VisibleIndex = 0;
            this.LineNum.Width = 100;
            // 
            // ProdID
            // 
            this.ProdID.Caption = "رقم الصنف";
            this.ProdID.FieldName = "ProdID";
            this.ProdID.MinWidth = 25;
            this.ProdID.Name = "ProdID";
            this.ProdID.OptionsColumn.AllowEdit = false;
            this.ProdID.OptionsColumn.AllowFocus = false;
            this.ProdID.OptionsColumn.AllowShowHide = false;
            this.ProdID.Visible = true;
            this.ProdID.VisibleIndex = 1;
            this.ProdID.Width = 141;
            // 
            // Barcode
            // 
            this.Barcode.Caption = "باركود";
            this.Barcode.FieldName = "Barcode";
            this.Barcode.MinWidth = 25;
            this.Barcode.Name = "Barcode";
            this.Barcode.OptionsColumn.AllowEdit = false;
            this.Barcode.OptionsColumn.AllowFocus = false;
            this.Barcode.OptionsColumn.AllowShowHide = false;
            this.Barcode.Visible = true;
            this.Barcode.VisibleIndex = 2;
            this.Barcode.Width = 184;
            // 
            // ProdName
            // 
            this.ProdName.AppearanceCell.Options.UseTextOptions = true;
            this.ProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ProdName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ProdName.Caption = "اسم الصنف";
            this.ProdName.FieldName = "ProdName";
            this.ProdName.MinWidth = 35;
            this.ProdName.Name = "ProdName";
            this.ProdName.OptionsColumn.AllowEdit = false;
            this.ProdName.OptionsColumn.AllowFocus = false;
            this.ProdName.OptionsColumn.AllowShowHide = false;
            this.ProdName.Visible = true;
            this.ProdName.VisibleIndex = 3;
            this.ProdName.Width = 383;
            // 
            // ProdUnit
            // 
            this.ProdUnit.Caption = "الوحدة";
            this.ProdUnit.FieldName = "ProdUnit";
            this.ProdUnit.MinWidth = 25;
            this.ProdUnit.Name = "ProdUnit";
            this.ProdUnit.OptionsColumn.AllowEdit = false;
            this.ProdUnit.OptionsColumn.AllowFocus = false;
            this.ProdUnit.OptionsColumn.AllowShowHide = false;
            this.ProdUnit.Visible = true;
            this.ProdUnit.VisibleIndex = 4;
            this.ProdUnit.Width = 125;
            // 
            // Qty
            // 
            this.Qty.Caption = "الكمية";
            this.Qty.DisplayFormat.FormatString = "N2";
            this.Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Qty.FieldName = "Qty";
            this.Qty.MinWidth = 25;
            this.Qty.Name = "Qty";
            this.Qty.OptionsColumn.AllowEdit = false;
            this.Qty.OptionsColumn.AllowFocus = false;
            this.Qty.OptionsColumn.AllowShowHide = false;
            this.Qty.Visible = true;
            this.Qty.VisibleIndex = 5;
            this.Qty.Width = 125;
            // 
            // Price
            // 
            this.Price.Caption = "السعر";
            this.Price.DisplayFormat.FormatString = "N2";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.MinWidth = 25;
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowEdit = false;
            this.Price.OptionsColumn.AllowFocus = false;
            this.Price.OptionsColumn.AllowShowHide = false;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 6;
            this.Price.Width = 125;
            // 
            // Discount
            // 
            this.Discount.Caption = "الخصم";
            this.Discount.DisplayFormat.FormatString = "N2";
            this.Discount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Discount.FieldName = "Discount";
            this.Discount.MinWidth = 25;
            this.Discount.Name = "Discount";
            this.Discount.OptionsColumn.AllowEdit = false;
            this.Discount.OptionsColumn.AllowFocus = false;
            this.Discount.OptionsColumn.AllowShowHide = false;
            this.Discount.Visible = true;
            this.Discount.VisibleIndex = 7;
            this.Discount.Width = 125;
            // 
            // Total
            // 
            this.Total.Caption = "مجموع";
            this.Total.DisplayFormat.FormatString = "N2";
            this.Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Total.FieldName = "Total";
            this.Total.MinWidth = 25;
            this.Total.Name = "Total";
            this.Total.OptionsColumn.AllowEdit = false;
            this.Total.OptionsColumn.AllowFocus = false;
            this.Total.OptionsColumn.AllowShowHide = false;
            this.Total.Visible = true;
            this.Total.VisibleIndex = 8;
            this.Total.Width = 125;
            // 
            // USR
            // 
            this.USR.Caption = "الموظف";
            this.USR.FieldName = "USR";
            this.USR.MinWidth = 25;
            this.USR.Name = "USR";
            this.USR.OptionsColumn.AllowEdit = false;
            this.USR.OptionsColumn.AllowFocus = false;
            this.USR.OptionsColumn.AllowShowHide = false;
            this.USR.Visible = true;
            this.USR.VisibleIndex = 9;
            this.USR.Width = 162;
            // 
            // colSubTime
            // 
            this.colSubTime.AppearanceCell.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.colSubTime.AppearanceCell.Options.UseFont = true;
            this.colSubTime.AppearanceCell.Options.UseTextOptions = true;
            this.colSubTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSubTime.Caption = "الوقت";
            this.colSubTime.FieldName = "OTIME";
            this.colSubTime.MinWidth = 25;
            this.colSubTime.Name = "colSubTime";
            this.colSubTime.OptionsColumn.AllowEdit = false;
            this.colSubTime.OptionsColumn.AllowFocus = false;
            this.colSubTime.OptionsColumn.AllowShowHide = false;
            this.colSubTime.Visible = true;
            this.colSubTime.VisibleIndex = 10;
            this.colSubTime.Width = 100;
            // 
            // DGV
            // 
            this.DGV.DataSource = this.cLSSLINVREPBindingSource;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.GRD_SUB;
            gridLevelNode1.RelationName = "تفاصيل الفاتورة";
            this.DGV.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DGV.Location = new System.Drawing.Point(2, 136);
            this.DGV.MainView = this.GRD_MAIN;
            this.DGV.Name = "DGV";
            this.DGV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDEL,
            this.btnPRINT,
            this.btnEDIT});
            this.DGV.Size = new System.Drawing.Size(1724, 540);
            this.DGV.TabIndex = 5;
            this.DGV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GRD_MAIN,
            this.GRD_SUB});
            // 
            // cLSSLINVREPBindingSource
            // 
            this.cLSSLINVREPBindingSource.DataSource = typeof(DrataLio.CLS.CLS_SLINVREP);
            // 
            // GRD_MAIN
            // 
            this.GRD_MAIN.Appearance.DetailTip.BackColor = System.Drawing.Color.Black;
            this.GRD_MAIN.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_MAIN.Appearance.DetailTip.ForeColor = System.Drawing.Color.White;
            this.GRD_MAIN.Appearance.DetailTip.Options.UseBackColor = true;
            this.GRD_MAIN.Appearance.DetailTip.Options.UseFont = true;
            this.GRD_MAIN.Appearance.DetailTip.Options.UseForeColor = true;
            this.GRD_MAIN.Appearance.FocusedCell.BackColor = System.Drawing.Color.Bisque;
            this.GRD_MAIN.Appearance.FocusedCell.Options.UseBackColor = true;
            this.GRD_MAIN.Appearance.FocusedRow.BackColor = System.Drawing.Color.Bisque;
            this.GRD_MAIN.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_MAIN.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_MAIN.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GRD_MAIN.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GRD_MAIN.Appearance.FocusedRow.Options.UseFont = true;
            this.GRD_MAIN.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GRD_MAIN.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.GRD_MAIN.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_MAIN.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_MAIN.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.GRD_MAIN.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold);
            this.GRD_MAIN.Appearance.FooterPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_MAIN.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.GRD_MAIN.Appearance.FooterPanel.Options.UseBackColor = true;
            this.GRD_MAIN.Appearance.FooterPanel.Options.UseFont = true;
            this.GRD_MAIN.Appearance.FooterPanel.Options.UseForeColor = true;
            this.GRD_MAIN.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.GRD_MAIN.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_MAIN.Appearance.FooterPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_MAIN.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_MAIN.Appearance.GroupRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_MAIN.Appearance.GroupRow.ForeColor = System.Drawing.Color.Blue;
            this.GRD_MAIN.Appearance.GroupRow.Options.UseFont = true;
            this.GRD_MAIN.Appearance.GroupRow.Options.UseForeColor = true;
            this.GRD_MAIN.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.GRD_MAIN.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_MAIN.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkCyan;
            this.GRD_MAIN.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GRD_MAIN.Appearance.HeaderPanel.Options.UseFont = true;
            this.GRD_MAIN.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GRD_MAIN.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GRD_MAIN.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_MAIN.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_MAIN.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_MAIN.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_MAIN.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.GRD_MAIN.Appearance.Row.Options.UseFont = true;
            this.GRD_MAIN.Appearance.Row.Options.UseForeColor = true;
            this.GRD_MAIN.Appearance.Row.Options.UseTextOptions = true;
            this.GRD_MAIN.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_MAIN.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_MAIN.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.GRD_MAIN.Appearance.SelectedRow.Options.UseFont = true;
            this.GRD_MAIN.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.GRD_MAIN.Appearance.SelectedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_MAIN.Appearance.SelectedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_MAIN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOID,
            this.ColSaleType,
            this.colODATE,
            this.colOTIME,
            this.colCUS,
            this.colBILLTOTAL,
            this.colDiscount,
            this.colMADFO3,
            this.colBAQY,
            this.colCurrency,
            this.colEDT,
            this.colDEL,
            this.colPRINT});
            this.GRD_MAIN.DetailHeight = 250;
            this.GRD_MAIN.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GRD_MAIN.GridControl = this.DGV;
            this.GRD_MAIN.Name = "GRD_MAIN";
            this.GRD_MAIN.OptionsCustomization.AllowColumnMoving = false;
            this.GRD_MAIN.OptionsCustomization.AllowGroup = false;
            this.GRD_MAIN.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            this.GRD_MAIN.OptionsCustomization.AllowQuickHideColumns = false;
            this.GRD_MAIN.OptionsDetail.ShowDetailTabs = false;
            this.GRD_MAIN.OptionsFind.FindNullPrompt = "ابحث هتا ...";
            this.GRD_MAIN.OptionsMenu.EnableFooterMenu = false;
            this.GRD_MAIN.OptionsMenu.EnableGroupPanelMenu = false;
            this.GRD_MAIN.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.GRD_MAIN.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.GRD_MAIN.OptionsView.RowAutoHeight = true;
            this.GRD_MAIN.OptionsView.ShowFooter = true;
            this.GRD_MAIN.OptionsView.ShowGroupPanel = false;
            this.GRD_MAIN.OptionsView.ShowIndicator = false;
            this.GRD_MAIN.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ColSaleType, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.GRD_MAIN.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.GRD_MAIN_RowClick);
            this.GRD_MAIN.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.GRD_MAIN_MasterRowEmpty);
            this.GRD_MAIN.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.GRD_MAIN_MasterRowGetChildList);
            this.GRD_MAIN.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.GRD_MAIN_MasterRowGetRelationName);
            this.GRD_MAIN.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.GRD_MAIN_MasterRowGetRelationCount);
            this.GRD_MAIN.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GRD_MAIN_PopupMenuShowing);
            // 
            // colOID
            // 
            this.colOID.Caption = "رقم الفاتورة";
            this.colOID.FieldName = "OID";
            this.colOID.MinWidth = 130;
            this.colOID.Name = "colOID";
            this.colOID.OptionsColumn.AllowEdit = false;
            this.colOID.OptionsColumn.AllowFocus = false;
            this.colOID.OptionsColumn.AllowShowHide = false;
            this.colOID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colOID.OptionsColumn.FixedWidth = true;
            this.colOID.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.colOID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "OID", "عدد : {0}")});
            this.colOID.Visible = true;
            this.colOID.VisibleIndex = 0;
            this.colOID.Width = 150;
            // 
            // ColSaleType
            // 
            this.ColSaleType.Caption = "نوع الفاتورة";
            this.ColSaleType.FieldName = "STYPE";
            this.ColSaleType.MinWidth = 200;
            this.ColSaleType.Name = "ColSaleType";
            this.ColSaleType.OptionsColumn.AllowEdit = false;
            this.ColSaleType.OptionsColumn.AllowFocus = false;
            this.ColSaleType.OptionsColumn.AllowShowHide = false;
            this.ColSaleType.Visible = true;
            this.ColSaleType.VisibleIndex = 1;
            this.ColSaleType.Width = 250;
            // 
            // colODATE
            // 
            this.colODATE.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.colODATE.AppearanceCell.Options.UseFont = true;
            this.colODATE.Caption = "تاريخ الفاتورة";
            this.colODATE.FieldName = "ODATE";
            this.colODATE.MinWidth = 150;
            this.colODATE.Name = "colODATE";
            this.colODATE.OptionsColumn.AllowEdit = false;
            this.colODATE.OptionsColumn.AllowFocus = false;
            this.colODATE.OptionsColumn.AllowShowHide = false;
            this.colODATE.Visible = true;
            this.colODATE.VisibleIndex = 2;
            this.colODATE.Width = 155;
            // 
            // colOTIME
            // 
            this.colOTIME.AppearanceCell.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.colOTIME.AppearanceCell.Options.UseFont = true;
            this.colOTIME.AppearanceCell.Options.UseTextOptions = true;
            this.colOTIME.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOTIME.Caption = "الوقت";
            this.colOTIME.FieldName = "OTIME";
            this.colOTIME.MinWidth = 120;
            this.colOTIME.Name = "colOTIME";
            this.colOTIME.OptionsColumn.AllowEdit = false;
            this.colOTIME.OptionsColumn.AllowFocus = false;
            this.colOTIME.OptionsColumn.AllowShowHide = false;
            this.colOTIME.Visible = true;
            this.colOTIME.VisibleIndex = 3;
            this.colOTIME.Width = 120;
            // 
            // colCUS
            // 
            this.colCUS.Caption = "اسم الزبون";
            this.colCUS.FieldName = "CUS";
            this.colCUS.MinWidth = 300;
            this.colCUS.Name = "colCUS";
            this.colCUS.OptionsColumn.AllowEdit = false;
            this.colCUS.OptionsColumn.AllowFocus = false;
            this.colCUS.OptionsColumn.AllowShowHide = false;
            this.colCUS.Visible = true;
            this.colCUS.VisibleIndex = 4;
            this.colCUS.Width = 311;
            // 
            // colBILLTOTAL
            // 
            this.colBILLTOTAL.Caption = "قيمة الفاتورة";
            this.colBILLTOTAL.DisplayFormat.FormatString = "N2";
            this.colBILLTOTAL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBILLTOTAL.FieldName = "BILLTOTAL";
            this.colBILLTOTAL.MinWidth = 150;
            this.colBILLTOTAL.Name = "colBILLTOTAL";
            this.colBILLTOTAL.OptionsColumn.AllowEdit = false;
            this.colBILLTOTAL.OptionsColumn.AllowFocus = false;
            this.colBILLTOTAL.OptionsColumn.AllowShowHide = false;
            this.colBILLTOTAL.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BILLTOTAL", "مجموع = {0:N2}")});
            this.colBILLTOTAL.Visible = true;
            this.colBILLTOTAL.VisibleIndex = 5;
            this.colBILLTOTAL.Width = 155;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "الخصم";
            this.colDiscount.DisplayFormat.FormatString = "N2";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "DISCOUNT";
            this.colDiscount.MinWidth = 130;
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DISCOUNT", "خصم = {0:N2}")});
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 6;
            this.colDiscount.Width = 150;
            // 
            // colMADFO3
            // 
            this.colMADFO3.Caption = "المدفوع";
            this.colMADFO3.DisplayFormat.FormatString = "N2";
            this.colMADFO3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMADFO3.FieldName = "MADFO3";
            this.colMADFO3.MinWidth = 130;
            this.colMADFO3.Name = "colMADFO3";
            this.colMADFO3.OptionsColumn.AllowEdit = false;
            this.colMADFO3.OptionsColumn.AllowFocus = false;
            this.colMADFO3.OptionsColumn.AllowShowHide = false;
            this.colMADFO3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MADFO3", "مدفوع = {0:N2}")});
            this.colMADFO3.Visible = true;
            this.colMADFO3.VisibleIndex = 7;
            this.colMADFO3.Width = 155;
            // 
            // colBAQY
            // 
            this.colBAQY.Caption = "الباقي";
            this.colBAQY.DisplayFormat.FormatString = "N2";
            this.colBAQY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBAQY.FieldName = "BAQY";
            this.colBAQY.MinWidth = 130;
            this.colBAQY.Name = "colBAQY";
            this.colBAQY.OptionsColumn.AllowEdit = false;
            this.colBAQY.OptionsColumn.AllowFocus = false;
            this.colBAQY.OptionsColumn.AllowShowHide = false;
            this.colBAQY.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BAQY", "غير مدفوع = {0:N2}")});
            this.colBAQY.Visible = true;
            this.colBAQY.VisibleIndex = 8;
            this.colBAQY.Width = 162;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "العملة";
            this.colCurrency.FieldName = "CURRENCY";
            this.colCurrency.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colCurrency.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colCurrency.ImageOptions.SvgImage")));
            this.colCurrency.MinWidth = 25;
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.AllowEdit = false;
            this.colCurrency.OptionsColumn.AllowFocus = false;
            this.colCurrency.OptionsColumn.AllowShowHide = false;
            this.colCurrency.OptionsColumn.FixedWidth = true;
            this.colCurrency.OptionsColumn.ShowCaption = false;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 9;
            this.colCurrency.Width = 70;
            // 
            // colEDT
            // 
            this.colEDT.AccessibleRole = System.Windows.Forms.AccessibleRole.OutlineButton;
            this.colEDT.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colEDT.AppearanceCell.BorderColor = System.Drawing.Color.Red;
            this.colEDT.AppearanceCell.Options.UseBackColor = true;
            this.colEDT.AppearanceCell.Options.UseTextOptions = true;
            this.colEDT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEDT.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colEDT.ColumnEdit = this.btnEDIT;
            this.colEDT.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colEDT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colEDT.ImageOptions.SvgImage")));
            this.colEDT.MaxWidth = 60;
            this.colEDT.MinWidth = 60;
            this.colEDT.Name = "colEDT";
            this.colEDT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colEDT.OptionsColumn.AllowIncrementalSearch = false;
            this.colEDT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colEDT.OptionsColumn.AllowMove = false;
            this.colEDT.OptionsColumn.AllowShowHide = false;
            this.colEDT.OptionsColumn.AllowSize = false;
            this.colEDT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEDT.OptionsColumn.FixedWidth = true;
            this.colEDT.OptionsColumn.ShowCaption = false;
            this.colEDT.OptionsColumn.ShowInCustomizationForm = false;
            this.colEDT.OptionsColumn.ShowInExpressionEditor = false;
            this.colEDT.OptionsColumn.TabStop = false;
            this.colEDT.OptionsFilter.AllowAutoFilter = false;
            this.colEDT.OptionsFilter.AllowFilter = false;
            this.colEDT.ToolTip = "تعديل الفاتورة";
            this.colEDT.Visible = true;
            this.colEDT.VisibleIndex = 10;
            this.colEDT.Width = 60;
            // 
            // btnEDIT
            // 
            this.btnEDIT.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            this.btnEDIT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "تعديل الفاتورة", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnEDIT.Name = "btnEDIT";
            this.btnEDIT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEDIT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEDIT_ButtonClick);
            // 
            // colDEL
            // 
            this.colDEL.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colDEL.AppearanceCell.BorderColor = System.Drawing.Color.Transparent;
            this.colDEL.AppearanceCell.Options.UseBackColor = true;
            this.colDEL.AppearanceCell.Options.UseBorderColor = true;
            this.colDEL.AppearanceCell.Options.UseTextOptions = true;
            this.colDEL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDEL.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDEL.ColumnEdit = this.btnDEL;
            this.colDEL.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colDEL.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colDEL.ImageOptions.SvgImage")));
            this.colDEL.MaxWidth = 60;
            this.colDEL.MinWidth = 60;
            this.colDEL.Name = "colDEL";
            this.colDEL.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDEL.OptionsColumn.AllowIncrementalSearch = false;
            this.colDEL.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDEL.OptionsColumn.AllowMove = false;
            this.colDEL.OptionsColumn.AllowShowHide = false;
            this.colDEL.OptionsColumn.AllowSize = false;
            this.colDEL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDEL.OptionsColumn.FixedWidth = true;
            this.colDEL.OptionsColumn.ShowCaption = false;
            this.colDEL.OptionsColumn.ShowInCustomizationForm = false;
            this.colDEL.OptionsColumn.ShowInExpressionEditor = false;
            this.colDEL.OptionsColumn.TabStop = false;
            this.colDEL.OptionsFilter.AllowAutoFilter = false;
            this.colDEL.OptionsFilter.AllowFilter = false;
            this.colDEL.ToolTip = "حذف الفاتورة";
            this.colDEL.Visible = true;
            this.colDEL.VisibleIndex = 11;
            this.colDEL.Width = 60;
            // 
            // btnDEL
            // 
            this.btnDEL.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDEL.Appearance.Options.UseBackColor = true;
            this.btnDEL.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.btnDEL.AppearanceFocused.Options.UseBackColor = true;
            this.btnDEL.AutoHeight = false;
            this.btnDEL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            serializableAppearanceObject5.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject5.BorderColor = System.Drawing.Color.Red;
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseBorderColor = true;
            this.btnDEL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "حذف الفاتورة", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnDEL.Name = "btnDEL";
            this.btnDEL.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDEL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDEL_ButtonClick);
            // 
            // colPRINT
            // 
            this.colPRINT.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPRINT.AppearanceCell.BorderColor = System.Drawing.Color.Red;
            this.colPRINT.AppearanceCell.Options.UseBackColor = true;
            this.colPRINT.AppearanceCell.Options.UseBorderColor = true;
            this.colPRINT.AppearanceCell.Options.UseTextOptions = true;
            this.colPRINT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPRINT.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPRINT.ColumnEdit = this.btnPRINT;
            this.colPRINT.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colPRINT.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colPRINT.ImageOptions.SvgImage")));
            this.colPRINT.MaxWidth = 60;
            this.colPRINT.MinWidth = 60;
            this.colPRINT.Name = "colPRINT";
            this.colPRINT.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPRINT.OptionsColumn.AllowIncrementalSearch = false;
            this.colPRINT.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPRINT.OptionsColumn.AllowMove = false;
            this.colPRINT.OptionsColumn.AllowShowHide = false;
            this.colPRINT.OptionsColumn.AllowSize = false;
            this.colPRINT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPRINT.OptionsColumn.FixedWidth = true;
            this.colPRINT.OptionsColumn.ShowCaption = false;
            this.colPRINT.OptionsColumn.ShowInCustomizationForm = false;
            this.colPRINT.OptionsColumn.ShowInExpressionEditor = false;
            this.colPRINT.OptionsColumn.TabStop = false;
            this.colPRINT.OptionsFilter.AllowAutoFilter = false;
            this.colPRINT.OptionsFilter.AllowFilter = false;
            this.colPRINT.ToolTip = "طباعة الفاتورة";
            this.colPRINT.Visible = true;
            this.colPRINT.VisibleIndex = 12;
            this.colPRINT.Width = 60;
            // 
            // btnPRINT
            // 
            this.btnPRINT.Appearance.BackColor = System.Drawing.Color.White;
            this.btnPRINT.Appearance.Options.UseBackColor = true;
            this.btnPRINT.AppearanceFocused.BackColor = System.Drawing.Color.White;
            this.btnPRINT.AppearanceFocused.Options.UseBackColor = true;
            this.btnPRINT.AutoHeight = false;
            editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
            serializableAppearanceObject9.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject9.BorderColor = System.Drawing.Color.Red;
            serializableAppearanceObject9.Options.UseBackColor = true;
            serializableAppearanceObject9.Options.UseBorderColor = true;
            this.btnPRINT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "طباعة الفاتورة", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnPRINT.Name = "btnPRINT";
            this.btnPRINT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnPRINT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPRINT_ButtonClick);
            // 
            // toolbarFormControl1
            // 
            this.toolbarFormControl1.Location = new System.Drawing.Point(0, 0);
            this.toolbarFormControl1.Name = "toolbarFormControl1";
            this.toolbarFormControl1.Size = new System.Drawing.Size(1756, 0);
            this.toolbarFormControl1.TabIndex = 7;
            this.toolbarFormControl1.TabStop = false;
            // 
            // frmSaleReportslayoutControl1ConvertedLayout
            // 
            this.frmSaleReportslayoutControl1ConvertedLayout.Controls.Add(this.panelControl1);
            this.frmSaleReportslayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmSaleReportslayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.frmSaleReportslayoutControl1ConvertedLayout.Name = "frmSaleReportslayoutControl1ConvertedLayout";
            this.frmSaleReportslayoutControl1ConvertedLayout.OptionsView.RightToLeftMirroringApplied = true;
            this.frmSaleReportslayoutControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.frmSaleReportslayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1756, 706);
            this.frmSaleReportslayoutControl1ConvertedLayout.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.DGV);
            this.panelControl1.Controls.Add(this.grdPnl_frmName);
            this.panelControl1.Location = new System.Drawing.Point(14, 14);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1728, 678);
            this.panelControl1.TabIndex = 4;
            // 
            // grdPnl_frmName
            // 
            this.grdPnl_frmName.Angle = 60F;
            this.grdPnl_frmName.BackColor = System.Drawing.Color.SteelBlue;
            this.grdPnl_frmName.BottomColor = System.Drawing.Color.Navy;
            this.grdPnl_frmName.Controls.Add(this.grp_ProdSearch);
            this.grdPnl_frmName.Controls.Add(this.grp_dt);
            this.grdPnl_frmName.Controls.Add(this.grp_USR);
            this.grdPnl_frmName.Controls.Add(this.lblfrmName);
            this.grdPnl_frmName.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdPnl_frmName.Location = new System.Drawing.Point(2, 2);
            this.grdPnl_frmName.Name = "grdPnl_frmName";
            this.grdPnl_frmName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdPnl_frmName.Size = new System.Drawing.Size(1724, 134);
            this.grdPnl_frmName.TabIndex = 4;
            this.grdPnl_frmName.TopColor = System.Drawing.Color.LightGreen;
            // 
            // grp_ProdSearch
            // 
            this.grp_ProdSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.grp_ProdSearch.Appearance.Options.UseBackColor = true;
            this.grp_ProdSearch.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_ProdSearch.AppearanceCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.grp_ProdSearch.AppearanceCaption.Options.UseFont = true;
            this.grp_ProdSearch.AppearanceCaption.Options.UseForeColor = true;
            this.grp_ProdSearch.AppearanceCaption.Options.UseTextOptions = true;
            this.grp_ProdSearch.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grp_ProdSearch.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grp_ProdSearch.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grp_ProdSearch.CaptionImageOptions.SvgImage")));
            this.grp_ProdSearch.Controls.Add(this.tglSearch);
            this.grp_ProdSearch.Controls.Add(this.sl_Product);
            this.grp_ProdSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_ProdSearch.Location = new System.Drawing.Point(821, 0);
            this.grp_ProdSearch.Name = "grp_ProdSearch";
            this.grp_ProdSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grp_ProdSearch.Size = new System.Drawing.Size(295, 134);
            this.grp_ProdSearch.TabIndex = 104;
            this.grp_ProdSearch.Text = "البحث بالصنف";
            // 
            // tglSearch
            // 
            this.tglSearch.Location = new System.Drawing.Point(133, 48);
            this.tglSearch.Name = "tglSearch";
            this.tglSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tglSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.tglSearch.Properties.Appearance.Options.UseFont = true;
            this.tglSearch.Properties.Appearance.Options.UseForeColor = true;
            this.tglSearch.Properties.OffText = "تفعيل";
            this.tglSearch.Properties.OnText = "الغاء";
            this.tglSearch.Size = new System.Drawing.Size(157, 24);
            this.tglSearch.TabIndex = 0;
            this.tglSearch.Toggled += new System.EventHandler(this.tglSearch_Toggled);
            // 
            // sl_Product
            // 
            this.sl_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sl_Product.Location = new System.Drawing.Point(5, 88);
            this.sl_Product.Name = "sl_Product";
            this.sl_Product.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sl_Product.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sl_Product.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.sl_Product.Properties.Appearance.Options.UseFont = true;
            this.sl_Product.Properties.Appearance.Options.UseForeColor = true;
            this.sl_Product.Properties.AutoHeight = false;
            this.sl_Product.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            serializableAppearanceObject13.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject13.Options.UseFont = true;
            serializableAppearanceObject14.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject14.Options.UseFont = true;
            serializableAppearanceObject17.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            serializableAppearanceObject17.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject17.FontStyleDelta = System.Drawing.FontStyle.Bold;
            serializableAppearanceObject17.Options.UseBackColor = true;
            serializableAppearanceObject17.Options.UseFont = true;
            this.sl_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "بحث", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 2, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Enter)), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "اضافة", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sl_Product.Properties.PopupFormSize = new System.Drawing.Size(1300, 500);
            this.sl_Product.Properties.PopupView = this.searchLookUpEdit1View;
            this.sl_Product.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sl_Product.Size = new System.Drawing.Size(284, 35);
            this.sl_Product.TabIndex = 103;
            this.sl_Product.Visible = false;
            this.sl_Product.EditValueChanged += new System.EventHandler(this.sl_Product_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.searchLookUpEdit1View.Appearance.DetailTip.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.searchLookUpEdit1View.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchLookUpEdit1View.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.searchLookUpEdit1View.Appearance.GroupRow.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchLookUpEdit1View.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.Preview.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Preview.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.searchLookUpEdit1View.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.searchLookUpEdit1View.Appearance.SelectedRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.ColumnPanelRowHeight = 2;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Prod_ID,
            this.Prod_Barcode,
            this.Prod_Ref,
            this.Prod_Name,
            this.Prod_Qty,
            this.Sale_UnitName,
            this.Buy_Price,
            this.Sale_PriceByTax,
            this.SaleGomla_Price});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.AllowIncrementalSearch = true;
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsCustomization.AllowRowSizing = true;
            this.searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 850;
            this.searchLookUpEdit1View.OptionsFind.AlwaysVisible = true;
            this.searchLookUpEdit1View.OptionsPrint.PrintFilterInfo = true;
            this.searchLookUpEdit1View.OptionsPrint.PrintFooter = false;
            this.searchLookUpEdit1View.OptionsPrint.PrintSelectedRowsOnly = true;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.RowAutoHeight = true;
            this.searchLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // Prod_ID
            // 
            this.Prod_ID.AppearanceCell.Options.UseTextOptions = true;
            this.Prod_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Prod_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Prod_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.Prod_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Prod_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_ID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Prod_ID.Caption = "كود الصنف";
            this.Prod_ID.FieldName = "Prod_ID";
            this.Prod_ID.Name = "Prod_ID";
            this.Prod_ID.OptionsColumn.AllowEdit = false;
            this.Prod_ID.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.Prod_ID.Visible = true;
            this.Prod_ID.VisibleIndex = 0;
            // 
            // Prod_Barcode
            // 
            this.Prod_Barcode.Caption = "باركود";
            this.Prod_Barcode.FieldName = "Prod_Barcode";
            this.Prod_Barcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Prod_Barcode.ImageOptions.SvgImage")));
            this.Prod_Barcode.Name = "Prod_Barcode";
            this.Prod_Barcode.OptionsColumn.AllowEdit = false;
            this.Prod_Barcode.OptionsColumn.AllowShowHide = false;
            this.Prod_Barcode.Visible = true;
            this.Prod_Barcode.VisibleIndex = 3;
            this.Prod_Barcode.Width = 221;
            // 
            // Prod_Ref
            // 
            this.Prod_Ref.Caption = "المرجع";
            this.Prod_Ref.FieldName = "Prod_Ref";
            this.Prod_Ref.Name = "Prod_Ref";
            this.Prod_Ref.OptionsColumn.AllowEdit = false;
            this.Prod_Ref.OptionsColumn.AllowShowHide = false;
            this.Prod_Ref.Visible = true;
            this.Prod_Ref.VisibleIndex = 2;
            this.Prod_Ref.Width = 136;
            // 
            // Prod_Name
            // 
            this.Prod_Name.Caption = "اسم الصنف";
            this.Prod_Name.FieldName = "Prod_Name";
            this.Prod_Name.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Prod_Name.ImageOptions.SvgImage")));
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.OptionsColumn.AllowEdit = false;
            this.Prod_Name.OptionsColumn.AllowShowHide = false;
            this.Prod_Name.Visible = true;
            this.Prod_Name.VisibleIndex = 1;
            this.Prod_Name.Width = 478;
            // 
            // Prod_Qty
            // 
            this.Prod_Qty.Caption = "الكمية";
            this.Prod_Qty.FieldName = "Prod_Qty";
            this.Prod_Qty.Name = "Prod_Qty";
            this.Prod_Qty.OptionsColumn.AllowEdit = false;
            this.Prod_Qty.OptionsColumn.AllowShowHide = false;
            this.Prod_Qty.Visible = true;
            this.Prod_Qty.VisibleIndex = 4;
            this.Prod_Qty.Width = 111;
            // 
            // Sale_UnitName
            // 
            this.Sale_UnitName.Caption = "الوحدة";
            this.Sale_UnitName.FieldName = "Unit_Name";
            this.Sale_UnitName.Name = "Sale_UnitName";
            this.Sale_UnitName.OptionsColumn.AllowEdit = false;
            this.Sale_UnitName.Visible = true;
            this.Sale_UnitName.VisibleIndex = 5;
            this.Sale_UnitName.Width = 159;
            // 
            // Buy_Price
            // 
            this.Buy_Price.Caption = "سعر الشراء";
            this.Buy_Price.DisplayFormat.FormatString = "n";
            this.Buy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Buy_Price.FieldName = "Buy_Price";
            this.Buy_Price.Name = "Buy_Price";
            this.Buy_Price.OptionsColumn.AllowEdit = false;
            this.Buy_Price.Width = 164;
            // 
            // Sale_PriceByTax
            // 
            this.Sale_PriceByTax.Caption = "سعر البيع";
            this.Sale_PriceByTax.DisplayFormat.FormatString = "n";
            this.Sale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Sale_PriceByTax.FieldName = "Sale_PriceByTax";
            this.Sale_PriceByTax.Name = "Sale_PriceByTax";
            this.Sale_PriceByTax.OptionsColumn.AllowEdit = false;
            this.Sale_PriceByTax.OptionsColumn.AllowShowHide = false;
            this.Sale_PriceByTax.Visible = true;
            this.Sale_PriceByTax.VisibleIndex = 6;
            this.Sale_PriceByTax.Width = 188;
            // 
            // SaleGomla_Price
            // 
            this.SaleGomla_Price.Caption = "سعر الجملة";
            this.SaleGomla_Price.DisplayFormat.FormatString = "n";
            this.SaleGomla_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SaleGomla_Price.FieldName = "SaleGomla_Price";
            this.SaleGomla_Price.Name = "SaleGomla_Price";
            this.SaleGomla_Price.OptionsColumn.AllowEdit = false;
            this.SaleGomla_Price.Visible = true;
            this.SaleGomla_Price.VisibleIndex = 7;
            this.SaleGomla_Price.Width = 199;
            // 
            // grp_dt
            // 
            this.grp_dt.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_dt.AppearanceCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.grp_dt.AppearanceCaption.Options.UseFont = true;
            this.grp_dt.AppearanceCaption.Options.UseForeColor = true;
            this.grp_dt.AppearanceCaption.Options.UseTextOptions = true;
            this.grp_dt.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grp_dt.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grp_dt.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grp_dt.CaptionImageOptions.SvgImage")));
            this.grp_dt.Controls.Add(this.btn_Search);
            this.grp_dt.Controls.Add(this.dt_TO);
            this.grp_dt.Controls.Add(this.dt_FROM);
            this.grp_dt.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_dt.Location = new System.Drawing.Point(1116, 0);
            this.grp_dt.Name = "grp_dt";
            this.grp_dt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grp_dt.Size = new System.Drawing.Size(337, 134);
            this.grp_dt.TabIndex = 1;
            this.grp_dt.Text = "التاريخ";
            // 
            // btn_Search
            // 
            this.btn_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Search.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_Search.Appearance.Options.UseFont = true;
            this.btn_Search.Appearance.Options.UseTextOptions = true;
            this.btn_Search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Search.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Search.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_Search.AppearanceHovered.ForeColor = System.Drawing.Color.Blue;
            this.btn_Search.AppearanceHovered.Options.UseFont = true;
            this.btn_Search.AppearanceHovered.Options.UseForeColor = true;
            this.btn_Search.AppearanceHovered.Options.UseTextOptions = true;
            this.btn_Search.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Search.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Search.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_Search.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.AppearancePressed.Options.UseFont = true;
            this.btn_Search.AppearancePressed.Options.UseForeColor = true;
            this.btn_Search.AppearancePressed.Options.UseTextOptions = true;
            this.btn_Search.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Search.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Search.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Search.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_Search.ImageOptions.SvgImage")));
            this.btn_Search.Location = new System.Drawing.Point(7, 45);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(94, 81);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "بحث";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // dt_TO
            // 
            this.dt_TO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_TO.EditValue = null;
            this.dt_TO.Location = new System.Drawing.Point(107, 89);
            this.dt_TO.Name = "dt_TO";
            this.dt_TO.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_TO.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dt_TO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dt_TO.Properties.Appearance.Options.UseFont = true;
            this.dt_TO.Properties.Appearance.Options.UseForeColor = true;
            this.dt_TO.Properties.Appearance.Options.UseTextOptions = true;
            this.dt_TO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dt_TO.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dt_TO.Properties.AutoHeight = false;
            this.dt_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_TO.Properties.MaskSettings.Set("mask", "d");
            this.dt_TO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_TO.Size = new System.Drawing.Size(224, 37);
            this.dt_TO.TabIndex = 1;
            // 
            // dt_FROM
            // 
            this.dt_FROM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_FROM.EditValue = null;
            this.dt_FROM.Location = new System.Drawing.Point(107, 44);
            this.dt_FROM.Name = "dt_FROM";
            this.dt_FROM.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_FROM.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dt_FROM.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dt_FROM.Properties.Appearance.Options.UseFont = true;
            this.dt_FROM.Properties.Appearance.Options.UseForeColor = true;
            this.dt_FROM.Properties.Appearance.Options.UseTextOptions = true;
            this.dt_FROM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dt_FROM.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dt_FROM.Properties.AutoHeight = false;
            this.dt_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_FROM.Properties.MaskSettings.Set("mask", "d");
            this.dt_FROM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_FROM.Size = new System.Drawing.Size(224, 32);
            this.dt_FROM.TabIndex = 0;
            // 
            // grp_USR
            // 
            this.grp_USR.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_USR.AppearanceCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.grp_USR.AppearanceCaption.Options.UseFont = true;
            this.grp_USR.AppearanceCaption.Options.UseForeColor = true;
            this.grp_USR.AppearanceCaption.Options.UseTextOptions = true;
            this.grp_USR.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grp_USR.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grp_USR.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grp_USR.CaptionImageOptions.SvgImage")));
            this.grp_USR.Controls.Add(this.cbx_USR);
            this.grp_USR.Controls.Add(this.tgl_USR);
            this.grp_USR.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_USR.Location = new System.Drawing.Point(1453, 0);
            this.grp_USR.Name = "grp_USR";
            this.grp_USR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grp_USR.Size = new System.Drawing.Size(271, 134);
            this.grp_USR.TabIndex = 0;
            this.grp_USR.Text = "المستخدم";
            // 
            // cbx_USR
            // 
            this.cbx_USR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_USR.Location = new System.Drawing.Point(9, 90);
            this.cbx_USR.Name = "cbx_USR";
            this.cbx_USR.Properties.AutoHeight = false;
            this.cbx_USR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_USR.Properties.PopupView = this.SL_USR;
            this.cbx_USR.Size = new System.Drawing.Size(257, 35);
            this.cbx_USR.TabIndex = 1;
            this.cbx_USR.Visible = false;
            this.cbx_USR.EditValueChanged += new System.EventHandler(this.cbx_USR_EditValueChanged);
            // 
            // SL_USR
            // 
            this.SL_USR.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.SL_USR.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_USR.Appearance.FocusedRow.Options.UseBackColor = true;
            this.SL_USR.Appearance.FocusedRow.Options.UseFont = true;
            this.SL_USR.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_USR.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.SL_USR.Appearance.HeaderPanel.Options.UseFont = true;
            this.SL_USR.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.SL_USR.Appearance.SelectedRow.BackColor = System.Drawing.Color.Black;
            this.SL_USR.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_USR.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Gold;
            this.SL_USR.Appearance.SelectedRow.Options.UseBackColor = true;
            this.SL_USR.Appearance.SelectedRow.Options.UseFont = true;
            this.SL_USR.Appearance.SelectedRow.Options.UseForeColor = true;
            this.SL_USR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.User_Named});
            this.SL_USR.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.SL_USR.Name = "SL_USR";
            this.SL_USR.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SL_USR.OptionsView.ShowGroupPanel = false;
            // 
            // User_Named
            // 
            this.User_Named.Caption = "اسم المستخدم";
            this.User_Named.FieldName = "User_Named";
            this.User_Named.Name = "User_Named";
            this.User_Named.OptionsColumn.ReadOnly = true;
            this.User_Named.Visible = true;
            this.User_Named.VisibleIndex = 0;
            // 
            // tgl_USR
            // 
            this.tgl_USR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tgl_USR.Location = new System.Drawing.Point(89, 48);
            this.tgl_USR.Name = "tgl_USR";
            this.tgl_USR.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgl_USR.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.tgl_USR.Properties.Appearance.Options.UseFont = true;
            this.tgl_USR.Properties.Appearance.Options.UseForeColor = true;
            this.tgl_USR.Properties.OffText = "الكل";
            this.tgl_USR.Properties.OnText = "المستخدم";
            this.tgl_USR.Size = new System.Drawing.Size(177, 24);
            this.tgl_USR.TabIndex = 0;
            this.tgl_USR.Toggled += new System.EventHandler(this.tgl_USR_Toggled);
            // 
            // lblfrmName
            // 
            this.lblfrmName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 28.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfrmName.Appearance.ForeColor = System.Drawing.Color.Cornsilk;
            this.lblfrmName.Appearance.Options.UseFont = true;
            this.lblfrmName.Appearance.Options.UseForeColor = true;
            this.lblfrmName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblfrmName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblfrmName.Location = new System.Drawing.Point(0, 0);
            this.lblfrmName.Name = "lblfrmName";
            this.lblfrmName.Size = new System.Drawing.Size(1724, 134);
            this.lblfrmName.TabIndex = 0;
            this.lblfrmName.Text = "تفاصيل المبيعات";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1756, 706);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(96, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1732, 682);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextVisible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "edit_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "printer_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "delete_32x32.png");
            // 
            // frmSaleReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1756, 706);
            this.Controls.Add(this.toolbarFormControl1);
            this.Controls.Add(this.frmSaleReportslayoutControl1ConvertedLayout);
            this.MinimumSize = new System.Drawing.Size(1605, 746);
            this.Name = "frmSaleReports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تفاصيل المبيعات";
            this.Load += new System.EventHandler(this.frmSaleReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRD_SUB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSSLINVREPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_MAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPRINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmSaleReportslayoutControl1ConvertedLayout)).EndInit();
            this.frmSaleReportslayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.grdPnl_frmName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grp_ProdSearch)).EndInit();
            this.grp_ProdSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tglSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_dt)).EndInit();
            this.grp_dt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_USR)).EndInit();
            this.grp_USR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbx_USR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_USR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_USR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.ToolbarForm.ToolbarFormControl toolbarFormControl1;
        private DevExpress.XtraLayout.LayoutControl frmSaleReportslayoutControl1ConvertedLayout;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl grp_dt;
        private DevExpress.XtraEditors.DateEdit dt_TO;
        private DevExpress.XtraEditors.DateEdit dt_FROM;
        private DevExpress.XtraEditors.GroupControl grp_USR;
        private DevExpress.XtraEditors.SearchLookUpEdit cbx_USR;
        private DevExpress.XtraGrid.Views.Grid.GridView SL_USR;
        private DevExpress.XtraEditors.ToggleSwitch tgl_USR;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraGrid.Columns.GridColumn User_Named;
        private DevExpress.XtraGrid.GridControl DGV;
        private DevExpress.XtraGrid.Views.Grid.GridView GRD_MAIN;
        private DevExpress.XtraGrid.Columns.GridColumn colOID;
        private DevExpress.XtraGrid.Columns.GridColumn colODATE;
        private DevExpress.XtraGrid.Columns.GridColumn colOTIME;
        private DevExpress.XtraGrid.Columns.GridColumn colCUS;
        private DevExpress.XtraGrid.Columns.GridColumn colBILLTOTAL;
        private DevExpress.XtraGrid.Columns.GridColumn colMADFO3;
        private DevExpress.XtraGrid.Columns.GridColumn colBAQY;
        private DevExpress.XtraGrid.Views.Grid.GridView GRD_SUB;
        private DevExpress.XtraGrid.Columns.GridColumn LineNum;
        private DevExpress.XtraGrid.Columns.GridColumn ProdID;
        private DevExpress.XtraGrid.Columns.GridColumn Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn ProdName;
        private DevExpress.XtraGrid.Columns.GridColumn ProdUnit;
        private DevExpress.XtraGrid.Columns.GridColumn Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn USR;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTime;
        private DevExpress.XtraGrid.Columns.GridColumn OID;
        private System.Windows.Forms.BindingSource cLSSLINVREPBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn ColSaleType;
        private DevExpress.XtraGrid.Columns.GridColumn colDEL;
        private DevExpress.XtraGrid.Columns.GridColumn colPRINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDEL;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPRINT;
        private DevExpress.XtraGrid.Columns.GridColumn colEDT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEDIT;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DrataLio.CLS.GradientPanel grdPnl_frmName;
        private DevExpress.XtraEditors.LabelControl lblfrmName;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.SearchLookUpEdit sl_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn Buy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_PriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn SaleGomla_Price;
        private DevExpress.XtraEditors.GroupControl grp_ProdSearch;
        private DevExpress.XtraEditors.ToggleSwitch tglSearch;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
    }
}
