using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DrataLio.Forms
{
    public partial class frmINV_Sale : DevExpress.XtraEditors.XtraForm
    {

        #region DESIGN Part
        /// <summary>
        /// Wires all event handlers by name; the quantity editor accepts 0.1 to 10000.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmINV_Sale));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tglSaleType = new DevExpress.XtraEditors.ToggleSwitch();
            this.cbxCustomer = new System.Windows.Forms.ComboBox();
            this.cbxStores = new System.Windows.Forms.ComboBox();
            this.cbxCurrency = new System.Windows.Forms.ComboBox();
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
            this.TextID = new DevExpress.XtraEditors.TextEdit();
            this.dtpSaleBill = new DevExpress.XtraEditors.DateEdit();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.GRD_INV = new DevExpress.XtraGrid.GridControl();
            this.DGV_INV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProdUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbxUNT = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnEditQTY = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.Discount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DELROW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DEL = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.dt_Left = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnPrintLastInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast5Inv = new DevExpress.XtraEditors.SimpleButton();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.grp_Discount = new DevExpress.XtraEditors.GroupControl();
            this.btnDiscountAll = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.CurrFac = new DevExpress.XtraEditors.TextEdit();
            this.SaleTypeID = new DevExpress.XtraEditors.TextEdit();
            this.lblgrpVAT = new DevExpress.XtraEditors.LabelControl();
            this.spVat = new DevExpress.XtraEditors.SpinEdit();
            this.tgl_Vat = new DevExpress.XtraEditors.ToggleSwitch();
            this.grp_SaleType = new DevExpress.XtraEditors.GroupControl();
            this.rb_Normal = new System.Windows.Forms.RadioButton();
            this.chkNoPriceChange = new System.Windows.Forms.CheckBox();
            this.rb_NoProfit = new System.Windows.Forms.RadioButton();
            this.rb_Gomla = new System.Windows.Forms.RadioButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnRefCbx = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblcbxStores = new DevExpress.XtraEditors.LabelControl();
            this.lblcbxCustCredit = new DevExpress.XtraEditors.LabelControl();
            this.grp1 = new DevExpress.XtraEditors.GroupControl();
            this.lbldtpCredit = new DevExpress.XtraEditors.LabelControl();
            this.lbldtpSaleBill = new DevExpress.XtraEditors.LabelControl();
            this.lblTextID = new DevExpress.XtraEditors.LabelControl();
            this.dtpCredit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Sep2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Sep3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Sep1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Sep4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lbltxtBarcode = new DevExpress.XtraEditors.LabelControl();
            this.btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblTotalBill2nd = new DevExpress.XtraEditors.LabelControl();
            this.TxtCurr2 = new DevExpress.XtraEditors.LabelControl();
            this.TotVAT = new DevExpress.XtraEditors.LabelControl();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LC1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalBill = new DevExpress.XtraEditors.LabelControl();
            this.pnl_Footer = new System.Windows.Forms.Panel();
            this.btnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.lbliNvoiceType = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLine = new DevExpress.XtraEditors.LabelControl();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.rb_Online = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tglSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSaleBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSaleBill.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_INV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_INV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEditQTY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Left)).BeginInit();
            this.dt_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Discount)).BeginInit();
            this.grp_Discount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrFac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleTypeID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_Vat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_SaleType)).BeginInit();
            this.grp_SaleType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).BeginInit();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCredit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.pnl_Footer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl_Header.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tglSaleType
            // 
            this.tglSaleType.Location = new System.Drawing.Point(5, 87);
            this.tglSaleType.Name = "tglSaleType";
            this.tglSaleType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tglSaleType.Properties.Appearance.Options.UseFont = true;
            this.tglSaleType.Properties.OffText = "نقدي";
            this.tglSaleType.Properties.OnText = "آجل";
            this.tglSaleType.Size = new System.Drawing.Size(140, 26);
            this.tglSaleType.TabIndex = 106;
            this.tglSaleType.Toggled += new System.EventHandler(this.tglSaleType_Toggled);
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCustomer.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCustomer.FormattingEnabled = true;
            this.cbxCustomer.Location = new System.Drawing.Point(48, 47);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Size = new System.Drawing.Size(187, 26);
            this.cbxCustomer.TabIndex = 104;
            this.cbxCustomer.SelectedValueChanged += new System.EventHandler(this.cbxCustomer_SelectedValueChanged);
            // 
            // cbxStores
            // 
            this.cbxStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxStores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStores.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.cbxStores.FormattingEnabled = true;
            this.cbxStores.Location = new System.Drawing.Point(5, 7);
            this.cbxStores.Name = "cbxStores";
            this.cbxStores.Size = new System.Drawing.Size(230, 30);
            this.cbxStores.TabIndex = 105;
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCurrency.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.ItemHeight = 22;
            this.cbxCurrency.Location = new System.Drawing.Point(158, 83);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Size = new System.Drawing.Size(81, 30);
            this.cbxCurrency.TabIndex = 72;
            this.cbxCurrency.SelectionChangeCommitted += new System.EventHandler(this.cbxCurrency_SelectionChangeCommitted);
            this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxCurrency_SelectedValueChanged);
            // 
            // sl_Product
            // 
            this.sl_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sl_Product.Location = new System.Drawing.Point(971, 60);
            this.sl_Product.Name = "sl_Product";
            this.sl_Product.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sl_Product.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sl_Product.Properties.Appearance.Options.UseFont = true;
            this.sl_Product.Properties.AutoHeight = false;
            this.sl_Product.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            serializableAppearanceObject1.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject5.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject5.FontStyleDelta = System.Drawing.FontStyle.Bold;
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseFont = true;
            this.sl_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "بحث", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "", 2, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.LButton), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "اضافة", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sl_Product.Properties.PopupFormSize = new System.Drawing.Size(1300, 500);
            this.sl_Product.Properties.PopupView = this.searchLookUpEdit1View;
            this.sl_Product.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sl_Product_Properties_ButtonClick);
            this.sl_Product.Size = new System.Drawing.Size(265, 35);
            this.sl_Product.TabIndex = 102;
            this.sl_Product.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.sl_Product_CloseUp);
            this.sl_Product.EditValueChanged += new System.EventHandler(this.sl_Product_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.searchLookUpEdit1View.Appearance.DetailTip.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.searchLookUpEdit1View.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.searchLookUpEdit1View.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.searchLookUpEdit1View.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.GroupButton.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.searchLookUpEdit1View.Appearance.GroupRow.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.searchLookUpEdit1View.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.Preview.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Preview.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Options.UseTextOptions = true;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEdit1View.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEdit1View.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.searchLookUpEdit1View.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.Prod_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Prod_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.Prod_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Prod_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_ID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.Prod_Qty.DisplayFormat.FormatString = "N2";
            this.Prod_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.Sale_UnitName.DisplayFormat.FormatString = "N2";
            this.Sale_UnitName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this.Buy_Price.DisplayFormat.FormatString = "N2";
            this.Buy_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Buy_Price.FieldName = "Buy_Price";
            this.Buy_Price.Name = "Buy_Price";
            this.Buy_Price.OptionsColumn.AllowEdit = false;
            this.Buy_Price.Width = 164;
            // 
            // Sale_PriceByTax
            // 
            this.Sale_PriceByTax.Caption = "سعر البيع";
            this.Sale_PriceByTax.DisplayFormat.FormatString = "N2";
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
            this.SaleGomla_Price.DisplayFormat.FormatString = "N2";
            this.SaleGomla_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SaleGomla_Price.FieldName = "SaleGomla_Price";
            this.SaleGomla_Price.Name = "SaleGomla_Price";
            this.SaleGomla_Price.OptionsColumn.AllowEdit = false;
            this.SaleGomla_Price.Visible = true;
            this.SaleGomla_Price.VisibleIndex = 7;
            this.SaleGomla_Price.Width = 199;
            // 
            // TextID
            // 
            this.TextID.Enabled = false;
            this.TextID.Location = new System.Drawing.Point(5, 5);
            this.TextID.Name = "TextID";
            this.TextID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.TextID.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.TextID.Properties.Appearance.Options.UseFont = true;
            this.TextID.Properties.Appearance.Options.UseForeColor = true;
            this.TextID.Properties.AutoHeight = false;
            this.TextID.Size = new System.Drawing.Size(164, 30);
            this.TextID.TabIndex = 4;
            // 
            // dtpSaleBill
            // 
            this.dtpSaleBill.EditValue = null;
            this.dtpSaleBill.Location = new System.Drawing.Point(5, 41);
            this.dtpSaleBill.Name = "dtpSaleBill";
            this.dtpSaleBill.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpSaleBill.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dtpSaleBill.Properties.Appearance.Options.UseFont = true;
            this.dtpSaleBill.Properties.Appearance.Options.UseForeColor = true;
            this.dtpSaleBill.Properties.AutoHeight = false;
            this.dtpSaleBill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpSaleBill.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpSaleBill.Size = new System.Drawing.Size(164, 30);
            this.dtpSaleBill.TabIndex = 5;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Location = new System.Drawing.Point(971, 6);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Size = new System.Drawing.Size(222, 34);
            this.txtBarcode.TabIndex = 7;
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // GRD_INV
            // 
            this.GRD_INV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GRD_INV.Location = new System.Drawing.Point(336, 120);
            this.GRD_INV.MainView = this.DGV_INV;
            this.GRD_INV.Name = "GRD_INV";
            this.GRD_INV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.DEL,
            this.cbxUNT,
            this.spnEditQTY,
            this.spnEdit});
            this.GRD_INV.Size = new System.Drawing.Size(1332, 633);
            this.GRD_INV.TabIndex = 2;
            this.GRD_INV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DGV_INV});
            // 
            // DGV_INV
            // 
            this.DGV_INV.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.DGV_INV.Appearance.FocusedCell.Options.UseBackColor = true;
            this.DGV_INV.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DGV_INV.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.DGV_INV.Appearance.FocusedRow.FontStyleDelta = ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Bold)));
            this.DGV_INV.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.DGV_INV.Appearance.FocusedRow.Options.UseBackColor = true;
            this.DGV_INV.Appearance.FocusedRow.Options.UseFont = true;
            this.DGV_INV.Appearance.FocusedRow.Options.UseForeColor = true;
            this.DGV_INV.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.DGV_INV.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.DGV_INV.Appearance.HeaderPanel.Options.UseFont = true;
            this.DGV_INV.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.DGV_INV.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.DGV_INV.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DGV_INV.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DGV_INV.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.DGV_INV.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV_INV.Appearance.HideSelectionRow.FontStyleDelta = ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Bold)));
            this.DGV_INV.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.DGV_INV.Appearance.HideSelectionRow.Options.UseFont = true;
            this.DGV_INV.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.DGV_INV.Appearance.Row.BorderColor = System.Drawing.Color.Black;
            this.DGV_INV.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV_INV.Appearance.Row.FontStyleDelta = ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Bold)));
            this.DGV_INV.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.DGV_INV.Appearance.Row.Options.UseBackColor = true;
            this.DGV_INV.Appearance.Row.Options.UseBorderColor = true;
            this.DGV_INV.Appearance.Row.Options.UseFont = true;
            this.DGV_INV.Appearance.Row.Options.UseForeColor = true;
            this.DGV_INV.Appearance.Row.Options.UseTextOptions = true;
            this.DGV_INV.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DGV_INV.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DGV_INV.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.DGV_INV.Appearance.TopNewRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DGV_INV.Appearance.TopNewRow.FontStyleDelta = ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Bold)));
            this.DGV_INV.Appearance.TopNewRow.Options.UseBackColor = true;
            this.DGV_INV.Appearance.TopNewRow.Options.UseFont = true;
            this.DGV_INV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ProdID,
            this.Barcode,
            this.ProdName,
            this.ProdUnit,
            this.Qty,
            this.Price,
            this.Discount,
            this.Total,
            this.DELROW});
            this.DGV_INV.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.DGV_INV.GridControl = this.GRD_INV;
            this.DGV_INV.Name = "DGV_INV";
            this.DGV_INV.OptionsCustomization.AllowGroup = false;
            this.DGV_INV.OptionsEditForm.PopupEditFormWidth = 1028;
            this.DGV_INV.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.DGV_INV.OptionsFind.SearchInPreview = true;
            this.DGV_INV.OptionsView.ShowGroupPanel = false;
            this.DGV_INV.OptionsView.ShowIndicator = false;
            this.DGV_INV.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.DGV_INV_PopupMenuShowing);
            this.DGV_INV.ShownEditor += new System.EventHandler(this.DGV_INV_ShownEditor);
            this.DGV_INV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DGV_INV_CellValueChanged);
            this.DGV_INV.DoubleClick += new System.EventHandler(this.DGV_INV_DoubleClick);
            // 
            // ProdID
            // 
            this.ProdID.AppearanceHeader.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.ProdID.AppearanceHeader.Options.UseFont = true;
            this.ProdID.Caption = "كود";
            this.ProdID.FieldName = "ProdID";
            this.ProdID.MinWidth = 25;
            this.ProdID.Name = "ProdID";
            this.ProdID.OptionsColumn.AllowEdit = false;
            this.ProdID.OptionsColumn.AllowFocus = false;
            this.ProdID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ProdID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ProdID.OptionsColumn.AllowMove = false;
            this.ProdID.OptionsColumn.AllowShowHide = false;
            this.ProdID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ProdID.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.ProdID.OptionsColumn.ReadOnly = true;
            this.ProdID.Visible = true;
            this.ProdID.VisibleIndex = 0;
            this.ProdID.Width = 101;
            // 
            // Barcode
            // 
            this.Barcode.AppearanceCell.Options.UseTextOptions = true;
            this.Barcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Barcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Barcode.Caption = "باركود";
            this.Barcode.FieldName = "Barcode";
            this.Barcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Barcode.ImageOptions.Image")));
            this.Barcode.MinWidth = 25;
            this.Barcode.Name = "Barcode";
            this.Barcode.OptionsColumn.AllowEdit = false;
            this.Barcode.OptionsColumn.AllowFocus = false;
            this.Barcode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Barcode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Barcode.OptionsColumn.AllowMove = false;
            this.Barcode.OptionsColumn.AllowShowHide = false;
            this.Barcode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Barcode.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.Barcode.OptionsColumn.ReadOnly = true;
            this.Barcode.Visible = true;
            this.Barcode.VisibleIndex = 1;
            this.Barcode.Width = 242;
            // 
            // ProdName
            // 
            this.ProdName.AppearanceCell.Options.UseTextOptions = true;
            this.ProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.ProdName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ProdName.Caption = "الصنف";
            this.ProdName.FieldName = "ProdName";
            this.ProdName.MinWidth = 25;
            this.ProdName.Name = "ProdName";
            this.ProdName.OptionsColumn.AllowEdit = false;
            this.ProdName.OptionsColumn.AllowFocus = false;
            this.ProdName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ProdName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ProdName.OptionsColumn.AllowMove = false;
            this.ProdName.OptionsColumn.AllowShowHide = false;
            this.ProdName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ProdName.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.ProdName.OptionsColumn.ReadOnly = true;
            this.ProdName.Visible = true;
            this.ProdName.VisibleIndex = 2;
            this.ProdName.Width = 360;
            // 
            // ProdUnit
            // 
            this.ProdUnit.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.ProdUnit.AppearanceCell.Options.UseForeColor = true;
            this.ProdUnit.Caption = "الوحدة";
            this.ProdUnit.ColumnEdit = this.cbxUNT;
            this.ProdUnit.FieldName = "ProdUnit";
            this.ProdUnit.MinWidth = 25;
            this.ProdUnit.Name = "ProdUnit";
            this.ProdUnit.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ProdUnit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ProdUnit.OptionsColumn.AllowMove = false;
            this.ProdUnit.OptionsColumn.AllowShowHide = false;
            this.ProdUnit.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ProdUnit.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.ProdUnit.Visible = true;
            this.ProdUnit.VisibleIndex = 3;
            this.ProdUnit.Width = 127;
            // 
            // cbxUNT
            // 
            this.cbxUNT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxUNT.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cbxUNT.Appearance.Options.UseFont = true;
            this.cbxUNT.Appearance.Options.UseForeColor = true;
            this.cbxUNT.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxUNT.AppearanceDropDown.ForeColor = System.Drawing.Color.Blue;
            this.cbxUNT.AppearanceDropDown.Options.UseFont = true;
            this.cbxUNT.AppearanceDropDown.Options.UseForeColor = true;
            this.cbxUNT.AppearanceFocused.BackColor = System.Drawing.Color.Black;
            this.cbxUNT.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxUNT.AppearanceFocused.ForeColor = System.Drawing.Color.Red;
            this.cbxUNT.AppearanceFocused.Options.UseBackColor = true;
            this.cbxUNT.AppearanceFocused.Options.UseFont = true;
            this.cbxUNT.AppearanceFocused.Options.UseForeColor = true;
            this.cbxUNT.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxUNT.AppearanceItemSelected.ForeColor = System.Drawing.Color.Red;
            this.cbxUNT.AppearanceItemSelected.Options.UseFont = true;
            this.cbxUNT.AppearanceItemSelected.Options.UseForeColor = true;
            this.cbxUNT.AutoHeight = false;
            this.cbxUNT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxUNT.Name = "cbxUNT";
            this.cbxUNT.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxUNT.SelectedValueChanged += new System.EventHandler(this.cbxUNT_SelectedValueChanged);
            this.cbxUNT.Leave += new System.EventHandler(this.cbxUNT_Leave);
            // 
            // Qty
            // 
            this.Qty.Caption = "الكمية";
            this.Qty.ColumnEdit = this.spnEditQTY;
            this.Qty.DisplayFormat.FormatString = "N2";
            this.Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Qty.FieldName = "Qty";
            this.Qty.MinWidth = 25;
            this.Qty.Name = "Qty";
            this.Qty.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Qty.OptionsColumn.AllowIncrementalSearch = false;
            this.Qty.OptionsColumn.AllowMove = false;
            this.Qty.OptionsColumn.AllowShowHide = false;
            this.Qty.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Qty.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.Qty.Visible = true;
            this.Qty.VisibleIndex = 4;
            this.Qty.Width = 104;
            // 
            // spnEditQTY
            // 
            this.spnEditQTY.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spnEditQTY.AutoHeight = false;
            this.spnEditQTY.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnEditQTY.DisplayFormat.FormatString = "N2";
            this.spnEditQTY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnEditQTY.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spnEditQTY.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnEditQTY.Name = "spnEditQTY";
            this.spnEditQTY.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnEditQTY_EditValueChanging);
            // 
            // Price
            // 
            this.Price.Caption = "السعر";
            this.Price.ColumnEdit = this.spnEdit;
            this.Price.DisplayFormat.FormatString = "N2";
            this.Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Price.FieldName = "Price";
            this.Price.MinWidth = 25;
            this.Price.Name = "Price";
            this.Price.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Price.OptionsColumn.AllowMove = false;
            this.Price.OptionsColumn.AllowShowHide = false;
            this.Price.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Price.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 5;
            this.Price.Width = 169;
            // 
            // spnEdit
            // 
            this.spnEdit.AutoHeight = false;
            this.spnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnEdit.Name = "spnEdit";
            // 
            // Discount
            // 
            this.Discount.Caption = "الخصم";
            this.Discount.ColumnEdit = this.spnEdit;
            this.Discount.DisplayFormat.FormatString = "N2";
            this.Discount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Discount.FieldName = "Discount";
            this.Discount.MinWidth = 25;
            this.Discount.Name = "Discount";
            this.Discount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Discount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Discount.OptionsColumn.AllowMove = false;
            this.Discount.OptionsColumn.AllowShowHide = false;
            this.Discount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Discount.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.Discount.Visible = true;
            this.Discount.VisibleIndex = 6;
            this.Discount.Width = 168;
            // 
            // Total
            // 
            this.Total.Caption = "المجموع";
            this.Total.DisplayFormat.FormatString = "N2";
            this.Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Total.FieldName = "Total";
            this.Total.MinWidth = 25;
            this.Total.Name = "Total";
            this.Total.OptionsColumn.AllowEdit = false;
            this.Total.OptionsColumn.AllowFocus = false;
            this.Total.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Total.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Total.OptionsColumn.AllowMove = false;
            this.Total.OptionsColumn.AllowShowHide = false;
            this.Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.Total.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.Total.OptionsColumn.ReadOnly = true;
            this.Total.Visible = true;
            this.Total.VisibleIndex = 7;
            this.Total.Width = 174;
            // 
            // DELROW
            // 
            this.DELROW.AppearanceCell.Options.UseTextOptions = true;
            this.DELROW.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DELROW.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DELROW.AppearanceHeader.Options.UseTextOptions = true;
            this.DELROW.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DELROW.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DELROW.ColumnEdit = this.DEL;
            this.DELROW.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.DELROW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("DELROW.ImageOptions.SvgImage")));
            this.DELROW.MinWidth = 25;
            this.DELROW.Name = "DELROW";
            this.DELROW.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.DELROW.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.DELROW.OptionsColumn.AllowMove = false;
            this.DELROW.OptionsColumn.AllowShowHide = false;
            this.DELROW.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.DELROW.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.False;
            this.DELROW.Visible = true;
            this.DELROW.VisibleIndex = 8;
            this.DELROW.Width = 69;
            // 
            // DEL
            // 
            this.DEL.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            this.DEL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.DEL.Name = "DEL";
            this.DEL.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DEL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DEL_ButtonClick);
            // 
            // dt_Left
            // 
            this.dt_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dt_Left.Controls.Add(this.groupControl1);
            this.dt_Left.Controls.Add(this.grp_Discount);
            this.dt_Left.Controls.Add(this.groupControl4);
            this.dt_Left.Controls.Add(this.grp_SaleType);
            this.dt_Left.Controls.Add(this.groupControl2);
            this.dt_Left.Controls.Add(this.grp1);
            this.dt_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.dt_Left.Location = new System.Drawing.Point(0, 0);
            this.dt_Left.Name = "dt_Left";
            this.dt_Left.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(177, 295, 812, 500);
            this.dt_Left.OptionsView.RightToLeftMirroringApplied = true;
            this.dt_Left.Root = this.layoutControlGroup2;
            this.dt_Left.Size = new System.Drawing.Size(336, 815);
            this.dt_Left.TabIndex = 3;
            this.dt_Left.Text = "dataLayoutControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.groupControl1.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.btnPrintLastInvoice);
            this.groupControl1.Controls.Add(this.btnLast5Inv);
            this.groupControl1.Controls.Add(this.btnPay);
            this.groupControl1.Location = new System.Drawing.Point(14, 587);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(307, 213);
            this.groupControl1.TabIndex = 110;
            this.groupControl1.Text = "طباعة";
            // 
            // btnPrintLastInvoice
            // 
            this.btnPrintLastInvoice.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.btnPrintLastInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintLastInvoice.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.btnPrintLastInvoice.Appearance.Options.UseBackColor = true;
            this.btnPrintLastInvoice.Appearance.Options.UseFont = true;
            this.btnPrintLastInvoice.Appearance.Options.UseForeColor = true;
            this.btnPrintLastInvoice.Appearance.Options.UseTextOptions = true;
            this.btnPrintLastInvoice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnPrintLastInvoice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnPrintLastInvoice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintLastInvoice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrintLastInvoice.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnPrintLastInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLastInvoice.ImageOptions.Image")));
            this.btnPrintLastInvoice.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPrintLastInvoice.Location = new System.Drawing.Point(5, 37);
            this.btnPrintLastInvoice.LookAndFeel.SkinName = "McSkin";
            this.btnPrintLastInvoice.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPrintLastInvoice.Name = "btnPrintLastInvoice";
            this.btnPrintLastInvoice.Size = new System.Drawing.Size(302, 39);
            this.btnPrintLastInvoice.TabIndex = 104;
            this.btnPrintLastInvoice.Tag = "F10";
            this.btnPrintLastInvoice.Text = "آخر فاتورة";
            this.btnPrintLastInvoice.Click += new System.EventHandler(this.btnPrintLastInvoice_Click);
            // 
            // btnLast5Inv
            // 
            this.btnLast5Inv.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnLast5Inv.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            this.btnLast5Inv.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLast5Inv.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.btnLast5Inv.Appearance.Options.UseBackColor = true;
            this.btnLast5Inv.Appearance.Options.UseFont = true;
            this.btnLast5Inv.Appearance.Options.UseForeColor = true;
            this.btnLast5Inv.Appearance.Options.UseTextOptions = true;
            this.btnLast5Inv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnLast5Inv.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnLast5Inv.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnLast5Inv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLast5Inv.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnLast5Inv.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLast5Inv.ImageOptions.SvgImage")));
            this.btnLast5Inv.Location = new System.Drawing.Point(5, 82);
            this.btnLast5Inv.LookAndFeel.SkinName = "McSkin";
            this.btnLast5Inv.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnLast5Inv.Name = "btnLast5Inv";
            this.btnLast5Inv.Size = new System.Drawing.Size(301, 43);
            this.btnLast5Inv.TabIndex = 105;
            this.btnLast5Inv.Tag = "F11";
            this.btnLast5Inv.Text = "عرض آخر 5 فواتير";
            this.btnLast5Inv.Click += new System.EventHandler(this.btnLast5Inv_Click);
            // 
            // btnPay
            // 
            this.btnPay.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold);
            this.btnPay.Appearance.Options.UseBackColor = true;
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.AppearanceHovered.BackColor = System.Drawing.Color.Khaki;
            this.btnPay.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 16F, System.Drawing.FontStyle.Bold);
            this.btnPay.AppearanceHovered.Options.UseBackColor = true;
            this.btnPay.AppearanceHovered.Options.UseFont = true;
            this.btnPay.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnPay.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold);
            this.btnPay.AppearancePressed.Options.UseBackColor = true;
            this.btnPay.AppearancePressed.Options.UseFont = true;
            this.btnPay.AutoWidthInLayoutControl = true;
            this.btnPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPay.ImageOptions.Image = global::DrataLio.Properties.Resources.cash_in_hand_48px;
            this.btnPay.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPay.Location = new System.Drawing.Point(2, 151);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(303, 60);
            this.btnPay.TabIndex = 108;
            this.btnPay.Tag = "F12";
            this.btnPay.Text = "دفع / وطباعة";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // grp_Discount
            // 
            this.grp_Discount.AppearanceCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grp_Discount.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Discount.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.grp_Discount.AppearanceCaption.Options.UseBackColor = true;
            this.grp_Discount.AppearanceCaption.Options.UseFont = true;
            this.grp_Discount.AppearanceCaption.Options.UseForeColor = true;
            this.grp_Discount.Controls.Add(this.btnDiscountAll);
            this.grp_Discount.Location = new System.Drawing.Point(14, 489);
            this.grp_Discount.Name = "grp_Discount";
            this.grp_Discount.Size = new System.Drawing.Size(307, 94);
            this.grp_Discount.TabIndex = 109;
            this.grp_Discount.Text = "الخصم";
            // 
            // btnDiscountAll
            // 
            this.btnDiscountAll.Appearance.BackColor = System.Drawing.Color.Pink;
            this.btnDiscountAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscountAll.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnDiscountAll.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.btnDiscountAll.Appearance.Options.UseBackColor = true;
            this.btnDiscountAll.Appearance.Options.UseFont = true;
            this.btnDiscountAll.Appearance.Options.UseForeColor = true;
            this.btnDiscountAll.Appearance.Options.UseTextOptions = true;
            this.btnDiscountAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnDiscountAll.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnDiscountAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDiscountAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDiscountAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDiscountAll.ImageOptions.Image")));
            this.btnDiscountAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDiscountAll.Location = new System.Drawing.Point(0, 40);
            this.btnDiscountAll.LookAndFeel.SkinName = "McSkin";
            this.btnDiscountAll.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDiscountAll.Name = "btnDiscountAll";
            this.btnDiscountAll.Size = new System.Drawing.Size(302, 45);
            this.btnDiscountAll.TabIndex = 104;
            this.btnDiscountAll.Tag = "F10";
            this.btnDiscountAll.Text = "خصم على الفاتورة";
            this.btnDiscountAll.Click += new System.EventHandler(this.btnDiscountAll_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.AppearanceCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl4.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.groupControl4.AppearanceCaption.Options.UseBackColor = true;
            this.groupControl4.AppearanceCaption.Options.UseFont = true;
            this.groupControl4.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl4.Controls.Add(this.CurrFac);
            this.groupControl4.Controls.Add(this.SaleTypeID);
            this.groupControl4.Controls.Add(this.lblgrpVAT);
            this.groupControl4.Controls.Add(this.spVat);
            this.groupControl4.Controls.Add(this.tgl_Vat);
            this.groupControl4.Location = new System.Drawing.Point(14, 374);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(307, 110);
            this.groupControl4.TabIndex = 108;
            this.groupControl4.Text = "الضريبة";
            // 
            // CurrFac
            // 
            this.CurrFac.EditValue = "";
            this.CurrFac.Location = new System.Drawing.Point(119, 78);
            this.CurrFac.Name = "CurrFac";
            this.CurrFac.Size = new System.Drawing.Size(107, 22);
            this.CurrFac.TabIndex = 11;
            this.CurrFac.Visible = false;
            // 
            // SaleTypeID
            // 
            this.SaleTypeID.EditValue = "1";
            this.SaleTypeID.Location = new System.Drawing.Point(232, 78);
            this.SaleTypeID.Name = "SaleTypeID";
            this.SaleTypeID.Size = new System.Drawing.Size(72, 22);
            this.SaleTypeID.TabIndex = 10;
            this.SaleTypeID.Visible = false;
            // 
            // lblgrpVAT
            // 
            this.lblgrpVAT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.lblgrpVAT.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblgrpVAT.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblgrpVAT.Appearance.Options.UseFont = true;
            this.lblgrpVAT.Appearance.Options.UseForeColor = true;
            this.lblgrpVAT.Location = new System.Drawing.Point(21, 42);
            this.lblgrpVAT.Name = "lblgrpVAT";
            this.lblgrpVAT.Size = new System.Drawing.Size(37, 22);
            this.lblgrpVAT.TabIndex = 9;
            this.lblgrpVAT.Text = "VAT";
            this.lblgrpVAT.Visible = false;
            // 
            // spVat
            // 
            this.spVat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVat.Location = new System.Drawing.Point(5, 72);
            this.spVat.Name = "spVat";
            this.spVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spVat.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.spVat.Properties.Appearance.Options.UseFont = true;
            this.spVat.Properties.Appearance.Options.UseForeColor = true;
            this.spVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVat.Size = new System.Drawing.Size(81, 28);
            this.spVat.TabIndex = 1;
            this.spVat.Visible = false;
            this.spVat.EditValueChanged += new System.EventHandler(this.spVat_EditValueChanged);
            // 
            // tgl_Vat
            // 
            this.tgl_Vat.Location = new System.Drawing.Point(5, 40);
            this.tgl_Vat.Name = "tgl_Vat";
            this.tgl_Vat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgl_Vat.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.tgl_Vat.Properties.Appearance.Options.UseFont = true;
            this.tgl_Vat.Properties.Appearance.Options.UseForeColor = true;
            this.tgl_Vat.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tgl_Vat.Properties.OffText = "غير خاضع للضريبة";
            this.tgl_Vat.Properties.OnText = "خاضغ للضريبة";
            this.tgl_Vat.Size = new System.Drawing.Size(302, 26);
            this.tgl_Vat.TabIndex = 0;
            this.tgl_Vat.Toggled += new System.EventHandler(this.tgl_Vat_Toggled);
            // 
            // grp_SaleType
            // 
            this.grp_SaleType.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_SaleType.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.grp_SaleType.AppearanceCaption.Options.UseFont = true;
            this.grp_SaleType.AppearanceCaption.Options.UseForeColor = true;
            this.grp_SaleType.Controls.Add(this.rb_Online);
            this.grp_SaleType.Controls.Add(this.rb_Normal);
            this.grp_SaleType.Controls.Add(this.chkNoPriceChange);
            this.grp_SaleType.Controls.Add(this.rb_NoProfit);
            this.grp_SaleType.Controls.Add(this.rb_Gomla);
            this.grp_SaleType.Location = new System.Drawing.Point(14, 255);
            this.grp_SaleType.Name = "grp_SaleType";
            this.grp_SaleType.Size = new System.Drawing.Size(307, 114);
            this.grp_SaleType.TabIndex = 107;
            this.grp_SaleType.Text = "نوع الفاتورة";
            // 
            // rb_Normal
            // 
            this.rb_Normal.AutoSize = true;
            this.rb_Normal.Checked = true;
            this.rb_Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_Normal.Location = new System.Drawing.Point(211, 31);
            this.rb_Normal.Name = "rb_Normal";
            this.rb_Normal.Size = new System.Drawing.Size(91, 26);
            this.rb_Normal.TabIndex = 111;
            this.rb_Normal.TabStop = true;
            this.rb_Normal.Text = "مبيعات";
            this.rb_Normal.UseVisualStyleBackColor = true;
            // 
            // chkNoPriceChange
            // 
            this.chkNoPriceChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkNoPriceChange.AutoSize = true;
            this.chkNoPriceChange.Checked = true;
            this.chkNoPriceChange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoPriceChange.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.chkNoPriceChange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chkNoPriceChange.Location = new System.Drawing.Point(5, 75);
            this.chkNoPriceChange.Name = "chkNoPriceChange";
            this.chkNoPriceChange.Size = new System.Drawing.Size(186, 26);
            this.chkNoPriceChange.TabIndex = 110;
            this.chkNoPriceChange.Text = "بدون تغيير الاسعار";
            this.chkNoPriceChange.UseVisualStyleBackColor = true;
            // 
            // rb_NoProfit
            // 
            this.rb_NoProfit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rb_NoProfit.AutoSize = true;
            this.rb_NoProfit.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_NoProfit.Location = new System.Drawing.Point(206, 74);
            this.rb_NoProfit.Name = "rb_NoProfit";
            this.rb_NoProfit.Size = new System.Drawing.Size(96, 26);
            this.rb_NoProfit.TabIndex = 109;
            this.rb_NoProfit.Text = "بدون ربح";
            this.rb_NoProfit.UseVisualStyleBackColor = true;
            // 
            // rb_Gomla
            // 
            this.rb_Gomla.AutoSize = true;
            this.rb_Gomla.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_Gomla.Location = new System.Drawing.Point(120, 31);
            this.rb_Gomla.Name = "rb_Gomla";
            this.rb_Gomla.Size = new System.Drawing.Size(71, 26);
            this.rb_Gomla.TabIndex = 108;
            this.rb_Gomla.Text = "جملة";
            this.rb_Gomla.UseVisualStyleBackColor = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnRefCbx);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.lblcbxStores);
            this.groupControl2.Controls.Add(this.lblcbxCustCredit);
            this.groupControl2.Controls.Add(this.cbxCustomer);
            this.groupControl2.Controls.Add(this.cbxStores);
            this.groupControl2.Controls.Add(this.tglSaleType);
            this.groupControl2.Controls.Add(this.cbxCurrency);
            this.groupControl2.Location = new System.Drawing.Point(14, 129);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(307, 121);
            this.groupControl2.TabIndex = 5;
            // 
            // btnRefCbx
            // 
            this.btnRefCbx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefCbx.ImageOptions.Image")));
            this.btnRefCbx.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefCbx.Location = new System.Drawing.Point(5, 43);
            this.btnRefCbx.Name = "btnRefCbx";
            this.btnRefCbx.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnRefCbx.Size = new System.Drawing.Size(37, 33);
            this.btnRefCbx.TabIndex = 111;
            this.btnRefCbx.ToolTip = "Refresh Customers";
            this.btnRefCbx.Click += new System.EventHandler(this.btnRefCbx_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(248, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 22);
            this.labelControl1.TabIndex = 107;
            this.labelControl1.Text = "العملة";
            // 
            // lblcbxStores
            // 
            this.lblcbxStores.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.lblcbxStores.Appearance.Options.UseFont = true;
            this.lblcbxStores.Location = new System.Drawing.Point(249, 7);
            this.lblcbxStores.Name = "lblcbxStores";
            this.lblcbxStores.Size = new System.Drawing.Size(53, 22);
            this.lblcbxStores.TabIndex = 8;
            this.lblcbxStores.Text = "المخزن";
            // 
            // lblcbxCustCredit
            // 
            this.lblcbxCustCredit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcbxCustCredit.Appearance.Options.UseFont = true;
            this.lblcbxCustCredit.Location = new System.Drawing.Point(249, 47);
            this.lblcbxCustCredit.Name = "lblcbxCustCredit";
            this.lblcbxCustCredit.Size = new System.Drawing.Size(47, 22);
            this.lblcbxCustCredit.TabIndex = 4;
            this.lblcbxCustCredit.Text = "الزبون";
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.lbldtpCredit);
            this.grp1.Controls.Add(this.lbldtpSaleBill);
            this.grp1.Controls.Add(this.lblTextID);
            this.grp1.Controls.Add(this.dtpCredit);
            this.grp1.Controls.Add(this.TextID);
            this.grp1.Controls.Add(this.dtpSaleBill);
            this.grp1.Location = new System.Drawing.Point(14, 14);
            this.grp1.Name = "grp1";
            this.grp1.ShowCaption = false;
            this.grp1.Size = new System.Drawing.Size(307, 111);
            this.grp1.TabIndex = 4;
            // 
            // lbldtpCredit
            // 
            this.lbldtpCredit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.lbldtpCredit.Appearance.Options.UseFont = true;
            this.lbldtpCredit.Location = new System.Drawing.Point(170, 82);
            this.lbldtpCredit.Name = "lbldtpCredit";
            this.lbldtpCredit.Size = new System.Drawing.Size(132, 22);
            this.lbldtpCredit.TabIndex = 9;
            this.lbldtpCredit.Text = "تاريخ الاستحقاق";
            // 
            // lbldtpSaleBill
            // 
            this.lbldtpSaleBill.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.lbldtpSaleBill.Appearance.Options.UseFont = true;
            this.lbldtpSaleBill.Location = new System.Drawing.Point(198, 45);
            this.lbldtpSaleBill.Name = "lbldtpSaleBill";
            this.lbldtpSaleBill.Size = new System.Drawing.Size(104, 22);
            this.lbldtpSaleBill.TabIndex = 8;
            this.lbldtpSaleBill.Text = "تاريخ الفاتورة";
            // 
            // lblTextID
            // 
            this.lblTextID.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextID.Appearance.Options.UseFont = true;
            this.lblTextID.Location = new System.Drawing.Point(201, 13);
            this.lblTextID.Name = "lblTextID";
            this.lblTextID.Size = new System.Drawing.Size(101, 22);
            this.lblTextID.TabIndex = 4;
            this.lblTextID.Text = "رقم الفاتورة";
            // 
            // dtpCredit
            // 
            this.dtpCredit.EditValue = null;
            this.dtpCredit.Location = new System.Drawing.Point(5, 78);
            this.dtpCredit.Name = "dtpCredit";
            this.dtpCredit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Bold);
            this.dtpCredit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtpCredit.Properties.Appearance.Options.UseFont = true;
            this.dtpCredit.Properties.Appearance.Options.UseForeColor = true;
            this.dtpCredit.Properties.AutoHeight = false;
            this.dtpCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpCredit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpCredit.Size = new System.Drawing.Size(164, 30);
            this.dtpCredit.TabIndex = 7;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.Sep2,
            this.Sep3,
            this.Sep1,
            this.Sep4,
            this.simpleSeparator1,
            this.layoutControlItem6});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(336, 815);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grp1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(311, 115);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(311, 125);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grp_SaleType;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(311, 118);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl4;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(311, 114);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.grp_Discount;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 475);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(311, 98);
            this.layoutControlItem5.TextVisible = false;
            // 
            // Sep2
            // 
            this.Sep2.Location = new System.Drawing.Point(0, 240);
            this.Sep2.Name = "Sep2";
            this.Sep2.Size = new System.Drawing.Size(311, 1);
            // 
            // Sep3
            // 
            this.Sep3.Location = new System.Drawing.Point(0, 359);
            this.Sep3.Name = "Sep3";
            this.Sep3.Size = new System.Drawing.Size(311, 1);
            // 
            // Sep1
            // 
            this.Sep1.Location = new System.Drawing.Point(311, 0);
            this.Sep1.Name = "Sep1";
            this.Sep1.Size = new System.Drawing.Size(1, 791);
            // 
            // Sep4
            // 
            this.Sep4.Location = new System.Drawing.Point(0, 474);
            this.Sep4.Name = "Sep4";
            this.Sep4.Size = new System.Drawing.Size(311, 1);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 790);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(311, 1);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControl1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 573);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(311, 217);
            this.layoutControlItem6.TextVisible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(1242, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 35);
            this.labelControl2.TabIndex = 103;
            this.labelControl2.Text = "الصنف";
            // 
            // lbltxtBarcode
            // 
            this.lbltxtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltxtBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltxtBarcode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbltxtBarcode.Appearance.Options.UseFont = true;
            this.lbltxtBarcode.Appearance.Options.UseForeColor = true;
            this.lbltxtBarcode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbltxtBarcode.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lbltxtBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lbltxtBarcode.ImageOptions.SvgImage")));
            this.lbltxtBarcode.Location = new System.Drawing.Point(1199, 4);
            this.lbltxtBarcode.Name = "lbltxtBarcode";
            this.lbltxtBarcode.Size = new System.Drawing.Size(123, 35);
            this.lbltxtBarcode.TabIndex = 104;
            this.lbltxtBarcode.Text = "باركود";
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddProduct.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAddProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddProduct.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnAddProduct.Appearance.Options.UseBackColor = true;
            this.btnAddProduct.Appearance.Options.UseFont = true;
            this.btnAddProduct.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAddProduct.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Regular", 13.8F, System.Drawing.FontStyle.Bold);
            this.btnAddProduct.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnAddProduct.AppearanceHovered.Options.UseBackColor = true;
            this.btnAddProduct.AppearanceHovered.Options.UseFont = true;
            this.btnAddProduct.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAddProduct.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Regular", 13.8F, System.Drawing.FontStyle.Bold);
            this.btnAddProduct.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnAddProduct.AppearancePressed.Options.UseBackColor = true;
            this.btnAddProduct.AppearancePressed.Options.UseFont = true;
            this.btnAddProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAddProduct.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnAddProduct.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProduct.ImageOptions.Image")));
            this.btnAddProduct.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddProduct.Location = new System.Drawing.Point(819, 4);
            this.btnAddProduct.LookAndFeel.SkinName = "McSkin";
            this.btnAddProduct.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(146, 91);
            this.btnAddProduct.TabIndex = 105;
            this.btnAddProduct.Tag = "";
            this.btnAddProduct.Text = "اضافة";
            this.btnAddProduct.ToolTip = "اضافة";
            this.btnAddProduct.Click += new System.EventHandler(this.btnAddProduct_Click);
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUser.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser.ForeColor = System.Drawing.Color.Gold;
            this.lblUser.Location = new System.Drawing.Point(1059, 22);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(267, 22);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "USER";
            // 
            // lblTotalBill2nd
            // 
            this.lblTotalBill2nd.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBill2nd.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.lblTotalBill2nd.Appearance.Options.UseFont = true;
            this.lblTotalBill2nd.Appearance.Options.UseForeColor = true;
            this.lblTotalBill2nd.Appearance.Options.UseTextOptions = true;
            this.lblTotalBill2nd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalBill2nd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalBill2nd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalBill2nd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotalBill2nd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTotalBill2nd.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalBill2nd.IndentBetweenImageAndText = 20;
            this.lblTotalBill2nd.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblTotalBill2nd.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTotalBill2nd.LineVisible = true;
            this.lblTotalBill2nd.Location = new System.Drawing.Point(82, 52);
            this.lblTotalBill2nd.Name = "lblTotalBill2nd";
            this.lblTotalBill2nd.Size = new System.Drawing.Size(291, 40);
            this.lblTotalBill2nd.TabIndex = 51;
            this.lblTotalBill2nd.Text = "0.00";
            // 
            // TxtCurr2
            // 
            this.TxtCurr2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.TxtCurr2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.TxtCurr2.Appearance.ForeColor = System.Drawing.Color.LawnGreen;
            this.TxtCurr2.Appearance.Options.UseFont = true;
            this.TxtCurr2.Appearance.Options.UseForeColor = true;
            this.TxtCurr2.Appearance.Options.UseTextOptions = true;
            this.TxtCurr2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtCurr2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtCurr2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.TxtCurr2.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.TxtCurr2.IndentBetweenImageAndText = 20;
            this.TxtCurr2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.TxtCurr2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.TxtCurr2.LineVisible = true;
            this.TxtCurr2.Location = new System.Drawing.Point(23, 64);
            this.TxtCurr2.Name = "TxtCurr2";
            this.TxtCurr2.Size = new System.Drawing.Size(33, 29);
            this.TxtCurr2.TabIndex = 50;
            this.TxtCurr2.Text = "L.L";
            // 
            // TotVAT
            // 
            this.TotVAT.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TotVAT.Appearance.ForeColor = System.Drawing.Color.White;
            this.TotVAT.Appearance.Options.UseFont = true;
            this.TotVAT.Appearance.Options.UseForeColor = true;
            this.TotVAT.Appearance.Options.UseTextOptions = true;
            this.TotVAT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotVAT.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TotVAT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.TotVAT.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.TotVAT.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.TotVAT.IndentBetweenImageAndText = 20;
            this.TotVAT.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.TotVAT.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.TotVAT.LineVisible = true;
            this.TotVAT.Location = new System.Drawing.Point(33, 46);
            this.TotVAT.Name = "TotVAT";
            this.TotVAT.Size = new System.Drawing.Size(127, 51);
            this.TotVAT.TabIndex = 48;
            this.TotVAT.Text = "0.00";
            // 
            // lblCount
            // 
            this.lblCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCount.Appearance.Options.UseFont = true;
            this.lblCount.Appearance.Options.UseForeColor = true;
            this.lblCount.Appearance.Options.UseTextOptions = true;
            this.lblCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblCount.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblCount.IndentBetweenImageAndText = 20;
            this.lblCount.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblCount.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblCount.LineVisible = true;
            this.lblCount.Location = new System.Drawing.Point(204, 46);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(112, 51);
            this.lblCount.TabIndex = 48;
            this.lblCount.Text = "000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(33, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 23);
            this.label5.TabIndex = 47;
            this.label5.Text = "قيمة الضريبة";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(198, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 23);
            this.label11.TabIndex = 47;
            this.label11.Text = "عدد الاصناف";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LC1
            // 
            this.LC1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.LC1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LC1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.LC1.Appearance.Options.UseFont = true;
            this.LC1.Appearance.Options.UseForeColor = true;
            this.LC1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.LC1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.LC1.IndentBetweenImageAndText = 20;
            this.LC1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.LC1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.LC1.LineVisible = true;
            this.LC1.Location = new System.Drawing.Point(23, 14);
            this.LC1.Name = "LC1";
            this.LC1.Size = new System.Drawing.Size(33, 29);
            this.LC1.TabIndex = 49;
            this.LC1.Text = "L.L";
            // 
            // lblTotalBill
            // 
            this.lblTotalBill.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBill.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblTotalBill.Appearance.Options.UseFont = true;
            this.lblTotalBill.Appearance.Options.UseForeColor = true;
            this.lblTotalBill.Appearance.Options.UseTextOptions = true;
            this.lblTotalBill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalBill.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotalBill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalBill.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTotalBill.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalBill.IndentBetweenImageAndText = 20;
            this.lblTotalBill.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblTotalBill.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTotalBill.LineVisible = true;
            this.lblTotalBill.Location = new System.Drawing.Point(82, 4);
            this.lblTotalBill.Name = "lblTotalBill";
            this.lblTotalBill.Size = new System.Drawing.Size(291, 40);
            this.lblTotalBill.TabIndex = 48;
            this.lblTotalBill.Text = "0.00";
            // 
            // pnl_Footer
            // 
            this.pnl_Footer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Footer.BackColor = System.Drawing.Color.Black;
            this.pnl_Footer.Controls.Add(this.btnOpenDrawer);
            this.pnl_Footer.Controls.Add(this.lbliNvoiceType);
            this.pnl_Footer.Controls.Add(this.lblUser);
            this.pnl_Footer.Location = new System.Drawing.Point(336, 759);
            this.pnl_Footer.Name = "pnl_Footer";
            this.pnl_Footer.Size = new System.Drawing.Size(1332, 56);
            this.pnl_Footer.TabIndex = 107;
            // 
            // btnOpenDrawer
            // 
            this.btnOpenDrawer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenDrawer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnOpenDrawer.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            this.btnOpenDrawer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenDrawer.Appearance.ForeColor = System.Drawing.Color.Lime;
            this.btnOpenDrawer.Appearance.Options.UseBackColor = true;
            this.btnOpenDrawer.Appearance.Options.UseFont = true;
            this.btnOpenDrawer.Appearance.Options.UseForeColor = true;
            this.btnOpenDrawer.Appearance.Options.UseTextOptions = true;
            this.btnOpenDrawer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOpenDrawer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOpenDrawer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenDrawer.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnOpenDrawer.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.btnOpenDrawer.AppearanceHovered.Options.UseBackColor = true;
            this.btnOpenDrawer.AppearanceHovered.Options.UseFont = true;
            this.btnOpenDrawer.AppearanceHovered.Options.UseTextOptions = true;
            this.btnOpenDrawer.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOpenDrawer.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOpenDrawer.AppearanceHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenDrawer.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnOpenDrawer.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnOpenDrawer.AppearancePressed.ForeColor = System.Drawing.Color.Lime;
            this.btnOpenDrawer.AppearancePressed.Options.UseBackColor = true;
            this.btnOpenDrawer.AppearancePressed.Options.UseFont = true;
            this.btnOpenDrawer.AppearancePressed.Options.UseForeColor = true;
            this.btnOpenDrawer.AppearancePressed.Options.UseTextOptions = true;
            this.btnOpenDrawer.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOpenDrawer.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOpenDrawer.AppearancePressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpenDrawer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnOpenDrawer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnOpenDrawer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOpenDrawer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenDrawer.ImageOptions.SvgImage")));
            this.btnOpenDrawer.Location = new System.Drawing.Point(436, 6);
            this.btnOpenDrawer.LookAndFeel.SkinName = "McSkin";
            this.btnOpenDrawer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOpenDrawer.Name = "btnOpenDrawer";
            this.btnOpenDrawer.Size = new System.Drawing.Size(60, 43);
            this.btnOpenDrawer.TabIndex = 106;
            this.btnOpenDrawer.Tag = "";
            this.btnOpenDrawer.ToolTip = "فتج الجارور";
            this.btnOpenDrawer.Click += new System.EventHandler(this.btnOpenDrawer_Click);
            // 
            // lbliNvoiceType
            // 
            this.lbliNvoiceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbliNvoiceType.Font = new System.Drawing.Font("29LT Bukra Bold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbliNvoiceType.ForeColor = System.Drawing.Color.Gold;
            this.lbliNvoiceType.Location = new System.Drawing.Point(12, 6);
            this.lbliNvoiceType.Name = "lbliNvoiceType";
            this.lbliNvoiceType.Size = new System.Drawing.Size(418, 38);
            this.lbliNvoiceType.TabIndex = 2;
            this.lbliNvoiceType.Text = "فاتورة مبيعات";
            this.lbliNvoiceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.lblLine);
            this.panel1.Controls.Add(this.TxtCurr2);
            this.panel1.Controls.Add(this.lblTotalBill2nd);
            this.panel1.Controls.Add(this.LC1);
            this.panel1.Controls.Add(this.lblTotalBill);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(381, 100);
            this.panel1.TabIndex = 108;
            // 
            // lblLine
            // 
            this.lblLine.Appearance.BorderColor = System.Drawing.Color.White;
            this.lblLine.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLine.Appearance.ForeColor = System.Drawing.Color.SpringGreen;
            this.lblLine.Appearance.Options.UseBorderColor = true;
            this.lblLine.Appearance.Options.UseFont = true;
            this.lblLine.Appearance.Options.UseForeColor = true;
            this.lblLine.Appearance.Options.UseTextOptions = true;
            this.lblLine.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLine.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblLine.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblLine.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblLine.IndentBetweenImageAndText = 20;
            this.lblLine.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblLine.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblLine.LineVisible = true;
            this.lblLine.Location = new System.Drawing.Point(23, 49);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(350, 2);
            this.lblLine.TabIndex = 111;
            // 
            // pnl_Header
            // 
            this.pnl_Header.Controls.Add(this.btnAddProduct);
            this.pnl_Header.Controls.Add(this.panel3);
            this.pnl_Header.Controls.Add(this.labelControl2);
            this.pnl_Header.Controls.Add(this.sl_Product);
            this.pnl_Header.Controls.Add(this.txtBarcode);
            this.pnl_Header.Controls.Add(this.lbltxtBarcode);
            this.pnl_Header.Controls.Add(this.panel1);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(336, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1332, 114);
            this.pnl_Header.TabIndex = 110;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Controls.Add(this.TotVAT);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblCount);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(390, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(339, 100);
            this.panel3.TabIndex = 110;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "cancel_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "remove_32x32.png");
            // 
            // rb_Online
            // 
            this.rb_Online.AutoSize = true;
            this.rb_Online.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_Online.Location = new System.Drawing.Point(5, 31);
            this.rb_Online.Name = "rb_Online";
            this.rb_Online.Size = new System.Drawing.Size(85, 26);
            this.rb_Online.TabIndex = 112;
            this.rb_Online.Text = "اونلاين";
            this.rb_Online.UseVisualStyleBackColor = true;
            // 
            // frmINV_Sale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1668, 815);
            this.Controls.Add(this.pnl_Header);
            this.Controls.Add(this.pnl_Footer);
            this.Controls.Add(this.dt_Left);
            this.Controls.Add(this.GRD_INV);
            this.KeyPreview = true;
            this.Name = "frmINV_Sale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة مبيعات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmINV_Sale_FormClosing);
            this.Load += new System.EventHandler(this.frmINV_Sale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmINV_Sale_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmINV_Sale_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tglSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSaleBill.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSaleBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_INV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_INV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEditQTY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Left)).EndInit();
            this.dt_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grp_Discount)).EndInit();
            this.grp_Discount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CurrFac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaleTypeID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_Vat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_SaleType)).EndInit();
            this.grp_SaleType.ResumeLayout(false);
            this.grp_SaleType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCredit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.pnl_Footer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnl_Header.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
