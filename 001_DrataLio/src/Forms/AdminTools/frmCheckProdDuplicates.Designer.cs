namespace DrataLio.Forms.AdminTools
{
    partial class frmCheckProdDuplicates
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cbxFilter = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProducts = new DevExpress.XtraGrid.GridControl();
            this.cLSCheckProdDuplicatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleGomla_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSale_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSCheckProdDuplicatesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cbxFilter);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1156, 77);
            this.pnlTop.TabIndex = 0;
            // 
            // cbxFilter
            // 
            this.cbxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxFilter.Location = new System.Drawing.Point(815, 12);
            this.cbxFilter.Name = "cbxFilter";
            this.cbxFilter.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFilter.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cbxFilter.Properties.Appearance.Options.UseFont = true;
            this.cbxFilter.Properties.Appearance.Options.UseForeColor = true;
            this.cbxFilter.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxFilter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxFilter.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxFilter.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cbxFilter.Properties.AppearanceDropDown.BackColor = System.Drawing.Color.White;
            this.cbxFilter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.cbxFilter.Properties.AppearanceDropDown.ForeColor = System.Drawing.Color.Blue;
            this.cbxFilter.Properties.AppearanceDropDown.Options.UseBackColor = true;
            this.cbxFilter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxFilter.Properties.AppearanceDropDown.Options.UseForeColor = true;
            this.cbxFilter.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbxFilter.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxFilter.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxFilter.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.cbxFilter.Properties.AppearanceFocused.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFilter.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Blue;
            this.cbxFilter.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxFilter.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxFilter.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxFilter.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cbxFilter.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxFilter.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxFilter.Properties.AutoHeight = false;
            this.cbxFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxFilter.Properties.LookAndFeel.SkinName = "McSkin";
            this.cbxFilter.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cbxFilter.Properties.NullText = "";
            this.cbxFilter.Properties.NullValuePrompt = "Select Filter ...";
            this.cbxFilter.Properties.PopupSizeable = false;
            this.cbxFilter.Properties.PopupView = this.searchLookUpEdit1View;
            this.cbxFilter.Size = new System.Drawing.Size(329, 50);
            this.cbxFilter.TabIndex = 0;
            this.cbxFilter.EditValueChanged += new System.EventHandler(this.cbxFilter_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLookUpEdit1View.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Crimson;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLookUpEdit1View.Appearance.Row.ForeColor = System.Drawing.Color.DarkBlue;
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.Row.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplay,
            this.colValue});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplay
            // 
            this.colDisplay.Caption = "اسم المنتج";
            this.colDisplay.FieldName = "Display";
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.OptionsColumn.ReadOnly = true;
            this.colDisplay.Visible = true;
            this.colDisplay.VisibleIndex = 0;
            // 
            // colValue
            // 
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            // 
            // gcProducts
            // 
            this.gcProducts.DataSource = this.cLSCheckProdDuplicatesBindingSource;
            this.gcProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProducts.Location = new System.Drawing.Point(0, 77);
            this.gcProducts.MainView = this.gvProducts;
            this.gcProducts.Name = "gcProducts";
            this.gcProducts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcProducts.Size = new System.Drawing.Size(1156, 607);
            this.gcProducts.TabIndex = 1;
            this.gcProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProducts});
            // 
            // cLSCheckProdDuplicatesBindingSource
            // 
            this.cLSCheckProdDuplicatesBindingSource.DataSource = typeof(DrataLio.CLS.CLS_CheckProdDuplicates);
            // 
            // gvProducts
            // 
            this.gvProducts.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gvProducts.Appearance.FocusedRow.Options.UseFont = true;
            this.gvProducts.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gvProducts.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.gvProducts.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvProducts.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvProducts.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvProducts.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvProducts.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvProducts.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gvProducts.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvProducts.Appearance.Row.Options.UseFont = true;
            this.gvProducts.Appearance.Row.Options.UseForeColor = true;
            this.gvProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProd_ID,
            this.colProd_Name,
            this.colProd_Barcode,
            this.colProd_Ref,
            this.colProd_Qty,
            this.colBuy_Price,
            this.colSaleGomla_Price,
            this.colSale_Price,
            this.colSale_PriceByTax});
            this.gvProducts.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvProducts.GridControl = this.gcProducts;
            this.gvProducts.Name = "gvProducts";
            this.gvProducts.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.gvProducts.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvProducts.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            this.gvProducts.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.True;
            this.gvProducts.OptionsEditForm.ShowUpdateCancelPanel = DevExpress.Utils.DefaultBoolean.True;
            this.gvProducts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvProducts.OptionsView.ShowIndicator = false;
            this.gvProducts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProd_Qty, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvProducts.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gvProducts_RowUpdated);
            // 
            // colProd_ID
            // 
            this.colProd_ID.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_ID.Caption = "ID";
            this.colProd_ID.FieldName = "Prod_ID";
            this.colProd_ID.MinWidth = 25;
            this.colProd_ID.Name = "colProd_ID";
            this.colProd_ID.OptionsColumn.AllowEdit = false;
            this.colProd_ID.OptionsColumn.AllowFocus = false;
            this.colProd_ID.OptionsColumn.ReadOnly = true;
            this.colProd_ID.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colProd_ID.Visible = true;
            this.colProd_ID.VisibleIndex = 0;
            this.colProd_ID.Width = 57;
            // 
            // colProd_Name
            // 
            this.colProd_Name.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProd_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Name.Caption = "الصنف";
            this.colProd_Name.FieldName = "Prod_Name";
            this.colProd_Name.MinWidth = 25;
            this.colProd_Name.Name = "colProd_Name";
            this.colProd_Name.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.colProd_Name.Visible = true;
            this.colProd_Name.VisibleIndex = 1;
            this.colProd_Name.Width = 242;
            // 
            // colProd_Barcode
            // 
            this.colProd_Barcode.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Barcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProd_Barcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Barcode.Caption = "باركود";
            this.colProd_Barcode.FieldName = "Prod_Barcode";
            this.colProd_Barcode.MinWidth = 25;
            this.colProd_Barcode.Name = "colProd_Barcode";
            this.colProd_Barcode.Visible = true;
            this.colProd_Barcode.VisibleIndex = 2;
            this.colProd_Barcode.Width = 81;
            // 
            // colProd_Ref
            // 
            this.colProd_Ref.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Ref.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_Ref.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Ref.Caption = "المرجع";
            this.colProd_Ref.FieldName = "Prod_Ref";
            this.colProd_Ref.MinWidth = 25;
            this.colProd_Ref.Name = "colProd_Ref";
            this.colProd_Ref.Visible = true;
            this.colProd_Ref.VisibleIndex = 3;
            this.colProd_Ref.Width = 118;
            // 
            // colProd_Qty
            // 
            this.colProd_Qty.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_Qty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Qty.Caption = "الكمية";
            this.colProd_Qty.DisplayFormat.FormatString = "N0";
            this.colProd_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProd_Qty.FieldName = "Prod_Qty";
            this.colProd_Qty.MinWidth = 25;
            this.colProd_Qty.Name = "colProd_Qty";
            this.colProd_Qty.OptionsColumn.AllowEdit = false;
            this.colProd_Qty.OptionsColumn.AllowFocus = false;
            this.colProd_Qty.OptionsColumn.ReadOnly = true;
            this.colProd_Qty.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colProd_Qty.Visible = true;
            this.colProd_Qty.VisibleIndex = 4;
            this.colProd_Qty.Width = 51;
            // 
            // colBuy_Price
            // 
            this.colBuy_Price.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colBuy_Price.AppearanceCell.Options.UseForeColor = true;
            this.colBuy_Price.AppearanceCell.Options.UseTextOptions = true;
            this.colBuy_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuy_Price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBuy_Price.Caption = "شراء";
            this.colBuy_Price.DisplayFormat.FormatString = "N2";
            this.colBuy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuy_Price.FieldName = "Buy_Price";
            this.colBuy_Price.MinWidth = 25;
            this.colBuy_Price.Name = "colBuy_Price";
            this.colBuy_Price.OptionsColumn.AllowEdit = false;
            this.colBuy_Price.OptionsColumn.AllowFocus = false;
            this.colBuy_Price.OptionsColumn.ReadOnly = true;
            this.colBuy_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colBuy_Price.Visible = true;
            this.colBuy_Price.VisibleIndex = 5;
            this.colBuy_Price.Width = 79;
            // 
            // colSaleGomla_Price
            // 
            this.colSaleGomla_Price.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colSaleGomla_Price.AppearanceCell.Options.UseForeColor = true;
            this.colSaleGomla_Price.AppearanceCell.Options.UseTextOptions = true;
            this.colSaleGomla_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSaleGomla_Price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSaleGomla_Price.Caption = "سعر الجملة";
            this.colSaleGomla_Price.DisplayFormat.FormatString = "N2";
            this.colSaleGomla_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaleGomla_Price.FieldName = "SaleGomla_Price";
            this.colSaleGomla_Price.MinWidth = 25;
            this.colSaleGomla_Price.Name = "colSaleGomla_Price";
            this.colSaleGomla_Price.OptionsColumn.AllowEdit = false;
            this.colSaleGomla_Price.OptionsColumn.AllowFocus = false;
            this.colSaleGomla_Price.OptionsColumn.ReadOnly = true;
            this.colSaleGomla_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colSaleGomla_Price.Visible = true;
            this.colSaleGomla_Price.VisibleIndex = 6;
            this.colSaleGomla_Price.Width = 64;
            // 
            // colSale_Price
            // 
            this.colSale_Price.AppearanceCell.Options.UseTextOptions = true;
            this.colSale_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSale_Price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSale_Price.Caption = "السعر";
            this.colSale_Price.DisplayFormat.FormatString = "N2";
            this.colSale_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSale_Price.FieldName = "Sale_Price";
            this.colSale_Price.MinWidth = 25;
            this.colSale_Price.Name = "colSale_Price";
            this.colSale_Price.OptionsColumn.AllowEdit = false;
            this.colSale_Price.OptionsColumn.AllowFocus = false;
            this.colSale_Price.OptionsColumn.ReadOnly = true;
            this.colSale_Price.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colSale_Price.Visible = true;
            this.colSale_Price.VisibleIndex = 7;
            this.colSale_Price.Width = 59;
            // 
            // colSale_PriceByTax
            // 
            this.colSale_PriceByTax.AppearanceCell.Options.UseTextOptions = true;
            this.colSale_PriceByTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSale_PriceByTax.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSale_PriceByTax.Caption = "سعر مع ضريبة";
            this.colSale_PriceByTax.DisplayFormat.FormatString = "N2";
            this.colSale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSale_PriceByTax.FieldName = "Sale_PriceByTax";
            this.colSale_PriceByTax.MinWidth = 25;
            this.colSale_PriceByTax.Name = "colSale_PriceByTax";
            this.colSale_PriceByTax.OptionsColumn.AllowEdit = false;
            this.colSale_PriceByTax.OptionsColumn.AllowFocus = false;
            this.colSale_PriceByTax.OptionsColumn.ReadOnly = true;
            this.colSale_PriceByTax.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.colSale_PriceByTax.Visible = true;
            this.colSale_PriceByTax.VisibleIndex = 8;
            this.colSale_PriceByTax.Width = 79;
            // 
            // frmCheckProdDuplicates
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1156, 684);
            this.Controls.Add(this.gcProducts);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmCheckProdDuplicates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check Product Duplicates";
            this.Load += new System.EventHandler(this.frmCheckProdDuplicates_Load);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbxFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSCheckProdDuplicatesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProducts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraGrid.GridControl gcProducts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProducts;
        private System.Windows.Forms.BindingSource cLSCheckProdDuplicatesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleGomla_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_Price;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_PriceByTax;
        private DevExpress.XtraEditors.SearchLookUpEdit cbxFilter;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
    }
}
