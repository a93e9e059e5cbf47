using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.Forms.SupplierOrders
{
    public partial class frmSupplierOrder : XtraForm
    {
        /// <summary>
        /// Builds the layout; KeyPreview lets the form catch F-key shortcuts, and quantity edits
        /// are floored at 0.01.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupplierOrder));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.pnlSearchSection = new DevExpress.XtraEditors.PanelControl();
            this.btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.pnlPosLedDisplay = new DevExpress.XtraEditors.PanelControl();
            this.pnlLedCardSecondary = new DevExpress.XtraEditors.PanelControl();
            this.lblLedSecondaryCurr = new DevExpress.XtraEditors.LabelControl();
            this.lblLedTotalSub = new DevExpress.XtraEditors.LabelControl();
            this.pnlLedCardPrimary = new DevExpress.XtraEditors.PanelControl();
            this.lblLedPrimaryCurr = new DevExpress.XtraEditors.LabelControl();
            this.lblLedTotalMain = new DevExpress.XtraEditors.LabelControl();
            this.pnlVatBox = new DevExpress.XtraEditors.PanelControl();
            this.lblVatTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblVatTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlItemsCountBox = new DevExpress.XtraEditors.PanelControl();
            this.lblItemCount = new DevExpress.XtraEditors.LabelControl();
            this.lblItemsCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoUnitComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinCost = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceWithVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlRightSidebar = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveOrder = new DevExpress.XtraEditors.SimpleButton();
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.btnConvertToPurchaseInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseOrders = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewOrder = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDiscount = new DevExpress.XtraEditors.PanelControl();
            this.tglDiscountType = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnApplyGlobalDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.spnGlobalDiscountValue = new DevExpress.XtraEditors.SpinEdit();
            this.lblDiscountPrompt = new DevExpress.XtraEditors.LabelControl();
            this.grpOrderSettings = new DevExpress.XtraEditors.GroupControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.spnVatPercent = new DevExpress.XtraEditors.SpinEdit();
            this.tglVat = new DevExpress.XtraEditors.ToggleSwitch();
            this.grpPartyAndStore = new DevExpress.XtraEditors.GroupControl();
            this.cbxCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditCurrencyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurr_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr_Factor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.cbxStores = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditStoresView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStore_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStore_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.cbxSupplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditSupplierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSup_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSup_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSup_Phone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.grpOrderInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblStatusBadge = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrFactor = new DevExpress.XtraEditors.TextEdit();
            this.dtpDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDeliveryDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.lblOrderDate = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderId = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderId = new DevExpress.XtraEditors.LabelControl();
            this.pnlStatusBar = new DevExpress.XtraEditors.PanelControl();
            this.lblStatusShortcuts = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusUserInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearchSection)).BeginInit();
            this.pnlSearchSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPosLedDisplay)).BeginInit();
            this.pnlPosLedDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardSecondary)).BeginInit();
            this.pnlLedCardSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardPrimary)).BeginInit();
            this.pnlLedCardPrimary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlVatBox)).BeginInit();
            this.pnlVatBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsCountBox)).BeginInit();
            this.pnlItemsCountBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightSidebar)).BeginInit();
            this.pnlRightSidebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscount)).BeginInit();
            this.pnlDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglDiscountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnGlobalDiscountValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrderSettings)).BeginInit();
            this.grpOrderSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnVatPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPartyAndStore)).BeginInit();
            this.grpPartyAndStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrencyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditStoresView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditSupplierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrderInfo)).BeginInit();
            this.grpOrderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBar)).BeginInit();
            this.pnlStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.Controls.Add(this.pnlSearchSection);
            this.pnlTop.Controls.Add(this.pnlPosLedDisplay);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1002, 135);
            this.pnlTop.TabIndex = 0;
            // 
            // pnlSearchSection
            // 
            this.pnlSearchSection.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlSearchSection.Appearance.Options.UseBackColor = true;
            this.pnlSearchSection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSearchSection.Controls.Add(this.btnAddProduct);
            this.pnlSearchSection.Controls.Add(this.slkProduct);
            this.pnlSearchSection.Controls.Add(this.lblBarcode);
            this.pnlSearchSection.Controls.Add(this.txtBarcode);
            this.pnlSearchSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSearchSection.Location = new System.Drawing.Point(2, 67);
            this.pnlSearchSection.Name = "pnlSearchSection";
            this.pnlSearchSection.Size = new System.Drawing.Size(998, 66);
            this.pnlSearchSection.TabIndex = 1;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnAddProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnAddProduct.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddProduct.Appearance.Options.UseBackColor = true;
            this.btnAddProduct.Appearance.Options.UseFont = true;
            this.btnAddProduct.Appearance.Options.UseForeColor = true;
            this.btnAddProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddProduct.Location = new System.Drawing.Point(10, 14);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(65, 40);
            this.btnAddProduct.TabIndex = 3;
            this.btnAddProduct.Text = "➕";
            this.btnAddProduct.ToolTip = "إضافة صنف";
            // 
            // slkProduct
            // 
            this.slkProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.slkProduct.Location = new System.Drawing.Point(83, 14);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.slkProduct.Properties.Appearance.Options.UseFont = true;
            this.slkProduct.Properties.AutoHeight = false;
            this.slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkProduct.Properties.NullText = "🔍 بحث بالاسم أو الباركود (F4)...";
            this.slkProduct.Properties.PopupView = this.searchLookUpEditProductView;
            this.slkProduct.Size = new System.Drawing.Size(522, 40);
            this.slkProduct.TabIndex = 2;
            // 
            // searchLookUpEditProductView
            // 
            this.searchLookUpEditProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.searchLookUpEditProductView.Appearance.DetailTip.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.searchLookUpEditProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.searchLookUpEditProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchLookUpEditProductView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.searchLookUpEditProductView.Appearance.GroupButton.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditProductView.Appearance.GroupPanel.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.searchLookUpEditProductView.Appearance.GroupRow.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.searchLookUpEditProductView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.searchLookUpEditProductView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchLookUpEditProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditProductView.Appearance.Preview.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.Preview.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchLookUpEditProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditProductView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.Row.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.searchLookUpEditProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.searchLookUpEditProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.searchLookUpEditProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProd_ID,
            this.colProd_Barcode,
            this.colProd_Name,
            this.colProd_Qty,
            this.colBuy_Price});
            this.searchLookUpEditProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditProductView.Name = "searchLookUpEditProductView";
            this.searchLookUpEditProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditProductView.OptionsView.ShowGroupPanel = false;
            // 
            // colProd_ID
            // 
            this.colProd_ID.Caption = "الرقم";
            this.colProd_ID.FieldName = "Prod_ID";
            this.colProd_ID.Name = "colProd_ID";
            // 
            // colProd_Barcode
            // 
            this.colProd_Barcode.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Barcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_Barcode.Caption = "الباركود";
            this.colProd_Barcode.FieldName = "Prod_Barcode";
            this.colProd_Barcode.Name = "colProd_Barcode";
            this.colProd_Barcode.Visible = true;
            this.colProd_Barcode.VisibleIndex = 0;
            // 
            // colProd_Name
            // 
            this.colProd_Name.Caption = "اسم الصنف";
            this.colProd_Name.FieldName = "Prod_Name";
            this.colProd_Name.Name = "colProd_Name";
            this.colProd_Name.Visible = true;
            this.colProd_Name.VisibleIndex = 1;
            // 
            // colProd_Qty
            // 
            this.colProd_Qty.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_Qty.Caption = "المتوفر";
            this.colProd_Qty.FieldName = "Prod_Qty";
            this.colProd_Qty.Name = "colProd_Qty";
            this.colProd_Qty.Visible = true;
            this.colProd_Qty.VisibleIndex = 2;
            // 
            // colBuy_Price
            // 
            this.colBuy_Price.AppearanceCell.Options.UseTextOptions = true;
            this.colBuy_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuy_Price.Caption = "سعر الشراء";
            this.colBuy_Price.FieldName = "Buy_Price";
            this.colBuy_Price.Name = "colBuy_Price";
            this.colBuy_Price.Visible = true;
            this.colBuy_Price.VisibleIndex = 3;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblBarcode.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.lblBarcode.Appearance.Options.UseFont = true;
            this.lblBarcode.Appearance.Options.UseForeColor = true;
            this.lblBarcode.Location = new System.Drawing.Point(920, 22);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(70, 22);
            this.lblBarcode.TabIndex = 0;
            this.lblBarcode.Text = "الباركود:";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarcode.Location = new System.Drawing.Point(615, 14);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.5F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Size = new System.Drawing.Size(298, 40);
            this.txtBarcode.TabIndex = 1;
            // 
            // pnlPosLedDisplay
            // 
            this.pnlPosLedDisplay.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.pnlPosLedDisplay.Appearance.Options.UseBackColor = true;
            this.pnlPosLedDisplay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPosLedDisplay.Controls.Add(this.pnlLedCardSecondary);
            this.pnlPosLedDisplay.Controls.Add(this.pnlLedCardPrimary);
            this.pnlPosLedDisplay.Controls.Add(this.pnlVatBox);
            this.pnlPosLedDisplay.Controls.Add(this.pnlItemsCountBox);
            this.pnlPosLedDisplay.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPosLedDisplay.Location = new System.Drawing.Point(2, 2);
            this.pnlPosLedDisplay.Name = "pnlPosLedDisplay";
            this.pnlPosLedDisplay.Size = new System.Drawing.Size(998, 65);
            this.pnlPosLedDisplay.TabIndex = 0;
            // 
            // pnlLedCardSecondary
            // 
            this.pnlLedCardSecondary.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.pnlLedCardSecondary.Appearance.Options.UseBackColor = true;
            this.pnlLedCardSecondary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLedCardSecondary.Controls.Add(this.lblLedSecondaryCurr);
            this.pnlLedCardSecondary.Controls.Add(this.lblLedTotalSub);
            this.pnlLedCardSecondary.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLedCardSecondary.Location = new System.Drawing.Point(418, 0);
            this.pnlLedCardSecondary.Name = "pnlLedCardSecondary";
            this.pnlLedCardSecondary.Size = new System.Drawing.Size(280, 65);
            this.pnlLedCardSecondary.TabIndex = 2;
            // 
            // lblLedSecondaryCurr
            // 
            this.lblLedSecondaryCurr.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblLedSecondaryCurr.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.lblLedSecondaryCurr.Appearance.Options.UseFont = true;
            this.lblLedSecondaryCurr.Appearance.Options.UseForeColor = true;
            this.lblLedSecondaryCurr.Appearance.Options.UseTextOptions = true;
            this.lblLedSecondaryCurr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedSecondaryCurr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLedSecondaryCurr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLedSecondaryCurr.Location = new System.Drawing.Point(0, 45);
            this.lblLedSecondaryCurr.Name = "lblLedSecondaryCurr";
            this.lblLedSecondaryCurr.Size = new System.Drawing.Size(280, 20);
            this.lblLedSecondaryCurr.TabIndex = 1;
            this.lblLedSecondaryCurr.Text = "الإجمالي بالعملة المحددة";
            // 
            // lblLedTotalSub
            // 
            this.lblLedTotalSub.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 26F, System.Drawing.FontStyle.Bold);
            this.lblLedTotalSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(56, 189, 248);
            this.lblLedTotalSub.Appearance.Options.UseFont = true;
            this.lblLedTotalSub.Appearance.Options.UseForeColor = true;
            this.lblLedTotalSub.Appearance.Options.UseTextOptions = true;
            this.lblLedTotalSub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedTotalSub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLedTotalSub.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLedTotalSub.Location = new System.Drawing.Point(0, 0);
            this.lblLedTotalSub.Name = "lblLedTotalSub";
            this.lblLedTotalSub.Size = new System.Drawing.Size(280, 44);
            this.lblLedTotalSub.TabIndex = 0;
            this.lblLedTotalSub.Text = "0.00";
            // 
            // pnlLedCardPrimary
            // 
            this.pnlLedCardPrimary.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.pnlLedCardPrimary.Appearance.Options.UseBackColor = true;
            this.pnlLedCardPrimary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLedCardPrimary.Controls.Add(this.lblLedPrimaryCurr);
            this.pnlLedCardPrimary.Controls.Add(this.lblLedTotalMain);
            this.pnlLedCardPrimary.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLedCardPrimary.Location = new System.Drawing.Point(698, 0);
            this.pnlLedCardPrimary.Name = "pnlLedCardPrimary";
            this.pnlLedCardPrimary.Size = new System.Drawing.Size(300, 65);
            this.pnlLedCardPrimary.TabIndex = 3;
            // 
            // lblLedPrimaryCurr
            // 
            this.lblLedPrimaryCurr.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblLedPrimaryCurr.Appearance.ForeColor = System.Drawing.Color.FromArgb(251, 191, 36);
            this.lblLedPrimaryCurr.Appearance.Options.UseFont = true;
            this.lblLedPrimaryCurr.Appearance.Options.UseForeColor = true;
            this.lblLedPrimaryCurr.Appearance.Options.UseTextOptions = true;
            this.lblLedPrimaryCurr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedPrimaryCurr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLedPrimaryCurr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLedPrimaryCurr.Location = new System.Drawing.Point(0, 45);
            this.lblLedPrimaryCurr.Name = "lblLedPrimaryCurr";
            this.lblLedPrimaryCurr.Size = new System.Drawing.Size(300, 20);
            this.lblLedPrimaryCurr.TabIndex = 1;
            this.lblLedPrimaryCurr.Text = "إجمالي أمر الشراء النهائي";
            // 
            // lblLedTotalMain
            // 
            this.lblLedTotalMain.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Bold);
            this.lblLedTotalMain.Appearance.ForeColor = System.Drawing.Color.FromArgb(250, 204, 21);
            this.lblLedTotalMain.Appearance.Options.UseFont = true;
            this.lblLedTotalMain.Appearance.Options.UseForeColor = true;
            this.lblLedTotalMain.Appearance.Options.UseTextOptions = true;
            this.lblLedTotalMain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedTotalMain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLedTotalMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLedTotalMain.Location = new System.Drawing.Point(0, 0);
            this.lblLedTotalMain.Name = "lblLedTotalMain";
            this.lblLedTotalMain.Size = new System.Drawing.Size(300, 45);
            this.lblLedTotalMain.TabIndex = 0;
            this.lblLedTotalMain.Text = "0.00";
            // 
            // pnlVatBox
            // 
            this.pnlVatBox.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.pnlVatBox.Appearance.Options.UseBackColor = true;
            this.pnlVatBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlVatBox.Controls.Add(this.lblVatTotal);
            this.pnlVatBox.Controls.Add(this.lblVatTitle);
            this.pnlVatBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlVatBox.Location = new System.Drawing.Point(180, 0);
            this.pnlVatBox.Name = "pnlVatBox";
            this.pnlVatBox.Size = new System.Drawing.Size(180, 65);
            this.pnlVatBox.TabIndex = 1;
            // 
            // lblVatTotal
            // 
            this.lblVatTotal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lblVatTotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(248, 113, 113);
            this.lblVatTotal.Appearance.Options.UseFont = true;
            this.lblVatTotal.Appearance.Options.UseForeColor = true;
            this.lblVatTotal.Appearance.Options.UseTextOptions = true;
            this.lblVatTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVatTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVatTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVatTotal.Location = new System.Drawing.Point(0, 0);
            this.lblVatTotal.Name = "lblVatTotal";
            this.lblVatTotal.Size = new System.Drawing.Size(180, 40);
            this.lblVatTotal.TabIndex = 0;
            this.lblVatTotal.Text = "0.00";
            // 
            // lblVatTitle
            // 
            this.lblVatTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblVatTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.lblVatTitle.Appearance.Options.UseFont = true;
            this.lblVatTitle.Appearance.Options.UseForeColor = true;
            this.lblVatTitle.Appearance.Options.UseTextOptions = true;
            this.lblVatTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblVatTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVatTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVatTitle.Location = new System.Drawing.Point(0, 45);
            this.lblVatTitle.Name = "lblVatTitle";
            this.lblVatTitle.Size = new System.Drawing.Size(180, 20);
            this.lblVatTitle.TabIndex = 1;
            this.lblVatTitle.Text = "إجمالي الضريبة";
            // 
            // pnlItemsCountBox
            // 
            this.pnlItemsCountBox.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.pnlItemsCountBox.Appearance.Options.UseBackColor = true;
            this.pnlItemsCountBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItemsCountBox.Controls.Add(this.lblItemCount);
            this.pnlItemsCountBox.Controls.Add(this.lblItemsCountTitle);
            this.pnlItemsCountBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlItemsCountBox.Location = new System.Drawing.Point(0, 0);
            this.pnlItemsCountBox.Name = "pnlItemsCountBox";
            this.pnlItemsCountBox.Size = new System.Drawing.Size(180, 65);
            this.pnlItemsCountBox.TabIndex = 0;
            // 
            // lblItemCount
            // 
            this.lblItemCount.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lblItemCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 211, 153);
            this.lblItemCount.Appearance.Options.UseFont = true;
            this.lblItemCount.Appearance.Options.UseForeColor = true;
            this.lblItemCount.Appearance.Options.UseTextOptions = true;
            this.lblItemCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblItemCount.Location = new System.Drawing.Point(0, 0);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(180, 40);
            this.lblItemCount.TabIndex = 0;
            this.lblItemCount.Text = "0";
            // 
            // lblItemsCountTitle
            // 
            this.lblItemsCountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblItemsCountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.lblItemsCountTitle.Appearance.Options.UseFont = true;
            this.lblItemsCountTitle.Appearance.Options.UseForeColor = true;
            this.lblItemsCountTitle.Appearance.Options.UseTextOptions = true;
            this.lblItemsCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemsCountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemsCountTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblItemsCountTitle.Location = new System.Drawing.Point(0, 45);
            this.lblItemsCountTitle.Name = "lblItemsCountTitle";
            this.lblItemsCountTitle.Size = new System.Drawing.Size(180, 20);
            this.lblItemsCountTitle.TabIndex = 1;
            this.lblItemsCountTitle.Text = "عدد الأصناف";
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Location = new System.Drawing.Point(0, 135);
            this.gridItems.MainView = this.gridViewItems;
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoUnitComboBox,
            this.repoSpinQty,
            this.repoSpinCost,
            this.repoSpinDiscount,
            this.repoBtnDelete});
            this.gridItems.Size = new System.Drawing.Size(1002, 603);
            this.gridItems.TabIndex = 2;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.gridViewItems.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gridViewItems.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewItems.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewItems.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItems.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewItems.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.HideSelectionRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewItems.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.Row.BorderColor = System.Drawing.Color.Black;
            this.gridViewItems.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewItems.Appearance.Row.Options.UseBackColor = true;
            this.gridViewItems.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewItems.Appearance.Row.Options.UseFont = true;
            this.gridViewItems.Appearance.Row.Options.UseForeColor = true;
            this.gridViewItems.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewItems.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItems.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewItems.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.TopNewRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.TopNewRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNum,
            this.colBarcode,
            this.colProdName,
            this.colProdUnit,
            this.colQty,
            this.colCost,
            this.colDiscount,
            this.colTaxValue,
            this.colPriceWithVat,
            this.colTotal,
            this.colDelete});
            this.gridViewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewItems.GridControl = this.gridItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsView.ShowFooter = true;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            this.gridViewItems.OptionsView.ShowIndicator = false;
            this.gridViewItems.RowHeight = 34;
            // 
            // colLineNum
            // 
            this.colLineNum.AppearanceCell.Options.UseTextOptions = true;
            this.colLineNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLineNum.Caption = "م";
            this.colLineNum.FieldName = "LineNumber";
            this.colLineNum.MaxWidth = 45;
            this.colLineNum.MinWidth = 40;
            this.colLineNum.Name = "colLineNum";
            this.colLineNum.OptionsColumn.AllowEdit = false;
            this.colLineNum.OptionsColumn.AllowFocus = false;
            this.colLineNum.OptionsColumn.ReadOnly = true;
            this.colLineNum.Visible = true;
            this.colLineNum.VisibleIndex = 0;
            this.colLineNum.Width = 45;
            // 
            // colBarcode
            // 
            this.colBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBarcode.Caption = "الباركود";
            this.colBarcode.FieldName = "ProductBarcode";
            this.colBarcode.MaxWidth = 150;
            this.colBarcode.MinWidth = 110;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.AllowFocus = false;
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 130;
            // 
            // colProdName
            // 
            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "ProductName";
            this.colProdName.MinWidth = 180;
            this.colProdName.Name = "colProdName";
            this.colProdName.OptionsColumn.AllowEdit = false;
            this.colProdName.OptionsColumn.AllowFocus = false;
            this.colProdName.OptionsColumn.ReadOnly = true;
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            this.colProdName.Width = 240;
            // 
            // colProdUnit
            // 
            this.colProdUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colProdUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdUnit.Caption = "الوحدة";
            this.colProdUnit.ColumnEdit = this.repoUnitComboBox;
            this.colProdUnit.FieldName = "UnitName";
            this.colProdUnit.MaxWidth = 120;
            this.colProdUnit.MinWidth = 85;
            this.colProdUnit.Name = "colProdUnit";
            this.colProdUnit.OptionsColumn.AllowFocus = true;
            this.colProdUnit.Visible = true;
            this.colProdUnit.VisibleIndex = 3;
            this.colProdUnit.Width = 95;
            // 
            // repoUnitComboBox
            // 
            this.repoUnitComboBox.AutoHeight = false;
            this.repoUnitComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoUnitComboBox.Name = "repoUnitComboBox";
            this.repoUnitComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colQty
            // 
            this.colQty.AppearanceCell.Options.UseTextOptions = true;
            this.colQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty.Caption = "الكمية";
            this.colQty.ColumnEdit = this.repoSpinQty;
            this.colQty.FieldName = "Quantity";
            this.colQty.MaxWidth = 110;
            this.colQty.MinWidth = 80;
            this.colQty.Name = "colQty";
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:N2}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 4;
            this.colQty.Width = 85;
            // 
            // repoSpinQty
            // 
            this.repoSpinQty.AutoHeight = false;
            this.repoSpinQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinQty.DisplayFormat.FormatString = "N2";
            this.repoSpinQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinQty.EditFormat.FormatString = "N2";
            this.repoSpinQty.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinQty.Mask.EditMask = "N2";
            this.repoSpinQty.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.repoSpinQty.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repoSpinQty.Name = "repoSpinQty";
            // 
            // colCost
            // 
            this.colCost.AppearanceCell.Options.UseTextOptions = true;
            this.colCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCost.Caption = "السعر";
            this.colCost.ColumnEdit = this.repoSpinCost;
            this.colCost.FieldName = "UnitPrice";
            this.colCost.MaxWidth = 120;
            this.colCost.MinWidth = 90;
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 5;
            this.colCost.Width = 95;
            // 
            // repoSpinCost
            // 
            this.repoSpinCost.AutoHeight = false;
            this.repoSpinCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinCost.DisplayFormat.FormatString = "N2";
            this.repoSpinCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinCost.EditFormat.FormatString = "N2";
            this.repoSpinCost.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinCost.Mask.EditMask = "N2";
            this.repoSpinCost.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repoSpinCost.Name = "repoSpinCost";
            // 
            // colDiscount
            // 
            this.colDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscount.Caption = "الخصم";
            this.colDiscount.ColumnEdit = this.repoSpinDiscount;
            this.colDiscount.FieldName = "DiscountAmount";
            this.colDiscount.MaxWidth = 100;
            this.colDiscount.MinWidth = 75;
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:N2}")});
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 6;
            this.colDiscount.Width = 80;
            // 
            // repoSpinDiscount
            // 
            this.repoSpinDiscount.AutoHeight = false;
            this.repoSpinDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinDiscount.DisplayFormat.FormatString = "N2";
            this.repoSpinDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinDiscount.EditFormat.FormatString = "N2";
            this.repoSpinDiscount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinDiscount.Mask.EditMask = "N2";
            this.repoSpinDiscount.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repoSpinDiscount.Name = "repoSpinDiscount";
            // 
            // colTaxValue
            // 
            this.colTaxValue.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxValue.Caption = "قيمة الضريبة";
            this.colTaxValue.FieldName = "TaxAmount";
            this.colTaxValue.MaxWidth = 110;
            this.colTaxValue.MinWidth = 80;
            this.colTaxValue.Name = "colTaxValue";
            this.colTaxValue.OptionsColumn.AllowEdit = false;
            this.colTaxValue.OptionsColumn.ReadOnly = true;
            this.colTaxValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxAmount", "{0:N2}")});
            this.colTaxValue.Width = 90;
            // 
            // colPriceWithVat
            // 
            this.colPriceWithVat.AppearanceCell.Options.UseTextOptions = true;
            this.colPriceWithVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPriceWithVat.Caption = "السعر بالضريبة";
            this.colPriceWithVat.FieldName = "UnitPriceWithTax";
            this.colPriceWithVat.MaxWidth = 120;
            this.colPriceWithVat.MinWidth = 90;
            this.colPriceWithVat.Name = "colPriceWithVat";
            this.colPriceWithVat.OptionsColumn.AllowEdit = false;
            this.colPriceWithVat.OptionsColumn.ReadOnly = true;
            this.colPriceWithVat.Width = 100;
            // 
            // colTotal
            // 
            this.colTotal.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.colTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.colTotal.AppearanceCell.Options.UseFont = true;
            this.colTotal.AppearanceCell.Options.UseForeColor = true;
            this.colTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotal.Caption = "الإجمالي";
            this.colTotal.FieldName = "LineTotal";
            this.colTotal.MaxWidth = 140;
            this.colTotal.MinWidth = 100;
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.AllowFocus = false;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LineTotal", "{0:N2}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            this.colTotal.Width = 110;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "X";
            this.colDelete.ColumnEdit = this.repoBtnDelete;
            this.colDelete.MaxWidth = 55;
            this.colDelete.MinWidth = 45;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 8;
            this.colDelete.Width = 50;
            // 
            // repoBtnDelete
            // 
            this.repoBtnDelete.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions1.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.repoBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "🗑️", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoBtnDelete.Name = "repoBtnDelete";
            this.repoBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pnlRightSidebar
            // 
            this.pnlRightSidebar.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlRightSidebar.Appearance.Options.UseBackColor = true;
            this.pnlRightSidebar.Controls.Add(this.btnSaveOrder);
            this.pnlRightSidebar.Controls.Add(this.grpActions);
            this.pnlRightSidebar.Controls.Add(this.grpOrderSettings);
            this.pnlRightSidebar.Controls.Add(this.grpPartyAndStore);
            this.pnlRightSidebar.Controls.Add(this.grpOrderInfo);
            this.pnlRightSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightSidebar.Location = new System.Drawing.Point(1002, 0);
            this.pnlRightSidebar.Name = "pnlRightSidebar";
            this.pnlRightSidebar.Size = new System.Drawing.Size(328, 768);
            this.pnlRightSidebar.TabIndex = 1;
            // 
            // btnSaveOrder
            // 
            this.btnSaveOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnSaveOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnSaveOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveOrder.Appearance.Options.UseBackColor = true;
            this.btnSaveOrder.Appearance.Options.UseFont = true;
            this.btnSaveOrder.Appearance.Options.UseForeColor = true;
            this.btnSaveOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveOrder.Location = new System.Drawing.Point(8, 706);
            this.btnSaveOrder.Name = "btnSaveOrder";
            this.btnSaveOrder.Size = new System.Drawing.Size(312, 54);
            this.btnSaveOrder.TabIndex = 0;
            this.btnSaveOrder.Text = "💾 حفظ أمر الشراء (F1)";
            // 
            // grpActions
            // 
            this.grpActions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpActions.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpActions.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.grpActions.AppearanceCaption.Options.UseFont = true;
            this.grpActions.AppearanceCaption.Options.UseForeColor = true;
            this.grpActions.Controls.Add(this.btnConvertToPurchaseInvoice);
            this.grpActions.Controls.Add(this.btnBrowseOrders);
            this.grpActions.Controls.Add(this.btnPrintOrder);
            this.grpActions.Controls.Add(this.btnNewOrder);
            this.grpActions.Controls.Add(this.pnlDiscount);
            this.grpActions.Location = new System.Drawing.Point(8, 475);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(312, 225);
            this.grpActions.TabIndex = 4;
            this.grpActions.Text = "⚡ الإجراءات والخصم";
            // 
            // btnConvertToPurchaseInvoice
            // 
            this.btnConvertToPurchaseInvoice.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnConvertToPurchaseInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnConvertToPurchaseInvoice.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnConvertToPurchaseInvoice.Appearance.Options.UseBackColor = true;
            this.btnConvertToPurchaseInvoice.Appearance.Options.UseFont = true;
            this.btnConvertToPurchaseInvoice.Appearance.Options.UseForeColor = true;
            this.btnConvertToPurchaseInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConvertToPurchaseInvoice.Location = new System.Drawing.Point(8, 178);
            this.btnConvertToPurchaseInvoice.Name = "btnConvertToPurchaseInvoice";
            this.btnConvertToPurchaseInvoice.Size = new System.Drawing.Size(296, 40);
            this.btnConvertToPurchaseInvoice.TabIndex = 4;
            this.btnConvertToPurchaseInvoice.Text = "🔄 تحويل لفاتورة شراء (F8)";
            // 
            // btnBrowseOrders
            // 
            this.btnBrowseOrders.Appearance.BackColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.btnBrowseOrders.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnBrowseOrders.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnBrowseOrders.Appearance.Options.UseBackColor = true;
            this.btnBrowseOrders.Appearance.Options.UseFont = true;
            this.btnBrowseOrders.Appearance.Options.UseForeColor = true;
            this.btnBrowseOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowseOrders.Location = new System.Drawing.Point(8, 134);
            this.btnBrowseOrders.Name = "btnBrowseOrders";
            this.btnBrowseOrders.Size = new System.Drawing.Size(296, 38);
            this.btnBrowseOrders.TabIndex = 3;
            this.btnBrowseOrders.Text = "📋 إدارة وسجل الطلبات (F5)";
            // 
            // btnPrintOrder
            // 
            this.btnPrintOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(2, 132, 199);
            this.btnPrintOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnPrintOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrintOrder.Appearance.Options.UseBackColor = true;
            this.btnPrintOrder.Appearance.Options.UseFont = true;
            this.btnPrintOrder.Appearance.Options.UseForeColor = true;
            this.btnPrintOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintOrder.Location = new System.Drawing.Point(8, 92);
            this.btnPrintOrder.Name = "btnPrintOrder";
            this.btnPrintOrder.Size = new System.Drawing.Size(142, 36);
            this.btnPrintOrder.TabIndex = 2;
            this.btnPrintOrder.Text = "🖨️ طباعة (F3)";
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(13, 148, 136);
            this.btnNewOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnNewOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNewOrder.Appearance.Options.UseBackColor = true;
            this.btnNewOrder.Appearance.Options.UseFont = true;
            this.btnNewOrder.Appearance.Options.UseForeColor = true;
            this.btnNewOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewOrder.Location = new System.Drawing.Point(156, 92);
            this.btnNewOrder.Name = "btnNewOrder";
            this.btnNewOrder.Size = new System.Drawing.Size(148, 36);
            this.btnNewOrder.TabIndex = 1;
            this.btnNewOrder.Text = "➕ جديد (F2)";
            // 
            // pnlDiscount
            // 
            this.pnlDiscount.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlDiscount.Appearance.Options.UseBackColor = true;
            this.pnlDiscount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDiscount.Controls.Add(this.tglDiscountType);
            this.pnlDiscount.Controls.Add(this.btnApplyGlobalDiscount);
            this.pnlDiscount.Controls.Add(this.spnGlobalDiscountValue);
            this.pnlDiscount.Controls.Add(this.lblDiscountPrompt);
            this.pnlDiscount.Location = new System.Drawing.Point(8, 28);
            this.pnlDiscount.Name = "pnlDiscount";
            this.pnlDiscount.Size = new System.Drawing.Size(296, 58);
            this.pnlDiscount.TabIndex = 0;
            // 
            // tglDiscountType
            // 
            this.tglDiscountType.EditValue = true;
            this.tglDiscountType.Location = new System.Drawing.Point(3, 4);
            this.tglDiscountType.Name = "tglDiscountType";
            this.tglDiscountType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            this.tglDiscountType.Properties.Appearance.Options.UseFont = true;
            this.tglDiscountType.Properties.OffText = "مبلغ";
            this.tglDiscountType.Properties.OnText = "%";
            this.tglDiscountType.Size = new System.Drawing.Size(95, 24);
            this.tglDiscountType.TabIndex = 2;
            // 
            // btnApplyGlobalDiscount
            // 
            this.btnApplyGlobalDiscount.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnApplyGlobalDiscount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            this.btnApplyGlobalDiscount.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnApplyGlobalDiscount.Appearance.Options.UseBackColor = true;
            this.btnApplyGlobalDiscount.Appearance.Options.UseFont = true;
            this.btnApplyGlobalDiscount.Appearance.Options.UseForeColor = true;
            this.btnApplyGlobalDiscount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApplyGlobalDiscount.Location = new System.Drawing.Point(3, 28);
            this.btnApplyGlobalDiscount.Name = "btnApplyGlobalDiscount";
            this.btnApplyGlobalDiscount.Size = new System.Drawing.Size(95, 26);
            this.btnApplyGlobalDiscount.TabIndex = 3;
            this.btnApplyGlobalDiscount.Text = "تطبيق";
            // 
            // spnGlobalDiscountValue
            // 
            this.spnGlobalDiscountValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnGlobalDiscountValue.Location = new System.Drawing.Point(104, 28);
            this.spnGlobalDiscountValue.Name = "spnGlobalDiscountValue";
            this.spnGlobalDiscountValue.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.spnGlobalDiscountValue.Properties.Appearance.Options.UseFont = true;
            this.spnGlobalDiscountValue.Properties.Appearance.Options.UseTextOptions = true;
            this.spnGlobalDiscountValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnGlobalDiscountValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnGlobalDiscountValue.Properties.DisplayFormat.FormatString = "N2";
            this.spnGlobalDiscountValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnGlobalDiscountValue.Properties.EditFormat.FormatString = "N2";
            this.spnGlobalDiscountValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnGlobalDiscountValue.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spnGlobalDiscountValue.Size = new System.Drawing.Size(186, 26);
            this.spnGlobalDiscountValue.TabIndex = 1;
            // 
            // lblDiscountPrompt
            // 
            this.lblDiscountPrompt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            this.lblDiscountPrompt.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.lblDiscountPrompt.Appearance.Options.UseFont = true;
            this.lblDiscountPrompt.Appearance.Options.UseForeColor = true;
            this.lblDiscountPrompt.Location = new System.Drawing.Point(180, 7);
            this.lblDiscountPrompt.Name = "lblDiscountPrompt";
            this.lblDiscountPrompt.Size = new System.Drawing.Size(130, 17);
            this.lblDiscountPrompt.TabIndex = 0;
            this.lblDiscountPrompt.Text = "🏷️ خصم على الطلب:";
            // 
            // grpOrderSettings
            // 
            this.grpOrderSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOrderSettings.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpOrderSettings.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.grpOrderSettings.AppearanceCaption.Options.UseFont = true;
            this.grpOrderSettings.AppearanceCaption.Options.UseForeColor = true;
            this.grpOrderSettings.Controls.Add(this.memoNotes);
            this.grpOrderSettings.Controls.Add(this.lblNotes);
            this.grpOrderSettings.Controls.Add(this.spnVatPercent);
            this.grpOrderSettings.Controls.Add(this.tglVat);
            this.grpOrderSettings.Location = new System.Drawing.Point(8, 335);
            this.grpOrderSettings.Name = "grpOrderSettings";
            this.grpOrderSettings.Size = new System.Drawing.Size(312, 134);
            this.grpOrderSettings.TabIndex = 3;
            this.grpOrderSettings.Text = "⚙️ إعدادات الضريبة والملاحظات";
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(8, 62);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.memoNotes.Properties.Appearance.Options.UseFont = true;
            this.memoNotes.Size = new System.Drawing.Size(232, 64);
            this.memoNotes.TabIndex = 3;
            // 
            // lblNotes
            // 
            this.lblNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblNotes.Appearance.Options.UseFont = true;
            this.lblNotes.Location = new System.Drawing.Point(246, 65);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(63, 18);
            this.lblNotes.TabIndex = 2;
            this.lblNotes.Text = "ملاحظات:";
            // 
            // spnVatPercent
            // 
            this.spnVatPercent.EditValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.spnVatPercent.Location = new System.Drawing.Point(8, 28);
            this.spnVatPercent.Name = "spnVatPercent";
            this.spnVatPercent.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.spnVatPercent.Properties.Appearance.Options.UseFont = true;
            this.spnVatPercent.Properties.Appearance.Options.UseTextOptions = true;
            this.spnVatPercent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnVatPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnVatPercent.Properties.DisplayFormat.FormatString = "N0";
            this.spnVatPercent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnVatPercent.Properties.EditFormat.FormatString = "N0";
            this.spnVatPercent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnVatPercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnVatPercent.Size = new System.Drawing.Size(120, 26);
            this.spnVatPercent.TabIndex = 1;
            // 
            // tglVat
            // 
            this.tglVat.Location = new System.Drawing.Point(145, 28);
            this.tglVat.Name = "tglVat";
            this.tglVat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.tglVat.Properties.Appearance.Options.UseFont = true;
            this.tglVat.Properties.OffText = "معفي";
            this.tglVat.Properties.OnText = "خاضع %";
            this.tglVat.Size = new System.Drawing.Size(157, 24);
            this.tglVat.TabIndex = 0;
            // 
            // grpPartyAndStore
            // 
            this.grpPartyAndStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPartyAndStore.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpPartyAndStore.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.grpPartyAndStore.AppearanceCaption.Options.UseFont = true;
            this.grpPartyAndStore.AppearanceCaption.Options.UseForeColor = true;
            this.grpPartyAndStore.Controls.Add(this.cbxCurrency);
            this.grpPartyAndStore.Controls.Add(this.lblCurrency);
            this.grpPartyAndStore.Controls.Add(this.cbxStores);
            this.grpPartyAndStore.Controls.Add(this.lblStore);
            this.grpPartyAndStore.Controls.Add(this.cbxSupplier);
            this.grpPartyAndStore.Controls.Add(this.lblSupplier);
            this.grpPartyAndStore.Location = new System.Drawing.Point(8, 178);
            this.grpPartyAndStore.Name = "grpPartyAndStore";
            this.grpPartyAndStore.Size = new System.Drawing.Size(312, 151);
            this.grpPartyAndStore.TabIndex = 2;
            this.grpPartyAndStore.Text = "🏢 المورد والمستودع";
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Location = new System.Drawing.Point(8, 110);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cbxCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCurrency.Properties.NullText = "-- العملة --";
            this.cbxCurrency.Properties.PopupView = this.searchLookUpEditCurrencyView;
            this.cbxCurrency.Size = new System.Drawing.Size(220, 24);
            this.cbxCurrency.TabIndex = 5;
            // 
            // searchLookUpEditCurrencyView
            // 
            this.searchLookUpEditCurrencyView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.searchLookUpEditCurrencyView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCurrencyView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.searchLookUpEditCurrencyView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditCurrencyView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditCurrencyView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEditCurrencyView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCurrencyView.Appearance.GroupPanel.Options.UseFont = true;
            this.searchLookUpEditCurrencyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCurrencyView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.searchLookUpEditCurrencyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditCurrencyView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditCurrencyView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCurrencyView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditCurrencyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurr_ID,
            this.colCurr_Name,
            this.colCurr_Factor});
            this.searchLookUpEditCurrencyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditCurrencyView.Name = "searchLookUpEditCurrencyView";
            this.searchLookUpEditCurrencyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditCurrencyView.OptionsView.ShowGroupPanel = false;
            // 
            // colCurr_ID
            // 
            this.colCurr_ID.Caption = "الرقم";
            this.colCurr_ID.FieldName = "Curr_ID";
            this.colCurr_ID.Name = "colCurr_ID";
            // 
            // colCurr_Name
            // 
            this.colCurr_Name.Caption = "العملة";
            this.colCurr_Name.FieldName = "Curr_Name";
            this.colCurr_Name.Name = "colCurr_Name";
            this.colCurr_Name.Visible = true;
            this.colCurr_Name.VisibleIndex = 0;
            // 
            // colCurr_Factor
            // 
            this.colCurr_Factor.Caption = "الصرف";
            this.colCurr_Factor.FieldName = "Curr_Factor";
            this.colCurr_Factor.Name = "colCurr_Factor";
            this.colCurr_Factor.Visible = true;
            this.colCurr_Factor.VisibleIndex = 1;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(234, 113);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(49, 18);
            this.lblCurrency.TabIndex = 4;
            this.lblCurrency.Text = "العملة:";
            // 
            // cbxStores
            // 
            this.cbxStores.Location = new System.Drawing.Point(8, 72);
            this.cbxStores.Name = "cbxStores";
            this.cbxStores.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cbxStores.Properties.Appearance.Options.UseFont = true;
            this.cbxStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStores.Properties.NullText = "-- المستودع --";
            this.cbxStores.Properties.PopupView = this.searchLookUpEditStoresView;
            this.cbxStores.Size = new System.Drawing.Size(220, 24);
            this.cbxStores.TabIndex = 3;
            // 
            // searchLookUpEditStoresView
            // 
            this.searchLookUpEditStoresView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.searchLookUpEditStoresView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditStoresView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.searchLookUpEditStoresView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditStoresView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditStoresView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEditStoresView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditStoresView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.searchLookUpEditStoresView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditStoresView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditStoresView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchLookUpEditStoresView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditStoresView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStore_ID,
            this.colStore_Name});
            this.searchLookUpEditStoresView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditStoresView.Name = "searchLookUpEditStoresView";
            this.searchLookUpEditStoresView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditStoresView.OptionsView.ShowGroupPanel = false;
            // 
            // colStore_ID
            // 
            this.colStore_ID.Caption = "الرقم";
            this.colStore_ID.FieldName = "Store_ID";
            this.colStore_ID.Name = "colStore_ID";
            // 
            // colStore_Name
            // 
            this.colStore_Name.Caption = "المستودع";
            this.colStore_Name.FieldName = "Store_Name";
            this.colStore_Name.Name = "colStore_Name";
            this.colStore_Name.Visible = true;
            this.colStore_Name.VisibleIndex = 0;
            // 
            // lblStore
            // 
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Location = new System.Drawing.Point(234, 75);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(75, 18);
            this.lblStore.TabIndex = 2;
            this.lblStore.Text = "المستودع:";
            // 
            // cbxSupplier
            // 
            this.cbxSupplier.Location = new System.Drawing.Point(8, 34);
            this.cbxSupplier.Name = "cbxSupplier";
            this.cbxSupplier.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cbxSupplier.Properties.Appearance.Options.UseFont = true;
            this.cbxSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxSupplier.Properties.NullText = "-- اختر المورد --";
            this.cbxSupplier.Properties.PopupView = this.searchLookUpEditSupplierView;
            this.cbxSupplier.Size = new System.Drawing.Size(220, 24);
            this.cbxSupplier.TabIndex = 1;
            // 
            // searchLookUpEditSupplierView
            // 
            this.searchLookUpEditSupplierView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.searchLookUpEditSupplierView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditSupplierView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.searchLookUpEditSupplierView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditSupplierView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditSupplierView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEditSupplierView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditSupplierView.Appearance.GroupPanel.Options.UseFont = true;
            this.searchLookUpEditSupplierView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditSupplierView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.searchLookUpEditSupplierView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditSupplierView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditSupplierView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditSupplierView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditSupplierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSup_ID,
            this.colSup_Name,
            this.colSup_Phone});
            this.searchLookUpEditSupplierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEditSupplierView.Name = "searchLookUpEditSupplierView";
            this.searchLookUpEditSupplierView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditSupplierView.OptionsView.ShowGroupPanel = false;
            // 
            // colSup_ID
            // 
            this.colSup_ID.Caption = "الرقم";
            this.colSup_ID.FieldName = "Sup_ID";
            this.colSup_ID.Name = "colSup_ID";
            // 
            // colSup_Name
            // 
            this.colSup_Name.Caption = "اسم المورد";
            this.colSup_Name.FieldName = "Sup_Name";
            this.colSup_Name.Name = "colSup_Name";
            this.colSup_Name.Visible = true;
            this.colSup_Name.VisibleIndex = 0;
            // 
            // colSup_Phone
            // 
            this.colSup_Phone.Caption = "الهاتف";
            this.colSup_Phone.FieldName = "Sup_Phone";
            this.colSup_Phone.Name = "colSup_Phone";
            this.colSup_Phone.Visible = true;
            this.colSup_Phone.VisibleIndex = 1;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblSupplier.Appearance.Options.UseFont = true;
            this.lblSupplier.Location = new System.Drawing.Point(234, 37);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(47, 18);
            this.lblSupplier.TabIndex = 0;
            this.lblSupplier.Text = "المورد:";
            // 
            // grpOrderInfo
            // 
            this.grpOrderInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOrderInfo.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.grpOrderInfo.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.grpOrderInfo.AppearanceCaption.Options.UseFont = true;
            this.grpOrderInfo.AppearanceCaption.Options.UseForeColor = true;
            this.grpOrderInfo.Controls.Add(this.lblStatusBadge);
            this.grpOrderInfo.Controls.Add(this.txtCurrFactor);
            this.grpOrderInfo.Controls.Add(this.dtpDeliveryDate);
            this.grpOrderInfo.Controls.Add(this.lblDeliveryDate);
            this.grpOrderInfo.Controls.Add(this.dtpOrderDate);
            this.grpOrderInfo.Controls.Add(this.lblOrderDate);
            this.grpOrderInfo.Controls.Add(this.txtOrderId);
            this.grpOrderInfo.Controls.Add(this.lblOrderId);
            this.grpOrderInfo.Location = new System.Drawing.Point(8, 8);
            this.grpOrderInfo.Name = "grpOrderInfo";
            this.grpOrderInfo.Size = new System.Drawing.Size(312, 164);
            this.grpOrderInfo.TabIndex = 1;
            this.grpOrderInfo.Text = "📄 بيانات أمر الشراء";
            // 
            // lblStatusBadge
            // 
            this.lblStatusBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 243, 199);
            this.lblStatusBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblStatusBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.lblStatusBadge.Appearance.Options.UseBackColor = true;
            this.lblStatusBadge.Appearance.Options.UseFont = true;
            this.lblStatusBadge.Appearance.Options.UseForeColor = true;
            this.lblStatusBadge.Appearance.Options.UseTextOptions = true;
            this.lblStatusBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatusBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatusBadge.Location = new System.Drawing.Point(8, 131);
            this.lblStatusBadge.Name = "lblStatusBadge";
            this.lblStatusBadge.Size = new System.Drawing.Size(296, 26);
            this.lblStatusBadge.TabIndex = 7;
            this.lblStatusBadge.Text = "الحالة: قيد الانتظار";
            // 
            // txtCurrFactor
            // 
            this.txtCurrFactor.EditValue = "1.0000";
            this.txtCurrFactor.Location = new System.Drawing.Point(8, 30);
            this.txtCurrFactor.Name = "txtCurrFactor";
            this.txtCurrFactor.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9.5F, System.Drawing.FontStyle.Bold);
            this.txtCurrFactor.Properties.Appearance.Options.UseFont = true;
            this.txtCurrFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCurrFactor.Properties.ReadOnly = true;
            this.txtCurrFactor.Size = new System.Drawing.Size(60, 26);
            this.txtCurrFactor.TabIndex = 6;
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.EditValue = null;
            this.dtpDeliveryDate.Location = new System.Drawing.Point(8, 98);
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.dtpDeliveryDate.Properties.Appearance.Options.UseFont = true;
            this.dtpDeliveryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDeliveryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDeliveryDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpDeliveryDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDeliveryDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpDeliveryDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDeliveryDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dtpDeliveryDate.Size = new System.Drawing.Size(185, 24);
            this.dtpDeliveryDate.TabIndex = 5;
            // 
            // lblDeliveryDate
            // 
            this.lblDeliveryDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryDate.Appearance.Options.UseFont = true;
            this.lblDeliveryDate.Location = new System.Drawing.Point(199, 101);
            this.lblDeliveryDate.Name = "lblDeliveryDate";
            this.lblDeliveryDate.Size = new System.Drawing.Size(84, 18);
            this.lblDeliveryDate.TabIndex = 4;
            this.lblDeliveryDate.Text = "تاريخ التوريد:";
            // 
            // dtpOrderDate
            // 
            this.dtpOrderDate.EditValue = null;
            this.dtpOrderDate.Location = new System.Drawing.Point(8, 64);
            this.dtpOrderDate.Name = "dtpOrderDate";
            this.dtpOrderDate.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.dtpOrderDate.Properties.Appearance.Options.UseFont = true;
            this.dtpOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpOrderDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpOrderDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpOrderDate.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dtpOrderDate.Size = new System.Drawing.Size(185, 24);
            this.dtpOrderDate.TabIndex = 3;
            // 
            // lblOrderDate
            // 
            this.lblOrderDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblOrderDate.Appearance.Options.UseFont = true;
            this.lblOrderDate.Location = new System.Drawing.Point(199, 67);
            this.lblOrderDate.Name = "lblOrderDate";
            this.lblOrderDate.Size = new System.Drawing.Size(78, 18);
            this.lblOrderDate.TabIndex = 2;
            this.lblOrderDate.Text = "تاريخ الطلب:";
            // 
            // txtOrderId
            // 
            this.txtOrderId.Location = new System.Drawing.Point(74, 30);
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtOrderId.Properties.Appearance.Options.UseFont = true;
            this.txtOrderId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOrderId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOrderId.Properties.ReadOnly = true;
            this.txtOrderId.Size = new System.Drawing.Size(119, 26);
            this.txtOrderId.TabIndex = 1;
            // 
            // lblOrderId
            // 
            this.lblOrderId.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblOrderId.Appearance.Options.UseFont = true;
            this.lblOrderId.Location = new System.Drawing.Point(199, 33);
            this.lblOrderId.Name = "lblOrderId";
            this.lblOrderId.Size = new System.Drawing.Size(75, 18);
            this.lblOrderId.TabIndex = 0;
            this.lblOrderId.Text = "رقم الطلب:";
            // 
            // pnlStatusBar
            // 
            this.pnlStatusBar.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlStatusBar.Appearance.Options.UseBackColor = true;
            this.pnlStatusBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatusBar.Controls.Add(this.lblStatusShortcuts);
            this.pnlStatusBar.Controls.Add(this.lblStatusUserInfo);
            this.pnlStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatusBar.Location = new System.Drawing.Point(0, 738);
            this.pnlStatusBar.Name = "pnlStatusBar";
            this.pnlStatusBar.Size = new System.Drawing.Size(1002, 30);
            this.pnlStatusBar.TabIndex = 3;
            // 
            // lblStatusShortcuts
            // 
            this.lblStatusShortcuts.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblStatusShortcuts.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblStatusShortcuts.Appearance.Options.UseFont = true;
            this.lblStatusShortcuts.Appearance.Options.UseForeColor = true;
            this.lblStatusShortcuts.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatusShortcuts.Location = new System.Drawing.Point(0, 0);
            this.lblStatusShortcuts.Name = "lblStatusShortcuts";
            this.lblStatusShortcuts.Padding = new System.Windows.Forms.Padding(10, 6, 0, 0);
            this.lblStatusShortcuts.Size = new System.Drawing.Size(672, 24);
            this.lblStatusShortcuts.TabIndex = 1;
            this.lblStatusShortcuts.Text = "⌨️ اختصارات: F1: حفظ | F2: جديد | F3: طباعة | F4: بحث الصنف | F5: سجل الطلبات | F" +
    "8: تحويل لفاتورة";
            // 
            // lblStatusUserInfo
            // 
            this.lblStatusUserInfo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblStatusUserInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.lblStatusUserInfo.Appearance.Options.UseFont = true;
            this.lblStatusUserInfo.Appearance.Options.UseForeColor = true;
            this.lblStatusUserInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStatusUserInfo.Location = new System.Drawing.Point(800, 0);
            this.lblStatusUserInfo.Name = "lblStatusUserInfo";
            this.lblStatusUserInfo.Padding = new System.Windows.Forms.Padding(0, 6, 10, 0);
            this.lblStatusUserInfo.Size = new System.Drawing.Size(202, 24);
            this.lblStatusUserInfo.TabIndex = 0;
            this.lblStatusUserInfo.Text = "👤 المستخدم: مدخل النظام";
            // 
            // frmSupplierOrder
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1330, 768);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlStatusBar);
            this.Controls.Add(this.pnlRightSidebar);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1100, 700);
            this.Name = "frmSupplierOrder";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "أمر شراء / طلب توريد جديد";
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearchSection)).EndInit();
            this.pnlSearchSection.ResumeLayout(false);
            this.pnlSearchSection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPosLedDisplay)).EndInit();
            this.pnlPosLedDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardSecondary)).EndInit();
            this.pnlLedCardSecondary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardPrimary)).EndInit();
            this.pnlLedCardPrimary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlVatBox)).EndInit();
            this.pnlVatBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsCountBox)).EndInit();
            this.pnlItemsCountBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightSidebar)).EndInit();
            this.pnlRightSidebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDiscount)).EndInit();
            this.pnlDiscount.ResumeLayout(false);
            this.pnlDiscount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglDiscountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnGlobalDiscountValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrderSettings)).EndInit();
            this.grpOrderSettings.ResumeLayout(false);
            this.grpOrderSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnVatPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPartyAndStore)).EndInit();
            this.grpPartyAndStore.ResumeLayout(false);
            this.grpPartyAndStore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrencyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditStoresView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditSupplierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrderInfo)).EndInit();
            this.grpOrderInfo.ResumeLayout(false);
            this.grpOrderInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBar)).EndInit();
            this.pnlStatusBar.ResumeLayout(false);
            this.pnlStatusBar.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
