namespace DrataLio.Forms
{
    partial class frmPOS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPOS));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            pnlFooter = new System.Windows.Forms.Panel();
            lblUSER = new System.Windows.Forms.Label();
            lblDate = new System.Windows.Forms.Label();
            lblPOS = new System.Windows.Forms.Label();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            pnlRight = new System.Windows.Forms.Panel();
            btn_AllProducts = new DevExpress.XtraEditors.SimpleButton();
            GRD_Group = new DevExpress.XtraGrid.GridControl();
            ViewGRP = new DevExpress.XtraGrid.Views.Tile.TileView();
            Group_ID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Group_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            pnlLeft = new System.Windows.Forms.Panel();
            DGVInv = new DevExpress.XtraGrid.GridControl();
            btn_DelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            GRD_INV = new DevExpress.XtraGrid.Views.Grid.GridView();
            Col_Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            Col_Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            Col_Prod_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            cbxUNT = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            Col_Prod_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            spnQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            Col_Sale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            Col_Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            Col_Tot = new DevExpress.XtraGrid.Columns.GridColumn();
            bt_DEL = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlLeftFooter = new System.Windows.Forms.Panel();
            pnlVatAndCount = new System.Windows.Forms.Panel();
            TotVAT = new DevExpress.XtraEditors.LabelControl();
            label5 = new System.Windows.Forms.Label();
            lblCount = new DevExpress.XtraEditors.LabelControl();
            label11 = new System.Windows.Forms.Label();
            pnlTotals = new System.Windows.Forms.Panel();
            lblLine = new DevExpress.XtraEditors.LabelControl();
            TxtCurr2 = new DevExpress.XtraEditors.LabelControl();
            lblTotalBill2nd = new DevExpress.XtraEditors.LabelControl();
            LC1 = new DevExpress.XtraEditors.LabelControl();
            lblTotalBill = new DevExpress.XtraEditors.LabelControl();
            pnlLeftHeader = new System.Windows.Forms.Panel();
            btnAddCus = new DevExpress.XtraEditors.SimpleButton();
            CusID = new DevExpress.XtraEditors.TextEdit();
            CurrFac = new DevExpress.XtraEditors.TextEdit();
            lblPercent = new DevExpress.XtraEditors.LabelControl();
            spVat = new DevExpress.XtraEditors.SpinEdit();
            chkVat = new DevExpress.XtraEditors.CheckEdit();
            tglSaleType = new DevExpress.XtraEditors.ToggleSwitch();
            txtCustomer = new DevExpress.XtraEditors.TextEdit();
            txtID = new DevExpress.XtraEditors.TextEdit();
            grbBarcode = new System.Windows.Forms.GroupBox();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtBarcode = new DevExpress.XtraEditors.TextEdit();
            btnClearGrid = new DevExpress.XtraEditors.SimpleButton();
            cbxCurrency = new System.Windows.Forms.ComboBox();
            cbxStores = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEditStoresView = new DevExpress.XtraGrid.Views.Grid.GridView();
            pnlItems = new System.Windows.Forms.Panel();
            DGV_Items = new DevExpress.XtraGrid.GridControl();
            GRD_Items = new DevExpress.XtraGrid.Views.Tile.TileView();
            Prod_ID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Prod_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Prod_Qty = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Sale_PriceByTax = new DevExpress.XtraGrid.Columns.TileViewColumn();
            MainGroup_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            MnGroup_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Prod_Barcode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            Prod_Img = new DevExpress.XtraGrid.Columns.TileViewColumn();
            SL_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
            SL_ProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            SL_Col_Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_Prod_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_QTY = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_Sale_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_Buy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_Sale_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            SL_Col_SaleGomla_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            pnlItemsFooter = new System.Windows.Forms.Panel();
            btnOpenOnHold = new DevExpress.XtraEditors.SimpleButton();
            btnHoldOrder = new DevExpress.XtraEditors.SimpleButton();
            btnPrintLastInv = new DevExpress.XtraEditors.SimpleButton();
            btnDiscount = new DevExpress.XtraEditors.SimpleButton();
            btnPay = new DevExpress.XtraEditors.SimpleButton();
            pnlSubGroup = new System.Windows.Forms.Panel();
            GRD_Sub_Group = new DevExpress.XtraGrid.GridControl();
            ViewSubGRP = new DevExpress.XtraGrid.Views.Tile.TileView();
            SubGroup_ID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            SubGroup_Name = new DevExpress.XtraGrid.Columns.TileViewColumn();
            pnlFooter.SuspendLayout();
            pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GRD_Group).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ViewGRP).BeginInit();
            pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGVInv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btn_DelRow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRD_INV).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxUNT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spnQty).BeginInit();
            pnlLeftFooter.SuspendLayout();
            pnlVatAndCount.SuspendLayout();
            pnlTotals.SuspendLayout();
            pnlLeftHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CusID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CurrFac.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spVat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkVat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tglSaleType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
            grbBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbxStores.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditStoresView).BeginInit();
            pnlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGV_Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GRD_Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SL_Product.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SL_ProductView).BeginInit();
            pnlItemsFooter.SuspendLayout();
            pnlSubGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GRD_Sub_Group).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ViewSubGRP).BeginInit();
            SuspendLayout();
            // 
            // pnlFooter
            // 
            pnlFooter.BackColor = System.Drawing.Color.Black;
            pnlFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlFooter.Controls.Add(lblUSER);
            pnlFooter.Controls.Add(lblDate);
            pnlFooter.Controls.Add(lblPOS);
            pnlFooter.Controls.Add(btnClose);
            pnlFooter.Dock = System.Windows.Forms.DockStyle.Top;
            pnlFooter.Location = new System.Drawing.Point(0, 0);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new System.Drawing.Size(1565, 59);
            pnlFooter.TabIndex = 3;
            // 
            // lblUSER
            // 
            lblUSER.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblUSER.AutoSize = true;
            lblUSER.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblUSER.ForeColor = System.Drawing.Color.Gold;
            lblUSER.Location = new System.Drawing.Point(558, 8);
            lblUSER.Name = "lblUSER";
            lblUSER.Size = new System.Drawing.Size(96, 35);
            lblUSER.TabIndex = 8;
            lblUSER.Text = "USER";
            lblUSER.Visible = false;
            // 
            // lblDate
            // 
            lblDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblDate.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblDate.ForeColor = System.Drawing.Color.Chartreuse;
            lblDate.Location = new System.Drawing.Point(678, 2);
            lblDate.Name = "lblDate";
            lblDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblDate.Size = new System.Drawing.Size(882, 39);
            lblDate.TabIndex = 7;
            lblDate.Text = "1/1/2025";
            // 
            // lblPOS
            // 
            lblPOS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblPOS.AutoSize = true;
            lblPOS.Font = new System.Drawing.Font("Technology", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPOS.ForeColor = System.Drawing.Color.Chartreuse;
            lblPOS.Location = new System.Drawing.Point(112, 0);
            lblPOS.Name = "lblPOS";
            lblPOS.Size = new System.Drawing.Size(248, 39);
            lblPOS.TabIndex = 6;
            lblPOS.Text = "I Connect POS";
            // 
            // btnClose
            // 
            btnClose.Appearance.Options.UseTextOptions = true;
            btnClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnClose.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            btnClose.ImageOptions.Image = DrataLio.Properties.Resources.icons8_shutdown;
            btnClose.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnClose.Location = new System.Drawing.Point(0, 0);
            btnClose.Name = "btnClose";
            btnClose.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            btnClose.Size = new System.Drawing.Size(45, 57);
            btnClose.TabIndex = 5;
            btnClose.ToolTip = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // pnlRight
            // 
            pnlRight.Controls.Add(btn_AllProducts);
            pnlRight.Controls.Add(GRD_Group);
            pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            pnlRight.Location = new System.Drawing.Point(1332, 59);
            pnlRight.Name = "pnlRight";
            pnlRight.Size = new System.Drawing.Size(233, 791);
            pnlRight.TabIndex = 4;
            // 
            // btn_AllProducts
            // 
            btn_AllProducts.Appearance.BackColor = System.Drawing.Color.Lime;
            btn_AllProducts.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            btn_AllProducts.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_AllProducts.Appearance.ForeColor = System.Drawing.Color.White;
            btn_AllProducts.Appearance.Options.UseBackColor = true;
            btn_AllProducts.Appearance.Options.UseFont = true;
            btn_AllProducts.Appearance.Options.UseForeColor = true;
            btn_AllProducts.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            btn_AllProducts.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            btn_AllProducts.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_AllProducts.AppearanceHovered.Options.UseBackColor = true;
            btn_AllProducts.AppearanceHovered.Options.UseFont = true;
            btn_AllProducts.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            btn_AllProducts.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            btn_AllProducts.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_AllProducts.AppearancePressed.Options.UseBackColor = true;
            btn_AllProducts.AppearancePressed.Options.UseFont = true;
            btn_AllProducts.Dock = System.Windows.Forms.DockStyle.Top;
            btn_AllProducts.ImageOptions.Image = DrataLio.Properties.Resources.icons8_small_icons;
            btn_AllProducts.Location = new System.Drawing.Point(0, 0);
            btn_AllProducts.Name = "btn_AllProducts";
            btn_AllProducts.Size = new System.Drawing.Size(233, 62);
            btn_AllProducts.TabIndex = 1;
            btn_AllProducts.Text = "كل الاصناف";
            btn_AllProducts.Click += btn_AllProducts_Click;
            // 
            // GRD_Group
            // 
            GRD_Group.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            GRD_Group.Location = new System.Drawing.Point(6, 68);
            GRD_Group.MainView = ViewGRP;
            GRD_Group.Name = "GRD_Group";
            GRD_Group.Size = new System.Drawing.Size(224, 723);
            GRD_Group.TabIndex = 0;
            GRD_Group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ViewGRP });
            // 
            // ViewGRP
            // 
            ViewGRP.Appearance.Group.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            ViewGRP.Appearance.Group.Options.UseBackColor = true;
            ViewGRP.Appearance.ItemHovered.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            ViewGRP.Appearance.ItemHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            ViewGRP.Appearance.ItemHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ViewGRP.Appearance.ItemHovered.Options.UseBackColor = true;
            ViewGRP.Appearance.ItemHovered.Options.UseFont = true;
            ViewGRP.Appearance.ItemHovered.Options.UseTextOptions = true;
            ViewGRP.Appearance.ItemHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ViewGRP.Appearance.ItemHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ViewGRP.Appearance.ItemNormal.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            ViewGRP.Appearance.ItemNormal.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ViewGRP.Appearance.ItemNormal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ViewGRP.Appearance.ItemNormal.Options.UseBackColor = true;
            ViewGRP.Appearance.ItemNormal.Options.UseFont = true;
            ViewGRP.Appearance.ItemNormal.Options.UseTextOptions = true;
            ViewGRP.Appearance.ItemNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ViewGRP.Appearance.ItemNormal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ViewGRP.Appearance.ItemPressed.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            ViewGRP.Appearance.ItemPressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            ViewGRP.Appearance.ItemPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ViewGRP.Appearance.ItemPressed.Options.UseBackColor = true;
            ViewGRP.Appearance.ItemPressed.Options.UseFont = true;
            ViewGRP.Appearance.ItemPressed.Options.UseTextOptions = true;
            ViewGRP.Appearance.ItemPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ViewGRP.Appearance.ItemPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ViewGRP.Appearance.ItemSelected.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            ViewGRP.Appearance.ItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            ViewGRP.Appearance.ItemSelected.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ViewGRP.Appearance.ItemSelected.Options.UseBackColor = true;
            ViewGRP.Appearance.ItemSelected.Options.UseFont = true;
            ViewGRP.Appearance.ItemSelected.Options.UseTextOptions = true;
            ViewGRP.Appearance.ItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ViewGRP.Appearance.ItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ViewGRP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Group_ID, Group_Name });
            ViewGRP.GridControl = GRD_Group;
            ViewGRP.Name = "ViewGRP";
            ViewGRP.OptionsTiles.ItemSize = new System.Drawing.Size(150, 70);
            ViewGRP.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            tableRowDefinition2.Length.Value = 0D;
            tableRowDefinition3.Length.Value = 33D;
            ViewGRP.TileRows.Add(tableRowDefinition2);
            ViewGRP.TileRows.Add(tableRowDefinition3);
            tileViewItemElement7.Column = Group_Name;
            tileViewItemElement7.RowIndex = 1;
            tileViewItemElement7.Text = "Group_Name";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            ViewGRP.TileTemplate.Add(tileViewItemElement7);
            ViewGRP.ItemClick += ViewGRP_ItemClick;
            // 
            // Group_ID
            // 
            Group_ID.Caption = "Group_ID";
            Group_ID.FieldName = "Group_ID";
            Group_ID.MinWidth = 25;
            Group_ID.Name = "Group_ID";
            Group_ID.OptionsColumn.ReadOnly = true;
            Group_ID.Visible = true;
            Group_ID.VisibleIndex = 0;
            Group_ID.Width = 94;
            // 
            // Group_Name
            // 
            Group_Name.Caption = "Name";
            Group_Name.FieldName = "Group_Name";
            Group_Name.MinWidth = 25;
            Group_Name.Name = "Group_Name";
            Group_Name.OptionsColumn.ReadOnly = true;
            Group_Name.Visible = true;
            Group_Name.VisibleIndex = 1;
            Group_Name.Width = 94;
            // 
            // pnlLeft
            // 
            pnlLeft.BackColor = System.Drawing.Color.Black;
            pnlLeft.Controls.Add(DGVInv);
            pnlLeft.Controls.Add(pnlLeftFooter);
            pnlLeft.Controls.Add(pnlLeftHeader);
            pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            pnlLeft.Location = new System.Drawing.Point(0, 59);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new System.Drawing.Size(849, 791);
            pnlLeft.TabIndex = 5;
            // 
            // DGVInv
            // 
            DGVInv.Dock = System.Windows.Forms.DockStyle.Fill;
            DGVInv.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DGVInv.Location = new System.Drawing.Point(0, 167);
            DGVInv.MainView = GRD_INV;
            DGVInv.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            DGVInv.MinimumSize = new System.Drawing.Size(613, 376);
            DGVInv.Name = "DGVInv";
            DGVInv.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { btn_DelRow, cbxUNT, spnQty });
            DGVInv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            DGVInv.Size = new System.Drawing.Size(849, 517);
            DGVInv.TabIndex = 7;
            DGVInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GRD_INV });
            // 
            // btn_DelRow
            // 
            btn_DelRow.AutoHeight = false;
            editorButtonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions2.SvgImage");
            btn_DelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            btn_DelRow.Name = "btn_DelRow";
            btn_DelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btn_DelRow.ButtonClick += btn_DelRow_ButtonClick;
            // 
            // GRD_INV
            // 
            GRD_INV.Appearance.Empty.BackColor = System.Drawing.Color.Black;
            GRD_INV.Appearance.Empty.Options.UseBackColor = true;
            GRD_INV.Appearance.FixedLine.BackColor = System.Drawing.Color.Black;
            GRD_INV.Appearance.FixedLine.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            GRD_INV.Appearance.FixedLine.ForeColor = System.Drawing.Color.White;
            GRD_INV.Appearance.FixedLine.Options.UseBackColor = true;
            GRD_INV.Appearance.FixedLine.Options.UseFont = true;
            GRD_INV.Appearance.FixedLine.Options.UseForeColor = true;
            GRD_INV.Appearance.FocusedRow.BackColor = System.Drawing.Color.Black;
            GRD_INV.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold);
            GRD_INV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Gold;
            GRD_INV.Appearance.FocusedRow.Options.UseBackColor = true;
            GRD_INV.Appearance.FocusedRow.Options.UseFont = true;
            GRD_INV.Appearance.FocusedRow.Options.UseForeColor = true;
            GRD_INV.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            GRD_INV.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            GRD_INV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            GRD_INV.Appearance.HeaderPanel.Options.UseFont = true;
            GRD_INV.Appearance.HeaderPanel.Options.UseForeColor = true;
            GRD_INV.Appearance.HeaderPanel.Options.UseTextOptions = true;
            GRD_INV.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GRD_INV.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GRD_INV.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            GRD_INV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Black;
            GRD_INV.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold);
            GRD_INV.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            GRD_INV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            GRD_INV.Appearance.HideSelectionRow.Options.UseFont = true;
            GRD_INV.Appearance.HideSelectionRow.Options.UseForeColor = true;
            GRD_INV.Appearance.Preview.BackColor = System.Drawing.Color.Black;
            GRD_INV.Appearance.Preview.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold);
            GRD_INV.Appearance.Preview.ForeColor = System.Drawing.Color.White;
            GRD_INV.Appearance.Preview.Options.UseBackColor = true;
            GRD_INV.Appearance.Preview.Options.UseFont = true;
            GRD_INV.Appearance.Preview.Options.UseForeColor = true;
            GRD_INV.Appearance.Row.BackColor = System.Drawing.Color.Black;
            GRD_INV.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold);
            GRD_INV.Appearance.Row.ForeColor = System.Drawing.Color.White;
            GRD_INV.Appearance.Row.Options.UseBackColor = true;
            GRD_INV.Appearance.Row.Options.UseFont = true;
            GRD_INV.Appearance.Row.Options.UseForeColor = true;
            GRD_INV.Appearance.Row.Options.UseTextOptions = true;
            GRD_INV.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GRD_INV.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GRD_INV.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            GRD_INV.Appearance.SelectedRow.BackColor = System.Drawing.Color.LemonChiffon;
            GRD_INV.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            GRD_INV.Appearance.SelectedRow.Options.UseBackColor = true;
            GRD_INV.Appearance.SelectedRow.Options.UseFont = true;
            GRD_INV.Appearance.SelectedRow.Options.UseTextOptions = true;
            GRD_INV.Appearance.SelectedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GRD_INV.Appearance.SelectedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GRD_INV.Appearance.SelectedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            GRD_INV.Appearance.TopNewRow.BackColor = System.Drawing.Color.Black;
            GRD_INV.Appearance.TopNewRow.ForeColor = System.Drawing.Color.White;
            GRD_INV.Appearance.TopNewRow.Options.UseBackColor = true;
            GRD_INV.Appearance.TopNewRow.Options.UseForeColor = true;
            GRD_INV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Col_Prod_ID, Col_Prod_Name, Col_Prod_Unit, Col_Prod_QTY, Col_Sale_PriceByTax, Col_Discount, Col_Tot, bt_DEL });
            GRD_INV.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            GRD_INV.GridControl = DGVInv;
            GRD_INV.Name = "GRD_INV";
            GRD_INV.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GRD_INV.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            GRD_INV.OptionsBehavior.AutoSelectAllInEditor = false;
            GRD_INV.OptionsEditForm.PopupEditFormWidth = 1028;
            GRD_INV.OptionsFind.AllowFindPanel = false;
            GRD_INV.OptionsFind.ShowClearButton = false;
            GRD_INV.OptionsFind.ShowCloseButton = false;
            GRD_INV.OptionsFind.ShowFindButton = false;
            GRD_INV.OptionsMenu.EnableGroupPanelMenu = false;
            GRD_INV.OptionsPrint.AllowMultilineHeaders = true;
            GRD_INV.OptionsPrint.ExpandAllGroups = false;
            GRD_INV.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.True;
            GRD_INV.OptionsView.RowAutoHeight = true;
            GRD_INV.OptionsView.ShowGroupPanel = false;
            GRD_INV.OptionsView.ShowIndicator = false;
            GRD_INV.ShownEditor += GRD_INV_ShownEditor;
            GRD_INV.CellValueChanged += GRD_INV_CellValueChanged;
            GRD_INV.DoubleClick += GRD_INV_DoubleClick;
            // 
            // Col_Prod_ID
            // 
            Col_Prod_ID.Caption = "ID";
            Col_Prod_ID.FieldName = "ProdID";
            Col_Prod_ID.MinWidth = 25;
            Col_Prod_ID.Name = "Col_Prod_ID";
            Col_Prod_ID.OptionsColumn.AllowEdit = false;
            Col_Prod_ID.OptionsColumn.ReadOnly = true;
            Col_Prod_ID.Width = 63;
            // 
            // Col_Prod_Name
            // 
            Col_Prod_Name.Caption = "الصنف";
            Col_Prod_Name.FieldName = "ProdName";
            Col_Prod_Name.MinWidth = 25;
            Col_Prod_Name.Name = "Col_Prod_Name";
            Col_Prod_Name.OptionsColumn.AllowEdit = false;
            Col_Prod_Name.OptionsColumn.AllowFocus = false;
            Col_Prod_Name.OptionsColumn.ReadOnly = true;
            Col_Prod_Name.Visible = true;
            Col_Prod_Name.VisibleIndex = 0;
            Col_Prod_Name.Width = 212;
            // 
            // Col_Prod_Unit
            // 
            Col_Prod_Unit.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            Col_Prod_Unit.AppearanceCell.Options.UseForeColor = true;
            Col_Prod_Unit.Caption = "وحدة";
            Col_Prod_Unit.ColumnEdit = cbxUNT;
            Col_Prod_Unit.FieldName = "Unit_Name";
            Col_Prod_Unit.MinWidth = 25;
            Col_Prod_Unit.Name = "Col_Prod_Unit";
            Col_Prod_Unit.Visible = true;
            Col_Prod_Unit.VisibleIndex = 1;
            Col_Prod_Unit.Width = 66;
            // 
            // cbxUNT
            // 
            cbxUNT.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cbxUNT.Appearance.BackColor = System.Drawing.Color.Black;
            cbxUNT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbxUNT.Appearance.ForeColor = System.Drawing.Color.Red;
            cbxUNT.Appearance.Options.UseBackColor = true;
            cbxUNT.Appearance.Options.UseFont = true;
            cbxUNT.Appearance.Options.UseForeColor = true;
            cbxUNT.AppearanceDropDown.BackColor = System.Drawing.Color.White;
            cbxUNT.AppearanceDropDown.ForeColor = System.Drawing.Color.Black;
            cbxUNT.AppearanceDropDown.Options.UseBackColor = true;
            cbxUNT.AppearanceDropDown.Options.UseForeColor = true;
            cbxUNT.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            cbxUNT.AppearanceFocused.ForeColor = System.Drawing.Color.Red;
            cbxUNT.AppearanceFocused.Options.UseBackColor = true;
            cbxUNT.AppearanceFocused.Options.UseForeColor = true;
            cbxUNT.AppearanceItemDisabled.BackColor = System.Drawing.Color.White;
            cbxUNT.AppearanceItemDisabled.ForeColor = System.Drawing.Color.Red;
            cbxUNT.AppearanceItemDisabled.Options.UseBackColor = true;
            cbxUNT.AppearanceItemDisabled.Options.UseForeColor = true;
            cbxUNT.AppearanceItemHighlight.BackColor = System.Drawing.Color.Black;
            cbxUNT.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Red;
            cbxUNT.AppearanceItemHighlight.Options.UseBackColor = true;
            cbxUNT.AppearanceItemHighlight.Options.UseForeColor = true;
            cbxUNT.AppearanceItemSelected.BackColor = System.Drawing.Color.Black;
            cbxUNT.AppearanceItemSelected.ForeColor = System.Drawing.Color.Red;
            cbxUNT.AppearanceItemSelected.Options.UseBackColor = true;
            cbxUNT.AppearanceItemSelected.Options.UseForeColor = true;
            cbxUNT.AppearanceReadOnly.BackColor = System.Drawing.Color.Black;
            cbxUNT.AppearanceReadOnly.ForeColor = System.Drawing.Color.Red;
            cbxUNT.AppearanceReadOnly.Options.UseBackColor = true;
            cbxUNT.AppearanceReadOnly.Options.UseForeColor = true;
            cbxUNT.AutoHeight = false;
            serializableAppearanceObject5.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            serializableAppearanceObject5.Options.UseFont = true;
            cbxUNT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "وحدة", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            cbxUNT.Name = "cbxUNT";
            cbxUNT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cbxUNT.UseReadOnlyAppearance = false;
            cbxUNT.SelectedValueChanged += cbxUNT_SelectedValueChanged;
            cbxUNT.Leave += cbxUNT_Leave;
            // 
            // Col_Prod_QTY
            // 
            Col_Prod_QTY.Caption = "كمية";
            Col_Prod_QTY.ColumnEdit = spnQty;
            Col_Prod_QTY.FieldName = "Qty";
            Col_Prod_QTY.MinWidth = 25;
            Col_Prod_QTY.Name = "Col_Prod_QTY";
            Col_Prod_QTY.OptionsColumn.AllowIncrementalSearch = false;
            Col_Prod_QTY.OptionsColumn.AllowMove = false;
            Col_Prod_QTY.OptionsColumn.AllowShowHide = false;
            Col_Prod_QTY.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            Col_Prod_QTY.Visible = true;
            Col_Prod_QTY.VisibleIndex = 2;
            Col_Prod_QTY.Width = 53;
            // 
            // spnQty
            // 
            spnQty.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            spnQty.AutoHeight = false;
            spnQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spnQty.DisplayFormat.FormatString = "N0";
            spnQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spnQty.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            spnQty.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spnQty.Name = "spnQty";
            spnQty.EditValueChanging += spnQty_EditValueChanging;
            // 
            // Col_Sale_PriceByTax
            // 
            Col_Sale_PriceByTax.Caption = "سعر";
            Col_Sale_PriceByTax.DisplayFormat.FormatString = "N";
            Col_Sale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Col_Sale_PriceByTax.FieldName = "Price";
            Col_Sale_PriceByTax.MinWidth = 25;
            Col_Sale_PriceByTax.Name = "Col_Sale_PriceByTax";
            Col_Sale_PriceByTax.Visible = true;
            Col_Sale_PriceByTax.VisibleIndex = 3;
            Col_Sale_PriceByTax.Width = 88;
            // 
            // Col_Discount
            // 
            Col_Discount.Caption = "خصم";
            Col_Discount.DisplayFormat.FormatString = "N";
            Col_Discount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Col_Discount.FieldName = "Discount";
            Col_Discount.MinWidth = 25;
            Col_Discount.Name = "Col_Discount";
            Col_Discount.Visible = true;
            Col_Discount.VisibleIndex = 4;
            Col_Discount.Width = 65;
            // 
            // Col_Tot
            // 
            Col_Tot.Caption = "مجموع";
            Col_Tot.DisplayFormat.FormatString = "N";
            Col_Tot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Col_Tot.FieldName = "Total";
            Col_Tot.MinWidth = 25;
            Col_Tot.Name = "Col_Tot";
            Col_Tot.OptionsColumn.AllowEdit = false;
            Col_Tot.OptionsColumn.AllowFocus = false;
            Col_Tot.OptionsColumn.ReadOnly = true;
            Col_Tot.Visible = true;
            Col_Tot.VisibleIndex = 5;
            Col_Tot.Width = 70;
            // 
            // bt_DEL
            // 
            bt_DEL.Caption = "X";
            bt_DEL.ColumnEdit = btn_DelRow;
            bt_DEL.MinWidth = 25;
            bt_DEL.Name = "bt_DEL";
            bt_DEL.Visible = true;
            bt_DEL.VisibleIndex = 6;
            bt_DEL.Width = 57;
            // 
            // pnlLeftFooter
            // 
            pnlLeftFooter.BackColor = System.Drawing.Color.Black;
            pnlLeftFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLeftFooter.Controls.Add(pnlVatAndCount);
            pnlLeftFooter.Controls.Add(pnlTotals);
            pnlLeftFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlLeftFooter.Location = new System.Drawing.Point(0, 684);
            pnlLeftFooter.Name = "pnlLeftFooter";
            pnlLeftFooter.Size = new System.Drawing.Size(849, 107);
            pnlLeftFooter.TabIndex = 1;
            // 
            // pnlVatAndCount
            // 
            pnlVatAndCount.BackColor = System.Drawing.Color.Black;
            pnlVatAndCount.Controls.Add(TotVAT);
            pnlVatAndCount.Controls.Add(label5);
            pnlVatAndCount.Controls.Add(lblCount);
            pnlVatAndCount.Controls.Add(label11);
            pnlVatAndCount.Dock = System.Windows.Forms.DockStyle.Right;
            pnlVatAndCount.Location = new System.Drawing.Point(508, 0);
            pnlVatAndCount.Name = "pnlVatAndCount";
            pnlVatAndCount.Size = new System.Drawing.Size(339, 105);
            pnlVatAndCount.TabIndex = 111;
            // 
            // TotVAT
            // 
            TotVAT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            TotVAT.Appearance.ForeColor = System.Drawing.Color.White;
            TotVAT.Appearance.Options.UseFont = true;
            TotVAT.Appearance.Options.UseForeColor = true;
            TotVAT.Appearance.Options.UseTextOptions = true;
            TotVAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TotVAT.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            TotVAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            TotVAT.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            TotVAT.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            TotVAT.IndentBetweenImageAndText = 20;
            TotVAT.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            TotVAT.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            TotVAT.LineVisible = true;
            TotVAT.Location = new System.Drawing.Point(33, 46);
            TotVAT.Name = "TotVAT";
            TotVAT.Size = new System.Drawing.Size(127, 51);
            TotVAT.TabIndex = 48;
            TotVAT.Text = "0.00";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.White;
            label5.Location = new System.Drawing.Point(33, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(120, 23);
            label5.TabIndex = 47;
            label5.Text = "قيمة الضريبة";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCount
            // 
            lblCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCount.Appearance.ForeColor = System.Drawing.Color.White;
            lblCount.Appearance.Options.UseFont = true;
            lblCount.Appearance.Options.UseForeColor = true;
            lblCount.Appearance.Options.UseTextOptions = true;
            lblCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblCount.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblCount.IndentBetweenImageAndText = 20;
            lblCount.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblCount.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblCount.LineVisible = true;
            lblCount.Location = new System.Drawing.Point(204, 46);
            lblCount.Name = "lblCount";
            lblCount.Size = new System.Drawing.Size(112, 51);
            lblCount.TabIndex = 48;
            lblCount.Text = "000";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(198, 8);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(113, 23);
            label11.TabIndex = 47;
            label11.Text = "عدد الاصناف";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTotals
            // 
            pnlTotals.BackColor = System.Drawing.Color.Black;
            pnlTotals.Controls.Add(lblLine);
            pnlTotals.Controls.Add(TxtCurr2);
            pnlTotals.Controls.Add(lblTotalBill2nd);
            pnlTotals.Controls.Add(LC1);
            pnlTotals.Controls.Add(lblTotalBill);
            pnlTotals.Dock = System.Windows.Forms.DockStyle.Left;
            pnlTotals.Location = new System.Drawing.Point(0, 0);
            pnlTotals.Name = "pnlTotals";
            pnlTotals.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            pnlTotals.Size = new System.Drawing.Size(334, 105);
            pnlTotals.TabIndex = 109;
            // 
            // lblLine
            // 
            lblLine.Appearance.BorderColor = System.Drawing.Color.White;
            lblLine.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLine.Appearance.ForeColor = System.Drawing.Color.SpringGreen;
            lblLine.Appearance.Options.UseBorderColor = true;
            lblLine.Appearance.Options.UseFont = true;
            lblLine.Appearance.Options.UseForeColor = true;
            lblLine.Appearance.Options.UseTextOptions = true;
            lblLine.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblLine.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lblLine.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblLine.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblLine.IndentBetweenImageAndText = 20;
            lblLine.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblLine.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblLine.LineVisible = true;
            lblLine.Location = new System.Drawing.Point(23, 49);
            lblLine.Name = "lblLine";
            lblLine.Size = new System.Drawing.Size(350, 2);
            lblLine.TabIndex = 111;
            // 
            // TxtCurr2
            // 
            TxtCurr2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            TxtCurr2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            TxtCurr2.Appearance.ForeColor = System.Drawing.Color.LawnGreen;
            TxtCurr2.Appearance.Options.UseFont = true;
            TxtCurr2.Appearance.Options.UseForeColor = true;
            TxtCurr2.Appearance.Options.UseTextOptions = true;
            TxtCurr2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            TxtCurr2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            TxtCurr2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            TxtCurr2.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            TxtCurr2.IndentBetweenImageAndText = 20;
            TxtCurr2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            TxtCurr2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            TxtCurr2.LineVisible = true;
            TxtCurr2.Location = new System.Drawing.Point(23, 64);
            TxtCurr2.Name = "TxtCurr2";
            TxtCurr2.Size = new System.Drawing.Size(33, 29);
            TxtCurr2.TabIndex = 50;
            TxtCurr2.Text = "L.L";
            // 
            // lblTotalBill2nd
            // 
            lblTotalBill2nd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTotalBill2nd.Appearance.ForeColor = System.Drawing.Color.Lime;
            lblTotalBill2nd.Appearance.Options.UseFont = true;
            lblTotalBill2nd.Appearance.Options.UseForeColor = true;
            lblTotalBill2nd.Appearance.Options.UseTextOptions = true;
            lblTotalBill2nd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTotalBill2nd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTotalBill2nd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblTotalBill2nd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblTotalBill2nd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblTotalBill2nd.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblTotalBill2nd.IndentBetweenImageAndText = 20;
            lblTotalBill2nd.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblTotalBill2nd.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblTotalBill2nd.LineVisible = true;
            lblTotalBill2nd.Location = new System.Drawing.Point(82, 52);
            lblTotalBill2nd.Name = "lblTotalBill2nd";
            lblTotalBill2nd.Size = new System.Drawing.Size(291, 40);
            lblTotalBill2nd.TabIndex = 51;
            lblTotalBill2nd.Text = "0.00";
            // 
            // LC1
            // 
            LC1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            LC1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            LC1.Appearance.ForeColor = System.Drawing.Color.Red;
            LC1.Appearance.Options.UseFont = true;
            LC1.Appearance.Options.UseForeColor = true;
            LC1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            LC1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            LC1.IndentBetweenImageAndText = 20;
            LC1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            LC1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            LC1.LineVisible = true;
            LC1.Location = new System.Drawing.Point(23, 14);
            LC1.Name = "LC1";
            LC1.Size = new System.Drawing.Size(33, 29);
            LC1.TabIndex = 49;
            LC1.Text = "L.L";
            // 
            // lblTotalBill
            // 
            lblTotalBill.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTotalBill.Appearance.ForeColor = System.Drawing.Color.Gold;
            lblTotalBill.Appearance.Options.UseFont = true;
            lblTotalBill.Appearance.Options.UseForeColor = true;
            lblTotalBill.Appearance.Options.UseTextOptions = true;
            lblTotalBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblTotalBill.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblTotalBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblTotalBill.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblTotalBill.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblTotalBill.IndentBetweenImageAndText = 20;
            lblTotalBill.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblTotalBill.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblTotalBill.LineVisible = true;
            lblTotalBill.Location = new System.Drawing.Point(82, 4);
            lblTotalBill.Name = "lblTotalBill";
            lblTotalBill.Size = new System.Drawing.Size(291, 40);
            lblTotalBill.TabIndex = 48;
            lblTotalBill.Text = "0.00";
            // 
            // pnlLeftHeader
            // 
            pnlLeftHeader.BackColor = System.Drawing.Color.Black;
            pnlLeftHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLeftHeader.Controls.Add(btnAddCus);
            pnlLeftHeader.Controls.Add(CusID);
            pnlLeftHeader.Controls.Add(CurrFac);
            pnlLeftHeader.Controls.Add(lblPercent);
            pnlLeftHeader.Controls.Add(spVat);
            pnlLeftHeader.Controls.Add(chkVat);
            pnlLeftHeader.Controls.Add(tglSaleType);
            pnlLeftHeader.Controls.Add(txtCustomer);
            pnlLeftHeader.Controls.Add(txtID);
            pnlLeftHeader.Controls.Add(grbBarcode);
            pnlLeftHeader.Controls.Add(cbxCurrency);
            pnlLeftHeader.Controls.Add(cbxStores);
            pnlLeftHeader.Dock = System.Windows.Forms.DockStyle.Top;
            pnlLeftHeader.Location = new System.Drawing.Point(0, 0);
            pnlLeftHeader.Name = "pnlLeftHeader";
            pnlLeftHeader.Size = new System.Drawing.Size(849, 167);
            pnlLeftHeader.TabIndex = 0;
            // 
            // btnAddCus
            // 
            btnAddCus.Appearance.BackColor = System.Drawing.Color.Bisque;
            btnAddCus.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnAddCus.Appearance.Options.UseBackColor = true;
            btnAddCus.Appearance.Options.UseFont = true;
            btnAddCus.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAddCus.ImageOptions.SvgImage");
            btnAddCus.Location = new System.Drawing.Point(3, 53);
            btnAddCus.Name = "btnAddCus";
            btnAddCus.Size = new System.Drawing.Size(263, 41);
            btnAddCus.TabIndex = 18;
            btnAddCus.Text = "اضافة زبون";
            btnAddCus.Click += btnAddCus_Click;
            // 
            // CusID
            // 
            CusID.Location = new System.Drawing.Point(461, 46);
            CusID.Name = "CusID";
            CusID.Size = new System.Drawing.Size(57, 22);
            CusID.TabIndex = 17;
            CusID.Visible = false;
            // 
            // CurrFac
            // 
            CurrFac.Location = new System.Drawing.Point(461, 72);
            CurrFac.Name = "CurrFac";
            CurrFac.Size = new System.Drawing.Size(57, 22);
            CurrFac.TabIndex = 16;
            CurrFac.Visible = false;
            // 
            // lblPercent
            // 
            lblPercent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblPercent.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblPercent.Appearance.ForeColor = System.Drawing.Color.MediumSpringGreen;
            lblPercent.Appearance.Options.UseFont = true;
            lblPercent.Appearance.Options.UseForeColor = true;
            lblPercent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblPercent.Location = new System.Drawing.Point(731, 71);
            lblPercent.Name = "lblPercent";
            lblPercent.Size = new System.Drawing.Size(21, 23);
            lblPercent.TabIndex = 15;
            lblPercent.Text = "%";
            // 
            // spVat
            // 
            spVat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            spVat.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spVat.Location = new System.Drawing.Point(758, 70);
            spVat.Name = "spVat";
            spVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            spVat.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            spVat.Properties.Appearance.Options.UseFont = true;
            spVat.Properties.Appearance.Options.UseForeColor = true;
            spVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            spVat.Properties.DisplayFormat.FormatString = "N";
            spVat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spVat.Properties.EditFormat.FormatString = "N";
            spVat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spVat.Properties.MaskSettings.Set("mask", "N");
            spVat.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            spVat.Properties.UseMaskAsDisplayFormat = true;
            spVat.Size = new System.Drawing.Size(84, 24);
            spVat.TabIndex = 14;
            spVat.EditValueChanged += spVat_EditValueChanged;
            // 
            // chkVat
            // 
            chkVat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkVat.Location = new System.Drawing.Point(758, 47);
            chkVat.Name = "chkVat";
            chkVat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkVat.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            chkVat.Properties.Appearance.Options.UseFont = true;
            chkVat.Properties.Appearance.Options.UseForeColor = true;
            chkVat.Properties.Caption = "VAT";
            chkVat.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            chkVat.Size = new System.Drawing.Size(84, 21);
            chkVat.TabIndex = 13;
            chkVat.CheckedChanged += chkVat_CheckedChanged;
            // 
            // tglSaleType
            // 
            tglSaleType.Location = new System.Drawing.Point(284, 11);
            tglSaleType.Name = "tglSaleType";
            tglSaleType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tglSaleType.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            tglSaleType.Properties.Appearance.Options.UseFont = true;
            tglSaleType.Properties.Appearance.Options.UseForeColor = true;
            tglSaleType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            tglSaleType.Properties.OffText = "نقدي";
            tglSaleType.Properties.OnText = "آجل";
            tglSaleType.Size = new System.Drawing.Size(122, 24);
            tglSaleType.TabIndex = 12;
            tglSaleType.Toggled += tglSaleType_Toggled;
            // 
            // txtCustomer
            // 
            txtCustomer.EditValue = "CASH";
            txtCustomer.Location = new System.Drawing.Point(2, 4);
            txtCustomer.Name = "txtCustomer";
            txtCustomer.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            txtCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtCustomer.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            txtCustomer.Properties.Appearance.Options.UseBackColor = true;
            txtCustomer.Properties.Appearance.Options.UseFont = true;
            txtCustomer.Properties.Appearance.Options.UseForeColor = true;
            txtCustomer.Properties.Appearance.Options.UseTextOptions = true;
            txtCustomer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtCustomer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtCustomer.Properties.AutoHeight = false;
            txtCustomer.Size = new System.Drawing.Size(264, 36);
            txtCustomer.TabIndex = 11;
            txtCustomer.EditValueChanged += txtCustomer_EditValueChanged;
            // 
            // txtID
            // 
            txtID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtID.EditValue = "123456";
            txtID.Enabled = false;
            txtID.Location = new System.Drawing.Point(678, 3);
            txtID.Name = "txtID";
            txtID.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            txtID.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtID.Properties.Appearance.ForeColor = System.Drawing.Color.Lime;
            txtID.Properties.Appearance.Options.UseBackColor = true;
            txtID.Properties.Appearance.Options.UseFont = true;
            txtID.Properties.Appearance.Options.UseForeColor = true;
            txtID.Properties.Appearance.Options.UseTextOptions = true;
            txtID.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtID.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Lime;
            txtID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            txtID.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            txtID.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtID.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtID.Properties.AppearanceFocused.Options.UseTextOptions = true;
            txtID.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtID.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtID.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Lime;
            txtID.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            txtID.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            txtID.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtID.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            txtID.Properties.AutoHeight = false;
            txtID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtID.Size = new System.Drawing.Size(166, 42);
            txtID.TabIndex = 10;
            // 
            // grbBarcode
            // 
            grbBarcode.Controls.Add(labelControl1);
            grbBarcode.Controls.Add(txtBarcode);
            grbBarcode.Controls.Add(btnClearGrid);
            grbBarcode.Dock = System.Windows.Forms.DockStyle.Bottom;
            grbBarcode.Location = new System.Drawing.Point(0, 96);
            grbBarcode.Name = "grbBarcode";
            grbBarcode.Size = new System.Drawing.Size(847, 69);
            grbBarcode.TabIndex = 9;
            grbBarcode.TabStop = false;
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelControl1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl1.ImageOptions.SvgImage");
            labelControl1.Location = new System.Drawing.Point(405, 20);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(65, 46);
            labelControl1.TabIndex = 11;
            // 
            // txtBarcode
            // 
            txtBarcode.Dock = System.Windows.Forms.DockStyle.Left;
            txtBarcode.Location = new System.Drawing.Point(3, 20);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtBarcode.Properties.Appearance.Options.UseFont = true;
            txtBarcode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtBarcode.Properties.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            txtBarcode.Properties.AppearanceDisabled.Options.UseFont = true;
            txtBarcode.Properties.AppearanceFocused.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtBarcode.Properties.AppearanceFocused.FontStyleDelta = System.Drawing.FontStyle.Bold;
            txtBarcode.Properties.AppearanceFocused.Options.UseFont = true;
            txtBarcode.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            txtBarcode.Properties.AppearanceReadOnly.FontStyleDelta = System.Drawing.FontStyle.Bold;
            txtBarcode.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtBarcode.Properties.AutoHeight = false;
            txtBarcode.Size = new System.Drawing.Size(396, 46);
            txtBarcode.TabIndex = 9;
            txtBarcode.KeyPress += txtBarcode_KeyPress;
            // 
            // btnClearGrid
            // 
            btnClearGrid.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnClearGrid.Appearance.Options.UseFont = true;
            btnClearGrid.Appearance.Options.UseTextOptions = true;
            btnClearGrid.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnClearGrid.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnClearGrid.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnClearGrid.Dock = System.Windows.Forms.DockStyle.Right;
            btnClearGrid.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnClearGrid.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClearGrid.ImageOptions.SvgImage");
            btnClearGrid.Location = new System.Drawing.Point(691, 20);
            btnClearGrid.Name = "btnClearGrid";
            btnClearGrid.Size = new System.Drawing.Size(153, 46);
            btnClearGrid.TabIndex = 8;
            btnClearGrid.Text = "حذف كل الاصناف";
            btnClearGrid.Click += btnClearGrid_Click;
            // 
            // cbxCurrency
            // 
            cbxCurrency.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cbxCurrency.ForeColor = System.Drawing.Color.Red;
            cbxCurrency.FormattingEnabled = true;
            cbxCurrency.ItemHeight = 23;
            cbxCurrency.Location = new System.Drawing.Point(319, 53);
            cbxCurrency.Name = "cbxCurrency";
            cbxCurrency.Size = new System.Drawing.Size(87, 31);
            cbxCurrency.TabIndex = 8;
            cbxCurrency.SelectionChangeCommitted += cbxCurrency_SelectionChangeCommitted;
            cbxCurrency.SelectedValueChanged += cbxCurrency_SelectedValueChanged;
            // 
            // cbxStores
            // 
            cbxStores.Location = new System.Drawing.Point(461, 5);
            cbxStores.Name = "cbxStores";
            cbxStores.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            cbxStores.Properties.Appearance.Options.UseFont = true;
            cbxStores.Properties.Appearance.Options.UseTextOptions = true;
            cbxStores.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cbxStores.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cbxStores.Properties.AutoHeight = false;
            cbxStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbxStores.Properties.DisplayMember = "Store_Name";
            cbxStores.Properties.NullText = "اختر المخزن...";
            cbxStores.Properties.PopupView = searchLookUpEditStoresView;
            cbxStores.Properties.ShowClearButton = false;
            cbxStores.Properties.ShowFooter = false;
            cbxStores.Properties.ValueMember = "Store_ID";
            cbxStores.Size = new System.Drawing.Size(200, 36);
            cbxStores.TabIndex = 19;
            // 
            // searchLookUpEditStoresView
            // 
            searchLookUpEditStoresView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEditStoresView.Name = "searchLookUpEditStoresView";
            searchLookUpEditStoresView.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEditStoresView.OptionsView.ShowGroupPanel = false;
            // 
            // pnlItems
            // 
            pnlItems.Controls.Add(DGV_Items);
            pnlItems.Controls.Add(SL_Product);
            pnlItems.Controls.Add(pnlItemsFooter);
            pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlItems.Location = new System.Drawing.Point(849, 59);
            pnlItems.Name = "pnlItems";
            pnlItems.Size = new System.Drawing.Size(483, 791);
            pnlItems.TabIndex = 6;
            // 
            // DGV_Items
            // 
            DGV_Items.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DGV_Items.Location = new System.Drawing.Point(0, 167);
            DGV_Items.MainView = GRD_Items;
            DGV_Items.Name = "DGV_Items";
            DGV_Items.Size = new System.Drawing.Size(483, 441);
            DGV_Items.TabIndex = 9;
            DGV_Items.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GRD_Items });
            // 
            // GRD_Items
            // 
            GRD_Items.Appearance.ItemNormal.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            GRD_Items.Appearance.ItemNormal.Options.UseBackColor = true;
            GRD_Items.Appearance.ItemPressed.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            GRD_Items.Appearance.ItemPressed.Options.UseBackColor = true;
            GRD_Items.Appearance.ItemSelected.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            GRD_Items.Appearance.ItemSelected.Options.UseBackColor = true;
            GRD_Items.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Prod_ID, Prod_Name, Prod_Qty, Sale_PriceByTax, MainGroup_Name, MnGroup_Name, Prod_Barcode, Prod_Img });
            GRD_Items.GridControl = DGV_Items;
            GRD_Items.Name = "GRD_Items";
            GRD_Items.OptionsTiles.ItemSize = new System.Drawing.Size(185, 115);
            GRD_Items.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            tableColumnDefinition2.Length.Value = 110D;
            tableColumnDefinition3.Length.Value = 46D;
            tableColumnDefinition4.Length.Value = 34D;
            GRD_Items.TileColumns.Add(tableColumnDefinition2);
            GRD_Items.TileColumns.Add(tableColumnDefinition3);
            GRD_Items.TileColumns.Add(tableColumnDefinition4);
            tableRowDefinition4.Length.Value = 54D;
            tableRowDefinition5.Length.Value = 41D;
            GRD_Items.TileRows.Add(tableRowDefinition4);
            GRD_Items.TileRows.Add(tableRowDefinition5);

            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 1;
            tableSpan2.ColumnSpan = 3;
            GRD_Items.TileSpans.Add(tableSpan1);
            GRD_Items.TileSpans.Add(tableSpan2);

            tileViewItemElement2.Column = Prod_ID;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.ImageVisible = false;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "Prod_ID";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.TextVisible = false;

            tileViewItemElement3.AnchorAlignment = DevExpress.Utils.AnchorAlignment.BottomLeft;
            tileViewItemElement3.Appearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tileViewItemElement3.Appearance.Hovered.Options.UseFont = true;
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tileViewItemElement3.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Appearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tileViewItemElement3.Appearance.Pressed.Options.UseFont = true;
            tileViewItemElement3.Appearance.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tileViewItemElement3.Appearance.Selected.Options.UseFont = true;
            tileViewItemElement3.Column = Prod_Name;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.StretchHorizontal = true;
            tileViewItemElement3.Text = "Prod_Name";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;

            tileViewItemElement4.Column = Prod_Qty;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.ImageVisible = false;
            tileViewItemElement4.Text = "Prod_Qty";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.TextVisible = false;

            tileViewItemElement5.Column = Sale_PriceByTax;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.ImageVisible = false;
            tileViewItemElement5.Text = "Sale_PriceByTax";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.TextVisible = false;

            tileViewItemElement6.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement6.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileViewItemElement6.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileViewItemElement6.Column = Prod_Img;
            tileViewItemElement6.ColumnIndex = 1;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Stretch;
            tileViewItemElement6.StretchHorizontal = true;
            tileViewItemElement6.StretchVertical = true;
            tileViewItemElement6.Text = "Prod_Img";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;

            GRD_Items.TileTemplate.Add(tileViewItemElement2);
            GRD_Items.TileTemplate.Add(tileViewItemElement3);
            GRD_Items.TileTemplate.Add(tileViewItemElement4);
            GRD_Items.TileTemplate.Add(tileViewItemElement5);
            GRD_Items.TileTemplate.Add(tileViewItemElement6);
            GRD_Items.ItemClick += GRD_Items_ItemClick;
            // 
            // Prod_ID
            // 
            Prod_ID.Caption = "ID";
            Prod_ID.FieldName = "Prod_ID";
            Prod_ID.MinWidth = 25;
            Prod_ID.Name = "Prod_ID";
            Prod_ID.Visible = true;
            Prod_ID.VisibleIndex = 0;
            Prod_ID.Width = 94;
            // 
            // Prod_Name
            // 
            Prod_Name.Caption = "Name";
            Prod_Name.FieldName = "Prod_Name";
            Prod_Name.MinWidth = 25;
            Prod_Name.Name = "Prod_Name";
            Prod_Name.Visible = true;
            Prod_Name.VisibleIndex = 1;
            Prod_Name.Width = 94;
            // 
            // Prod_Qty
            // 
            Prod_Qty.Caption = "Prod_Qty";
            Prod_Qty.DisplayFormat.FormatString = "N0";
            Prod_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Prod_Qty.FieldName = "Prod_Qty";
            Prod_Qty.MinWidth = 25;
            Prod_Qty.Name = "Prod_Qty";
            Prod_Qty.Visible = true;
            Prod_Qty.VisibleIndex = 2;
            Prod_Qty.Width = 94;
            // 
            // Sale_PriceByTax
            // 
            Sale_PriceByTax.Caption = "Sale_PriceByTax";
            Sale_PriceByTax.DisplayFormat.FormatString = "N2";
            Sale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Sale_PriceByTax.FieldName = "Sale_PriceByTax";
            Sale_PriceByTax.MinWidth = 25;
            Sale_PriceByTax.Name = "Sale_PriceByTax";
            Sale_PriceByTax.Visible = true;
            Sale_PriceByTax.VisibleIndex = 4;
            Sale_PriceByTax.Width = 94;
            // 
            // MainGroup_Name
            // 
            MainGroup_Name.Caption = "MainGroup_Name";
            MainGroup_Name.FieldName = "MainGroup_Name";
            MainGroup_Name.MinWidth = 25;
            MainGroup_Name.Name = "MainGroup_Name";
            MainGroup_Name.Visible = true;
            MainGroup_Name.VisibleIndex = 3;
            MainGroup_Name.Width = 94;
            // 
            // MnGroup_Name
            // 
            MnGroup_Name.Caption = "Group_Name";
            MnGroup_Name.FieldName = "Group_Name";
            MnGroup_Name.MinWidth = 25;
            MnGroup_Name.Name = "MnGroup_Name";
            MnGroup_Name.Visible = true;
            MnGroup_Name.VisibleIndex = 5;
            MnGroup_Name.Width = 94;
            // 
            // Prod_Barcode
            // 
            Prod_Barcode.Caption = "Prod_Barcode";
            Prod_Barcode.FieldName = "Prod_Barcode";
            Prod_Barcode.MinWidth = 25;
            Prod_Barcode.Name = "Prod_Barcode";
            Prod_Barcode.Visible = true;
            Prod_Barcode.VisibleIndex = 6;
            Prod_Barcode.Width = 94;
            // 
            // Prod_Img
            // 
            Prod_Img.Caption = "Prod_Img";
            Prod_Img.FieldName = "Prod_Img";
            Prod_Img.MinWidth = 25;
            Prod_Img.Name = "Prod_Img";
            Prod_Img.Visible = true;
            Prod_Img.VisibleIndex = 7;
            Prod_Img.Width = 94;
            // 
            // SL_Product
            // 
            SL_Product.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            SL_Product.Location = new System.Drawing.Point(0, 127);
            SL_Product.Name = "SL_Product";
            SL_Product.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SL_Product.Properties.Appearance.Options.UseFont = true;
            SL_Product.Properties.AutoHeight = false;
            SL_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SL_Product.Properties.PopupView = SL_ProductView;
            SL_Product.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            SL_Product.Size = new System.Drawing.Size(483, 40);
            SL_Product.TabIndex = 8;
            SL_Product.EditValueChanged += SL_Product_EditValueChanged;
            // 
            // SL_ProductView
            // 
            SL_ProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            SL_ProductView.Appearance.DetailTip.Options.UseFont = true;
            SL_ProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            SL_ProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            SL_ProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            SL_ProductView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            SL_ProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            SL_ProductView.Appearance.FocusedRow.Options.UseFont = true;
            SL_ProductView.Appearance.FocusedRow.Options.UseForeColor = true;
            SL_ProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            SL_ProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_ProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_ProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            SL_ProductView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            SL_ProductView.Appearance.GroupButton.Options.UseFont = true;
            SL_ProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            SL_ProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_ProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_ProductView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            SL_ProductView.Appearance.GroupPanel.Options.UseFont = true;
            SL_ProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            SL_ProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_ProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_ProductView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            SL_ProductView.Appearance.GroupRow.Options.UseFont = true;
            SL_ProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            SL_ProductView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            SL_ProductView.Appearance.HeaderPanel.Options.UseFont = true;
            SL_ProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            SL_ProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            SL_ProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_ProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_ProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            SL_ProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            SL_ProductView.Appearance.Preview.Options.UseFont = true;
            SL_ProductView.Appearance.Preview.Options.UseTextOptions = true;
            SL_ProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_ProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_ProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            SL_ProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            SL_ProductView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            SL_ProductView.Appearance.Row.Options.UseFont = true;
            SL_ProductView.Appearance.Row.Options.UseForeColor = true;
            SL_ProductView.Appearance.Row.Options.UseTextOptions = true;
            SL_ProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_ProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_ProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            SL_ProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            SL_ProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            SL_ProductView.ColumnPanelRowHeight = 2;
            SL_ProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { SL_Col_Prod_ID, SL_Col_Barcode, SL_Col_Prod_Ref, SL_Col_Prod_Name, SL_Col_QTY, SL_Col_Sale_UnitName, SL_Col_Buy_Price, SL_Col_Sale_Price, SL_Col_SaleGomla_Price });
            SL_ProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            SL_ProductView.Name = "SL_ProductView";
            SL_ProductView.OptionsBehavior.AllowIncrementalSearch = true;
            SL_ProductView.OptionsBehavior.Editable = false;
            SL_ProductView.OptionsCustomization.AllowRowSizing = true;
            SL_ProductView.OptionsPrint.PrintFilterInfo = true;
            SL_ProductView.OptionsPrint.PrintFooter = false;
            SL_ProductView.OptionsPrint.PrintSelectedRowsOnly = true;
            SL_ProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            SL_ProductView.OptionsView.RowAutoHeight = true;
            SL_ProductView.OptionsView.ShowAutoFilterRow = true;
            SL_ProductView.OptionsView.ShowGroupPanel = false;
            SL_ProductView.OptionsView.ShowIndicator = false;
            // 
            // SL_Col_Prod_ID
            // 
            SL_Col_Prod_ID.AppearanceCell.Options.UseTextOptions = true;
            SL_Col_Prod_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_Col_Prod_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_Col_Prod_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            SL_Col_Prod_ID.AppearanceHeader.Options.UseTextOptions = true;
            SL_Col_Prod_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SL_Col_Prod_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SL_Col_Prod_ID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            SL_Col_Prod_ID.Caption = "كود الصنف";
            SL_Col_Prod_ID.FieldName = "Prod_ID";
            SL_Col_Prod_ID.Name = "SL_Col_Prod_ID";
            SL_Col_Prod_ID.OptionsColumn.AllowEdit = false;
            SL_Col_Prod_ID.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // SL_Col_Barcode
            // 
            SL_Col_Barcode.Caption = "باركود";
            SL_Col_Barcode.FieldName = "Prod_Barcode";
            SL_Col_Barcode.Name = "SL_Col_Barcode";
            SL_Col_Barcode.OptionsColumn.AllowEdit = false;
            SL_Col_Barcode.OptionsColumn.AllowShowHide = false;
            SL_Col_Barcode.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_Barcode.Visible = true;
            SL_Col_Barcode.VisibleIndex = 0;
            SL_Col_Barcode.Width = 221;
            // 
            // SL_Col_Prod_Ref
            // 
            SL_Col_Prod_Ref.Caption = "المرجع";
            SL_Col_Prod_Ref.FieldName = "Prod_Ref";
            SL_Col_Prod_Ref.Name = "SL_Col_Prod_Ref";
            SL_Col_Prod_Ref.OptionsColumn.AllowEdit = false;
            SL_Col_Prod_Ref.OptionsColumn.AllowShowHide = false;
            SL_Col_Prod_Ref.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_Prod_Ref.Visible = true;
            SL_Col_Prod_Ref.VisibleIndex = 1;
            SL_Col_Prod_Ref.Width = 136;
            // 
            // SL_Col_Prod_Name
            // 
            SL_Col_Prod_Name.Caption = "اسم الصنف";
            SL_Col_Prod_Name.FieldName = "Prod_Name";
            SL_Col_Prod_Name.Name = "SL_Col_Prod_Name";
            SL_Col_Prod_Name.OptionsColumn.AllowEdit = false;
            SL_Col_Prod_Name.OptionsColumn.AllowShowHide = false;
            SL_Col_Prod_Name.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_Prod_Name.Visible = true;
            SL_Col_Prod_Name.VisibleIndex = 2;
            SL_Col_Prod_Name.Width = 478;
            // 
            // SL_Col_QTY
            // 
            SL_Col_QTY.Caption = "الكمية";
            SL_Col_QTY.DisplayFormat.FormatString = "N0";
            SL_Col_QTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SL_Col_QTY.FieldName = "Prod_Qty";
            SL_Col_QTY.Name = "SL_Col_QTY";
            SL_Col_QTY.OptionsColumn.AllowEdit = false;
            SL_Col_QTY.OptionsColumn.AllowShowHide = false;
            SL_Col_QTY.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_QTY.Visible = true;
            SL_Col_QTY.VisibleIndex = 3;
            SL_Col_QTY.Width = 111;
            // 
            // SL_Col_Sale_UnitName
            // 
            SL_Col_Sale_UnitName.Caption = "الوحدة";
            SL_Col_Sale_UnitName.DisplayFormat.FormatString = "N2";
            SL_Col_Sale_UnitName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SL_Col_Sale_UnitName.FieldName = "Sale_UnitName";
            SL_Col_Sale_UnitName.Name = "SL_Col_Sale_UnitName";
            SL_Col_Sale_UnitName.OptionsColumn.AllowEdit = false;
            SL_Col_Sale_UnitName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_Sale_UnitName.Visible = true;
            SL_Col_Sale_UnitName.VisibleIndex = 4;
            SL_Col_Sale_UnitName.Width = 159;
            // 
            // SL_Col_Buy_Price
            // 
            SL_Col_Buy_Price.Caption = "سعر الشراء";
            SL_Col_Buy_Price.DisplayFormat.FormatString = "N2";
            SL_Col_Buy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SL_Col_Buy_Price.FieldName = "Buy_Price";
            SL_Col_Buy_Price.Name = "SL_Col_Buy_Price";
            SL_Col_Buy_Price.OptionsColumn.AllowEdit = false;
            SL_Col_Buy_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_Buy_Price.Width = 164;
            // 
            // SL_Col_Sale_Price
            // 
            SL_Col_Sale_Price.Caption = "سعر البيع";
            SL_Col_Sale_Price.DisplayFormat.FormatString = "N2";
            SL_Col_Sale_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SL_Col_Sale_Price.FieldName = "Sale_PriceByTax";
            SL_Col_Sale_Price.Name = "SL_Col_Sale_Price";
            SL_Col_Sale_Price.OptionsColumn.AllowEdit = false;
            SL_Col_Sale_Price.OptionsColumn.AllowShowHide = false;
            SL_Col_Sale_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_Sale_Price.Visible = true;
            SL_Col_Sale_Price.VisibleIndex = 5;
            SL_Col_Sale_Price.Width = 188;
            // 
            // SL_Col_SaleGomla_Price
            // 
            SL_Col_SaleGomla_Price.Caption = "سعر الجملة";
            SL_Col_SaleGomla_Price.DisplayFormat.FormatString = "N2";
            SL_Col_SaleGomla_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            SL_Col_SaleGomla_Price.FieldName = "SaleGomla_Price";
            SL_Col_SaleGomla_Price.Name = "SL_Col_SaleGomla_Price";
            SL_Col_SaleGomla_Price.OptionsColumn.AllowEdit = false;
            SL_Col_SaleGomla_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            SL_Col_SaleGomla_Price.Visible = true;
            SL_Col_SaleGomla_Price.VisibleIndex = 6;
            SL_Col_SaleGomla_Price.Width = 199;
            // 
            // pnlItemsFooter
            // 
            pnlItemsFooter.Controls.Add(btnOpenOnHold);
            pnlItemsFooter.Controls.Add(btnHoldOrder);
            pnlItemsFooter.Controls.Add(btnPrintLastInv);
            pnlItemsFooter.Controls.Add(btnDiscount);
            pnlItemsFooter.Controls.Add(btnPay);
            pnlItemsFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlItemsFooter.Location = new System.Drawing.Point(0, 614);
            pnlItemsFooter.Name = "pnlItemsFooter";
            pnlItemsFooter.Size = new System.Drawing.Size(483, 177);
            pnlItemsFooter.TabIndex = 0;
            // 
            // btnOpenOnHold
            // 
            btnOpenOnHold.Appearance.BackColor = System.Drawing.Color.DarkSlateGray;
            btnOpenOnHold.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOpenOnHold.Appearance.ForeColor = System.Drawing.Color.Blue;
            btnOpenOnHold.Appearance.Options.UseBackColor = true;
            btnOpenOnHold.Appearance.Options.UseFont = true;
            btnOpenOnHold.Appearance.Options.UseForeColor = true;
            btnOpenOnHold.Appearance.Options.UseTextOptions = true;
            btnOpenOnHold.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOpenOnHold.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOpenOnHold.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnOpenOnHold.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnOpenOnHold.AppearanceHovered.Options.UseFont = true;
            btnOpenOnHold.AppearanceHovered.Options.UseTextOptions = true;
            btnOpenOnHold.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOpenOnHold.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOpenOnHold.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnOpenOnHold.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            btnOpenOnHold.AppearancePressed.Options.UseFont = true;
            btnOpenOnHold.AppearancePressed.Options.UseTextOptions = true;
            btnOpenOnHold.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btnOpenOnHold.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btnOpenOnHold.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnOpenOnHold.Dock = System.Windows.Forms.DockStyle.Right;
            btnOpenOnHold.Location = new System.Drawing.Point(225, 0);
            btnOpenOnHold.LookAndFeel.SkinName = "McSkin";
            btnOpenOnHold.LookAndFeel.UseDefaultLookAndFeel = false;
            btnOpenOnHold.Name = "btnOpenOnHold";
            btnOpenOnHold.Size = new System.Drawing.Size(123, 110);
            btnOpenOnHold.TabIndex = 10;
            btnOpenOnHold.Text = "عرض الفواتير قيد الانتظار";
            btnOpenOnHold.Click += btnOpenOnHold_Click;
            // 
            // btnHoldOrder
            // 
            btnHoldOrder.Appearance.BackColor = System.Drawing.Color.Red;
            btnHoldOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            btnHoldOrder.Appearance.ForeColor = System.Drawing.Color.Red;
            btnHoldOrder.Appearance.Options.UseBackColor = true;
            btnHoldOrder.Appearance.Options.UseFont = true;
            btnHoldOrder.Appearance.Options.UseForeColor = true;
            btnHoldOrder.Dock = System.Windows.Forms.DockStyle.Right;
            btnHoldOrder.Location = new System.Drawing.Point(348, 0);
            btnHoldOrder.LookAndFeel.SkinName = "McSkin";
            btnHoldOrder.LookAndFeel.UseDefaultLookAndFeel = false;
            btnHoldOrder.Name = "btnHoldOrder";
            btnHoldOrder.Size = new System.Drawing.Size(135, 110);
            btnHoldOrder.TabIndex = 9;
            btnHoldOrder.Text = "HOLD";
            btnHoldOrder.Click += btnHoldOrder_Click;
            // 
            // btnPrintLastInv
            // 
            btnPrintLastInv.Appearance.BackColor = System.Drawing.Color.Honeydew;
            btnPrintLastInv.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            btnPrintLastInv.Appearance.ForeColor = System.Drawing.Color.Red;
            btnPrintLastInv.Appearance.Options.UseBackColor = true;
            btnPrintLastInv.Appearance.Options.UseFont = true;
            btnPrintLastInv.Appearance.Options.UseForeColor = true;
            btnPrintLastInv.Appearance.Options.UseTextOptions = true;
            btnPrintLastInv.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnPrintLastInv.AppearanceHovered.Options.UseTextOptions = true;
            btnPrintLastInv.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnPrintLastInv.AppearancePressed.Options.UseTextOptions = true;
            btnPrintLastInv.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnPrintLastInv.Dock = System.Windows.Forms.DockStyle.Left;
            btnPrintLastInv.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnPrintLastInv.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrintLastInv.ImageOptions.SvgImage");
            btnPrintLastInv.Location = new System.Drawing.Point(111, 0);
            btnPrintLastInv.LookAndFeel.SkinName = "McSkin";
            btnPrintLastInv.LookAndFeel.UseDefaultLookAndFeel = false;
            btnPrintLastInv.Name = "btnPrintLastInv";
            btnPrintLastInv.Size = new System.Drawing.Size(122, 110);
            btnPrintLastInv.TabIndex = 12;
            btnPrintLastInv.Text = "طباعة آخر فاتورة";
            btnPrintLastInv.Click += btnPrintLastInv_Click;
            // 
            // btnDiscount
            // 
            btnDiscount.Appearance.BackColor = System.Drawing.Color.LightGreen;
            btnDiscount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            btnDiscount.Appearance.ForeColor = System.Drawing.Color.White;
            btnDiscount.Appearance.Options.UseBackColor = true;
            btnDiscount.Appearance.Options.UseFont = true;
            btnDiscount.Appearance.Options.UseForeColor = true;
            btnDiscount.Dock = System.Windows.Forms.DockStyle.Left;
            btnDiscount.Location = new System.Drawing.Point(0, 0);
            btnDiscount.LookAndFeel.SkinName = "McSkin";
            btnDiscount.LookAndFeel.UseDefaultLookAndFeel = false;
            btnDiscount.Name = "btnDiscount";
            btnDiscount.Size = new System.Drawing.Size(111, 110);
            btnDiscount.TabIndex = 11;
            btnDiscount.Text = "Discount";
            btnDiscount.Click += btnDiscount_Click;
            // 
            // btnPay
            // 
            btnPay.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
            btnPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPay.Appearance.Options.UseBackColor = true;
            btnPay.Appearance.Options.UseFont = true;
            btnPay.Appearance.Options.UseTextOptions = true;
            btnPay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnPay.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPay.AppearanceHovered.Options.UseFont = true;
            btnPay.AppearanceHovered.Options.UseTextOptions = true;
            btnPay.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnPay.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold);
            btnPay.AppearancePressed.Options.UseFont = true;
            btnPay.AppearancePressed.Options.UseTextOptions = true;
            btnPay.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnPay.Dock = System.Windows.Forms.DockStyle.Bottom;
            btnPay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            btnPay.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPay.ImageOptions.SvgImage");
            btnPay.Location = new System.Drawing.Point(0, 110);
            btnPay.LookAndFeel.SkinName = "McSkin";
            btnPay.LookAndFeel.UseDefaultLookAndFeel = false;
            btnPay.Name = "btnPay";
            btnPay.Size = new System.Drawing.Size(483, 67);
            btnPay.TabIndex = 7;
            btnPay.Text = "PAY";
            btnPay.Click += btnPay_Click;
            // 
            // pnlSubGroup
            // 
            pnlSubGroup.Controls.Add(GRD_Sub_Group);
            pnlSubGroup.Dock = System.Windows.Forms.DockStyle.Top;
            pnlSubGroup.Location = new System.Drawing.Point(849, 59);
            pnlSubGroup.Name = "pnlSubGroup";
            pnlSubGroup.Size = new System.Drawing.Size(483, 121);
            pnlSubGroup.TabIndex = 7;
            // 
            // GRD_Sub_Group
            // 
            GRD_Sub_Group.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GRD_Sub_Group.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GRD_Sub_Group.Location = new System.Drawing.Point(7, 6);
            GRD_Sub_Group.MainView = ViewSubGRP;
            GRD_Sub_Group.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            GRD_Sub_Group.Name = "GRD_Sub_Group";
            GRD_Sub_Group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            GRD_Sub_Group.Size = new System.Drawing.Size(469, 115);
            GRD_Sub_Group.TabIndex = 5;
            GRD_Sub_Group.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ViewSubGRP });
            // 
            // ViewSubGRP
            // 
            ViewSubGRP.Appearance.ItemNormal.BackColor = System.Drawing.Color.PowderBlue;
            ViewSubGRP.Appearance.ItemNormal.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ViewSubGRP.Appearance.ItemNormal.Options.UseBackColor = true;
            ViewSubGRP.Appearance.ItemNormal.Options.UseFont = true;
            ViewSubGRP.Appearance.ItemNormal.Options.UseTextOptions = true;
            ViewSubGRP.Appearance.ItemNormal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ViewSubGRP.Appearance.ItemNormal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            ViewSubGRP.Appearance.ItemNormal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ViewSubGRP.Appearance.ItemPressed.BackColor = System.Drawing.Color.PowderBlue;
            ViewSubGRP.Appearance.ItemPressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            ViewSubGRP.Appearance.ItemPressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ViewSubGRP.Appearance.ItemPressed.Options.UseBackColor = true;
            ViewSubGRP.Appearance.ItemPressed.Options.UseFont = true;
            ViewSubGRP.Appearance.ItemPressed.Options.UseTextOptions = true;
            ViewSubGRP.Appearance.ItemPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ViewSubGRP.Appearance.ItemPressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ViewSubGRP.Appearance.ItemPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ViewSubGRP.Appearance.ItemSelected.BackColor = System.Drawing.Color.Violet;
            ViewSubGRP.Appearance.ItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ViewSubGRP.Appearance.ItemSelected.FontStyleDelta = System.Drawing.FontStyle.Bold;
            ViewSubGRP.Appearance.ItemSelected.Options.UseBackColor = true;
            ViewSubGRP.Appearance.ItemSelected.Options.UseFont = true;
            ViewSubGRP.Appearance.ItemSelected.Options.UseTextOptions = true;
            ViewSubGRP.Appearance.ItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ViewSubGRP.Appearance.ItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ViewSubGRP.Appearance.ItemSelected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            ViewSubGRP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { SubGroup_ID, SubGroup_Name });
            ViewSubGRP.GridControl = GRD_Sub_Group;
            ViewSubGRP.Name = "ViewSubGRP";
            ViewSubGRP.OptionsTiles.ItemSize = new System.Drawing.Size(130, 75);
            ViewSubGRP.OptionsTiles.RowCount = 0;
            ViewSubGRP.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            ViewSubGRP.TileColumns.Add(tableColumnDefinition1);
            ViewSubGRP.TileRows.Add(tableRowDefinition1);
            tileViewItemElement1.Appearance.Normal.BackColor = System.Drawing.Color.Transparent;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tileViewItemElement1.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = SubGroup_Name;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "SubGroup_Name";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            ViewSubGRP.TileTemplate.Add(tileViewItemElement1);
            ViewSubGRP.ItemClick += ViewSubGRP_ItemClick;
            // 
            // SubGroup_ID
            // 
            SubGroup_ID.FieldName = "Group_ID";
            SubGroup_ID.MinWidth = 25;
            SubGroup_ID.Name = "SubGroup_ID";
            SubGroup_ID.OptionsColumn.AllowEdit = false;
            SubGroup_ID.OptionsColumn.ReadOnly = true;
            SubGroup_ID.Visible = true;
            SubGroup_ID.VisibleIndex = 0;
            SubGroup_ID.Width = 94;
            // 
            // SubGroup_Name
            // 
            SubGroup_Name.FieldName = "Group_Name";
            SubGroup_Name.MinWidth = 25;
            SubGroup_Name.Name = "SubGroup_Name";
            SubGroup_Name.OptionsColumn.AllowEdit = false;
            SubGroup_Name.OptionsColumn.ReadOnly = true;
            SubGroup_Name.Visible = true;
            SubGroup_Name.VisibleIndex = 1;
            SubGroup_Name.Width = 94;
            // 
            // frmPOS
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1565, 850);
            Controls.Add(pnlSubGroup);
            Controls.Add(pnlItems);
            Controls.Add(pnlLeft);
            Controls.Add(pnlRight);
            Controls.Add(pnlFooter);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1565, 850);
            Name = "frmPOS";
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmPOS";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += frmPOS_Load;
            KeyPress += frmPOS_KeyPress;
            pnlFooter.ResumeLayout(false);
            pnlFooter.PerformLayout();
            pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GRD_Group).EndInit();
            ((System.ComponentModel.ISupportInitialize)ViewGRP).EndInit();
            pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGVInv).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRD_INV).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxUNT).EndInit();
            ((System.ComponentModel.ISupportInitialize)spnQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)btn_DelRow).EndInit();
            pnlLeftFooter.ResumeLayout(false);
            pnlVatAndCount.ResumeLayout(false);
            pnlVatAndCount.PerformLayout();
            pnlTotals.ResumeLayout(false);
            pnlTotals.PerformLayout();
            pnlLeftHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)CusID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CurrFac.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spVat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkVat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tglSaleType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
            grbBarcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtBarcode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbxStores.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEditStoresView).EndInit();
            pnlItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGV_Items).EndInit();
            ((System.ComponentModel.ISupportInitialize)GRD_Items).EndInit();
            ((System.ComponentModel.ISupportInitialize)SL_Product.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SL_ProductView).EndInit();
            pnlItemsFooter.ResumeLayout(false);
            pnlSubGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GRD_Sub_Group).EndInit();
            ((System.ComponentModel.ISupportInitialize)ViewSubGRP).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
