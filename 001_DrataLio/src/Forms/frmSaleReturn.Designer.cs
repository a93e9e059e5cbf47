namespace DrataLio.Forms
{
    partial class frmSaleReturn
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleReturn));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.DGV_Returns = new DevExpress.XtraGrid.GridControl();
            this.cLSGVRETURNBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Ret_Grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.P_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_UNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_PRICE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_Tot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.R_CurrID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_CurrFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_QTYM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.R_TAX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbPurchase = new System.Windows.Forms.RadioButton();
            this.rbSale = new System.Windows.Forms.RadioButton();
            this.nud_ReturnQty = new System.Windows.Forms.NumericUpDown();
            this.DGV = new DevExpress.XtraGrid.GridControl();
            this.Inv_Grid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_PriceWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tax_Value = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BillTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Madfo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Baqy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Curr_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Curr_Factor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SLE_INV = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SaleOrder_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sale_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BillTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SLE_Cus = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Cust_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cust_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cust_Address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_ProdID = new DevExpress.XtraEditors.TextEdit();
            this.txt_Price = new DevExpress.XtraEditors.TextEdit();
            this.txt_TotValue = new DevExpress.XtraEditors.TextEdit();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
            this.txtUnit_Name = new DevExpress.XtraEditors.TextEdit();
            this.txtProd_Name = new DevExpress.XtraEditors.TextEdit();
            this.txtQTY_M = new DevExpress.XtraEditors.TextEdit();
            this.txtRET_QTY = new DevExpress.XtraEditors.TextEdit();
            this.txtTax = new DevExpress.XtraEditors.TextEdit();
            this.txtSale_Price = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtBillTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtMadfo3 = new DevExpress.XtraEditors.TextEdit();
            this.txtBaqy = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrFactor = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrID = new DevExpress.XtraEditors.TextEdit();
            this.txt_SmallUnit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LCI_CUS = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_INV = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.GRP_INV_DETAILS = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LCI_QTY_IN_MAIN = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_RET_QTY = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_TAX = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_Sale_Price = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_BillTotal = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_Baqy = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_Total = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_CurrFactor = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_SmallUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_ProdID = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_Price = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_Madfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_CurrID = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_Unit = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_TOT = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lbl_Title = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LCI_GRID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LCI_ReturnQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Returns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSGVRETURNBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ret_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ReturnQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Inv_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLE_INV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLE_Cus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProdID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProd_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTY_M.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRET_QTY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSale_Price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMadfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaqy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SmallUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CUS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_INV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRP_INV_DETAILS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_QTY_IN_MAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_RET_QTY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_TAX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Sale_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BillTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Baqy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CurrFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_SmallUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_ProdID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Price)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Madfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CurrID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_TOT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_ReturnQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.layoutControl2);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1420, 726);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.DGV_Returns);
            this.layoutControl2.Controls.Add(this.rbPurchase);
            this.layoutControl2.Controls.Add(this.rbSale);
            this.layoutControl2.Controls.Add(this.nud_ReturnQty);
            this.layoutControl2.Controls.Add(this.DGV);
            this.layoutControl2.Controls.Add(this.SLE_INV);
            this.layoutControl2.Controls.Add(this.SLE_Cus);
            this.layoutControl2.Controls.Add(this.txt_ProdID);
            this.layoutControl2.Controls.Add(this.txt_Price);
            this.layoutControl2.Controls.Add(this.txt_TotValue);
            this.layoutControl2.Controls.Add(this.btn_Add);
            this.layoutControl2.Controls.Add(this.btn_Save);
            this.layoutControl2.Controls.Add(this.txtUnit_Name);
            this.layoutControl2.Controls.Add(this.txtProd_Name);
            this.layoutControl2.Controls.Add(this.txtQTY_M);
            this.layoutControl2.Controls.Add(this.txtRET_QTY);
            this.layoutControl2.Controls.Add(this.txtTax);
            this.layoutControl2.Controls.Add(this.txtSale_Price);
            this.layoutControl2.Controls.Add(this.txtTotal);
            this.layoutControl2.Controls.Add(this.txtBillTotal);
            this.layoutControl2.Controls.Add(this.txtMadfo3);
            this.layoutControl2.Controls.Add(this.txtBaqy);
            this.layoutControl2.Controls.Add(this.txtCurrFactor);
            this.layoutControl2.Controls.Add(this.txtCurrID);
            this.layoutControl2.Controls.Add(this.txt_SmallUnit);
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(370, 146, 972, 498);
            this.layoutControl2.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1414, 720);
            this.layoutControl2.TabIndex = 7;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // DGV_Returns
            // 
            this.DGV_Returns.DataSource = this.cLSGVRETURNBindingSource;
            this.DGV_Returns.Location = new System.Drawing.Point(12, 385);
            this.DGV_Returns.MainView = this.Ret_Grid;
            this.DGV_Returns.Name = "DGV_Returns";
            this.DGV_Returns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnDelRow});
            this.DGV_Returns.Size = new System.Drawing.Size(1070, 321);
            this.DGV_Returns.TabIndex = 27;
            this.DGV_Returns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Ret_Grid});
            // 
            // cLSGVRETURNBindingSource
            // 
            this.cLSGVRETURNBindingSource.DataSource = typeof(DrataLio.CLS.CLS_GVRETURN);
            // 
            // Ret_Grid
            // 
            this.Ret_Grid.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.Ret_Grid.Appearance.DetailTip.Options.UseFont = true;
            this.Ret_Grid.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Ret_Grid.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Ret_Grid.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.Ret_Grid.Appearance.FocusedRow.Options.UseBackColor = true;
            this.Ret_Grid.Appearance.FocusedRow.Options.UseFont = true;
            this.Ret_Grid.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.Ret_Grid.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ret_Grid.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ret_Grid.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Ret_Grid.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Ret_Grid.Appearance.FooterPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Ret_Grid.Appearance.FooterPanel.Options.UseFont = true;
            this.Ret_Grid.Appearance.FooterPanel.Options.UseForeColor = true;
            this.Ret_Grid.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.Ret_Grid.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ret_Grid.Appearance.FooterPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ret_Grid.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Ret_Grid.Appearance.GroupButton.Options.UseFont = true;
            this.Ret_Grid.Appearance.GroupButton.Options.UseTextOptions = true;
            this.Ret_Grid.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ret_Grid.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ret_Grid.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.Ret_Grid.Appearance.GroupPanel.Options.UseFont = true;
            this.Ret_Grid.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.Ret_Grid.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ret_Grid.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ret_Grid.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Ret_Grid.Appearance.GroupRow.Options.UseFont = true;
            this.Ret_Grid.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.Ret_Grid.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.Ret_Grid.Appearance.HeaderPanel.Options.UseFont = true;
            this.Ret_Grid.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.Ret_Grid.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.Ret_Grid.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ret_Grid.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ret_Grid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Ret_Grid.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Ret_Grid.Appearance.Preview.Options.UseFont = true;
            this.Ret_Grid.Appearance.Preview.Options.UseTextOptions = true;
            this.Ret_Grid.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ret_Grid.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ret_Grid.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Ret_Grid.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Ret_Grid.Appearance.Row.Options.UseFont = true;
            this.Ret_Grid.Appearance.Row.Options.UseTextOptions = true;
            this.Ret_Grid.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ret_Grid.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ret_Grid.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Ret_Grid.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Ret_Grid.Appearance.SelectedRow.Options.UseBackColor = true;
            this.Ret_Grid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PID,
            this.P_NAME,
            this.R_UNIT,
            this.R_QTY,
            this.R_PRICE,
            this.R_Tot,
            this.colDelete,
            this.R_CurrID,
            this.R_CurrFactor,
            this.R_QTYM,
            this.R_TAX});
            this.Ret_Grid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Ret_Grid.GridControl = this.DGV_Returns;
            this.Ret_Grid.Name = "Ret_Grid";
            this.Ret_Grid.OptionsView.ShowFooter = true;
            this.Ret_Grid.OptionsView.ShowGroupPanel = false;
            this.Ret_Grid.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Ret_Grid_PopupMenuShowing);
            this.Ret_Grid.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.Ret_Grid_ValidateRow);
            // 
            // PID
            // 
            this.PID.Caption = "ID";
            this.PID.FieldName = "PID";
            this.PID.MinWidth = 25;
            this.PID.Name = "PID";
            this.PID.OptionsColumn.ReadOnly = true;
            this.PID.Visible = true;
            this.PID.VisibleIndex = 0;
            this.PID.Width = 110;
            // 
            // P_NAME
            // 
            this.P_NAME.Caption = "NAME";
            this.P_NAME.FieldName = "P_NAME";
            this.P_NAME.MinWidth = 25;
            this.P_NAME.Name = "P_NAME";
            this.P_NAME.OptionsColumn.ReadOnly = true;
            this.P_NAME.Visible = true;
            this.P_NAME.VisibleIndex = 1;
            this.P_NAME.Width = 413;
            // 
            // R_UNIT
            // 
            this.R_UNIT.Caption = "UNIT";
            this.R_UNIT.FieldName = "R_UNIT";
            this.R_UNIT.MinWidth = 25;
            this.R_UNIT.Name = "R_UNIT";
            this.R_UNIT.OptionsColumn.ReadOnly = true;
            this.R_UNIT.Visible = true;
            this.R_UNIT.VisibleIndex = 2;
            this.R_UNIT.Width = 120;
            // 
            // R_QTY
            // 
            this.R_QTY.Caption = "QTY";
            this.R_QTY.FieldName = "R_QTY";
            this.R_QTY.MinWidth = 25;
            this.R_QTY.Name = "R_QTY";
            this.R_QTY.OptionsColumn.ReadOnly = true;
            this.R_QTY.Visible = true;
            this.R_QTY.VisibleIndex = 3;
            this.R_QTY.Width = 91;
            // 
            // R_PRICE
            // 
            this.R_PRICE.Caption = "PRICE";
            this.R_PRICE.FieldName = "R_PRICE";
            this.R_PRICE.MinWidth = 25;
            this.R_PRICE.Name = "R_PRICE";
            this.R_PRICE.OptionsColumn.ReadOnly = true;
            this.R_PRICE.Visible = true;
            this.R_PRICE.VisibleIndex = 4;
            this.R_PRICE.Width = 191;
            // 
            // R_Tot
            // 
            this.R_Tot.Caption = "Total";
            this.R_Tot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.R_Tot.FieldName = "R_Tot";
            this.R_Tot.MinWidth = 25;
            this.R_Tot.Name = "R_Tot";
            this.R_Tot.Visible = true;
            this.R_Tot.VisibleIndex = 5;
            this.R_Tot.Width = 243;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "DEL";
            this.colDelete.ColumnEdit = this.btnDelRow;
            this.colDelete.MinWidth = 25;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 6;
            this.colDelete.Width = 88;
            // 
            // btnDelRow
            // 
            this.btnDelRow.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.btnDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelRow_ButtonClick);
            // 
            // R_CurrID
            // 
            this.R_CurrID.Caption = "R_CurrID";
            this.R_CurrID.FieldName = "R_CurrID";
            this.R_CurrID.MinWidth = 25;
            this.R_CurrID.Name = "R_CurrID";
            this.R_CurrID.OptionsColumn.ReadOnly = true;
            this.R_CurrID.Width = 94;
            // 
            // R_CurrFactor
            // 
            this.R_CurrFactor.Caption = "R_CurrFactor";
            this.R_CurrFactor.FieldName = "R_CurrFactor";
            this.R_CurrFactor.MinWidth = 25;
            this.R_CurrFactor.Name = "R_CurrFactor";
            this.R_CurrFactor.Width = 94;
            // 
            // R_QTYM
            // 
            this.R_QTYM.Caption = "R_QTYM";
            this.R_QTYM.FieldName = "R_QTYM";
            this.R_QTYM.MinWidth = 25;
            this.R_QTYM.Name = "R_QTYM";
            this.R_QTYM.Width = 94;
            // 
            // R_TAX
            // 
            this.R_TAX.Caption = "R_TAX";
            this.R_TAX.FieldName = "R_TAX";
            this.R_TAX.MinWidth = 25;
            this.R_TAX.Name = "R_TAX";
            this.R_TAX.Width = 94;
            // 
            // rbPurchase
            // 
            this.rbPurchase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rbPurchase.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold);
            this.rbPurchase.Location = new System.Drawing.Point(1099, 12);
            this.rbPurchase.Name = "rbPurchase";
            this.rbPurchase.Size = new System.Drawing.Size(164, 31);
            this.rbPurchase.TabIndex = 29;
            this.rbPurchase.TabStop = true;
            this.rbPurchase.Text = "مشتريات";
            this.rbPurchase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPurchase.UseVisualStyleBackColor = false;
            this.rbPurchase.CheckedChanged += new System.EventHandler(this.rbPurchase_CheckedChanged);
            // 
            // rbSale
            // 
            this.rbSale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbSale.Checked = true;
            this.rbSale.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold);
            this.rbSale.Location = new System.Drawing.Point(1267, 12);
            this.rbSale.Name = "rbSale";
            this.rbSale.Size = new System.Drawing.Size(135, 31);
            this.rbSale.TabIndex = 28;
            this.rbSale.TabStop = true;
            this.rbSale.Text = "مبيعات";
            this.rbSale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSale.UseVisualStyleBackColor = false;
            this.rbSale.CheckedChanged += new System.EventHandler(this.rbSale_CheckedChanged);
            // 
            // nud_ReturnQty
            // 
            this.nud_ReturnQty.Enabled = false;
            this.nud_ReturnQty.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_ReturnQty.ForeColor = System.Drawing.Color.Red;
            this.nud_ReturnQty.Location = new System.Drawing.Point(1099, 498);
            this.nud_ReturnQty.Name = "nud_ReturnQty";
            this.nud_ReturnQty.Size = new System.Drawing.Size(143, 29);
            this.nud_ReturnQty.TabIndex = 10;
            this.nud_ReturnQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_ReturnQty.ValueChanged += new System.EventHandler(this.nud_ReturnQty_ValueChanged);
            // 
            // DGV
            // 
            this.DGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV.Location = new System.Drawing.Point(12, 62);
            this.DGV.MainView = this.Inv_Grid;
            this.DGV.Name = "DGV";
            this.DGV.Size = new System.Drawing.Size(1070, 267);
            this.DGV.TabIndex = 7;
            this.DGV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Inv_Grid});
            // 
            // Inv_Grid
            // 
            this.Inv_Grid.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.Inv_Grid.Appearance.DetailTip.Options.UseFont = true;
            this.Inv_Grid.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Inv_Grid.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Inv_Grid.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.Inv_Grid.Appearance.FocusedRow.Options.UseBackColor = true;
            this.Inv_Grid.Appearance.FocusedRow.Options.UseFont = true;
            this.Inv_Grid.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.Inv_Grid.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Inv_Grid.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Inv_Grid.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Inv_Grid.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Inv_Grid.Appearance.GroupButton.Options.UseFont = true;
            this.Inv_Grid.Appearance.GroupButton.Options.UseTextOptions = true;
            this.Inv_Grid.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Inv_Grid.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Inv_Grid.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.Inv_Grid.Appearance.GroupPanel.Options.UseFont = true;
            this.Inv_Grid.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.Inv_Grid.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Inv_Grid.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Inv_Grid.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.Inv_Grid.Appearance.GroupRow.Options.UseFont = true;
            this.Inv_Grid.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.Inv_Grid.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.Inv_Grid.Appearance.HeaderPanel.Options.UseFont = true;
            this.Inv_Grid.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.Inv_Grid.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.Inv_Grid.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Inv_Grid.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Inv_Grid.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Inv_Grid.Appearance.Preview.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.Inv_Grid.Appearance.Preview.Options.UseFont = true;
            this.Inv_Grid.Appearance.Preview.Options.UseTextOptions = true;
            this.Inv_Grid.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Inv_Grid.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Inv_Grid.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Inv_Grid.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.Inv_Grid.Appearance.Row.Options.UseFont = true;
            this.Inv_Grid.Appearance.Row.Options.UseTextOptions = true;
            this.Inv_Grid.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Inv_Grid.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Inv_Grid.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Inv_Grid.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Inv_Grid.Appearance.SelectedRow.Options.UseBackColor = true;
            this.Inv_Grid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Prod_ID,
            this.Prod_Barcode,
            this.Prod_Name,
            this.Unit_Name,
            this.Sale_Qty,
            this.Sale_PriceWithTax,
            this.Discount,
            this.Total,
            this.LineNum,
            this.Sale_Price,
            this.Tax_Value,
            this.BillTotal1,
            this.Madfo3,
            this.Baqy,
            this.Curr_ID,
            this.Curr_Factor});
            this.Inv_Grid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Inv_Grid.GridControl = this.DGV;
            this.Inv_Grid.Name = "Inv_Grid";
            this.Inv_Grid.OptionsBehavior.AllowIncrementalSearch = true;
            this.Inv_Grid.OptionsCustomization.AllowGroup = false;
            this.Inv_Grid.OptionsCustomization.AllowRowSizing = true;
            this.Inv_Grid.OptionsFind.AlwaysVisible = true;
            this.Inv_Grid.OptionsView.RowAutoHeight = true;
            this.Inv_Grid.OptionsView.ShowGroupPanel = false;
            this.Inv_Grid.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.Inv_Grid_RowClick);
            this.Inv_Grid.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.Inv_Grid_CustomDrawEmptyForeground);
            // 
            // Prod_ID
            // 
            this.Prod_ID.Caption = "ID";
            this.Prod_ID.FieldName = "Prod_ID";
            this.Prod_ID.MinWidth = 25;
            this.Prod_ID.Name = "Prod_ID";
            this.Prod_ID.OptionsColumn.AllowEdit = false;
            this.Prod_ID.OptionsColumn.AllowFocus = false;
            this.Prod_ID.Width = 94;
            // 
            // Prod_Barcode
            // 
            this.Prod_Barcode.Caption = "Barcode";
            this.Prod_Barcode.FieldName = "Prod_Barcode";
            this.Prod_Barcode.MinWidth = 25;
            this.Prod_Barcode.Name = "Prod_Barcode";
            this.Prod_Barcode.OptionsColumn.AllowEdit = false;
            this.Prod_Barcode.OptionsColumn.AllowFocus = false;
            this.Prod_Barcode.Visible = true;
            this.Prod_Barcode.VisibleIndex = 1;
            this.Prod_Barcode.Width = 158;
            // 
            // Prod_Name
            // 
            this.Prod_Name.Caption = "Prod Name";
            this.Prod_Name.FieldName = "Prod_Name";
            this.Prod_Name.MinWidth = 25;
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.OptionsColumn.AllowEdit = false;
            this.Prod_Name.OptionsColumn.AllowFocus = false;
            this.Prod_Name.Visible = true;
            this.Prod_Name.VisibleIndex = 2;
            this.Prod_Name.Width = 206;
            // 
            // Unit_Name
            // 
            this.Unit_Name.Caption = "Unit";
            this.Unit_Name.FieldName = "Unit_Name";
            this.Unit_Name.MinWidth = 25;
            this.Unit_Name.Name = "Unit_Name";
            this.Unit_Name.OptionsColumn.AllowEdit = false;
            this.Unit_Name.OptionsColumn.AllowFocus = false;
            this.Unit_Name.Visible = true;
            this.Unit_Name.VisibleIndex = 3;
            this.Unit_Name.Width = 78;
            // 
            // Sale_Qty
            // 
            this.Sale_Qty.Caption = "Qty";
            this.Sale_Qty.FieldName = "Sale_Qty";
            this.Sale_Qty.MinWidth = 25;
            this.Sale_Qty.Name = "Sale_Qty";
            this.Sale_Qty.OptionsColumn.AllowEdit = false;
            this.Sale_Qty.OptionsColumn.AllowFocus = false;
            this.Sale_Qty.Visible = true;
            this.Sale_Qty.VisibleIndex = 4;
            this.Sale_Qty.Width = 64;
            // 
            // Sale_PriceWithTax
            // 
            this.Sale_PriceWithTax.Caption = "Sale Price";
            this.Sale_PriceWithTax.FieldName = "Sale_PriceWithTax";
            this.Sale_PriceWithTax.MinWidth = 25;
            this.Sale_PriceWithTax.Name = "Sale_PriceWithTax";
            this.Sale_PriceWithTax.OptionsColumn.AllowEdit = false;
            this.Sale_PriceWithTax.OptionsColumn.AllowFocus = false;
            this.Sale_PriceWithTax.Visible = true;
            this.Sale_PriceWithTax.VisibleIndex = 5;
            this.Sale_PriceWithTax.Width = 150;
            // 
            // Discount
            // 
            this.Discount.Caption = "Discount";
            this.Discount.FieldName = "Discount";
            this.Discount.MinWidth = 25;
            this.Discount.Name = "Discount";
            this.Discount.OptionsColumn.AllowEdit = false;
            this.Discount.OptionsColumn.AllowFocus = false;
            this.Discount.Visible = true;
            this.Discount.VisibleIndex = 6;
            this.Discount.Width = 114;
            // 
            // Total
            // 
            this.Total.Caption = "Total";
            this.Total.FieldName = "Total";
            this.Total.MinWidth = 25;
            this.Total.Name = "Total";
            this.Total.OptionsColumn.AllowEdit = false;
            this.Total.OptionsColumn.AllowFocus = false;
            this.Total.Width = 208;
            // 
            // LineNum
            // 
            this.LineNum.Caption = "Num";
            this.LineNum.FieldName = "LineNum";
            this.LineNum.MinWidth = 25;
            this.LineNum.Name = "LineNum";
            this.LineNum.OptionsColumn.AllowEdit = false;
            this.LineNum.OptionsColumn.AllowFocus = false;
            this.LineNum.Visible = true;
            this.LineNum.VisibleIndex = 0;
            this.LineNum.Width = 53;
            // 
            // Sale_Price
            // 
            this.Sale_Price.Caption = "Price";
            this.Sale_Price.FieldName = "Sale_Price";
            this.Sale_Price.MinWidth = 25;
            this.Sale_Price.Name = "Sale_Price";
            this.Sale_Price.Width = 94;
            // 
            // Tax_Value
            // 
            this.Tax_Value.Caption = "Tax";
            this.Tax_Value.FieldName = "Tax_Value";
            this.Tax_Value.MinWidth = 25;
            this.Tax_Value.Name = "Tax_Value";
            this.Tax_Value.Width = 94;
            // 
            // BillTotal1
            // 
            this.BillTotal1.Caption = "BillTotal";
            this.BillTotal1.FieldName = "BillTotal";
            this.BillTotal1.MinWidth = 25;
            this.BillTotal1.Name = "BillTotal1";
            this.BillTotal1.Width = 94;
            // 
            // Madfo3
            // 
            this.Madfo3.Caption = "Madfo3";
            this.Madfo3.FieldName = "Madfo3";
            this.Madfo3.MinWidth = 25;
            this.Madfo3.Name = "Madfo3";
            this.Madfo3.Width = 94;
            // 
            // Baqy
            // 
            this.Baqy.Caption = "Baqy";
            this.Baqy.FieldName = "Baqy";
            this.Baqy.MinWidth = 25;
            this.Baqy.Name = "Baqy";
            this.Baqy.Width = 94;
            // 
            // Curr_ID
            // 
            this.Curr_ID.Caption = "Curr_ID";
            this.Curr_ID.FieldName = "Curr_ID";
            this.Curr_ID.MinWidth = 25;
            this.Curr_ID.Name = "Curr_ID";
            this.Curr_ID.Width = 94;
            // 
            // Curr_Factor
            // 
            this.Curr_Factor.Caption = "Curr_Factor";
            this.Curr_Factor.FieldName = "Curr_Factor";
            this.Curr_Factor.MinWidth = 25;
            this.Curr_Factor.Name = "Curr_Factor";
            this.Curr_Factor.Width = 94;
            // 
            // SLE_INV
            // 
            this.SLE_INV.Enabled = false;
            this.SLE_INV.Location = new System.Drawing.Point(1099, 85);
            this.SLE_INV.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.SLE_INV.Name = "SLE_INV";
            this.SLE_INV.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold);
            this.SLE_INV.Properties.Appearance.Options.UseFont = true;
            this.SLE_INV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SLE_INV.Properties.PopupView = this.searchLookUpEdit1View;
            this.SLE_INV.Size = new System.Drawing.Size(221, 24);
            this.SLE_INV.StyleController = this.layoutControl2;
            this.SLE_INV.TabIndex = 5;
            this.SLE_INV.EditValueChanged += new System.EventHandler(this.SLE_INV_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.searchLookUpEdit1View.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Red;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Red;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SaleOrder_ID,
            this.Sale_Date,
            this.TYPE,
            this.BillTotal});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // SaleOrder_ID
            // 
            this.SaleOrder_ID.Caption = "رقم الفاتورة";
            this.SaleOrder_ID.FieldName = "SaleOrder_ID";
            this.SaleOrder_ID.Name = "SaleOrder_ID";
            this.SaleOrder_ID.OptionsColumn.AllowEdit = false;
            this.SaleOrder_ID.Visible = true;
            this.SaleOrder_ID.VisibleIndex = 0;
            // 
            // Sale_Date
            // 
            this.Sale_Date.Caption = "تاريخ الفاتورة";
            this.Sale_Date.FieldName = "Sale_Date";
            this.Sale_Date.Name = "Sale_Date";
            this.Sale_Date.OptionsColumn.AllowEdit = false;
            this.Sale_Date.Visible = true;
            this.Sale_Date.VisibleIndex = 1;
            // 
            // TYPE
            // 
            this.TYPE.Caption = "نوع الفاتورة";
            this.TYPE.FieldName = "TYPE";
            this.TYPE.Name = "TYPE";
            this.TYPE.OptionsColumn.AllowEdit = false;
            this.TYPE.Visible = true;
            this.TYPE.VisibleIndex = 2;
            // 
            // BillTotal
            // 
            this.BillTotal.Caption = "قيمة الفاتورة";
            this.BillTotal.FieldName = "BillTotal";
            this.BillTotal.Name = "BillTotal";
            this.BillTotal.OptionsColumn.AllowEdit = false;
            this.BillTotal.Visible = true;
            this.BillTotal.VisibleIndex = 3;
            // 
            // SLE_Cus
            // 
            this.SLE_Cus.EditValue = "اختر العميل";
            this.SLE_Cus.Location = new System.Drawing.Point(1099, 47);
            this.SLE_Cus.Name = "SLE_Cus";
            this.SLE_Cus.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold);
            this.SLE_Cus.Properties.Appearance.Options.UseFont = true;
            this.SLE_Cus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SLE_Cus.Properties.PopupView = this.gridView2;
            this.SLE_Cus.Size = new System.Drawing.Size(227, 24);
            this.SLE_Cus.StyleController = this.layoutControl2;
            this.SLE_Cus.TabIndex = 8;
            this.SLE_Cus.Popup += new System.EventHandler(this.SLE_Cus_Popup);
            this.SLE_Cus.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.SLE_Cus_Closed);
            this.SLE_Cus.EditValueChanged += new System.EventHandler(this.LE_Cus_EditValueChanged);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.gridView2.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Red;
            this.gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridView2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Red;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gridView2.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.gridView2.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.Row.Options.UseTextOptions = true;
            this.gridView2.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView2.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Cust_ID,
            this.Cust_Name,
            this.Cust_Address});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // Cust_ID
            // 
            this.Cust_ID.AppearanceCell.Options.UseTextOptions = true;
            this.Cust_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Cust_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Cust_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Cust_ID.Caption = "ID";
            this.Cust_ID.FieldName = "Cust_ID";
            this.Cust_ID.Name = "Cust_ID";
            this.Cust_ID.OptionsColumn.AllowEdit = false;
            this.Cust_ID.OptionsColumn.FixedWidth = true;
            this.Cust_ID.Visible = true;
            this.Cust_ID.VisibleIndex = 0;
            this.Cust_ID.Width = 60;
            // 
            // Cust_Name
            // 
            this.Cust_Name.Caption = "اسم العميل";
            this.Cust_Name.FieldName = "Cust_Name";
            this.Cust_Name.Name = "Cust_Name";
            this.Cust_Name.OptionsColumn.AllowEdit = false;
            this.Cust_Name.Visible = true;
            this.Cust_Name.VisibleIndex = 1;
            this.Cust_Name.Width = 292;
            // 
            // Cust_Address
            // 
            this.Cust_Address.Caption = "العنوان";
            this.Cust_Address.FieldName = "Cust_Address";
            this.Cust_Address.Name = "Cust_Address";
            this.Cust_Address.OptionsColumn.AllowEdit = false;
            this.Cust_Address.Visible = true;
            this.Cust_Address.VisibleIndex = 2;
            this.Cust_Address.Width = 250;
            // 
            // txt_ProdID
            // 
            this.txt_ProdID.Location = new System.Drawing.Point(1308, 183);
            this.txt_ProdID.Name = "txt_ProdID";
            this.txt_ProdID.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txt_ProdID.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
            this.txt_ProdID.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.txt_ProdID.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.txt_ProdID.Properties.Appearance.Options.UseBackColor = true;
            this.txt_ProdID.Properties.Appearance.Options.UseFont = true;
            this.txt_ProdID.Properties.Appearance.Options.UseForeColor = true;
            this.txt_ProdID.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_ProdID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_ProdID.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txt_ProdID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txt_ProdID.Properties.ReadOnly = true;
            this.txt_ProdID.Size = new System.Drawing.Size(82, 26);
            this.txt_ProdID.StyleController = this.layoutControl2;
            this.txt_ProdID.TabIndex = 9;
            // 
            // txt_Price
            // 
            this.txt_Price.Location = new System.Drawing.Point(1111, 183);
            this.txt_Price.Name = "txt_Price";
            this.txt_Price.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txt_Price.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Price.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.txt_Price.Properties.Appearance.Options.UseBackColor = true;
            this.txt_Price.Properties.Appearance.Options.UseFont = true;
            this.txt_Price.Properties.Appearance.Options.UseForeColor = true;
            this.txt_Price.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Price.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_Price.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txt_Price.Properties.EditFormat.FormatString = "N2";
            this.txt_Price.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt_Price.Size = new System.Drawing.Size(193, 28);
            this.txt_Price.StyleController = this.layoutControl2;
            this.txt_Price.TabIndex = 11;
            this.txt_Price.EditValueChanged += new System.EventHandler(this.txt_Price_EditValueChanged);
            // 
            // txt_TotValue
            // 
            this.txt_TotValue.Location = new System.Drawing.Point(1111, 296);
            this.txt_TotValue.Name = "txt_TotValue";
            this.txt_TotValue.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txt_TotValue.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TotValue.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.txt_TotValue.Properties.Appearance.Options.UseBackColor = true;
            this.txt_TotValue.Properties.Appearance.Options.UseFont = true;
            this.txt_TotValue.Properties.Appearance.Options.UseForeColor = true;
            this.txt_TotValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_TotValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt_TotValue.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txt_TotValue.Properties.ReadOnly = true;
            this.txt_TotValue.Size = new System.Drawing.Size(279, 28);
            this.txt_TotValue.StyleController = this.layoutControl2;
            this.txt_TotValue.TabIndex = 12;
            // 
            // btn_Add
            // 
            this.btn_Add.Appearance.BackColor = System.Drawing.Color.Tomato;
            this.btn_Add.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Add.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_Add.Appearance.Options.UseBackColor = true;
            this.btn_Add.Appearance.Options.UseFont = true;
            this.btn_Add.Appearance.Options.UseForeColor = true;
            this.btn_Add.AppearanceDisabled.BackColor = System.Drawing.Color.Gray;
            this.btn_Add.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Add.AppearanceDisabled.Options.UseBackColor = true;
            this.btn_Add.AppearanceDisabled.Options.UseFont = true;
            this.btn_Add.AppearanceHovered.BackColor = System.Drawing.Color.DarkOrange;
            this.btn_Add.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Add.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Add.AppearanceHovered.Options.UseFont = true;
            this.btn_Add.AppearanceHovered.Options.UseTextOptions = true;
            this.btn_Add.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Add.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Add.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Add.ImageOptions.Image")));
            this.btn_Add.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btn_Add.Location = new System.Drawing.Point(1099, 558);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(303, 67);
            this.btn_Add.StyleController = this.layoutControl2;
            this.btn_Add.TabIndex = 13;
            this.btn_Add.Text = "اضافة الى فاتورة المرتجعات";
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btn_Save.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 16.2F, System.Drawing.FontStyle.Bold);
            this.btn_Save.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btn_Save.Appearance.Options.UseBackColor = true;
            this.btn_Save.Appearance.Options.UseFont = true;
            this.btn_Save.Appearance.Options.UseForeColor = true;
            this.btn_Save.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Bold", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.AppearanceDisabled.Options.UseFont = true;
            this.btn_Save.AppearanceHovered.BackColor = System.Drawing.Color.DarkOrange;
            this.btn_Save.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 16.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.AppearanceHovered.Options.UseBackColor = true;
            this.btn_Save.AppearanceHovered.Options.UseFont = true;
            this.btn_Save.AppearanceHovered.Options.UseTextOptions = true;
            this.btn_Save.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Save.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Save.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.ImageOptions.Image")));
            this.btn_Save.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btn_Save.Location = new System.Drawing.Point(1099, 629);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(303, 77);
            this.btn_Save.StyleController = this.layoutControl2;
            this.btn_Save.TabIndex = 14;
            this.btn_Save.Text = "حفظ الفاتورة";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // txtUnit_Name
            // 
            this.txtUnit_Name.Location = new System.Drawing.Point(1268, 380);
            this.txtUnit_Name.Name = "txtUnit_Name";
            this.txtUnit_Name.Properties.ReadOnly = true;
            this.txtUnit_Name.Size = new System.Drawing.Size(62, 22);
            this.txtUnit_Name.StyleController = this.layoutControl2;
            this.txtUnit_Name.TabIndex = 15;
            // 
            // txtProd_Name
            // 
            this.txtProd_Name.Location = new System.Drawing.Point(1111, 242);
            this.txtProd_Name.Name = "txtProd_Name";
            this.txtProd_Name.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.txtProd_Name.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProd_Name.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.txtProd_Name.Properties.Appearance.Options.UseBackColor = true;
            this.txtProd_Name.Properties.Appearance.Options.UseFont = true;
            this.txtProd_Name.Properties.Appearance.Options.UseForeColor = true;
            this.txtProd_Name.Properties.ReadOnly = true;
            this.txtProd_Name.Size = new System.Drawing.Size(279, 28);
            this.txtProd_Name.StyleController = this.layoutControl2;
            this.txtProd_Name.TabIndex = 16;
            // 
            // txtQTY_M
            // 
            this.txtQTY_M.Location = new System.Drawing.Point(1270, 328);
            this.txtQTY_M.Name = "txtQTY_M";
            this.txtQTY_M.Properties.ReadOnly = true;
            this.txtQTY_M.Size = new System.Drawing.Size(62, 22);
            this.txtQTY_M.StyleController = this.layoutControl2;
            this.txtQTY_M.TabIndex = 17;
            // 
            // txtRET_QTY
            // 
            this.txtRET_QTY.Location = new System.Drawing.Point(1111, 328);
            this.txtRET_QTY.Name = "txtRET_QTY";
            this.txtRET_QTY.Properties.ReadOnly = true;
            this.txtRET_QTY.Size = new System.Drawing.Size(83, 22);
            this.txtRET_QTY.StyleController = this.layoutControl2;
            this.txtRET_QTY.TabIndex = 18;
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(1293, 354);
            this.txtTax.Name = "txtTax";
            this.txtTax.Properties.ReadOnly = true;
            this.txtTax.Size = new System.Drawing.Size(62, 22);
            this.txtTax.StyleController = this.layoutControl2;
            this.txtTax.TabIndex = 19;
            // 
            // txtSale_Price
            // 
            this.txtSale_Price.Location = new System.Drawing.Point(1111, 354);
            this.txtSale_Price.Name = "txtSale_Price";
            this.txtSale_Price.Properties.ReadOnly = true;
            this.txtSale_Price.Size = new System.Drawing.Size(105, 22);
            this.txtSale_Price.StyleController = this.layoutControl2;
            this.txtSale_Price.TabIndex = 20;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(1111, 408);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(107, 22);
            this.txtTotal.StyleController = this.layoutControl2;
            this.txtTotal.TabIndex = 21;
            // 
            // txtBillTotal
            // 
            this.txtBillTotal.Location = new System.Drawing.Point(1264, 408);
            this.txtBillTotal.Name = "txtBillTotal";
            this.txtBillTotal.Properties.ReadOnly = true;
            this.txtBillTotal.Size = new System.Drawing.Size(62, 22);
            this.txtBillTotal.StyleController = this.layoutControl2;
            this.txtBillTotal.TabIndex = 22;
            // 
            // txtMadfo3
            // 
            this.txtMadfo3.Location = new System.Drawing.Point(1111, 434);
            this.txtMadfo3.Name = "txtMadfo3";
            this.txtMadfo3.Properties.ReadOnly = true;
            this.txtMadfo3.Size = new System.Drawing.Size(113, 22);
            this.txtMadfo3.StyleController = this.layoutControl2;
            this.txtMadfo3.TabIndex = 23;
            // 
            // txtBaqy
            // 
            this.txtBaqy.Location = new System.Drawing.Point(1288, 434);
            this.txtBaqy.Name = "txtBaqy";
            this.txtBaqy.Properties.ReadOnly = true;
            this.txtBaqy.Size = new System.Drawing.Size(62, 22);
            this.txtBaqy.StyleController = this.layoutControl2;
            this.txtBaqy.TabIndex = 24;
            // 
            // txtCurrFactor
            // 
            this.txtCurrFactor.Location = new System.Drawing.Point(1111, 460);
            this.txtCurrFactor.Name = "txtCurrFactor";
            this.txtCurrFactor.Properties.ReadOnly = true;
            this.txtCurrFactor.Size = new System.Drawing.Size(83, 22);
            this.txtCurrFactor.StyleController = this.layoutControl2;
            this.txtCurrFactor.TabIndex = 25;
            // 
            // txtCurrID
            // 
            this.txtCurrID.Location = new System.Drawing.Point(1278, 460);
            this.txtCurrID.Name = "txtCurrID";
            this.txtCurrID.Properties.ReadOnly = true;
            this.txtCurrID.Size = new System.Drawing.Size(62, 22);
            this.txtCurrID.StyleController = this.layoutControl2;
            this.txtCurrID.TabIndex = 26;
            // 
            // txt_SmallUnit
            // 
            this.txt_SmallUnit.Location = new System.Drawing.Point(1111, 380);
            this.txt_SmallUnit.Name = "txt_SmallUnit";
            this.txt_SmallUnit.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_SmallUnit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.txt_SmallUnit.Properties.Appearance.Options.UseFont = true;
            this.txt_SmallUnit.Properties.Appearance.Options.UseForeColor = true;
            this.txt_SmallUnit.Size = new System.Drawing.Size(62, 24);
            this.txt_SmallUnit.StyleController = this.layoutControl2;
            this.txt_SmallUnit.TabIndex = 30;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
            this.layoutControlGroup1.AllowCustomizeChildren = false;
            this.layoutControlGroup1.AllowHide = false;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCI_CUS,
            this.LCI_INV,
            this.simpleSeparator3,
            this.simpleSeparator5,
            this.GRP_INV_DETAILS,
            this.simpleSeparator2,
            this.splitterItem1,
            this.lbl_Title,
            this.LCI_GRID,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem2,
            this.simpleLabelItem1,
            this.LCI_ReturnQty,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.emptySpaceItem3});
            this.layoutControlGroup1.MoveFocusRightToLeft = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.ShowInCustomizationForm = false;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1414, 720);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // LCI_CUS
            // 
            this.LCI_CUS.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold);
            this.LCI_CUS.AppearanceItemCaption.Options.UseFont = true;
            this.LCI_CUS.Control = this.SLE_Cus;
            this.LCI_CUS.Location = new System.Drawing.Point(1087, 35);
            this.LCI_CUS.MinSize = new System.Drawing.Size(142, 28);
            this.LCI_CUS.Name = "LCI_CUS";
            this.LCI_CUS.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LCI_CUS.Size = new System.Drawing.Size(307, 28);
            this.LCI_CUS.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_CUS.Text = "اختر العميل";
            this.LCI_CUS.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_CUS.TextSize = new System.Drawing.Size(71, 17);
            this.LCI_CUS.TextToControlDistance = 5;
            // 
            // LCI_INV
            // 
            this.LCI_INV.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold);
            this.LCI_INV.AppearanceItemCaption.Options.UseFont = true;
            this.LCI_INV.Control = this.SLE_INV;
            this.LCI_INV.Location = new System.Drawing.Point(1087, 73);
            this.LCI_INV.MinSize = new System.Drawing.Size(148, 28);
            this.LCI_INV.Name = "LCI_INV";
            this.LCI_INV.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LCI_INV.OptionsTableLayoutItem.RowIndex = 2;
            this.LCI_INV.Size = new System.Drawing.Size(307, 28);
            this.LCI_INV.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_INV.Text = "اختر الفاتورة";
            this.LCI_INV.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_INV.TextSize = new System.Drawing.Size(77, 17);
            this.LCI_INV.TextToControlDistance = 5;
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 698);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.simpleSeparator3.OptionsTableLayoutItem.RowIndex = 5;
            this.simpleSeparator3.Size = new System.Drawing.Size(1394, 1);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 699);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.OptionsTableLayoutItem.RowIndex = 11;
            this.simpleSeparator5.Size = new System.Drawing.Size(1394, 1);
            // 
            // GRP_INV_DETAILS
            // 
            this.GRP_INV_DETAILS.AppearanceGroup.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_INV_DETAILS.AppearanceGroup.Options.UseFont = true;
            this.GRP_INV_DETAILS.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_INV_DETAILS.AppearanceItemCaption.Options.UseFont = true;
            this.GRP_INV_DETAILS.AppearanceItemCaption.Options.UseTextOptions = true;
            this.GRP_INV_DETAILS.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.GRP_INV_DETAILS.AppearanceTabPage.Header.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_INV_DETAILS.AppearanceTabPage.Header.Options.UseFont = true;
            this.GRP_INV_DETAILS.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCI_QTY_IN_MAIN,
            this.LCI_RET_QTY,
            this.LCI_TAX,
            this.LCI_Sale_Price,
            this.LCI_BillTotal,
            this.LCI_Baqy,
            this.LCI_Total,
            this.LCI_CurrFactor,
            this.LCI_SmallUnit,
            this.LCI_ProdID,
            this.LCI_Price,
            this.LCI_Name,
            this.LCI_Madfo3,
            this.LCI_CurrID,
            this.LCI_Unit,
            this.LCI_TOT});
            this.GRP_INV_DETAILS.Location = new System.Drawing.Point(1087, 111);
            this.GRP_INV_DETAILS.Name = "GRP_INV_DETAILS";
            this.GRP_INV_DETAILS.OptionsTableLayoutItem.RowIndex = 5;
            this.GRP_INV_DETAILS.Size = new System.Drawing.Size(307, 375);
            this.GRP_INV_DETAILS.Text = "تفاصيل";
            // 
            // LCI_QTY_IN_MAIN
            // 
            this.LCI_QTY_IN_MAIN.Control = this.txtQTY_M;
            this.LCI_QTY_IN_MAIN.Location = new System.Drawing.Point(159, 167);
            this.LCI_QTY_IN_MAIN.Name = "LCI_QTY_IN_MAIN";
            this.LCI_QTY_IN_MAIN.Size = new System.Drawing.Size(124, 26);
            this.LCI_QTY_IN_MAIN.Text = "QTY_M";
            this.LCI_QTY_IN_MAIN.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_QTY_IN_MAIN.TextSize = new System.Drawing.Size(53, 17);
            this.LCI_QTY_IN_MAIN.TextToControlDistance = 5;
            // 
            // LCI_RET_QTY
            // 
            this.LCI_RET_QTY.Control = this.txtRET_QTY;
            this.LCI_RET_QTY.Location = new System.Drawing.Point(0, 167);
            this.LCI_RET_QTY.Name = "LCI_RET_QTY";
            this.LCI_RET_QTY.Size = new System.Drawing.Size(159, 26);
            this.LCI_RET_QTY.Text = "RET_QTY";
            this.LCI_RET_QTY.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_RET_QTY.TextSize = new System.Drawing.Size(67, 17);
            this.LCI_RET_QTY.TextToControlDistance = 5;
            // 
            // LCI_TAX
            // 
            this.LCI_TAX.Control = this.txtTax;
            this.LCI_TAX.Location = new System.Drawing.Point(182, 193);
            this.LCI_TAX.Name = "LCI_TAX";
            this.LCI_TAX.Size = new System.Drawing.Size(101, 26);
            this.LCI_TAX.Text = "TAX";
            this.LCI_TAX.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_TAX.TextSize = new System.Drawing.Size(30, 17);
            this.LCI_TAX.TextToControlDistance = 5;
            // 
            // LCI_Sale_Price
            // 
            this.LCI_Sale_Price.Control = this.txtSale_Price;
            this.LCI_Sale_Price.Location = new System.Drawing.Point(0, 193);
            this.LCI_Sale_Price.Name = "LCI_Sale_Price";
            this.LCI_Sale_Price.Size = new System.Drawing.Size(182, 26);
            this.LCI_Sale_Price.Text = "Sale Price";
            this.LCI_Sale_Price.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_Sale_Price.TextSize = new System.Drawing.Size(68, 17);
            this.LCI_Sale_Price.TextToControlDistance = 5;
            // 
            // LCI_BillTotal
            // 
            this.LCI_BillTotal.Control = this.txtBillTotal;
            this.LCI_BillTotal.Location = new System.Drawing.Point(153, 247);
            this.LCI_BillTotal.Name = "LCI_BillTotal";
            this.LCI_BillTotal.Size = new System.Drawing.Size(130, 26);
            this.LCI_BillTotal.Text = "BillTotal";
            this.LCI_BillTotal.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_BillTotal.TextSize = new System.Drawing.Size(59, 17);
            this.LCI_BillTotal.TextToControlDistance = 5;
            // 
            // LCI_Baqy
            // 
            this.LCI_Baqy.Control = this.txtBaqy;
            this.LCI_Baqy.Location = new System.Drawing.Point(177, 273);
            this.LCI_Baqy.Name = "LCI_Baqy";
            this.LCI_Baqy.Size = new System.Drawing.Size(106, 26);
            this.LCI_Baqy.Text = "Baqy";
            this.LCI_Baqy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_Baqy.TextSize = new System.Drawing.Size(35, 17);
            this.LCI_Baqy.TextToControlDistance = 5;
            // 
            // LCI_Total
            // 
            this.LCI_Total.Control = this.txtTotal;
            this.LCI_Total.Location = new System.Drawing.Point(0, 247);
            this.LCI_Total.Name = "LCI_Total";
            this.LCI_Total.Size = new System.Drawing.Size(153, 26);
            this.LCI_Total.Text = "Total";
            this.LCI_Total.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_Total.TextSize = new System.Drawing.Size(37, 17);
            this.LCI_Total.TextToControlDistance = 5;
            // 
            // LCI_CurrFactor
            // 
            this.LCI_CurrFactor.Control = this.txtCurrFactor;
            this.LCI_CurrFactor.Location = new System.Drawing.Point(0, 299);
            this.LCI_CurrFactor.Name = "LCI_CurrFactor";
            this.LCI_CurrFactor.Size = new System.Drawing.Size(167, 26);
            this.LCI_CurrFactor.Text = "CurrFactor";
            this.LCI_CurrFactor.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_CurrFactor.TextSize = new System.Drawing.Size(75, 17);
            this.LCI_CurrFactor.TextToControlDistance = 5;
            // 
            // LCI_SmallUnit
            // 
            this.LCI_SmallUnit.Control = this.txt_SmallUnit;
            this.LCI_SmallUnit.Location = new System.Drawing.Point(0, 219);
            this.LCI_SmallUnit.MinSize = new System.Drawing.Size(157, 28);
            this.LCI_SmallUnit.Name = "LCI_SmallUnit";
            this.LCI_SmallUnit.Size = new System.Drawing.Size(157, 28);
            this.LCI_SmallUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_SmallUnit.Text = "الوحدة الصغرة";
            this.LCI_SmallUnit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_SmallUnit.TextSize = new System.Drawing.Size(86, 17);
            this.LCI_SmallUnit.TextToControlDistance = 5;
            // 
            // LCI_ProdID
            // 
            this.LCI_ProdID.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCI_ProdID.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.LCI_ProdID.AppearanceItemCaption.Options.UseFont = true;
            this.LCI_ProdID.AppearanceItemCaption.Options.UseForeColor = true;
            this.LCI_ProdID.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LCI_ProdID.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LCI_ProdID.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_ProdID.Control = this.txt_ProdID;
            this.LCI_ProdID.Location = new System.Drawing.Point(197, 0);
            this.LCI_ProdID.MinSize = new System.Drawing.Size(86, 28);
            this.LCI_ProdID.Name = "LCI_ProdID";
            this.LCI_ProdID.Size = new System.Drawing.Size(86, 54);
            this.LCI_ProdID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_ProdID.Text = "ID";
            this.LCI_ProdID.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_ProdID.TextLocation = DevExpress.Utils.Locations.Top;
            this.LCI_ProdID.TextSize = new System.Drawing.Size(15, 17);
            this.LCI_ProdID.TextToControlDistance = 5;
            // 
            // LCI_Price
            // 
            this.LCI_Price.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCI_Price.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.LCI_Price.AppearanceItemCaption.Options.UseFont = true;
            this.LCI_Price.AppearanceItemCaption.Options.UseForeColor = true;
            this.LCI_Price.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LCI_Price.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LCI_Price.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_Price.Control = this.txt_Price;
            this.LCI_Price.Location = new System.Drawing.Point(0, 0);
            this.LCI_Price.Name = "LCI_Price";
            this.LCI_Price.Size = new System.Drawing.Size(197, 54);
            this.LCI_Price.Text = "السعر";
            this.LCI_Price.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_Price.TextLocation = DevExpress.Utils.Locations.Top;
            this.LCI_Price.TextSize = new System.Drawing.Size(38, 17);
            this.LCI_Price.TextToControlDistance = 5;
            // 
            // LCI_Name
            // 
            this.LCI_Name.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCI_Name.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.LCI_Name.AppearanceItemCaption.Options.UseFont = true;
            this.LCI_Name.AppearanceItemCaption.Options.UseForeColor = true;
            this.LCI_Name.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LCI_Name.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LCI_Name.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_Name.Control = this.txtProd_Name;
            this.LCI_Name.Location = new System.Drawing.Point(0, 54);
            this.LCI_Name.MinSize = new System.Drawing.Size(66, 59);
            this.LCI_Name.Name = "LCI_Name";
            this.LCI_Name.Size = new System.Drawing.Size(283, 59);
            this.LCI_Name.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_Name.Text = "الصنف";
            this.LCI_Name.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_Name.TextLocation = DevExpress.Utils.Locations.Top;
            this.LCI_Name.TextSize = new System.Drawing.Size(51, 22);
            this.LCI_Name.TextToControlDistance = 5;
            // 
            // LCI_Madfo3
            // 
            this.LCI_Madfo3.Control = this.txtMadfo3;
            this.LCI_Madfo3.Location = new System.Drawing.Point(0, 273);
            this.LCI_Madfo3.Name = "LCI_Madfo3";
            this.LCI_Madfo3.Size = new System.Drawing.Size(177, 26);
            this.LCI_Madfo3.Text = "Madfo3";
            this.LCI_Madfo3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_Madfo3.TextSize = new System.Drawing.Size(55, 17);
            this.LCI_Madfo3.TextToControlDistance = 5;
            // 
            // LCI_CurrID
            // 
            this.LCI_CurrID.Control = this.txtCurrID;
            this.LCI_CurrID.Location = new System.Drawing.Point(167, 299);
            this.LCI_CurrID.Name = "LCI_CurrID";
            this.LCI_CurrID.Size = new System.Drawing.Size(116, 26);
            this.LCI_CurrID.Text = "CurrID";
            this.LCI_CurrID.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_CurrID.TextSize = new System.Drawing.Size(45, 17);
            this.LCI_CurrID.TextToControlDistance = 5;
            // 
            // LCI_Unit
            // 
            this.LCI_Unit.Control = this.txtUnit_Name;
            this.LCI_Unit.Location = new System.Drawing.Point(157, 219);
            this.LCI_Unit.MinSize = new System.Drawing.Size(126, 26);
            this.LCI_Unit.Name = "LCI_Unit";
            this.LCI_Unit.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LCI_Unit.OptionsTableLayoutItem.RowIndex = 11;
            this.LCI_Unit.Size = new System.Drawing.Size(126, 28);
            this.LCI_Unit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_Unit.Text = "Unit      ";
            this.LCI_Unit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_Unit.TextSize = new System.Drawing.Size(55, 17);
            this.LCI_Unit.TextToControlDistance = 5;
            // 
            // LCI_TOT
            // 
            this.LCI_TOT.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 7.799999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCI_TOT.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.LCI_TOT.AppearanceItemCaption.Options.UseFont = true;
            this.LCI_TOT.AppearanceItemCaption.Options.UseForeColor = true;
            this.LCI_TOT.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LCI_TOT.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LCI_TOT.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LCI_TOT.Control = this.txt_TotValue;
            this.LCI_TOT.Location = new System.Drawing.Point(0, 113);
            this.LCI_TOT.Name = "LCI_TOT";
            this.LCI_TOT.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LCI_TOT.OptionsTableLayoutItem.RowIndex = 6;
            this.LCI_TOT.Size = new System.Drawing.Size(283, 54);
            this.LCI_TOT.Text = "قيمة المرتجع";
            this.LCI_TOT.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_TOT.TextLocation = DevExpress.Utils.Locations.Top;
            this.LCI_TOT.TextSize = new System.Drawing.Size(84, 17);
            this.LCI_TOT.TextToControlDistance = 5;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(1074, 0);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.OptionsTableLayoutItem.RowIndex = 2;
            this.simpleSeparator2.Size = new System.Drawing.Size(1, 698);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHide = false;
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(1075, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            this.splitterItem1.OptionsTableLayoutItem.RowIndex = 9;
            this.splitterItem1.ShowInCustomizationForm = false;
            this.splitterItem1.Size = new System.Drawing.Size(12, 698);
            // 
            // lbl_Title
            // 
            this.lbl_Title.AllowHotTrack = false;
            this.lbl_Title.AppearanceItemCaption.BackColor = System.Drawing.Color.Black;
            this.lbl_Title.AppearanceItemCaption.BackColor2 = System.Drawing.Color.White;
            this.lbl_Title.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lbl_Title.AppearanceItemCaption.ForeColor = System.Drawing.Color.Gold;
            this.lbl_Title.AppearanceItemCaption.Options.UseBackColor = true;
            this.lbl_Title.AppearanceItemCaption.Options.UseFont = true;
            this.lbl_Title.AppearanceItemCaption.Options.UseForeColor = true;
            this.lbl_Title.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_Title.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl_Title.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.MinSize = new System.Drawing.Size(139, 21);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.OptionsTableLayoutItem.RowIndex = 1;
            this.lbl_Title.Size = new System.Drawing.Size(1074, 50);
            this.lbl_Title.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbl_Title.Text = "مرتجع فاتورة مبيعات";
            this.lbl_Title.TextSize = new System.Drawing.Size(282, 35);
            // 
            // LCI_GRID
            // 
            this.LCI_GRID.Control = this.DGV;
            this.LCI_GRID.Location = new System.Drawing.Point(0, 50);
            this.LCI_GRID.MinSize = new System.Drawing.Size(104, 24);
            this.LCI_GRID.Name = "LCI_GRID";
            this.LCI_GRID.OptionsTableLayoutItem.RowIndex = 7;
            this.LCI_GRID.Size = new System.Drawing.Size(1074, 271);
            this.LCI_GRID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_GRID.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_GRID.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rbSale;
            this.layoutControlItem4.Location = new System.Drawing.Point(1255, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(29, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutControlItem4.Size = new System.Drawing.Size(139, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rbPurchase;
            this.layoutControlItem5.Location = new System.Drawing.Point(1087, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(29, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 9;
            this.layoutControlItem5.Size = new System.Drawing.Size(168, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1087, 63);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptySpaceItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.emptySpaceItem2.Size = new System.Drawing.Size(307, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.BackColor = System.Drawing.Color.DarkSlateGray;
            this.simpleLabelItem1.AppearanceItemCaption.BackColor2 = System.Drawing.Color.White;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.GreenYellow;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseBackColor = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 321);
            this.simpleLabelItem1.MinSize = new System.Drawing.Size(286, 20);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.OptionsTableLayoutItem.RowIndex = 10;
            this.simpleLabelItem1.Size = new System.Drawing.Size(1074, 52);
            this.simpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.simpleLabelItem1.Text = "الاصناف المرتجعة";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(282, 35);
            // 
            // LCI_ReturnQty
            // 
            this.LCI_ReturnQty.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCI_ReturnQty.AppearanceItemCaption.Options.UseFont = true;
            this.LCI_ReturnQty.Control = this.nud_ReturnQty;
            this.LCI_ReturnQty.Location = new System.Drawing.Point(1087, 486);
            this.LCI_ReturnQty.MinSize = new System.Drawing.Size(189, 29);
            this.LCI_ReturnQty.Name = "LCI_ReturnQty";
            this.LCI_ReturnQty.OptionsTableLayoutItem.ColumnIndex = 1;
            this.LCI_ReturnQty.OptionsTableLayoutItem.RowIndex = 4;
            this.LCI_ReturnQty.Size = new System.Drawing.Size(307, 35);
            this.LCI_ReturnQty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_ReturnQty.Text = "الكمية المرتجعة";
            this.LCI_ReturnQty.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.LCI_ReturnQty.TextSize = new System.Drawing.Size(155, 24);
            this.LCI_ReturnQty.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_Add;
            this.layoutControlItem2.Location = new System.Drawing.Point(1087, 546);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(304, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem2.Size = new System.Drawing.Size(307, 71);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_Save;
            this.layoutControlItem3.Location = new System.Drawing.Point(1087, 617);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(98, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItem3.Size = new System.Drawing.Size(307, 81);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.DGV_Returns;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1074, 325);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1087, 101);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(307, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1087, 521);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(307, 25);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "cancel_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "remove_32x32.png");
            // 
            // frmSaleReturn
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1460, 715);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.Image = global::DrataLio.Properties.Resources._return;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmSaleReturn";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowMdiChildCaptionInParentTitle = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة مرتجعات";
            this.Load += new System.EventHandler(this.frmSaleReturn_Load);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Returns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSGVRETURNBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ret_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ReturnQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Inv_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLE_INV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SLE_Cus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ProdID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TotValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProd_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQTY_M.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRET_QTY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSale_Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMadfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaqy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SmallUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CUS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_INV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRP_INV_DETAILS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_QTY_IN_MAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_RET_QTY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_TAX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Sale_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_BillTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Baqy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CurrFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_SmallUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_ProdID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Price)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Madfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_CurrID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_Unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_TOT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_ReturnQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl DGV;
        private DevExpress.XtraGrid.Views.Grid.GridView Inv_Grid;
        private DevExpress.XtraEditors.SearchLookUpEdit SLE_INV;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem LCI_INV;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem LCI_GRID;
        private DevExpress.XtraGrid.Columns.GridColumn SaleOrder_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_Date;
        private DevExpress.XtraGrid.Columns.GridColumn TYPE;
        private DevExpress.XtraEditors.SearchLookUpEdit SLE_Cus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn BillTotal;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_Address;
        private DevExpress.XtraEditors.TextEdit txt_ProdID;
        private DevExpress.XtraLayout.LayoutControlItem LCI_ProdID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Unit_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_PriceWithTax;
        private DevExpress.XtraGrid.Columns.GridColumn Discount;
        private DevExpress.XtraGrid.Columns.GridColumn Total;
        private DevExpress.XtraGrid.Columns.GridColumn LineNum;
        private System.Windows.Forms.NumericUpDown nud_ReturnQty;
        private DevExpress.XtraLayout.LayoutControlItem LCI_ReturnQty;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_Title;
        private DevExpress.XtraEditors.TextEdit txt_Price;
        private DevExpress.XtraEditors.TextEdit txt_TotValue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem LCI_Price;
        private DevExpress.XtraLayout.LayoutControlItem LCI_TOT;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private DevExpress.XtraEditors.SimpleButton btn_Save;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn Sale_Price;
        private DevExpress.XtraGrid.Columns.GridColumn Tax_Value;
        private DevExpress.XtraGrid.Columns.GridColumn BillTotal1;
        private DevExpress.XtraGrid.Columns.GridColumn Madfo3;
        private DevExpress.XtraGrid.Columns.GridColumn Baqy;
        private DevExpress.XtraGrid.Columns.GridColumn Curr_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Curr_Factor;
        private DevExpress.XtraEditors.TextEdit txtUnit_Name;
        private DevExpress.XtraEditors.TextEdit txtProd_Name;
        private DevExpress.XtraLayout.LayoutControlItem LCI_Unit;
        private DevExpress.XtraLayout.LayoutControlItem LCI_Name;
        private DevExpress.XtraEditors.TextEdit txtQTY_M;
        private DevExpress.XtraEditors.TextEdit txtRET_QTY;
        private DevExpress.XtraLayout.LayoutControlItem LCI_QTY_IN_MAIN;
        private DevExpress.XtraLayout.LayoutControlItem LCI_RET_QTY;
        private DevExpress.XtraLayout.LayoutControlGroup GRP_INV_DETAILS;
        private DevExpress.XtraEditors.TextEdit txtTax;
        private DevExpress.XtraEditors.TextEdit txtSale_Price;
        private DevExpress.XtraLayout.LayoutControlItem LCI_TAX;
        private DevExpress.XtraLayout.LayoutControlItem LCI_Sale_Price;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtBillTotal;
        private DevExpress.XtraLayout.LayoutControlItem LCI_Total;
        private DevExpress.XtraLayout.LayoutControlItem LCI_BillTotal;
        private DevExpress.XtraEditors.TextEdit txtMadfo3;
        private DevExpress.XtraEditors.TextEdit txtBaqy;
        private DevExpress.XtraLayout.LayoutControlItem LCI_Baqy;
        private DevExpress.XtraLayout.LayoutControlItem LCI_Madfo3;
        private DevExpress.XtraEditors.TextEdit txtCurrFactor;
        private DevExpress.XtraEditors.TextEdit txtCurrID;
        private DevExpress.XtraLayout.LayoutControlItem LCI_CurrFactor;
        private DevExpress.XtraLayout.LayoutControlItem LCI_CurrID;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraGrid.Columns.GridColumn PID;
        private DevExpress.XtraGrid.Columns.GridColumn P_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn R_UNIT;
        private DevExpress.XtraGrid.Columns.GridColumn R_QTY;
        private DevExpress.XtraGrid.Columns.GridColumn R_PRICE;
        private System.Windows.Forms.BindingSource cLSGVRETURNBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelRow;
        public DevExpress.XtraGrid.GridControl DGV_Returns;
        private System.Windows.Forms.RadioButton rbPurchase;
        private System.Windows.Forms.RadioButton rbSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn R_CurrID;
        private DevExpress.XtraGrid.Columns.GridColumn R_CurrFactor;
        private DevExpress.XtraGrid.Columns.GridColumn R_QTYM;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn R_Tot;
        public DevExpress.XtraGrid.Views.Grid.GridView Ret_Grid;
        private DevExpress.XtraGrid.Columns.GridColumn R_TAX;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator5;
        public DevExpress.XtraLayout.LayoutControlItem LCI_CUS;
        private DevExpress.XtraEditors.TextEdit txt_SmallUnit;
        private DevExpress.XtraLayout.LayoutControlItem LCI_SmallUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
