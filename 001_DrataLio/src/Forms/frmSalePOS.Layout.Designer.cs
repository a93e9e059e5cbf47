namespace DrataLio.Forms
{
    partial class frmSalePOS
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalePOS));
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
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition8 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition9 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition10 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition10 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition11 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition12 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition13 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition11 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition12 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();

            Group_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.SubGroup_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Prod_ID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Prod_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Prod_Qty = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Sale_PriceByTax = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Prod_Img = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.pnlHeader = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblPOS = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblUser = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.spVat = new DevExpress.XtraEditors.SpinEdit();
            this.chkVat = new DevExpress.XtraEditors.CheckEdit();
            this.tgSaleType = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.dtpCredit = new System.Windows.Forms.DateTimePicker();
            this.dtpSaleBill = new System.Windows.Forms.DateTimePicker();
            this.cbxCurrency = new System.Windows.Forms.ComboBox();
            this.cbxCus = new System.Windows.Forms.ComboBox();
            this.cbxStores = new System.Windows.Forms.ComboBox();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.SaleTypeID = new DevExpress.XtraEditors.TextEdit();
            this.CurrFac = new DevExpress.XtraEditors.TextEdit();
            this.P_INV_Header = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayOutVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDate = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LayOuctControl_INV_Footer = new DevExpress.XtraLayout.LayoutControl();
            this.P_INV_Footer = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblTotCount = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblTotVAT = new DevExpress.XtraLayout.SimpleLabelItem();
            this.TotVAT = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblTotCurr = new DevExpress.XtraLayout.SimpleLabelItem();
            this.LBLSUBVAL = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblTotTotal = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblTotalBill = new DevExpress.XtraLayout.SimpleLabelItem();
            this.dtPanelLeft = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.DGVInv = new DevExpress.XtraGrid.GridControl();
            this.GRD_INV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Col_Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col_Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col_Prod_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbxUNT = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Col_Prod_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Col_Sale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col_Tot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bt_DEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DT_INV = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LCI_INV_Header = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_INV_Footer = new DevExpress.XtraLayout.LayoutControlItem();
            this.LCI_GRID = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.LayOutControlButtons = new DevExpress.XtraLayout.LayoutControl();
            this.btnClearGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnHoldOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenOnHold = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnGetHold = new DevExpress.XtraLayout.LayoutControlItem();
            this.GRD_Group = new DevExpress.XtraGrid.GridControl();
            this.ViewGRP = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.Group_ID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btn_AllProducts = new DevExpress.XtraEditors.SimpleButton();
            this.dtpanelRight = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.GRD_Sub_Group = new DevExpress.XtraGrid.GridControl();
            this.ViewSubGRP = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.SubGroup_ID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DGV_Items = new DevExpress.XtraGrid.GridControl();
            this.GRD_Items = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.MainGroup_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.MnGroup_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.Prod_Barcode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.LayOutSearchProd = new DevExpress.XtraLayout.LayoutControlItem();
            this.SL_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.SL_ProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SL_Col_Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_Prod_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_Sale_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_Buy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_Sale_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SL_Col_SaleGomla_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtPanelMid = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_INV_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayOutVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.LayOuctControl_INV_Footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_INV_Footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBLSUBVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBill)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.dtPanelLeft)).BeginInit();
            this.dtPanelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_INV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_INV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_INV_Header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_INV_Footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayOutControlButtons)).BeginInit();
            this.LayOutControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetHold)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.GRD_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewGRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.dtpanelRight)).BeginInit();
            this.dtpanelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_Sub_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSubGRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayOutSearchProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_ProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPanelMid)).BeginInit();
            this.dtPanelMid.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.SuspendLayout();

            // Group_Name
            ((DevExpress.XtraGrid.Columns.GridColumn)(Group_Name)).FieldName = "Group_Name";
            ((DevExpress.XtraGrid.Columns.GridColumn)(Group_Name)).MinWidth = 25;
            ((DevExpress.XtraGrid.Columns.GridColumn)(Group_Name)).Name = "Group_Name";
            ((DevExpress.XtraGrid.Columns.GridColumn)(Group_Name)).Visible = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(Group_Name)).VisibleIndex = 0;
            ((DevExpress.XtraGrid.Columns.GridColumn)(Group_Name)).Width = 94;
            // 
            // SubGroup_Name
            // 
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).FieldName = "Group_Name";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).MinWidth = 25;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).Name = "SubGroup_Name";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).OptionsColumn.AllowEdit = false;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).OptionsColumn.ReadOnly = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).Visible = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).VisibleIndex = 1;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.SubGroup_Name)).Width = 94;
            // 
            // Prod_ID
            // 
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_ID)).Caption = "ID";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_ID)).FieldName = "Prod_ID";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_ID)).MinWidth = 25;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_ID)).Name = "Prod_ID";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_ID)).Visible = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_ID)).VisibleIndex = 0;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_ID)).Width = 94;
            // 
            // Prod_Name
            // 
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Name)).Caption = "Name";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Name)).FieldName = "Prod_Name";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Name)).MinWidth = 25;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Name)).Name = "Prod_Name";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Name)).Visible = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Name)).VisibleIndex = 1;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Name)).Width = 94;
            // 
            // Prod_Qty
            // 
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Qty)).Caption = "Prod_Qty";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Qty)).FieldName = "Prod_Qty";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Qty)).MinWidth = 25;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Qty)).Name = "Prod_Qty";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Qty)).Visible = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Qty)).VisibleIndex = 2;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Qty)).Width = 94;
            // 
            // Sale_PriceByTax
            // 
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Sale_PriceByTax)).Caption = "Sale_PriceByTax";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Sale_PriceByTax)).FieldName = "Sale_PriceByTax";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Sale_PriceByTax)).MinWidth = 25;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Sale_PriceByTax)).Name = "Sale_PriceByTax";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Sale_PriceByTax)).Visible = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Sale_PriceByTax)).VisibleIndex = 4;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Sale_PriceByTax)).Width = 94;
            // 
            // Prod_Img
            // 
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Img)).Caption = "Prod_Img";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Img)).FieldName = "Prod_Img";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Img)).MinWidth = 25;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Img)).Name = "Prod_Img";
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Img)).Visible = true;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Img)).VisibleIndex = 7;
            ((DevExpress.XtraGrid.Columns.GridColumn)(this.Prod_Img)).Width = 94;
            // 
            // pnlHeader
            // 
            this.pnlHeader.AppearanceGroup.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.AppearanceGroup.Options.UseFont = true;
            this.pnlHeader.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.pnlHeader.GroupBordersVisible = false;
            this.pnlHeader.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem16,
            this.emptySpaceItem6,
            this.lblPOS,
            this.emptySpaceItem7,
            this.lblUser});
            this.pnlHeader.Name = "Root";
            this.pnlHeader.Size = new System.Drawing.Size(1434, 75);
            this.pnlHeader.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(49, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(42, 55);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnClose;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(49, 55);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(49, 55);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(49, 55);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnClose.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnClose.ImageOptions.Image = global::DrataLio.Properties.Resources.icons8_shutdown;
            this.btnClose.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnClose.Location = new System.Drawing.Point(12, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnClose.Size = new System.Drawing.Size(45, 51);
            this.btnClose.StyleController = this.layoutControl1;
            this.btnClose.TabIndex = 4;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.SteelBlue;
            this.layoutControl1.Controls.Add(this.btnClose);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(160, 280, 1004, 500);
            this.layoutControl1.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl1.Root = this.pnlHeader;
            this.layoutControl1.Size = new System.Drawing.Size(1434, 75);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(1018, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(189, 55);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblPOS
            // 
            this.lblPOS.AllowHotTrack = false;
            this.lblPOS.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPOS.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblPOS.AppearanceItemCaption.ForeColor = System.Drawing.Color.GreenYellow;
            this.lblPOS.AppearanceItemCaption.Options.UseFont = true;
            this.lblPOS.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblPOS.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblPOS.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPOS.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPOS.Location = new System.Drawing.Point(445, 0);
            this.lblPOS.Name = "lblPOS";
            this.lblPOS.Size = new System.Drawing.Size(573, 55);
            this.lblPOS.Text = "I-Connect POS";
            this.lblPOS.TextSize = new System.Drawing.Size(214, 37);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(1207, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(207, 55);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblUser
            // 
            this.lblUser.AllowHotTrack = false;
            this.lblUser.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblUser.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.lblUser.AppearanceItemCaption.Options.UseFont = true;
            this.lblUser.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblUser.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblUser.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUser.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblUser.Location = new System.Drawing.Point(91, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(354, 55);
            this.lblUser.Text = "Welcome";
            this.lblUser.TextSize = new System.Drawing.Size(214, 25);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.spVat);
            this.layoutControl3.Controls.Add(this.chkVat);
            this.layoutControl3.Controls.Add(this.tgSaleType);
            this.layoutControl3.Controls.Add(this.txtBarcode);
            this.layoutControl3.Controls.Add(this.dtpCredit);
            this.layoutControl3.Controls.Add(this.dtpSaleBill);
            this.layoutControl3.Controls.Add(this.cbxCurrency);
            this.layoutControl3.Controls.Add(this.cbxCus);
            this.layoutControl3.Controls.Add(this.cbxStores);
            this.layoutControl3.Controls.Add(this.txtID);
            this.layoutControl3.Controls.Add(this.SaleTypeID);
            this.layoutControl3.Controls.Add(this.CurrFac);
            this.layoutControl3.Location = new System.Drawing.Point(12, 12);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(608, 277, 812, 500);
            this.layoutControl3.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl3.Root = this.P_INV_Header;
            this.layoutControl3.Size = new System.Drawing.Size(613, 171);
            this.layoutControl3.TabIndex = 4;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // spVat
            // 
            this.spVat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVat.Location = new System.Drawing.Point(374, 101);
            this.spVat.Name = "spVat";
            this.spVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spVat.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.spVat.Properties.Appearance.Options.UseFont = true;
            this.spVat.Properties.Appearance.Options.UseForeColor = true;
            this.spVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVat.Properties.DisplayFormat.FormatString = "N";
            this.spVat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spVat.Properties.EditFormat.FormatString = "N";
            this.spVat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spVat.Properties.MaskSettings.Set("mask", "N");
            this.spVat.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spVat.Properties.UseMaskAsDisplayFormat = true;
            this.spVat.Size = new System.Drawing.Size(62, 24);
            this.spVat.StyleController = this.layoutControl3;
            this.spVat.TabIndex = 12;
            this.spVat.EditValueChanged += new System.EventHandler(this.spVat_EditValueChanged);
            // 
            // chkVat
            // 
            this.chkVat.Location = new System.Drawing.Point(440, 101);
            this.chkVat.Name = "chkVat";
            this.chkVat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkVat.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkVat.Properties.Appearance.Options.UseFont = true;
            this.chkVat.Properties.Appearance.Options.UseForeColor = true;
            this.chkVat.Properties.Caption = "VAT";
            this.chkVat.Size = new System.Drawing.Size(55, 24);
            this.chkVat.StyleController = this.layoutControl3;
            this.chkVat.TabIndex = 11;
            this.chkVat.CheckedChanged += new System.EventHandler(this.chkVat_CheckedChanged);
            // 
            // tgSaleType
            // 
            this.tgSaleType.Location = new System.Drawing.Point(499, 101);
            this.tgSaleType.Name = "tgSaleType";
            this.tgSaleType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold);
            this.tgSaleType.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.tgSaleType.Properties.Appearance.Options.UseFont = true;
            this.tgSaleType.Properties.Appearance.Options.UseForeColor = true;
            this.tgSaleType.Properties.OffText = "نقدي";
            this.tgSaleType.Properties.OnText = "آجل";
            this.tgSaleType.Size = new System.Drawing.Size(102, 24);
            this.tgSaleType.StyleController = this.layoutControl3;
            this.tgSaleType.TabIndex = 10;
            this.tgSaleType.Toggled += new System.EventHandler(this.tgSaleType_Toggled);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBarcode.Location = new System.Drawing.Point(33, 129);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Aatrix3of9Reg", 12F);
            this.txtBarcode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtBarcode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Aatrix3of9Reg", 12F);
            this.txtBarcode.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBarcode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Aatrix3of9Reg", 12F);
            this.txtBarcode.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Size = new System.Drawing.Size(470, 40);
            this.txtBarcode.StyleController = this.layoutControl3;
            this.txtBarcode.TabIndex = 4;
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // dtpCredit
            // 
            this.dtpCredit.Location = new System.Drawing.Point(33, 42);
            this.dtpCredit.Name = "dtpCredit";
            this.dtpCredit.Size = new System.Drawing.Size(155, 24);
            this.dtpCredit.TabIndex = 9;
            // 
            // dtpSaleBill
            // 
            this.dtpSaleBill.Location = new System.Drawing.Point(319, 42);
            this.dtpSaleBill.Name = "dtpSaleBill";
            this.dtpSaleBill.Size = new System.Drawing.Size(155, 24);
            this.dtpSaleBill.TabIndex = 8;
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCurrency.ForeColor = System.Drawing.Color.Red;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Location = new System.Drawing.Point(33, 12);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Size = new System.Drawing.Size(155, 24);
            this.cbxCurrency.TabIndex = 7;
            this.cbxCurrency.SelectionChangeCommitted += new System.EventHandler(this.cbxCurrency_SelectionChangeCommitted);
            this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxCurrency_SelectedValueChanged);
            // 
            // cbxCus
            // 
            this.cbxCus.FormattingEnabled = true;
            this.cbxCus.Location = new System.Drawing.Point(33, 71);
            this.cbxCus.Name = "cbxCus";
            this.cbxCus.Size = new System.Drawing.Size(155, 24);
            this.cbxCus.TabIndex = 5;
            this.cbxCus.SelectedValueChanged += new System.EventHandler(this.cbxCus_SelectedValueChanged);
            // 
            // cbxStores
            // 
            this.cbxStores.FormattingEnabled = true;
            this.cbxStores.Location = new System.Drawing.Point(319, 71);
            this.cbxStores.Name = "cbxStores";
            this.cbxStores.Size = new System.Drawing.Size(155, 24);
            this.cbxStores.TabIndex = 4;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(319, 12);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(155, 22);
            this.txtID.StyleController = this.layoutControl3;
            this.txtID.TabIndex = 6;
            // 
            // SaleTypeID
            // 
            this.SaleTypeID.Location = new System.Drawing.Point(33, 101);
            this.SaleTypeID.Name = "SaleTypeID";
            this.SaleTypeID.Size = new System.Drawing.Size(62, 22);
            this.SaleTypeID.StyleController = this.layoutControl3;
            this.SaleTypeID.TabIndex = 13;
            // 
            // CurrFac
            // 
            this.CurrFac.Location = new System.Drawing.Point(108, 101);
            this.CurrFac.Name = "CurrFac";
            this.CurrFac.Size = new System.Drawing.Size(62, 22);
            this.CurrFac.StyleController = this.layoutControl3;
            this.CurrFac.TabIndex = 14;
            // 
            // P_INV_Header
            // 
            this.P_INV_Header.AllowHide = false;
            this.P_INV_Header.AppearanceGroup.BorderColor = System.Drawing.Color.Blue;
            this.P_INV_Header.AppearanceGroup.Options.UseBorderColor = true;
            this.P_INV_Header.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.P_INV_Header.GroupBordersVisible = false;
            this.P_INV_Header.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem8,
            this.LayOutVat,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.lblDate});
            this.P_INV_Header.MoveFocusRightToLeft = DevExpress.Utils.DefaultBoolean.False;
            this.P_INV_Header.Name = "Root";
            this.P_INV_Header.Size = new System.Drawing.Size(592, 181);
            this.P_INV_Header.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtID;
            this.layoutControlItem9.Location = new System.Drawing.Point(286, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem9.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem9.Size = new System.Drawing.Size(286, 30);
            this.layoutControlItem9.Text = "رقم الفاتورة";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(115, 17);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.dtpSaleBill;
            this.layoutControlItem11.Location = new System.Drawing.Point(286, 30);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem11.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem11.Size = new System.Drawing.Size(286, 29);
            this.layoutControlItem11.Text = "تاريخ الفاتورة";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(115, 17);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem12.Control = this.dtpCredit;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem12.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem12.Size = new System.Drawing.Size(286, 29);
            this.layoutControlItem12.Text = "تاريخ الاستحقاق";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(115, 17);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem7.Control = this.cbxStores;
            this.layoutControlItem7.Location = new System.Drawing.Point(286, 59);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(286, 30);
            this.layoutControlItem7.Text = "المخزن";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(115, 17);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem10.Control = this.cbxCurrency;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem10.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem10.Size = new System.Drawing.Size(286, 30);
            this.layoutControlItem10.Text = "العملة";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(115, 17);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.tgSaleType;
            this.layoutControlItem13.Location = new System.Drawing.Point(466, 89);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 10);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(106, 10);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(106, 28);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem8.Control = this.cbxCus;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(156, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(286, 30);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "الزبون";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(115, 17);
            // 
            // LayOutVat
            // 
            this.LayOutVat.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LayOutVat.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LayOutVat.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.LayOutVat.AppearanceItemCaption.Options.UseFont = true;
            this.LayOutVat.AppearanceItemCaption.Options.UseForeColor = true;
            this.LayOutVat.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayOutVat.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LayOutVat.Control = this.spVat;
            this.LayOutVat.Location = new System.Drawing.Point(214, 89);
            this.LayOutVat.MaxSize = new System.Drawing.Size(0, 28);
            this.LayOutVat.MinSize = new System.Drawing.Size(193, 28);
            this.LayOutVat.Name = "LayOutVat";
            this.LayOutVat.Size = new System.Drawing.Size(193, 28);
            this.LayOutVat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayOutVat.Text = "%";
            this.LayOutVat.TextLocation = DevExpress.Utils.Locations.Left;
            this.LayOutVat.TextSize = new System.Drawing.Size(115, 17);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.chkVat;
            this.layoutControlItem14.Location = new System.Drawing.Point(407, 89);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(59, 28);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(59, 28);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtBarcode;
            this.layoutControlItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlItem15.ImageOptions.SvgImage")));
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(168, 44);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(572, 44);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "BarCode";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(93, 40);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.SaleTypeID;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(75, 28);
            this.layoutControlItem19.Text = ".";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(4, 16);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.CurrFac;
            this.layoutControlItem20.Location = new System.Drawing.Point(75, 89);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(75, 28);
            this.layoutControlItem20.Text = ".";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(4, 16);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // lblDate
            // 
            this.lblDate.AllowHotTrack = false;
            this.lblDate.Location = new System.Drawing.Point(150, 89);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(64, 28);
            this.lblDate.Text = ".";
            this.lblDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblDate.TextSize = new System.Drawing.Size(4, 16);
            // 
            // LayOuctControl_INV_Footer
            // 
            this.LayOuctControl_INV_Footer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LayOuctControl_INV_Footer.Location = new System.Drawing.Point(12, 622);
            this.LayOuctControl_INV_Footer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LayOuctControl_INV_Footer.Name = "LayOuctControl_INV_Footer";
            this.LayOuctControl_INV_Footer.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(685, 352, 812, 500);
            this.LayOuctControl_INV_Footer.OptionsView.RightToLeftMirroringApplied = true;
            this.LayOuctControl_INV_Footer.Root = this.P_INV_Footer;
            this.LayOuctControl_INV_Footer.Size = new System.Drawing.Size(613, 143);
            this.LayOuctControl_INV_Footer.TabIndex = 5;
            this.LayOuctControl_INV_Footer.Text = "layoutControl4";
            // 
            // P_INV_Footer
            // 
            this.P_INV_Footer.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.P_INV_Footer.GroupBordersVisible = false;
            this.P_INV_Footer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblCount,
            this.lblTotCount,
            this.lblTotVAT,
            this.TotVAT,
            this.lblTotCurr,
            this.LBLSUBVAL,
            this.emptySpaceItem10,
            this.emptySpaceItem3,
            this.lblTotTotal,
            this.lblTotalBill});
            this.P_INV_Footer.Name = "Root";
            this.P_INV_Footer.Size = new System.Drawing.Size(613, 143);
            this.P_INV_Footer.TextVisible = false;
            // 
            // lblCount
            // 
            this.lblCount.AllowHotTrack = false;
            this.lblCount.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblCount.AppearanceItemCaption.Options.UseFont = true;
            this.lblCount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblCount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCount.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCount.Location = new System.Drawing.Point(282, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(148, 25);
            this.lblCount.Text = "0";
            this.lblCount.TextSize = new System.Drawing.Size(81, 21);
            // 
            // lblTotCount
            // 
            this.lblTotCount.AllowHotTrack = false;
            this.lblTotCount.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTotCount.AppearanceItemCaption.Options.UseFont = true;
            this.lblTotCount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTotCount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotCount.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotCount.Location = new System.Drawing.Point(430, 0);
            this.lblTotCount.Name = "lblTotCount";
            this.lblTotCount.Size = new System.Drawing.Size(163, 25);
            this.lblTotCount.Text = "عدد الاصناف";
            this.lblTotCount.TextSize = new System.Drawing.Size(81, 17);
            // 
            // lblTotVAT
            // 
            this.lblTotVAT.AllowHotTrack = false;
            this.lblTotVAT.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTotVAT.AppearanceItemCaption.Options.UseFont = true;
            this.lblTotVAT.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTotVAT.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotVAT.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotVAT.Location = new System.Drawing.Point(430, 25);
            this.lblTotVAT.Name = "lblTotVAT";
            this.lblTotVAT.Size = new System.Drawing.Size(163, 28);
            this.lblTotVAT.Text = "VAT";
            this.lblTotVAT.TextSize = new System.Drawing.Size(81, 16);
            // 
            // TotVAT
            // 
            this.TotVAT.AllowHotTrack = false;
            this.TotVAT.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.TotVAT.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TotVAT.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.TotVAT.AppearanceItemCaption.Options.UseFont = true;
            this.TotVAT.AppearanceItemCaption.Options.UseForeColor = true;
            this.TotVAT.AppearanceItemCaption.Options.UseTextOptions = true;
            this.TotVAT.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotVAT.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TotVAT.Location = new System.Drawing.Point(282, 25);
            this.TotVAT.Name = "TotVAT";
            this.TotVAT.Size = new System.Drawing.Size(148, 28);
            this.TotVAT.Text = "0";
            this.TotVAT.TextSize = new System.Drawing.Size(81, 21);
            // 
            // lblTotCurr
            // 
            this.lblTotCurr.AllowHotTrack = false;
            this.lblTotCurr.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotCurr.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTotCurr.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.lblTotCurr.AppearanceItemCaption.Options.UseFont = true;
            this.lblTotCurr.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblTotCurr.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTotCurr.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotCurr.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotCurr.Location = new System.Drawing.Point(430, 53);
            this.lblTotCurr.MinSize = new System.Drawing.Size(59, 25);
            this.lblTotCurr.Name = "lblTotCurr";
            this.lblTotCurr.Size = new System.Drawing.Size(163, 70);
            this.lblTotCurr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotCurr.Text = ".";
            this.lblTotCurr.TextSize = new System.Drawing.Size(81, 21);
            // 
            // LBLSUBVAL
            // 
            this.LBLSUBVAL.AllowHotTrack = false;
            this.LBLSUBVAL.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LBLSUBVAL.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LBLSUBVAL.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LBLSUBVAL.Location = new System.Drawing.Point(282, 53);
            this.LBLSUBVAL.Name = "LBLSUBVAL";
            this.LBLSUBVAL.Size = new System.Drawing.Size(148, 70);
            this.LBLSUBVAL.Text = ".";
            this.LBLSUBVAL.TextSize = new System.Drawing.Size(81, 16);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(282, 25);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 53);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(282, 70);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lblTotTotal
            // 
            this.lblTotTotal.AllowHotTrack = false;
            this.lblTotTotal.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold);
            this.lblTotTotal.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTotTotal.AppearanceItemCaption.Options.UseFont = true;
            this.lblTotTotal.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTotTotal.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotTotal.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotTotal.Location = new System.Drawing.Point(0, 25);
            this.lblTotTotal.Name = "lblTotTotal";
            this.lblTotTotal.OptionsPrint.AppearanceItem.Options.UseTextOptions = true;
            this.lblTotTotal.OptionsPrint.AppearanceItem.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotTotal.OptionsPrint.AppearanceItem.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotTotal.OptionsPrint.AppearanceItemControl.Options.UseTextOptions = true;
            this.lblTotTotal.OptionsPrint.AppearanceItemControl.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotTotal.OptionsPrint.AppearanceItemControl.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotTotal.OptionsPrint.AppearanceItemText.Options.UseTextOptions = true;
            this.lblTotTotal.OptionsPrint.AppearanceItemText.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotTotal.OptionsPrint.AppearanceItemText.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotTotal.Size = new System.Drawing.Size(141, 28);
            this.lblTotTotal.Text = "TOTAL";
            this.lblTotTotal.TextSize = new System.Drawing.Size(81, 21);
            // 
            // lblTotalBill
            // 
            this.lblTotalBill.AllowHotTrack = false;
            this.lblTotalBill.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBill.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblTotalBill.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lblTotalBill.AppearanceItemCaption.Options.UseFont = true;
            this.lblTotalBill.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblTotalBill.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblTotalBill.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalBill.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalBill.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblTotalBill.Location = new System.Drawing.Point(141, 25);
            this.lblTotalBill.MinSize = new System.Drawing.Size(59, 28);
            this.lblTotalBill.Name = "lblTotalBill";
            this.lblTotalBill.Size = new System.Drawing.Size(141, 28);
            this.lblTotalBill.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblTotalBill.Text = "0.00";
            this.lblTotalBill.TextSize = new System.Drawing.Size(81, 24);
            // 
            // dtPanelLeft
            // 
            this.dtPanelLeft.BackColor = System.Drawing.Color.Transparent;
            this.dtPanelLeft.Controls.Add(this.DGVInv);
            this.dtPanelLeft.Controls.Add(this.LayOuctControl_INV_Footer);
            this.dtPanelLeft.Controls.Add(this.layoutControl3);
            this.dtPanelLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.dtPanelLeft.Location = new System.Drawing.Point(797, 75);
            this.dtPanelLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtPanelLeft.Name = "dtPanelLeft";
            this.dtPanelLeft.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(951, 147, 812, 500);
            this.dtPanelLeft.OptionsView.RightToLeftMirroringApplied = true;
            this.dtPanelLeft.Root = this.DT_INV;
            this.dtPanelLeft.Size = new System.Drawing.Size(637, 777);
            this.dtPanelLeft.TabIndex = 3;
            this.dtPanelLeft.Text = "dataLayoutControl1";
            // 
            // DGVInv
            // 
            this.DGVInv.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DGVInv.Location = new System.Drawing.Point(12, 187);
            this.DGVInv.MainView = this.GRD_INV;
            this.DGVInv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.DGVInv.MinimumSize = new System.Drawing.Size(613, 376);
            this.DGVInv.Name = "DGVInv";
            this.DGVInv.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btn_DelRow,
            this.cbxUNT,
            this.spnQty});
            this.DGVInv.Size = new System.Drawing.Size(613, 430);
            this.DGVInv.TabIndex = 6;
            this.DGVInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GRD_INV});
            // 
            // GRD_INV
            // 
            this.GRD_INV.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRD_INV.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.GRD_INV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.GRD_INV.Appearance.HeaderPanel.Options.UseFont = true;
            this.GRD_INV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GRD_INV.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GRD_INV.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_INV.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_INV.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GRD_INV.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold);
            this.GRD_INV.Appearance.Row.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
            this.GRD_INV.Appearance.Row.Options.UseFont = true;
            this.GRD_INV.Appearance.Row.Options.UseForeColor = true;
            this.GRD_INV.Appearance.Row.Options.UseTextOptions = true;
            this.GRD_INV.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_INV.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_INV.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.GRD_INV.Appearance.SelectedRow.BackColor = System.Drawing.Color.LemonChiffon;
            this.GRD_INV.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.GRD_INV.Appearance.SelectedRow.Options.UseBackColor = true;
            this.GRD_INV.Appearance.SelectedRow.Options.UseFont = true;
            this.GRD_INV.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.GRD_INV.Appearance.SelectedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_INV.Appearance.SelectedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_INV.Appearance.SelectedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.GRD_INV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Col_Prod_ID,
            this.Col_Prod_Name,
            this.Col_Prod_Unit,
            this.Col_Prod_QTY,
            this.Col_Sale_PriceByTax,
            this.Col_Discount,
            this.Col_Tot,
            this.bt_DEL});
            this.GRD_INV.GridControl = this.DGVInv;
            this.GRD_INV.Name = "GRD_INV";
            this.GRD_INV.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.GRD_INV.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.GRD_INV.OptionsBehavior.AutoSelectAllInEditor = false;
            this.GRD_INV.OptionsEditForm.PopupEditFormWidth = 1028;
            this.GRD_INV.OptionsFind.AllowFindPanel = false;
            this.GRD_INV.OptionsFind.ShowClearButton = false;
            this.GRD_INV.OptionsFind.ShowCloseButton = false;
            this.GRD_INV.OptionsFind.ShowFindButton = false;
            this.GRD_INV.OptionsMenu.EnableGroupPanelMenu = false;
            this.GRD_INV.OptionsPrint.AllowMultilineHeaders = true;
            this.GRD_INV.OptionsPrint.ExpandAllGroups = false;
            this.GRD_INV.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.True;
            this.GRD_INV.OptionsView.RowAutoHeight = true;
            this.GRD_INV.OptionsView.ShowGroupPanel = false;
            this.GRD_INV.OptionsView.ShowIndicator = false;
            this.GRD_INV.ShownEditor += new System.EventHandler(this.GRD_INV_ShownEditor);
            this.GRD_INV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GRD_INV_CellValueChanged);
            // 
            // Col_Prod_ID
            // 
            this.Col_Prod_ID.Caption = "ID";
            this.Col_Prod_ID.FieldName = "ProdID";
            this.Col_Prod_ID.MinWidth = 25;
            this.Col_Prod_ID.Name = "Col_Prod_ID";
            this.Col_Prod_ID.OptionsColumn.AllowEdit = false;
            this.Col_Prod_ID.OptionsColumn.ReadOnly = true;
            this.Col_Prod_ID.Width = 63;
            // 
            // Col_Prod_Name
            // 
            this.Col_Prod_Name.Caption = "الصنف";
            this.Col_Prod_Name.FieldName = "ProdName";
            this.Col_Prod_Name.MinWidth = 25;
            this.Col_Prod_Name.Name = "Col_Prod_Name";
            this.Col_Prod_Name.OptionsColumn.AllowEdit = false;
            this.Col_Prod_Name.OptionsColumn.ReadOnly = true;
            this.Col_Prod_Name.Visible = true;
            this.Col_Prod_Name.VisibleIndex = 0;
            this.Col_Prod_Name.Width = 212;
            // 
            // Col_Prod_Unit
            // 
            this.Col_Prod_Unit.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.Col_Prod_Unit.AppearanceCell.Options.UseForeColor = true;
            this.Col_Prod_Unit.Caption = "وحدة";
            this.Col_Prod_Unit.ColumnEdit = this.cbxUNT;
            this.Col_Prod_Unit.FieldName = "Unit_Name";
            this.Col_Prod_Unit.MinWidth = 25;
            this.Col_Prod_Unit.Name = "Col_Prod_Unit";
            this.Col_Prod_Unit.Visible = true;
            this.Col_Prod_Unit.VisibleIndex = 1;
            this.Col_Prod_Unit.Width = 66;
            // 
            // cbxUNT
            // 
            this.cbxUNT.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbxUNT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxUNT.Appearance.Options.UseFont = true;
            this.cbxUNT.AutoHeight = false;
            serializableAppearanceObject1.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.Options.UseFont = true;
            this.cbxUNT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "وحدة", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbxUNT.Name = "cbxUNT";
            this.cbxUNT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxUNT.UseReadOnlyAppearance = false;
            this.cbxUNT.SelectedValueChanged += new System.EventHandler(this.cbxUNT_SelectedValueChanged);
            this.cbxUNT.Leave += new System.EventHandler(this.cbxUNT_Leave);
            // 
            // Col_Prod_QTY
            // 
            this.Col_Prod_QTY.Caption = "كمية";
            this.Col_Prod_QTY.ColumnEdit = this.spnQty;
            this.Col_Prod_QTY.FieldName = "Qty";
            this.Col_Prod_QTY.MinWidth = 25;
            this.Col_Prod_QTY.Name = "Col_Prod_QTY";
            this.Col_Prod_QTY.OptionsColumn.AllowIncrementalSearch = false;
            this.Col_Prod_QTY.OptionsColumn.AllowMove = false;
            this.Col_Prod_QTY.OptionsColumn.AllowShowHide = false;
            this.Col_Prod_QTY.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.Col_Prod_QTY.Visible = true;
            this.Col_Prod_QTY.VisibleIndex = 2;
            this.Col_Prod_QTY.Width = 53;
            // 
            // spnQty
            // 
            this.spnQty.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spnQty.AutoHeight = false;
            this.spnQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnQty.DisplayFormat.FormatString = "N0";
            this.spnQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnQty.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spnQty.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnQty.Name = "spnQty";
            this.spnQty.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnQty_EditValueChanging);
            // 
            // Col_Sale_PriceByTax
            // 
            this.Col_Sale_PriceByTax.Caption = "سعر";
            this.Col_Sale_PriceByTax.DisplayFormat.FormatString = "N";
            this.Col_Sale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Col_Sale_PriceByTax.FieldName = "Price";
            this.Col_Sale_PriceByTax.MinWidth = 25;
            this.Col_Sale_PriceByTax.Name = "Col_Sale_PriceByTax";
            this.Col_Sale_PriceByTax.Visible = true;
            this.Col_Sale_PriceByTax.VisibleIndex = 3;
            this.Col_Sale_PriceByTax.Width = 88;
            // 
            // Col_Discount
            // 
            this.Col_Discount.Caption = "خصم";
            this.Col_Discount.DisplayFormat.FormatString = "N";
            this.Col_Discount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Col_Discount.FieldName = "Discount";
            this.Col_Discount.MinWidth = 25;
            this.Col_Discount.Name = "Col_Discount";
            this.Col_Discount.Visible = true;
            this.Col_Discount.VisibleIndex = 4;
            this.Col_Discount.Width = 65;
            // 
            // Col_Tot
            // 
            this.Col_Tot.Caption = "مجموع";
            this.Col_Tot.DisplayFormat.FormatString = "N";
            this.Col_Tot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Col_Tot.FieldName = "Total";
            this.Col_Tot.MinWidth = 25;
            this.Col_Tot.Name = "Col_Tot";
            this.Col_Tot.OptionsColumn.AllowEdit = false;
            this.Col_Tot.OptionsColumn.ReadOnly = true;
            this.Col_Tot.Visible = true;
            this.Col_Tot.VisibleIndex = 5;
            this.Col_Tot.Width = 70;
            // 
            // bt_DEL
            // 
            this.bt_DEL.Caption = "X";
            this.bt_DEL.ColumnEdit = this.btn_DelRow;
            this.bt_DEL.MinWidth = 25;
            this.bt_DEL.Name = "bt_DEL";
            this.bt_DEL.Visible = true;
            this.bt_DEL.VisibleIndex = 6;
            this.bt_DEL.Width = 57;
            // 
            // btn_DelRow
            // 
            this.btn_DelRow.AutoHeight = false;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            this.btn_DelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btn_DelRow.Name = "btn_DelRow";
            this.btn_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btn_DelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btn_DelRow_ButtonClick);
            // 
            // DT_INV
            // 
            this.DT_INV.AppearanceGroup.BorderColor = System.Drawing.Color.Black;
            this.DT_INV.AppearanceGroup.Options.UseBorderColor = true;
            this.DT_INV.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.DT_INV.GroupBordersVisible = false;
            this.DT_INV.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LCI_INV_Header,
            this.LCI_INV_Footer,
            this.LCI_GRID,
            this.simpleSeparator1});
            this.DT_INV.Name = "Root";
            this.DT_INV.Size = new System.Drawing.Size(637, 777);
            this.DT_INV.Text = "DTINV";
            this.DT_INV.TextVisible = false;
            // 
            // LCI_INV_Header
            // 
            this.LCI_INV_Header.AppearanceItemCaption.BorderColor = System.Drawing.Color.Blue;
            this.LCI_INV_Header.AppearanceItemCaption.Options.UseBorderColor = true;
            this.LCI_INV_Header.Control = this.layoutControl3;
            this.LCI_INV_Header.Location = new System.Drawing.Point(0, 0);
            this.LCI_INV_Header.MinSize = new System.Drawing.Size(596, 175);
            this.LCI_INV_Header.Name = "LCI_INV_Header";
            this.LCI_INV_Header.OptionsCustomization.AllowDrag = ((DevExpress.XtraLayout.ItemDragDropMode)(((DevExpress.XtraLayout.ItemDragDropMode.Float | DevExpress.XtraLayout.ItemDragDropMode.AnyVisibleItem) 
            | DevExpress.XtraLayout.ItemDragDropMode.AnyInvisibleItem)));
            this.LCI_INV_Header.OptionsCustomization.AllowDrop = ((DevExpress.XtraLayout.ItemDragDropMode)(((DevExpress.XtraLayout.ItemDragDropMode.Float | DevExpress.XtraLayout.ItemDragDropMode.AnyVisibleItem) 
            | DevExpress.XtraLayout.ItemDragDropMode.AnyInvisibleItem)));
            this.LCI_INV_Header.OptionsPrint.AppearanceItem.BorderColor = System.Drawing.Color.Red;
            this.LCI_INV_Header.OptionsPrint.AppearanceItem.Options.UseBorderColor = true;
            this.LCI_INV_Header.Size = new System.Drawing.Size(617, 175);
            this.LCI_INV_Header.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_INV_Header.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_INV_Header.TextVisible = false;
            // 
            // LCI_INV_Footer
            // 
            this.LCI_INV_Footer.Control = this.LayOuctControl_INV_Footer;
            this.LCI_INV_Footer.CustomizationFormText = "DTFooter";
            this.LCI_INV_Footer.Location = new System.Drawing.Point(0, 610);
            this.LCI_INV_Footer.MaxSize = new System.Drawing.Size(617, 147);
            this.LCI_INV_Footer.MinSize = new System.Drawing.Size(617, 147);
            this.LCI_INV_Footer.Name = "LCI_INV_Footer";
            this.LCI_INV_Footer.OptionsCustomization.AllowDrag = ((DevExpress.XtraLayout.ItemDragDropMode)(((DevExpress.XtraLayout.ItemDragDropMode.Float | DevExpress.XtraLayout.ItemDragDropMode.AnyVisibleItem) 
            | DevExpress.XtraLayout.ItemDragDropMode.AnyInvisibleItem)));
            this.LCI_INV_Footer.OptionsCustomization.AllowDrop = ((DevExpress.XtraLayout.ItemDragDropMode)(((DevExpress.XtraLayout.ItemDragDropMode.Float | DevExpress.XtraLayout.ItemDragDropMode.AnyVisibleItem) 
            | DevExpress.XtraLayout.ItemDragDropMode.AnyInvisibleItem)));
            this.LCI_INV_Footer.Size = new System.Drawing.Size(617, 147);
            this.LCI_INV_Footer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_INV_Footer.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_INV_Footer.TextVisible = false;
            // 
            // LCI_GRID
            // 
            this.LCI_GRID.Control = this.DGVInv;
            this.LCI_GRID.CustomizationFormText = "Grid_INV";
            this.LCI_GRID.Location = new System.Drawing.Point(0, 175);
            this.LCI_GRID.MinSize = new System.Drawing.Size(617, 380);
            this.LCI_GRID.Name = "LCI_GRID";
            this.LCI_GRID.OptionsCustomization.AllowDrag = ((DevExpress.XtraLayout.ItemDragDropMode)(((DevExpress.XtraLayout.ItemDragDropMode.Float | DevExpress.XtraLayout.ItemDragDropMode.AnyVisibleItem) 
            | DevExpress.XtraLayout.ItemDragDropMode.AnyInvisibleItem)));
            this.LCI_GRID.OptionsCustomization.AllowDrop = ((DevExpress.XtraLayout.ItemDragDropMode)(((DevExpress.XtraLayout.ItemDragDropMode.Float | DevExpress.XtraLayout.ItemDragDropMode.AnyVisibleItem) 
            | DevExpress.XtraLayout.ItemDragDropMode.AnyInvisibleItem)));
            this.LCI_GRID.Size = new System.Drawing.Size(617, 434);
            this.LCI_GRID.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LCI_GRID.Text = "Grid_INV";
            this.LCI_GRID.TextSize = new System.Drawing.Size(0, 0);
            this.LCI_GRID.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 609);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(617, 1);
            this.simpleSeparator1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // btnPay
            // 
            this.btnPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.Appearance.Options.UseTextOptions = true;
            this.btnPay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPay.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.AppearanceHovered.Options.UseFont = true;
            this.btnPay.AppearanceHovered.Options.UseTextOptions = true;
            this.btnPay.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPay.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.btnPay.AppearancePressed.Options.UseFont = true;
            this.btnPay.AppearancePressed.Options.UseTextOptions = true;
            this.btnPay.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPay.ImageOptions.Image = global::DrataLio.Properties.Resources.cash_in_hand_32;
            this.btnPay.Location = new System.Drawing.Point(394, 93);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(135, 69);
            this.btnPay.StyleController = this.LayOutControlButtons;
            this.btnPay.TabIndex = 4;
            this.btnPay.Text = "دفع  / وطباعة";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // LayOutControlButtons
            // 
            this.LayOutControlButtons.BackColor = System.Drawing.Color.White;
            this.LayOutControlButtons.Controls.Add(this.btnPay);
            this.LayOutControlButtons.Controls.Add(this.btnClearGrid);
            this.LayOutControlButtons.Controls.Add(this.btnHoldOrder);
            this.LayOutControlButtons.Controls.Add(this.btnOpenOnHold);
            this.LayOutControlButtons.Location = new System.Drawing.Point(12, 591);
            this.LayOutControlButtons.Name = "LayOutControlButtons";
            this.LayOutControlButtons.OptionsView.RightToLeftMirroringApplied = true;
            this.LayOutControlButtons.Root = this.layoutControlGroup5;
            this.LayOutControlButtons.Size = new System.Drawing.Size(541, 174);
            this.LayOutControlButtons.TabIndex = 5;
            this.LayOutControlButtons.Text = "layoutControl2";
            // 
            // btnClearGrid
            // 
            this.btnClearGrid.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearGrid.Appearance.Options.UseFont = true;
            this.btnClearGrid.Appearance.Options.UseTextOptions = true;
            this.btnClearGrid.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnClearGrid.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnClearGrid.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnClearGrid.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnClearGrid.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearGrid.ImageOptions.SvgImage")));
            this.btnClearGrid.Location = new System.Drawing.Point(12, 12);
            this.btnClearGrid.Name = "btnClearGrid";
            this.btnClearGrid.Size = new System.Drawing.Size(118, 150);
            this.btnClearGrid.StyleController = this.LayOutControlButtons;
            this.btnClearGrid.TabIndex = 4;
            this.btnClearGrid.Text = "حذف كل الاصناف";
            this.btnClearGrid.Click += new System.EventHandler(this.btnClearGrid_Click);
            // 
            // btnHoldOrder
            // 
            this.btnHoldOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            this.btnHoldOrder.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnHoldOrder.Appearance.Options.UseFont = true;
            this.btnHoldOrder.Appearance.Options.UseForeColor = true;
            this.btnHoldOrder.Location = new System.Drawing.Point(394, 12);
            this.btnHoldOrder.Name = "btnHoldOrder";
            this.btnHoldOrder.Size = new System.Drawing.Size(135, 57);
            this.btnHoldOrder.StyleController = this.LayOutControlButtons;
            this.btnHoldOrder.TabIndex = 5;
            this.btnHoldOrder.Text = "HOLD";
            this.btnHoldOrder.Click += new System.EventHandler(this.btnHoldOrder_Click);
            // 
            // btnOpenOnHold
            // 
            this.btnOpenOnHold.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenOnHold.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnOpenOnHold.Appearance.Options.UseFont = true;
            this.btnOpenOnHold.Appearance.Options.UseForeColor = true;
            this.btnOpenOnHold.Appearance.Options.UseTextOptions = true;
            this.btnOpenOnHold.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOpenOnHold.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOpenOnHold.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenOnHold.AppearanceHovered.Options.UseFont = true;
            this.btnOpenOnHold.AppearanceHovered.Options.UseTextOptions = true;
            this.btnOpenOnHold.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOpenOnHold.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOpenOnHold.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.btnOpenOnHold.AppearancePressed.Options.UseFont = true;
            this.btnOpenOnHold.AppearancePressed.Options.UseTextOptions = true;
            this.btnOpenOnHold.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOpenOnHold.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOpenOnHold.Location = new System.Drawing.Point(134, 12);
            this.btnOpenOnHold.Name = "btnOpenOnHold";
            this.btnOpenOnHold.Size = new System.Drawing.Size(256, 57);
            this.btnOpenOnHold.StyleController = this.LayOutControlButtons;
            this.btnOpenOnHold.TabIndex = 6;
            this.btnOpenOnHold.Text = "عرض الفواتير قيد الانتظار";
            this.btnOpenOnHold.Click += new System.EventHandler(this.btnOpenOnHold_Click);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.btnGetHold});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(541, 174);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(122, 61);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(260, 26);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnClearGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(98, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(122, 154);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(122, 87);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(260, 67);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(382, 61);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(139, 20);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnPay;
            this.layoutControlItem1.Location = new System.Drawing.Point(382, 81);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(42, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(139, 73);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnHoldOrder;
            this.layoutControlItem3.Location = new System.Drawing.Point(382, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(98, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 61);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btnGetHold
            // 
            this.btnGetHold.Control = this.btnOpenOnHold;
            this.btnGetHold.Location = new System.Drawing.Point(122, 0);
            this.btnGetHold.MinSize = new System.Drawing.Size(218, 31);
            this.btnGetHold.Name = "btnGetHold";
            this.btnGetHold.Size = new System.Drawing.Size(260, 61);
            this.btnGetHold.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.btnGetHold.TextSize = new System.Drawing.Size(0, 0);
            this.btnGetHold.TextVisible = false;
            // 
            // GRD_Group
            // 
            this.GRD_Group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.GRD_Group.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRD_Group.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRD_Group.Location = new System.Drawing.Point(12, 63);
            this.GRD_Group.MainView = this.ViewGRP;
            this.GRD_Group.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRD_Group.Name = "GRD_Group";
            this.GRD_Group.Size = new System.Drawing.Size(208, 702);
            this.GRD_Group.TabIndex = 4;
            this.GRD_Group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewGRP});
            // 
            // ViewGRP
            // 
            this.ViewGRP.Appearance.EmptySpace.BackColor = System.Drawing.Color.Transparent;
            this.ViewGRP.Appearance.EmptySpace.Options.UseBackColor = true;
            this.ViewGRP.Appearance.Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ViewGRP.Appearance.Group.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewGRP.Appearance.Group.Options.UseBackColor = true;
            this.ViewGRP.Appearance.Group.Options.UseFont = true;
            this.ViewGRP.Appearance.Group.Options.UseTextOptions = true;
            this.ViewGRP.Appearance.Group.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ViewGRP.Appearance.Group.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ViewGRP.Appearance.Group.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewGRP.Appearance.ItemFocused.Options.UseTextOptions = true;
            this.ViewGRP.Appearance.ItemFocused.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewGRP.Appearance.ItemHovered.Options.UseTextOptions = true;
            this.ViewGRP.Appearance.ItemHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewGRP.Appearance.ItemNormal.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ViewGRP.Appearance.ItemNormal.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewGRP.Appearance.ItemNormal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.ViewGRP.Appearance.ItemNormal.Options.UseBackColor = true;
            this.ViewGRP.Appearance.ItemNormal.Options.UseFont = true;
            this.ViewGRP.Appearance.ItemNormal.Options.UseTextOptions = true;
            this.ViewGRP.Appearance.ItemNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ViewGRP.Appearance.ItemNormal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ViewGRP.Appearance.ItemNormal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewGRP.Appearance.ItemPressed.BackColor = System.Drawing.Color.DodgerBlue;
            this.ViewGRP.Appearance.ItemPressed.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewGRP.Appearance.ItemPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.ViewGRP.Appearance.ItemPressed.Options.UseBackColor = true;
            this.ViewGRP.Appearance.ItemPressed.Options.UseFont = true;
            this.ViewGRP.Appearance.ItemPressed.Options.UseTextOptions = true;
            this.ViewGRP.Appearance.ItemPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ViewGRP.Appearance.ItemPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ViewGRP.Appearance.ItemPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewGRP.Appearance.ItemSelected.BackColor = System.Drawing.Color.SlateBlue;
            this.ViewGRP.Appearance.ItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewGRP.Appearance.ItemSelected.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.ViewGRP.Appearance.ItemSelected.Options.UseBackColor = true;
            this.ViewGRP.Appearance.ItemSelected.Options.UseFont = true;
            this.ViewGRP.Appearance.ItemSelected.Options.UseTextOptions = true;
            this.ViewGRP.Appearance.ItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ViewGRP.Appearance.ItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ViewGRP.Appearance.ItemSelected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewGRP.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.ViewGRP.Appearance.ViewCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewGRP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ViewGRP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Group_ID,
            Group_Name});
            this.ViewGRP.GridControl = this.GRD_Group;
            this.ViewGRP.Name = "ViewGRP";
            this.ViewGRP.OptionsTiles.IndentBetweenGroups = 22;
            this.ViewGRP.OptionsTiles.IndentBetweenItems = 6;
            this.ViewGRP.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(9);
            this.ViewGRP.OptionsTiles.ItemSize = new System.Drawing.Size(175, 60);
            this.ViewGRP.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.ViewGRP.OptionsTiles.Padding = new System.Windows.Forms.Padding(9);
            this.ViewGRP.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            tableColumnDefinition7.Length.Value = 0D;
            tableColumnDefinition8.Length.Value = 40D;
            this.ViewGRP.TileColumns.Add(tableColumnDefinition7);
            this.ViewGRP.TileColumns.Add(tableColumnDefinition8);
            tableRowDefinition7.Length.Value = 30D;
            tableRowDefinition8.Length.Value = 0D;
            tableRowDefinition9.Length.Value = 0D;
            this.ViewGRP.TileRows.Add(tableRowDefinition7);
            this.ViewGRP.TileRows.Add(tableRowDefinition8);
            this.ViewGRP.TileRows.Add(tableRowDefinition9);
            tileViewItemElement1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Top;
            tileViewItemElement1.Appearance.Hovered.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement1.Appearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Hovered.Options.UseBackColor = true;
            tileViewItemElement1.Appearance.Hovered.Options.UseFont = true;
            tileViewItemElement1.Appearance.Hovered.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement1.Appearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement1.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement1.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement1.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement1.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement1.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement1.Appearance.Pressed.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement1.Appearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Pressed.Options.UseBackColor = true;
            tileViewItemElement1.Appearance.Pressed.Options.UseFont = true;
            tileViewItemElement1.Appearance.Pressed.Options.UseTextOptions = true;
            tileViewItemElement1.Appearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement1.Appearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement1.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileViewItemElement1.Appearance.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement1.Appearance.Selected.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement1.Appearance.Selected.Options.UseFont = true;
            tileViewItemElement1.Column = Group_Name;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.ImageVisible = false;
            tileViewItemElement1.Name = "EL_GRP";
            tileViewItemElement1.Text = "Group_Name";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.ViewGRP.TileTemplate.Add(tileViewItemElement1);
            this.ViewGRP.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.ViewGRP_ItemClick);
            // 
            // Group_ID
            // 
            Group_ID.FieldName = "Group_ID";
            Group_ID.MinWidth = 25;
            Group_ID.Name = "Group_ID";
            Group_ID.Width = 94;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem17});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(232, 777);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.GRD_Group;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(212, 706);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btn_AllProducts;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(98, 31);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(212, 51);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // btn_AllProducts
            // 
            this.btn_AllProducts.Appearance.BackColor = System.Drawing.Color.OliveDrab;
            this.btn_AllProducts.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AllProducts.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_AllProducts.Appearance.Options.UseBackColor = true;
            this.btn_AllProducts.Appearance.Options.UseFont = true;
            this.btn_AllProducts.Appearance.Options.UseTextOptions = true;
            this.btn_AllProducts.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_AllProducts.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_AllProducts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_AllProducts.AppearanceHovered.BackColor = System.Drawing.Color.SeaGreen;
            this.btn_AllProducts.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_AllProducts.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_AllProducts.AppearanceHovered.Options.UseBackColor = true;
            this.btn_AllProducts.AppearanceHovered.Options.UseFont = true;
            this.btn_AllProducts.AppearanceHovered.Options.UseTextOptions = true;
            this.btn_AllProducts.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_AllProducts.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_AllProducts.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_AllProducts.AppearancePressed.BackColor = System.Drawing.Color.OliveDrab;
            this.btn_AllProducts.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btn_AllProducts.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_AllProducts.AppearancePressed.Options.UseBackColor = true;
            this.btn_AllProducts.AppearancePressed.Options.UseFont = true;
            this.btn_AllProducts.AppearancePressed.Options.UseTextOptions = true;
            this.btn_AllProducts.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_AllProducts.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_AllProducts.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_AllProducts.ImageOptions.Image = global::DrataLio.Properties.Resources.icons8_small_icons;
            this.btn_AllProducts.Location = new System.Drawing.Point(12, 12);
            this.btn_AllProducts.Name = "btn_AllProducts";
            this.btn_AllProducts.Size = new System.Drawing.Size(208, 47);
            this.btn_AllProducts.StyleController = this.dtpanelRight;
            this.btn_AllProducts.TabIndex = 5;
            this.btn_AllProducts.Text = "كل الاصناف";
            this.btn_AllProducts.Click += new System.EventHandler(this.btn_AllProducts_Click);
            // 
            // dtpanelRight
            // 
            this.dtpanelRight.BackColor = System.Drawing.Color.White;
            this.dtpanelRight.Controls.Add(this.GRD_Group);
            this.dtpanelRight.Controls.Add(this.btn_AllProducts);
            this.dtpanelRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtpanelRight.Location = new System.Drawing.Point(0, 75);
            this.dtpanelRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtpanelRight.Name = "dtpanelRight";
            this.dtpanelRight.OptionsView.RightToLeftMirroringApplied = true;
            this.dtpanelRight.Root = this.layoutControlGroup3;
            this.dtpanelRight.Size = new System.Drawing.Size(232, 777);
            this.dtpanelRight.TabIndex = 4;
            this.dtpanelRight.Text = "dataLayoutControl1";
            // 
            // GRD_Sub_Group
            // 
            this.GRD_Sub_Group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GRD_Sub_Group.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRD_Sub_Group.Location = new System.Drawing.Point(12, 12);
            this.GRD_Sub_Group.MainView = this.ViewSubGRP;
            this.GRD_Sub_Group.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.GRD_Sub_Group.Name = "GRD_Sub_Group";
            this.GRD_Sub_Group.Size = new System.Drawing.Size(541, 115);
            this.GRD_Sub_Group.TabIndex = 4;
            this.GRD_Sub_Group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewSubGRP});
            // 
            // ViewSubGRP
            // 
            this.ViewSubGRP.Appearance.ItemNormal.BackColor = System.Drawing.Color.PowderBlue;
            this.ViewSubGRP.Appearance.ItemNormal.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewSubGRP.Appearance.ItemNormal.Options.UseBackColor = true;
            this.ViewSubGRP.Appearance.ItemNormal.Options.UseFont = true;
            this.ViewSubGRP.Appearance.ItemNormal.Options.UseTextOptions = true;
            this.ViewSubGRP.Appearance.ItemNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ViewSubGRP.Appearance.ItemNormal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ViewSubGRP.Appearance.ItemNormal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewSubGRP.Appearance.ItemPressed.BackColor = System.Drawing.Color.PowderBlue;
            this.ViewSubGRP.Appearance.ItemPressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.ViewSubGRP.Appearance.ItemPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.ViewSubGRP.Appearance.ItemPressed.Options.UseBackColor = true;
            this.ViewSubGRP.Appearance.ItemPressed.Options.UseFont = true;
            this.ViewSubGRP.Appearance.ItemPressed.Options.UseTextOptions = true;
            this.ViewSubGRP.Appearance.ItemPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ViewSubGRP.Appearance.ItemPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ViewSubGRP.Appearance.ItemPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewSubGRP.Appearance.ItemSelected.BackColor = System.Drawing.Color.Violet;
            this.ViewSubGRP.Appearance.ItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ViewSubGRP.Appearance.ItemSelected.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.ViewSubGRP.Appearance.ItemSelected.Options.UseBackColor = true;
            this.ViewSubGRP.Appearance.ItemSelected.Options.UseFont = true;
            this.ViewSubGRP.Appearance.ItemSelected.Options.UseTextOptions = true;
            this.ViewSubGRP.Appearance.ItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ViewSubGRP.Appearance.ItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ViewSubGRP.Appearance.ItemSelected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ViewSubGRP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SubGroup_ID,
            this.SubGroup_Name});
            this.ViewSubGRP.GridControl = this.GRD_Sub_Group;
            this.ViewSubGRP.Name = "ViewSubGRP";
            this.ViewSubGRP.OptionsTiles.ItemSize = new System.Drawing.Size(130, 85);
            this.ViewSubGRP.OptionsTiles.RowCount = 0;
            this.ViewSubGRP.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.ViewSubGRP.TileColumns.Add(tableColumnDefinition10);
            this.ViewSubGRP.TileRows.Add(tableRowDefinition10);
            tileViewItemElement2.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement2.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.SubGroup_Name;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.Text = "SubGroup_Name";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.ViewSubGRP.TileTemplate.Add(tileViewItemElement2);
            this.ViewSubGRP.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.ViewSubGRP_ItemClick);
            // 
            // SubGroup_ID
            // 
            this.SubGroup_ID.FieldName = "Group_ID";
            this.SubGroup_ID.MinWidth = 25;
            this.SubGroup_ID.Name = "SubGroup_ID";
            this.SubGroup_ID.OptionsColumn.AllowEdit = false;
            this.SubGroup_ID.OptionsColumn.ReadOnly = true;
            this.SubGroup_ID.Visible = true;
            this.SubGroup_ID.VisibleIndex = 0;
            this.SubGroup_ID.Width = 94;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem18,
            this.LayOutSearchProd});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(565, 777);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.GRD_Sub_Group;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(545, 119);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.LayOutControlButtons;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 579);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(545, 178);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.DGV_Items;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(545, 428);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // DGV_Items
            // 
            this.DGV_Items.Location = new System.Drawing.Point(12, 163);
            this.DGV_Items.MainView = this.GRD_Items;
            this.DGV_Items.Name = "DGV_Items";
            this.DGV_Items.Size = new System.Drawing.Size(541, 424);
            this.DGV_Items.TabIndex = 6;
            this.DGV_Items.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GRD_Items});
            // 
            // GRD_Items
            // 
            this.GRD_Items.Appearance.ItemNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.GRD_Items.Appearance.ItemNormal.Options.UseBackColor = true;
            this.GRD_Items.Appearance.ItemPressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GRD_Items.Appearance.ItemPressed.Options.UseBackColor = true;
            this.GRD_Items.Appearance.ItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.GRD_Items.Appearance.ItemSelected.Options.UseBackColor = true;
            this.GRD_Items.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Prod_ID,
            Prod_Name,
            Prod_Qty,
            Sale_PriceByTax,
            MainGroup_Name,
            MnGroup_Name,
            Prod_Barcode,
            Prod_Img});
            this.GRD_Items.GridControl = this.DGV_Items;
            this.GRD_Items.Name = "GRD_Items";
            this.GRD_Items.OptionsTiles.ItemSize = new System.Drawing.Size(220, 120);
            this.GRD_Items.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            tableColumnDefinition11.Length.Value = 110D;
            tableColumnDefinition12.Length.Value = 46D;
            tableColumnDefinition13.Length.Value = 34D;
            this.GRD_Items.TileColumns.Add(tableColumnDefinition11);
            this.GRD_Items.TileColumns.Add(tableColumnDefinition12);
            this.GRD_Items.TileColumns.Add(tableColumnDefinition13);
            tableRowDefinition11.Length.Value = 55D;
            tableRowDefinition12.Length.Value = 29D;
            this.GRD_Items.TileRows.Add(tableRowDefinition11);
            this.GRD_Items.TileRows.Add(tableRowDefinition12);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 1;
            tableSpan2.ColumnSpan = 3;
            this.GRD_Items.TileSpans.Add(tableSpan1);
            this.GRD_Items.TileSpans.Add(tableSpan2);
            tileViewItemElement3.Column = Prod_ID;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.ImageVisible = false;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "Prod_ID";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.TextVisible = false;
            tileViewItemElement4.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            tileViewItemElement4.Appearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement4.Appearance.Hovered.Options.UseFont = true;
            tileViewItemElement4.Appearance.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement4.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Appearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement4.Appearance.Pressed.Options.UseFont = true;
            tileViewItemElement4.Appearance.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileViewItemElement4.Appearance.Selected.Options.UseFont = true;
            tileViewItemElement4.Column = Prod_Name;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.StretchHorizontal = true;
            tileViewItemElement4.Text = "Prod_Name";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.Column = Prod_Qty;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.ImageVisible = false;
            tileViewItemElement5.Text = "Prod_Qty";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.TextVisible = false;
            tileViewItemElement6.Column = Sale_PriceByTax;
            tileViewItemElement6.ColumnIndex = 2;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement6.ImageVisible = false;
            tileViewItemElement6.Text = "Sale_PriceByTax";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.TextVisible = false;
            tileViewItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement7.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement7.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement7.Column = Prod_Img;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.StretchHorizontal = true;
            tileViewItemElement7.StretchVertical = true;
            tileViewItemElement7.Text = "Prod_Img";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.GRD_Items.TileTemplate.Add(tileViewItemElement3);
            this.GRD_Items.TileTemplate.Add(tileViewItemElement4);
            this.GRD_Items.TileTemplate.Add(tileViewItemElement5);
            this.GRD_Items.TileTemplate.Add(tileViewItemElement6);
            this.GRD_Items.TileTemplate.Add(tileViewItemElement7);
            this.GRD_Items.ItemClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.DGV_Items_ItemClick);
            // 
            // MainGroup_Name
            // 
            this.MainGroup_Name.Caption = "MainGroup_Name";
            this.MainGroup_Name.FieldName = "MainGroup_Name";
            this.MainGroup_Name.MinWidth = 25;
            this.MainGroup_Name.Name = "MainGroup_Name";
            this.MainGroup_Name.Visible = true;
            this.MainGroup_Name.VisibleIndex = 3;
            this.MainGroup_Name.Width = 94;
            // 
            // MnGroup_Name
            // 
            this.MnGroup_Name.Caption = "Group_Name";
            this.MnGroup_Name.FieldName = "Group_Name";
            this.MnGroup_Name.MinWidth = 25;
            this.MnGroup_Name.Name = "MnGroup_Name";
            this.MnGroup_Name.Visible = true;
            this.MnGroup_Name.VisibleIndex = 5;
            this.MnGroup_Name.Width = 94;
            // 
            // Prod_Barcode
            // 
            this.Prod_Barcode.Caption = "Prod_Barcode";
            this.Prod_Barcode.FieldName = "Prod_Barcode";
            this.Prod_Barcode.MinWidth = 25;
            this.Prod_Barcode.Name = "Prod_Barcode";
            this.Prod_Barcode.Visible = true;
            this.Prod_Barcode.VisibleIndex = 6;
            this.Prod_Barcode.Width = 94;
            // 
            // LayOutSearchProd
            // 
            this.LayOutSearchProd.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LayOutSearchProd.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LayOutSearchProd.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.LayOutSearchProd.AppearanceItemCaption.Options.UseFont = true;
            this.LayOutSearchProd.AppearanceItemCaption.Options.UseForeColor = true;
            this.LayOutSearchProd.AppearanceItemCaption.Options.UseTextOptions = true;
            this.LayOutSearchProd.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LayOutSearchProd.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LayOutSearchProd.Control = this.SL_Product;
            this.LayOutSearchProd.CustomizationFormText = "بحث";
            this.LayOutSearchProd.Location = new System.Drawing.Point(0, 119);
            this.LayOutSearchProd.MinSize = new System.Drawing.Size(105, 26);
            this.LayOutSearchProd.Name = "LayOutSearchProd";
            this.LayOutSearchProd.Size = new System.Drawing.Size(545, 32);
            this.LayOutSearchProd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayOutSearchProd.Text = "بحــــث";
            this.LayOutSearchProd.TextSize = new System.Drawing.Size(44, 22);
            // 
            // SL_Product
            // 
            this.SL_Product.Location = new System.Drawing.Point(12, 131);
            this.SL_Product.Name = "SL_Product";
            this.SL_Product.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_Product.Properties.Appearance.Options.UseFont = true;
            this.SL_Product.Properties.AutoHeight = false;
            this.SL_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SL_Product.Properties.PopupView = this.SL_ProductView;
            this.SL_Product.Size = new System.Drawing.Size(485, 28);
            this.SL_Product.StyleController = this.dtPanelMid;
            this.SL_Product.TabIndex = 7;
            this.SL_Product.EditValueChanged += new System.EventHandler(this.SL_Product_EditValueChanged);
            // 
            // SL_ProductView
            // 
            this.SL_ProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.SL_ProductView.Appearance.DetailTip.Options.UseFont = true;
            this.SL_ProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.SL_ProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SL_ProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.SL_ProductView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.SL_ProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.SL_ProductView.Appearance.FocusedRow.Options.UseFont = true;
            this.SL_ProductView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.SL_ProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.SL_ProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_ProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_ProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SL_ProductView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.SL_ProductView.Appearance.GroupButton.Options.UseFont = true;
            this.SL_ProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.SL_ProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_ProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_ProductView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.SL_ProductView.Appearance.GroupPanel.Options.UseFont = true;
            this.SL_ProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.SL_ProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_ProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_ProductView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.SL_ProductView.Appearance.GroupRow.Options.UseFont = true;
            this.SL_ProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.SL_ProductView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.SL_ProductView.Appearance.HeaderPanel.Options.UseFont = true;
            this.SL_ProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.SL_ProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.SL_ProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_ProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_ProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SL_ProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.SL_ProductView.Appearance.Preview.Options.UseFont = true;
            this.SL_ProductView.Appearance.Preview.Options.UseTextOptions = true;
            this.SL_ProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_ProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_ProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SL_ProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.SL_ProductView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.SL_ProductView.Appearance.Row.Options.UseFont = true;
            this.SL_ProductView.Appearance.Row.Options.UseForeColor = true;
            this.SL_ProductView.Appearance.Row.Options.UseTextOptions = true;
            this.SL_ProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_ProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_ProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.SL_ProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SL_ProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.SL_ProductView.ColumnPanelRowHeight = 2;
            this.SL_ProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.SL_Col_Prod_ID,
            this.SL_Col_Barcode,
            this.SL_Col_Prod_Ref,
            this.SL_Col_Prod_Name,
            this.SL_Col_QTY,
            this.SL_Col_Sale_UnitName,
            this.SL_Col_Buy_Price,
            this.SL_Col_Sale_Price,
            this.SL_Col_SaleGomla_Price});
            this.SL_ProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.SL_ProductView.Name = "SL_ProductView";
            this.SL_ProductView.OptionsBehavior.AllowIncrementalSearch = true;
            this.SL_ProductView.OptionsBehavior.Editable = false;
            this.SL_ProductView.OptionsCustomization.AllowRowSizing = true;
            this.SL_ProductView.OptionsPrint.PrintFilterInfo = true;
            this.SL_ProductView.OptionsPrint.PrintFooter = false;
            this.SL_ProductView.OptionsPrint.PrintSelectedRowsOnly = true;
            this.SL_ProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SL_ProductView.OptionsView.RowAutoHeight = true;
            this.SL_ProductView.OptionsView.ShowAutoFilterRow = true;
            this.SL_ProductView.OptionsView.ShowGroupPanel = false;
            this.SL_ProductView.OptionsView.ShowIndicator = false;
            // 
            // SL_Col_Prod_ID
            // 
            this.SL_Col_Prod_ID.AppearanceCell.Options.UseTextOptions = true;
            this.SL_Col_Prod_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_Col_Prod_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_Col_Prod_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SL_Col_Prod_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.SL_Col_Prod_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_Col_Prod_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_Col_Prod_ID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.SL_Col_Prod_ID.Caption = "كود الصنف";
            this.SL_Col_Prod_ID.FieldName = "Prod_ID";
            this.SL_Col_Prod_ID.Name = "SL_Col_Prod_ID";
            this.SL_Col_Prod_ID.OptionsColumn.AllowEdit = false;
            this.SL_Col_Prod_ID.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // SL_Col_Barcode
            // 
            this.SL_Col_Barcode.Caption = "باركود";
            this.SL_Col_Barcode.FieldName = "Prod_Barcode";
            this.SL_Col_Barcode.Name = "SL_Col_Barcode";
            this.SL_Col_Barcode.OptionsColumn.AllowEdit = false;
            this.SL_Col_Barcode.OptionsColumn.AllowShowHide = false;
            this.SL_Col_Barcode.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_Barcode.Visible = true;
            this.SL_Col_Barcode.VisibleIndex = 0;
            this.SL_Col_Barcode.Width = 221;
            // 
            // SL_Col_Prod_Ref
            // 
            this.SL_Col_Prod_Ref.Caption = "المرجع";
            this.SL_Col_Prod_Ref.FieldName = "Prod_Ref";
            this.SL_Col_Prod_Ref.Name = "SL_Col_Prod_Ref";
            this.SL_Col_Prod_Ref.OptionsColumn.AllowEdit = false;
            this.SL_Col_Prod_Ref.OptionsColumn.AllowShowHide = false;
            this.SL_Col_Prod_Ref.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_Prod_Ref.Visible = true;
            this.SL_Col_Prod_Ref.VisibleIndex = 1;
            this.SL_Col_Prod_Ref.Width = 136;
            // 
            // SL_Col_Prod_Name
            // 
            this.SL_Col_Prod_Name.Caption = "اسم الصنف";
            this.SL_Col_Prod_Name.FieldName = "Prod_Name";
            this.SL_Col_Prod_Name.Name = "SL_Col_Prod_Name";
            this.SL_Col_Prod_Name.OptionsColumn.AllowEdit = false;
            this.SL_Col_Prod_Name.OptionsColumn.AllowShowHide = false;
            this.SL_Col_Prod_Name.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_Prod_Name.Visible = true;
            this.SL_Col_Prod_Name.VisibleIndex = 2;
            this.SL_Col_Prod_Name.Width = 478;
            // 
            // SL_Col_QTY
            // 
            this.SL_Col_QTY.Caption = "الكمية";
            this.SL_Col_QTY.FieldName = "Prod_Qty";
            this.SL_Col_QTY.Name = "SL_Col_QTY";
            this.SL_Col_QTY.OptionsColumn.AllowEdit = false;
            this.SL_Col_QTY.OptionsColumn.AllowShowHide = false;
            this.SL_Col_QTY.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_QTY.Visible = true;
            this.SL_Col_QTY.VisibleIndex = 3;
            this.SL_Col_QTY.Width = 111;
            // 
            // SL_Col_Sale_UnitName
            // 
            this.SL_Col_Sale_UnitName.Caption = "الوحدة";
            this.SL_Col_Sale_UnitName.FieldName = "Sale_UnitName";
            this.SL_Col_Sale_UnitName.Name = "SL_Col_Sale_UnitName";
            this.SL_Col_Sale_UnitName.OptionsColumn.AllowEdit = false;
            this.SL_Col_Sale_UnitName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_Sale_UnitName.Visible = true;
            this.SL_Col_Sale_UnitName.VisibleIndex = 4;
            this.SL_Col_Sale_UnitName.Width = 159;
            // 
            // SL_Col_Buy_Price
            // 
            this.SL_Col_Buy_Price.Caption = "سعر الشراء";
            this.SL_Col_Buy_Price.DisplayFormat.FormatString = "n";
            this.SL_Col_Buy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SL_Col_Buy_Price.FieldName = "Buy_Price";
            this.SL_Col_Buy_Price.Name = "SL_Col_Buy_Price";
            this.SL_Col_Buy_Price.OptionsColumn.AllowEdit = false;
            this.SL_Col_Buy_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_Buy_Price.Width = 164;
            // 
            // SL_Col_Sale_Price
            // 
            this.SL_Col_Sale_Price.Caption = "سعر البيع";
            this.SL_Col_Sale_Price.DisplayFormat.FormatString = "n";
            this.SL_Col_Sale_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SL_Col_Sale_Price.FieldName = "Sale_PriceByTax";
            this.SL_Col_Sale_Price.Name = "SL_Col_Sale_Price";
            this.SL_Col_Sale_Price.OptionsColumn.AllowEdit = false;
            this.SL_Col_Sale_Price.OptionsColumn.AllowShowHide = false;
            this.SL_Col_Sale_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_Sale_Price.Visible = true;
            this.SL_Col_Sale_Price.VisibleIndex = 5;
            this.SL_Col_Sale_Price.Width = 188;
            // 
            // SL_Col_SaleGomla_Price
            // 
            this.SL_Col_SaleGomla_Price.Caption = "سعر الجملة";
            this.SL_Col_SaleGomla_Price.DisplayFormat.FormatString = "n";
            this.SL_Col_SaleGomla_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SL_Col_SaleGomla_Price.FieldName = "SaleGomla_Price";
            this.SL_Col_SaleGomla_Price.Name = "SL_Col_SaleGomla_Price";
            this.SL_Col_SaleGomla_Price.OptionsColumn.AllowEdit = false;
            this.SL_Col_SaleGomla_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.SL_Col_SaleGomla_Price.Visible = true;
            this.SL_Col_SaleGomla_Price.VisibleIndex = 6;
            this.SL_Col_SaleGomla_Price.Width = 199;
            // 
            // dtPanelMid
            // 
            this.dtPanelMid.BackColor = System.Drawing.Color.Transparent;
            this.dtPanelMid.Controls.Add(this.SL_Product);
            this.dtPanelMid.Controls.Add(this.DGV_Items);
            this.dtPanelMid.Controls.Add(this.LayOutControlButtons);
            this.dtPanelMid.Controls.Add(this.GRD_Sub_Group);
            this.dtPanelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtPanelMid.Location = new System.Drawing.Point(232, 75);
            this.dtPanelMid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtPanelMid.Name = "dtPanelMid";
            this.dtPanelMid.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(622, 322, 812, 500);
            this.dtPanelMid.OptionsView.RightToLeftMirroringApplied = true;
            this.dtPanelMid.Root = this.layoutControlGroup4;
            this.dtPanelMid.Size = new System.Drawing.Size(565, 777);
            this.dtPanelMid.TabIndex = 5;
            this.dtPanelMid.Text = "dataLayoutControl1";
            //
            // groupControl1
            //
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.groupControl1.Location = new System.Drawing.Point(0, 796);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1434, 56);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "layoutControlGroup1";
            //
            // frmSalePOS
            //
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1434, 852);
            this.Controls.Add(this.dtPanelMid);
            this.Controls.Add(this.dtpanelRight);
            this.Controls.Add(this.dtPanelLeft);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmSalePOS";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "I-Connect POS";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSalePOS_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSalePOS_KeyPress);

            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_INV_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayOutVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDate)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.LayOuctControl_INV_Footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_INV_Footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LBLSUBVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBill)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dtPanelLeft)).EndInit();
            this.dtPanelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_INV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DT_INV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_INV_Header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_INV_Footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCI_GRID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayOutControlButtons)).EndInit();
            this.LayOutControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGetHold)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.GRD_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewGRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dtpanelRight)).EndInit();
            this.dtpanelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GRD_Sub_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSubGRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayOutSearchProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_ProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtPanelMid)).EndInit();
            this.dtPanelMid.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
