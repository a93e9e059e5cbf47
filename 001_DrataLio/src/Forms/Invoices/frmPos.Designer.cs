using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace DrataLio.Forms.Invoices
{
    public partial class frmPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Designer layout: the cart quantity spinner allows 0.01 to 99999; the form previews keys
        /// before its controls.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colCatProdImg = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colCatProdName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colCatDisplayPrice = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colCatStockBadge = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.pnlTopNav = new DevExpress.XtraEditors.PanelControl();
            this.lblPosTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.cbxCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbxCustomerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkCustId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkCustPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnQuickCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.slkProductSearch = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkProductSearchView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkSearchProdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkSearchBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkSearchProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkSearchUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkSearchSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkSearchProdQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAddSearchProduct = new DevExpress.XtraEditors.SimpleButton();
            this.rgSaleType = new DevExpress.XtraEditors.RadioGroup();
            this.btnHoldBadge = new DevExpress.XtraEditors.SimpleButton();
            this.cbxCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbxCurrencyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkCurrId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkCurrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkCurrFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbxStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cbxStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblUserInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlMainBody = new DevExpress.XtraEditors.PanelControl();
            this.pnlProductsCenter = new DevExpress.XtraEditors.PanelControl();
            this.gridCatalog = new DevExpress.XtraGrid.GridControl();
            this.tileViewCatalog = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colCatProdId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colCatBarcode = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colCatUnitName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.pnlSubGroupsBar = new DevExpress.XtraEditors.PanelControl();
            this.flowSubGroups = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMainGroupsSidebar = new DevExpress.XtraEditors.PanelControl();
            this.flowMainGroups = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMainGroupsHeader = new DevExpress.XtraEditors.LabelControl();
            this.pnlCartRight = new DevExpress.XtraEditors.PanelControl();
            this.gridCart = new DevExpress.XtraGrid.GridControl();
            this.gridViewCart = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoUnitCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlCartHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblCartHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblCartCountBadge = new DevExpress.XtraEditors.LabelControl();
            this.tglIsCredit = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnlFinancialSummary = new DevExpress.XtraEditors.PanelControl();
            this.lblSubTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSubTotalVal = new DevExpress.XtraEditors.LabelControl();
            this.tglVat = new DevExpress.XtraEditors.ToggleSwitch();
            this.spnVatPercent = new DevExpress.XtraEditors.SpinEdit();
            this.lblVatVal = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscountTitle = new DevExpress.XtraEditors.LabelControl();
            this.spnGlobalDiscount = new DevExpress.XtraEditors.SpinEdit();
            this.lblGrandTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblGrandTotalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblSecondaryCurrencyTotal = new DevExpress.XtraEditors.LabelControl();
            this.pnlActionBar = new DevExpress.XtraEditors.PanelControl();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.btnHoldOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecallOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearCart = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopNav)).BeginInit();
            this.pnlTopNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductSearchView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrencyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainBody)).BeginInit();
            this.pnlMainBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProductsCenter)).BeginInit();
            this.pnlProductsCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubGroupsBar)).BeginInit();
            this.pnlSubGroupsBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainGroupsSidebar)).BeginInit();
            this.pnlMainGroupsSidebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartRight)).BeginInit();
            this.pnlCartRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartHeader)).BeginInit();
            this.pnlCartHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglIsCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinancialSummary)).BeginInit();
            this.pnlFinancialSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnVatPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnGlobalDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionBar)).BeginInit();
            this.pnlActionBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // colCatProdImg
            // 
            this.colCatProdImg.Caption = "الصورة";
            this.colCatProdImg.FieldName = "Prod_Img";
            this.colCatProdImg.Name = "colCatProdImg";
            // 
            // colCatProdName
            // 
            this.colCatProdName.Caption = "اسم الصنف";
            this.colCatProdName.FieldName = "Prod_Name";
            this.colCatProdName.Name = "colCatProdName";
            // 
            // colCatDisplayPrice
            // 
            this.colCatDisplayPrice.Caption = "السعر";
            this.colCatDisplayPrice.DisplayFormat.FormatString = "N2";
            this.colCatDisplayPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCatDisplayPrice.FieldName = "DisplayPrice";
            this.colCatDisplayPrice.Name = "colCatDisplayPrice";
            // 
            // colCatStockBadge
            // 
            this.colCatStockBadge.Caption = "المخزون";
            this.colCatStockBadge.FieldName = "StockBadge";
            this.colCatStockBadge.Name = "colCatStockBadge";
            // 
            // pnlTopNav
            // 
            this.pnlTopNav.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.pnlTopNav.Appearance.Options.UseBackColor = true;
            this.pnlTopNav.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopNav.Controls.Add(this.lblPosTitle);
            this.pnlTopNav.Controls.Add(this.txtBarcode);
            this.pnlTopNav.Controls.Add(this.cbxCustomer);
            this.pnlTopNav.Controls.Add(this.btnQuickCustomer);
            this.pnlTopNav.Controls.Add(this.slkProductSearch);
            this.pnlTopNav.Controls.Add(this.btnAddSearchProduct);
            this.pnlTopNav.Controls.Add(this.rgSaleType);
            this.pnlTopNav.Controls.Add(this.btnHoldBadge);
            this.pnlTopNav.Controls.Add(this.cbxCurrency);
            this.pnlTopNav.Controls.Add(this.cbxStore);
            this.pnlTopNav.Controls.Add(this.lblUserInfo);
            this.pnlTopNav.Controls.Add(this.btnClose);
            this.pnlTopNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopNav.Location = new System.Drawing.Point(0, 0);
            this.pnlTopNav.Name = "pnlTopNav";
            this.pnlTopNav.Size = new System.Drawing.Size(1472, 60);
            this.pnlTopNav.TabIndex = 0;
            // 
            // lblPosTitle
            // 
            this.lblPosTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(185)))), ((int)(((byte)(129)))));
            this.lblPosTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.lblPosTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPosTitle.Appearance.Options.UseBackColor = true;
            this.lblPosTitle.Appearance.Options.UseFont = true;
            this.lblPosTitle.Appearance.Options.UseForeColor = true;
            this.lblPosTitle.Appearance.Options.UseTextOptions = true;
            this.lblPosTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPosTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPosTitle.Location = new System.Drawing.Point(12, 11);
            this.lblPosTitle.Name = "lblPosTitle";
            this.lblPosTitle.Size = new System.Drawing.Size(85, 38);
            this.lblPosTitle.TabIndex = 0;
            this.lblPosTitle.Text = "🛒 POS";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(105, 11);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.txtBarcode.Properties.Appearance.BorderColor = System.Drawing.Color.Gold;
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(240)))), ((int)(((byte)(138)))));
            this.txtBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBarcode.Properties.Appearance.Options.UseBorderColor = true;
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.Appearance.Options.UseForeColor = true;
            this.txtBarcode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBarcode.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(158)))), ((int)(((byte)(11)))));
            this.txtBarcode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBarcode.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtBarcode.Properties.NullText = "(F1)...";
            this.txtBarcode.Properties.NullValuePrompt = "(F1)...";
            this.txtBarcode.Size = new System.Drawing.Size(220, 38);
            this.txtBarcode.TabIndex = 1;
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.Location = new System.Drawing.Point(333, 11);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cbxCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.cbxCustomer.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.cbxCustomer.Properties.Appearance.Options.UseBackColor = true;
            this.cbxCustomer.Properties.Appearance.Options.UseFont = true;
            this.cbxCustomer.Properties.Appearance.Options.UseForeColor = true;
            this.cbxCustomer.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxCustomer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxCustomer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxCustomer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.cbxCustomer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxCustomer.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxCustomer.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.cbxCustomer.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxCustomer.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxCustomer.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxCustomer.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxCustomer.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.cbxCustomer.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxCustomer.Properties.AutoHeight = false;
            this.cbxCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCustomer.Properties.NullText = "الزبون";
            this.cbxCustomer.Properties.PopupView = this.cbxCustomerView;
            this.cbxCustomer.Size = new System.Drawing.Size(160, 38);
            this.cbxCustomer.TabIndex = 2;
            // 
            // cbxCustomerView
            // 
            this.cbxCustomerView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxCustomerView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxCustomerView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.cbxCustomerView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.cbxCustomerView.Appearance.FocusedRow.Options.UseFont = true;
            this.cbxCustomerView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.cbxCustomerView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.cbxCustomerView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxCustomerView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxCustomerView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.cbxCustomerView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cbxCustomerView.Appearance.HeaderPanel.Options.UseFont = true;
            this.cbxCustomerView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.cbxCustomerView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.cbxCustomerView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxCustomerView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxCustomerView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxCustomerView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.cbxCustomerView.Appearance.Row.Options.UseFont = true;
            this.cbxCustomerView.Appearance.Row.Options.UseForeColor = true;
            this.cbxCustomerView.Appearance.Row.Options.UseTextOptions = true;
            this.cbxCustomerView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxCustomerView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxCustomerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkCustId,
            this.colSlkCustName,
            this.colSlkCustPhone});
            this.cbxCustomerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbxCustomerView.Name = "cbxCustomerView";
            this.cbxCustomerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbxCustomerView.OptionsView.ShowGroupPanel = false;
            // 
            // colSlkCustId
            // 
            this.colSlkCustId.Caption = "المعرف";
            this.colSlkCustId.FieldName = "Cust_ID";
            this.colSlkCustId.Name = "colSlkCustId";
            // 
            // colSlkCustName
            // 
            this.colSlkCustName.Caption = "اسم الزبون";
            this.colSlkCustName.FieldName = "Cust_Name";
            this.colSlkCustName.Name = "colSlkCustName";
            this.colSlkCustName.Visible = true;
            this.colSlkCustName.VisibleIndex = 1;
            this.colSlkCustName.Width = 240;
            // 
            // colSlkCustPhone
            // 
            this.colSlkCustPhone.Caption = "رقم الهاتف";
            this.colSlkCustPhone.FieldName = "Cust_Phone";
            this.colSlkCustPhone.Name = "colSlkCustPhone";
            this.colSlkCustPhone.Visible = true;
            this.colSlkCustPhone.VisibleIndex = 0;
            this.colSlkCustPhone.Width = 140;
            // 
            // btnQuickCustomer
            // 
            this.btnQuickCustomer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(185)))), ((int)(((byte)(129)))));
            this.btnQuickCustomer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.btnQuickCustomer.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnQuickCustomer.Appearance.Options.UseBackColor = true;
            this.btnQuickCustomer.Appearance.Options.UseFont = true;
            this.btnQuickCustomer.Appearance.Options.UseForeColor = true;
            this.btnQuickCustomer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnQuickCustomer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuickCustomer.Location = new System.Drawing.Point(497, 11);
            this.btnQuickCustomer.Name = "btnQuickCustomer";
            this.btnQuickCustomer.Size = new System.Drawing.Size(36, 38);
            this.btnQuickCustomer.TabIndex = 3;
            this.btnQuickCustomer.Text = "+";
            this.btnQuickCustomer.ToolTip = "إضافة زبون سريع (F3)";
            // 
            // slkProductSearch
            // 
            this.slkProductSearch.Location = new System.Drawing.Point(539, 11);
            this.slkProductSearch.Name = "slkProductSearch";
            this.slkProductSearch.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.slkProductSearch.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.slkProductSearch.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.slkProductSearch.Properties.Appearance.Options.UseBackColor = true;
            this.slkProductSearch.Properties.Appearance.Options.UseFont = true;
            this.slkProductSearch.Properties.Appearance.Options.UseForeColor = true;
            this.slkProductSearch.Properties.Appearance.Options.UseTextOptions = true;
            this.slkProductSearch.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.slkProductSearch.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductSearch.Properties.AutoHeight = false;
            this.slkProductSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkProductSearch.Properties.NullText = "بحث صنف (F2)...";
            this.slkProductSearch.Properties.NullValuePrompt = "بحث صنف (F2)...";
            this.slkProductSearch.Properties.PopupFormSize = new System.Drawing.Size(900, 500);
            this.slkProductSearch.Properties.PopupView = this.slkProductSearchView;
            this.slkProductSearch.Size = new System.Drawing.Size(150, 38);
            this.slkProductSearch.TabIndex = 4;
            // 
            // slkProductSearchView
            // 
            this.slkProductSearchView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.slkProductSearchView.Appearance.DetailTip.Options.UseFont = true;
            this.slkProductSearchView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.slkProductSearchView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.slkProductSearchView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProductSearchView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkProductSearchView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkProductSearchView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.slkProductSearchView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductSearchView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductSearchView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkProductSearchView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.slkProductSearchView.Appearance.GroupButton.Options.UseFont = true;
            this.slkProductSearchView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.slkProductSearchView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductSearchView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductSearchView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.slkProductSearchView.Appearance.GroupPanel.Options.UseFont = true;
            this.slkProductSearchView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.slkProductSearchView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductSearchView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductSearchView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.slkProductSearchView.Appearance.GroupRow.Options.UseFont = true;
            this.slkProductSearchView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductSearchView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.slkProductSearchView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkProductSearchView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkProductSearchView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.slkProductSearchView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductSearchView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductSearchView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkProductSearchView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.slkProductSearchView.Appearance.Preview.Options.UseFont = true;
            this.slkProductSearchView.Appearance.Preview.Options.UseTextOptions = true;
            this.slkProductSearchView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductSearchView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductSearchView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.slkProductSearchView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductSearchView.Appearance.Row.Options.UseFont = true;
            this.slkProductSearchView.Appearance.Row.Options.UseTextOptions = true;
            this.slkProductSearchView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductSearchView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductSearchView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.slkProductSearchView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.slkProductSearchView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.slkProductSearchView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkSearchProdId,
            this.colSlkSearchBarcode,
            this.colSlkSearchProdName,
            this.colSlkSearchUnitName,
            this.colSlkSearchSalePrice,
            this.colSlkSearchProdQty});
            this.slkProductSearchView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkProductSearchView.Name = "slkProductSearchView";
            this.slkProductSearchView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkProductSearchView.OptionsView.ShowAutoFilterRow = true;
            this.slkProductSearchView.OptionsView.ShowGroupPanel = false;
            // 
            // colSlkSearchProdId
            // 
            this.colSlkSearchProdId.Caption = "المعرف";
            this.colSlkSearchProdId.FieldName = "Prod_ID";
            this.colSlkSearchProdId.Name = "colSlkSearchProdId";
            // 
            // colSlkSearchBarcode
            // 
            this.colSlkSearchBarcode.Caption = "الباركود";
            this.colSlkSearchBarcode.FieldName = "Prod_Barcode";
            this.colSlkSearchBarcode.Name = "colSlkSearchBarcode";
            this.colSlkSearchBarcode.Visible = true;
            this.colSlkSearchBarcode.VisibleIndex = 4;
            this.colSlkSearchBarcode.Width = 120;
            // 
            // colSlkSearchProdName
            // 
            this.colSlkSearchProdName.Caption = "اسم الصنف";
            this.colSlkSearchProdName.FieldName = "Prod_Name";
            this.colSlkSearchProdName.Name = "colSlkSearchProdName";
            this.colSlkSearchProdName.Visible = true;
            this.colSlkSearchProdName.VisibleIndex = 3;
            this.colSlkSearchProdName.Width = 240;
            // 
            // colSlkSearchUnitName
            // 
            this.colSlkSearchUnitName.Caption = "الوحدة";
            this.colSlkSearchUnitName.FieldName = "Sale_UnitName";
            this.colSlkSearchUnitName.Name = "colSlkSearchUnitName";
            this.colSlkSearchUnitName.Visible = true;
            this.colSlkSearchUnitName.VisibleIndex = 1;
            this.colSlkSearchUnitName.Width = 85;
            // 
            // colSlkSearchSalePrice
            // 
            this.colSlkSearchSalePrice.Caption = "السعر";
            this.colSlkSearchSalePrice.DisplayFormat.FormatString = "N2";
            this.colSlkSearchSalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSlkSearchSalePrice.FieldName = "Sale_Price";
            this.colSlkSearchSalePrice.Name = "colSlkSearchSalePrice";
            this.colSlkSearchSalePrice.Visible = true;
            this.colSlkSearchSalePrice.VisibleIndex = 0;
            this.colSlkSearchSalePrice.Width = 95;
            // 
            // colSlkSearchProdQty
            // 
            this.colSlkSearchProdQty.Caption = "الكمية";
            this.colSlkSearchProdQty.DisplayFormat.FormatString = "N0";
            this.colSlkSearchProdQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSlkSearchProdQty.FieldName = "Prod_Qty";
            this.colSlkSearchProdQty.Name = "colSlkSearchProdQty";
            this.colSlkSearchProdQty.Visible = true;
            this.colSlkSearchProdQty.VisibleIndex = 2;
            this.colSlkSearchProdQty.Width = 80;
            // 
            // btnAddSearchProduct
            // 
            this.btnAddSearchProduct.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(185)))), ((int)(((byte)(129)))));
            this.btnAddSearchProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.btnAddSearchProduct.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddSearchProduct.Appearance.Options.UseBackColor = true;
            this.btnAddSearchProduct.Appearance.Options.UseFont = true;
            this.btnAddSearchProduct.Appearance.Options.UseForeColor = true;
            this.btnAddSearchProduct.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAddSearchProduct.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddSearchProduct.Location = new System.Drawing.Point(693, 11);
            this.btnAddSearchProduct.Name = "btnAddSearchProduct";
            this.btnAddSearchProduct.Size = new System.Drawing.Size(38, 38);
            this.btnAddSearchProduct.TabIndex = 5;
            this.btnAddSearchProduct.Text = "+";
            this.btnAddSearchProduct.ToolTip = "إضافة الصنف المحدد إلى الفاتورة (Enter / F2)";
            // 
            // rgSaleType
            // 
            this.rgSaleType.Location = new System.Drawing.Point(736, 11);
            this.rgSaleType.Name = "rgSaleType";
            this.rgSaleType.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.rgSaleType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSaleType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.rgSaleType.Properties.Appearance.Options.UseBackColor = true;
            this.rgSaleType.Properties.Appearance.Options.UseFont = true;
            this.rgSaleType.Properties.Appearance.Options.UseForeColor = true;
            this.rgSaleType.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold);
            this.rgSaleType.Properties.AppearanceFocused.Options.UseFont = true;
            this.rgSaleType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSaleType.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.rgSaleType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "قطاعي"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "جملة"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "اونلاين")});
            this.rgSaleType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rgSaleType.Properties.LookAndFeel.SkinName = "McSkin";
            this.rgSaleType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rgSaleType.Size = new System.Drawing.Size(206, 38);
            this.rgSaleType.TabIndex = 5;
            // 
            // btnHoldBadge
            // 
            this.btnHoldBadge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHoldBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(70)))), ((int)(((byte)(229)))));
            this.btnHoldBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnHoldBadge.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnHoldBadge.Appearance.Options.UseBackColor = true;
            this.btnHoldBadge.Appearance.Options.UseFont = true;
            this.btnHoldBadge.Appearance.Options.UseForeColor = true;
            this.btnHoldBadge.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnHoldBadge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHoldBadge.Location = new System.Drawing.Point(942, 11);
            this.btnHoldBadge.Name = "btnHoldBadge";
            this.btnHoldBadge.Size = new System.Drawing.Size(179, 38);
            this.btnHoldBadge.TabIndex = 6;
            this.btnHoldBadge.Text = "معلقة: 0";
            this.btnHoldBadge.ToolTip = "استرجاع الفواتير المعلقة (F7)";
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCurrency.Location = new System.Drawing.Point(1127, 11);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cbxCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.cbxCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.cbxCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbxCurrency.Properties.Appearance.Options.UseForeColor = true;
            this.cbxCurrency.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxCurrency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxCurrency.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxCurrency.Properties.AutoHeight = false;
            this.cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCurrency.Properties.NullText = "العملة";
            this.cbxCurrency.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.cbxCurrency.Properties.PopupFormSize = new System.Drawing.Size(100, 150);
            this.cbxCurrency.Properties.PopupSizeable = false;
            this.cbxCurrency.Properties.PopupView = this.cbxCurrencyView;
            this.cbxCurrency.Properties.ShowClearButton = false;
            this.cbxCurrency.Size = new System.Drawing.Size(75, 38);
            this.cbxCurrency.TabIndex = 7;
            // 
            // cbxCurrencyView
            // 
            this.cbxCurrencyView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxCurrencyView.Appearance.FocusedRow.Options.UseFont = true;
            this.cbxCurrencyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxCurrencyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.cbxCurrencyView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxCurrencyView.Appearance.Row.Options.UseFont = true;
            this.cbxCurrencyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkCurrId,
            this.colSlkCurrName,
            this.colSlkCurrFactor});
            this.cbxCurrencyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbxCurrencyView.Name = "cbxCurrencyView";
            this.cbxCurrencyView.OptionsFind.AllowFindPanel = false;
            this.cbxCurrencyView.OptionsFind.ShowClearButton = false;
            this.cbxCurrencyView.OptionsFind.ShowCloseButton = false;
            this.cbxCurrencyView.OptionsFind.ShowFindButton = false;
            this.cbxCurrencyView.OptionsFind.ShowSearchNavButtons = false;
            this.cbxCurrencyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbxCurrencyView.OptionsView.ShowColumnHeaders = false;
            this.cbxCurrencyView.OptionsView.ShowGroupPanel = false;
            this.cbxCurrencyView.OptionsView.ShowIndicator = false;
            // 
            // colSlkCurrId
            // 
            this.colSlkCurrId.Caption = "المعرف";
            this.colSlkCurrId.FieldName = "Curr_ID";
            this.colSlkCurrId.Name = "colSlkCurrId";
            // 
            // colSlkCurrName
            // 
            this.colSlkCurrName.Caption = "العملة";
            this.colSlkCurrName.FieldName = "Curr_Name";
            this.colSlkCurrName.Name = "colSlkCurrName";
            this.colSlkCurrName.Visible = true;
            this.colSlkCurrName.VisibleIndex = 0;
            // 
            // colSlkCurrFactor
            // 
            this.colSlkCurrFactor.Caption = "سعر الصرف";
            this.colSlkCurrFactor.FieldName = "Curr_Factor";
            this.colSlkCurrFactor.Name = "colSlkCurrFactor";
            // 
            // cbxStore
            // 
            this.cbxStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxStore.Location = new System.Drawing.Point(1208, 11);
            this.cbxStore.Name = "cbxStore";
            this.cbxStore.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cbxStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStore.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.cbxStore.Properties.Appearance.Options.UseBackColor = true;
            this.cbxStore.Properties.Appearance.Options.UseFont = true;
            this.cbxStore.Properties.Appearance.Options.UseForeColor = true;
            this.cbxStore.Properties.Appearance.Options.UseTextOptions = true;
            this.cbxStore.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbxStore.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbxStore.Properties.AutoHeight = false;
            this.cbxStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStore.Properties.NullText = "المستودع";
            this.cbxStore.Properties.PopupFormSize = new System.Drawing.Size(250, 150);
            this.cbxStore.Properties.PopupView = this.cbxStoreView;
            this.cbxStore.Properties.ShowClearButton = false;
            this.cbxStore.Size = new System.Drawing.Size(196, 38);
            this.cbxStore.TabIndex = 8;
            // 
            // cbxStoreView
            // 
            this.cbxStoreView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStoreView.Appearance.FocusedRow.Options.UseFont = true;
            this.cbxStoreView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStoreView.Appearance.HeaderPanel.Options.UseFont = true;
            this.cbxStoreView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStoreView.Appearance.Row.Options.UseFont = true;
            this.cbxStoreView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkStoreId,
            this.colSlkStoreName});
            this.cbxStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cbxStoreView.Name = "cbxStoreView";
            this.cbxStoreView.OptionsFind.AllowFindPanel = false;
            this.cbxStoreView.OptionsFind.ShowClearButton = false;
            this.cbxStoreView.OptionsFind.ShowCloseButton = false;
            this.cbxStoreView.OptionsFind.ShowFindButton = false;
            this.cbxStoreView.OptionsFind.ShowSearchNavButtons = false;
            this.cbxStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cbxStoreView.OptionsView.ShowColumnHeaders = false;
            this.cbxStoreView.OptionsView.ShowGroupPanel = false;
            this.cbxStoreView.OptionsView.ShowIndicator = false;
            // 
            // colSlkStoreId
            // 
            this.colSlkStoreId.Caption = "المعرف";
            this.colSlkStoreId.FieldName = "Store_ID";
            this.colSlkStoreId.Name = "colSlkStoreId";
            // 
            // colSlkStoreName
            // 
            this.colSlkStoreName.Caption = "اسم المستودع";
            this.colSlkStoreName.FieldName = "Store_Name";
            this.colSlkStoreName.Name = "colSlkStoreName";
            this.colSlkStoreName.Visible = true;
            this.colSlkStoreName.VisibleIndex = 0;
            // 
            // lblUserInfo
            // 
            this.lblUserInfo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblUserInfo.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblUserInfo.Appearance.Options.UseFont = true;
            this.lblUserInfo.Appearance.Options.UseForeColor = true;
            this.lblUserInfo.Location = new System.Drawing.Point(950, 22);
            this.lblUserInfo.Name = "lblUserInfo";
            this.lblUserInfo.Size = new System.Drawing.Size(90, 17);
            this.lblUserInfo.TabIndex = 9;
            this.lblUserInfo.Text = "👤 المستخدم الحالي";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(1410, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 38);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "خروج";
            // 
            // pnlMainBody
            // 
            this.pnlMainBody.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.pnlMainBody.Appearance.Options.UseBackColor = true;
            this.pnlMainBody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainBody.Controls.Add(this.pnlProductsCenter);
            this.pnlMainBody.Controls.Add(this.pnlMainGroupsSidebar);
            this.pnlMainBody.Controls.Add(this.pnlCartRight);
            this.pnlMainBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainBody.Location = new System.Drawing.Point(0, 60);
            this.pnlMainBody.Name = "pnlMainBody";
            this.pnlMainBody.Size = new System.Drawing.Size(1472, 708);
            this.pnlMainBody.TabIndex = 1;
            // 
            // pnlProductsCenter
            // 
            this.pnlProductsCenter.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.pnlProductsCenter.Appearance.Options.UseBackColor = true;
            this.pnlProductsCenter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProductsCenter.Controls.Add(this.gridCatalog);
            this.pnlProductsCenter.Controls.Add(this.pnlSubGroupsBar);
            this.pnlProductsCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProductsCenter.Location = new System.Drawing.Point(160, 0);
            this.pnlProductsCenter.Name = "pnlProductsCenter";
            this.pnlProductsCenter.Size = new System.Drawing.Size(782, 708);
            this.pnlProductsCenter.TabIndex = 1;
            // 
            // gridCatalog
            // 
            this.gridCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCatalog.Location = new System.Drawing.Point(0, 44);
            this.gridCatalog.MainView = this.tileViewCatalog;
            this.gridCatalog.Name = "gridCatalog";
            this.gridCatalog.Size = new System.Drawing.Size(782, 664);
            this.gridCatalog.TabIndex = 1;
            this.gridCatalog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewCatalog});
            // 
            // tileViewCatalog
            // 
            this.tileViewCatalog.Appearance.EmptySpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.tileViewCatalog.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileViewCatalog.Appearance.ItemHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(65)))), ((int)(((byte)(85)))));
            this.tileViewCatalog.Appearance.ItemHovered.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(189)))), ((int)(((byte)(248)))));
            this.tileViewCatalog.Appearance.ItemHovered.Options.UseBackColor = true;
            this.tileViewCatalog.Appearance.ItemHovered.Options.UseBorderColor = true;
            this.tileViewCatalog.Appearance.ItemNormal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.tileViewCatalog.Appearance.ItemNormal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(65)))), ((int)(((byte)(85)))));
            this.tileViewCatalog.Appearance.ItemNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.tileViewCatalog.Appearance.ItemNormal.ForeColor = System.Drawing.Color.White;
            this.tileViewCatalog.Appearance.ItemNormal.Options.UseBackColor = true;
            this.tileViewCatalog.Appearance.ItemNormal.Options.UseBorderColor = true;
            this.tileViewCatalog.Appearance.ItemNormal.Options.UseFont = true;
            this.tileViewCatalog.Appearance.ItemNormal.Options.UseForeColor = true;
            this.tileViewCatalog.Appearance.ItemPressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(165)))), ((int)(((byte)(233)))));
            this.tileViewCatalog.Appearance.ItemPressed.Options.UseBackColor = true;
            this.tileViewCatalog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCatProdId,
            this.colCatProdName,
            this.colCatBarcode,
            this.colCatUnitName,
            this.colCatDisplayPrice,
            this.colCatStockBadge,
            this.colCatProdImg});
            this.tileViewCatalog.GridControl = this.gridCatalog;
            this.tileViewCatalog.Name = "tileViewCatalog";
            this.tileViewCatalog.OptionsTiles.ColumnCount = 6;
            this.tileViewCatalog.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
            this.tileViewCatalog.OptionsTiles.ItemSize = new System.Drawing.Size(165, 165);
            this.tileViewCatalog.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileViewCatalog.OptionsTiles.RowCount = 0;
            this.tileViewCatalog.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            tableColumnDefinition1.Length.Value = 75D;
            tableColumnDefinition2.Length.Value = 90D;
            this.tileViewCatalog.TileColumns.Add(tableColumnDefinition1);
            this.tileViewCatalog.TileColumns.Add(tableColumnDefinition2);
            tableRowDefinition1.Length.Value = 95D;
            tableRowDefinition2.Length.Value = 40D;
            tableRowDefinition3.Length.Value = 25D;
            this.tileViewCatalog.TileRows.Add(tableRowDefinition1);
            this.tileViewCatalog.TileRows.Add(tableRowDefinition2);
            this.tileViewCatalog.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 2;
            tableSpan2.ColumnSpan = 2;
            tableSpan2.RowIndex = 1;
            this.tileViewCatalog.TileSpans.Add(tableSpan1);
            this.tileViewCatalog.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Column = this.colCatProdImg;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.StretchVertical = true;
            tileViewItemElement1.Text = "colCatProdImg";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 7.5F, System.Drawing.FontStyle.Bold);
            tileViewItemElement2.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement2.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement2.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileViewItemElement2.Column = this.colCatProdName;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "colCatProdName";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.Appearance.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tileViewItemElement3.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(211)))), ((int)(((byte)(153)))));
            tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement3.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement3.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement3.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            tileViewItemElement3.Column = this.colCatDisplayPrice;
            tileViewItemElement3.RowIndex = 2;
            tileViewItemElement3.Text = "colCatDisplayPrice";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            tileViewItemElement4.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(163)))), ((int)(((byte)(184)))));
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement4.Appearance.Normal.Options.UseTextOptions = true;
            tileViewItemElement4.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            tileViewItemElement4.Column = this.colCatStockBadge;
            tileViewItemElement4.ColumnIndex = 1;
            tileViewItemElement4.RowIndex = 2;
            tileViewItemElement4.Text = "colCatStockBadge";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            this.tileViewCatalog.TileTemplate.Add(tileViewItemElement1);
            this.tileViewCatalog.TileTemplate.Add(tileViewItemElement2);
            this.tileViewCatalog.TileTemplate.Add(tileViewItemElement3);
            this.tileViewCatalog.TileTemplate.Add(tileViewItemElement4);
            // 
            // colCatProdId
            // 
            this.colCatProdId.Caption = "المعرف";
            this.colCatProdId.FieldName = "Prod_ID";
            this.colCatProdId.Name = "colCatProdId";
            // 
            // colCatBarcode
            // 
            this.colCatBarcode.Caption = "الباركود";
            this.colCatBarcode.FieldName = "Prod_Barcode";
            this.colCatBarcode.Name = "colCatBarcode";
            // 
            // colCatUnitName
            // 
            this.colCatUnitName.Caption = "الوحدة";
            this.colCatUnitName.FieldName = "Main_UnitName";
            this.colCatUnitName.Name = "colCatUnitName";
            // 
            // pnlSubGroupsBar
            // 
            this.pnlSubGroupsBar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pnlSubGroupsBar.Appearance.Options.UseBackColor = true;
            this.pnlSubGroupsBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSubGroupsBar.Controls.Add(this.flowSubGroups);
            this.pnlSubGroupsBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubGroupsBar.Location = new System.Drawing.Point(0, 0);
            this.pnlSubGroupsBar.Name = "pnlSubGroupsBar";
            this.pnlSubGroupsBar.Size = new System.Drawing.Size(782, 44);
            this.pnlSubGroupsBar.TabIndex = 0;
            // 
            // flowSubGroups
            // 
            this.flowSubGroups.AutoScroll = true;
            this.flowSubGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowSubGroups.Location = new System.Drawing.Point(0, 0);
            this.flowSubGroups.Name = "flowSubGroups";
            this.flowSubGroups.Padding = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.flowSubGroups.Size = new System.Drawing.Size(782, 44);
            this.flowSubGroups.TabIndex = 0;
            this.flowSubGroups.WrapContents = false;
            // 
            // pnlMainGroupsSidebar
            // 
            this.pnlMainGroupsSidebar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(24)))), ((int)(((byte)(39)))));
            this.pnlMainGroupsSidebar.Appearance.Options.UseBackColor = true;
            this.pnlMainGroupsSidebar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainGroupsSidebar.Controls.Add(this.flowMainGroups);
            this.pnlMainGroupsSidebar.Controls.Add(this.lblMainGroupsHeader);
            this.pnlMainGroupsSidebar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMainGroupsSidebar.Location = new System.Drawing.Point(0, 0);
            this.pnlMainGroupsSidebar.Name = "pnlMainGroupsSidebar";
            this.pnlMainGroupsSidebar.Size = new System.Drawing.Size(160, 708);
            this.pnlMainGroupsSidebar.TabIndex = 0;
            // 
            // flowMainGroups
            // 
            this.flowMainGroups.AutoScroll = true;
            this.flowMainGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowMainGroups.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowMainGroups.Location = new System.Drawing.Point(0, 44);
            this.flowMainGroups.Name = "flowMainGroups";
            this.flowMainGroups.Padding = new System.Windows.Forms.Padding(6);
            this.flowMainGroups.Size = new System.Drawing.Size(160, 664);
            this.flowMainGroups.TabIndex = 1;
            this.flowMainGroups.WrapContents = false;
            // 
            // lblMainGroupsHeader
            // 
            this.lblMainGroupsHeader.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblMainGroupsHeader.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(163)))), ((int)(((byte)(184)))));
            this.lblMainGroupsHeader.Appearance.Options.UseFont = true;
            this.lblMainGroupsHeader.Appearance.Options.UseForeColor = true;
            this.lblMainGroupsHeader.Appearance.Options.UseTextOptions = true;
            this.lblMainGroupsHeader.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMainGroupsHeader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMainGroupsHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMainGroupsHeader.Location = new System.Drawing.Point(0, 0);
            this.lblMainGroupsHeader.Name = "lblMainGroupsHeader";
            this.lblMainGroupsHeader.Size = new System.Drawing.Size(160, 44);
            this.lblMainGroupsHeader.TabIndex = 0;
            this.lblMainGroupsHeader.Text = "📁 الأقسام الرئيسية";
            // 
            // pnlCartRight
            // 
            this.pnlCartRight.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pnlCartRight.Appearance.Options.UseBackColor = true;
            this.pnlCartRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCartRight.Controls.Add(this.gridCart);
            this.pnlCartRight.Controls.Add(this.pnlCartHeader);
            this.pnlCartRight.Controls.Add(this.pnlFinancialSummary);
            this.pnlCartRight.Controls.Add(this.pnlActionBar);
            this.pnlCartRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCartRight.Location = new System.Drawing.Point(942, 0);
            this.pnlCartRight.Name = "pnlCartRight";
            this.pnlCartRight.Size = new System.Drawing.Size(530, 708);
            this.pnlCartRight.TabIndex = 2;
            // 
            // gridCart
            // 
            this.gridCart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCart.Location = new System.Drawing.Point(0, 42);
            this.gridCart.MainView = this.gridViewCart;
            this.gridCart.Name = "gridCart";
            this.gridCart.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoUnitCombo,
            this.repoSpinQty,
            this.repoSpinPrice,
            this.repoBtnDelete});
            this.gridCart.Size = new System.Drawing.Size(530, 366);
            this.gridCart.TabIndex = 1;
            this.gridCart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCart});
            // 
            // gridViewCart
            // 
            this.gridViewCart.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.gridViewCart.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewCart.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridViewCart.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewCart.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.gridViewCart.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewCart.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewCart.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewCart.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewCart.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewCart.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.gridViewCart.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.gridViewCart.Appearance.Row.ForeColor = System.Drawing.Color.White;
            this.gridViewCart.Appearance.Row.Options.UseBackColor = true;
            this.gridViewCart.Appearance.Row.Options.UseFont = true;
            this.gridViewCart.Appearance.Row.Options.UseForeColor = true;
            this.gridViewCart.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewCart.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewCart.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNum,
            this.colProdId,
            this.colProdName,
            this.colUnitName,
            this.colQuantity,
            this.colUnitPrice,
            this.colDiscount,
            this.colLineTotal,
            this.colDelete});
            this.gridViewCart.GridControl = this.gridCart;
            this.gridViewCart.Name = "gridViewCart";
            this.gridViewCart.OptionsView.ShowGroupPanel = false;
            this.gridViewCart.OptionsView.ShowIndicator = false;
            this.gridViewCart.RowHeight = 36;
            // 
            // colLineNum
            // 
            this.colLineNum.Caption = "#";
            this.colLineNum.FieldName = "LineNumber";
            this.colLineNum.Name = "colLineNum";
            this.colLineNum.OptionsColumn.AllowEdit = false;
            this.colLineNum.Width = 30;
            // 
            // colProdId
            // 
            this.colProdId.Caption = "المعرف";
            this.colProdId.FieldName = "ProductId";
            this.colProdId.Name = "colProdId";
            // 
            // colProdName
            // 
            this.colProdName.AppearanceCell.Options.UseTextOptions = true;
            this.colProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProdName.Caption = "الصنف (Item)";
            this.colProdName.FieldName = "ProductName";
            this.colProdName.Name = "colProdName";
            this.colProdName.OptionsColumn.AllowEdit = false;
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 0;
            this.colProdName.Width = 145;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.ColumnEdit = this.repoUnitCombo;
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 1;
            this.colUnitName.Width = 60;
            // 
            // repoUnitCombo
            // 
            this.repoUnitCombo.AutoHeight = false;
            this.repoUnitCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoUnitCombo.Name = "repoUnitCombo";
            this.repoUnitCombo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "الكمية";
            this.colQuantity.ColumnEdit = this.repoSpinQty;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colQuantity.Width = 60;
            // 
            // repoSpinQty
            // 
            this.repoSpinQty.AutoHeight = false;
            this.repoSpinQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinQty.Mask.EditMask = "n2";
            this.repoSpinQty.MaxValue = new decimal(new int[] {
            99999,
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
            // colUnitPrice
            // 
            this.colUnitPrice.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(189)))), ((int)(((byte)(248)))));
            this.colUnitPrice.AppearanceCell.Options.UseForeColor = true;
            this.colUnitPrice.Caption = "السعر";
            this.colUnitPrice.ColumnEdit = this.repoSpinPrice;
            this.colUnitPrice.DisplayFormat.FormatString = "N2";
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 3;
            this.colUnitPrice.Width = 65;
            // 
            // repoSpinPrice
            // 
            this.repoSpinPrice.AutoHeight = false;
            this.repoSpinPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinPrice.Mask.EditMask = "n2";
            this.repoSpinPrice.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.repoSpinPrice.Name = "repoSpinPrice";
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "الخصم";
            this.colDiscount.DisplayFormat.FormatString = "N2";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowEdit = false;
            this.colDiscount.Width = 45;
            // 
            // colLineTotal
            // 
            this.colLineTotal.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.colLineTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(211)))), ((int)(((byte)(153)))));
            this.colLineTotal.AppearanceCell.Options.UseFont = true;
            this.colLineTotal.AppearanceCell.Options.UseForeColor = true;
            this.colLineTotal.Caption = "الإجمالي";
            this.colLineTotal.DisplayFormat.FormatString = "N2";
            this.colLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLineTotal.FieldName = "LineTotal";
            this.colLineTotal.Name = "colLineTotal";
            this.colLineTotal.OptionsColumn.AllowEdit = false;
            this.colLineTotal.Visible = true;
            this.colLineTotal.VisibleIndex = 4;
            this.colLineTotal.Width = 80;
            // 
            // colDelete
            // 
            this.colDelete.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colDelete.AppearanceCell.Options.UseForeColor = true;
            this.colDelete.Caption = " ";
            this.colDelete.ColumnEdit = this.repoBtnDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 5;
            this.colDelete.Width = 35;
            // 
            // repoBtnDelete
            // 
            this.repoBtnDelete.Appearance.ForeColor = System.Drawing.Color.Red;
            this.repoBtnDelete.Appearance.Options.UseForeColor = true;
            this.repoBtnDelete.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.IndianRed;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repoBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "🗑", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "حذف الصنف", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoBtnDelete.Name = "repoBtnDelete";
            this.repoBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // pnlCartHeader
            // 
            this.pnlCartHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.pnlCartHeader.Appearance.Options.UseBackColor = true;
            this.pnlCartHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCartHeader.Controls.Add(this.lblCartHeaderTitle);
            this.pnlCartHeader.Controls.Add(this.lblCartCountBadge);
            this.pnlCartHeader.Controls.Add(this.tglIsCredit);
            this.pnlCartHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCartHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlCartHeader.Name = "pnlCartHeader";
            this.pnlCartHeader.Size = new System.Drawing.Size(530, 42);
            this.pnlCartHeader.TabIndex = 0;
            // 
            // lblCartHeaderTitle
            // 
            this.lblCartHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblCartHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCartHeaderTitle.Appearance.Options.UseFont = true;
            this.lblCartHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblCartHeaderTitle.Location = new System.Drawing.Point(12, 11);
            this.lblCartHeaderTitle.Name = "lblCartHeaderTitle";
            this.lblCartHeaderTitle.Size = new System.Drawing.Size(129, 22);
            this.lblCartHeaderTitle.TabIndex = 0;
            this.lblCartHeaderTitle.Text = "فاتورة المبيعات";
            // 
            // lblCartCountBadge
            // 
            this.lblCartCountBadge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCartCountBadge.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(65)))), ((int)(((byte)(85)))));
            this.lblCartCountBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblCartCountBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(189)))), ((int)(((byte)(248)))));
            this.lblCartCountBadge.Appearance.Options.UseBackColor = true;
            this.lblCartCountBadge.Appearance.Options.UseFont = true;
            this.lblCartCountBadge.Appearance.Options.UseForeColor = true;
            this.lblCartCountBadge.Appearance.Options.UseTextOptions = true;
            this.lblCartCountBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCartCountBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCartCountBadge.Location = new System.Drawing.Point(372, 8);
            this.lblCartCountBadge.Name = "lblCartCountBadge";
            this.lblCartCountBadge.Size = new System.Drawing.Size(146, 26);
            this.lblCartCountBadge.TabIndex = 1;
            this.lblCartCountBadge.Text = "0 أصناف";
            // 
            // tglIsCredit
            // 
            this.tglIsCredit.Location = new System.Drawing.Point(182, 9);
            this.tglIsCredit.Name = "tglIsCredit";
            this.tglIsCredit.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.tglIsCredit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(213)))), ((int)(((byte)(225)))));
            this.tglIsCredit.Properties.Appearance.Options.UseFont = true;
            this.tglIsCredit.Properties.Appearance.Options.UseForeColor = true;
            this.tglIsCredit.Properties.OffText = "نقدي";
            this.tglIsCredit.Properties.OnText = "آجل";
            this.tglIsCredit.Size = new System.Drawing.Size(129, 24);
            this.tglIsCredit.TabIndex = 2;
            // 
            // pnlFinancialSummary
            // 
            this.pnlFinancialSummary.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.pnlFinancialSummary.Appearance.Options.UseBackColor = true;
            this.pnlFinancialSummary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFinancialSummary.Controls.Add(this.lblSubTotalTitle);
            this.pnlFinancialSummary.Controls.Add(this.lblSubTotalVal);
            this.pnlFinancialSummary.Controls.Add(this.tglVat);
            this.pnlFinancialSummary.Controls.Add(this.spnVatPercent);
            this.pnlFinancialSummary.Controls.Add(this.lblVatVal);
            this.pnlFinancialSummary.Controls.Add(this.lblDiscountTitle);
            this.pnlFinancialSummary.Controls.Add(this.spnGlobalDiscount);
            this.pnlFinancialSummary.Controls.Add(this.lblGrandTotalTitle);
            this.pnlFinancialSummary.Controls.Add(this.lblGrandTotalVal);
            this.pnlFinancialSummary.Controls.Add(this.lblSecondaryCurrencyTotal);
            this.pnlFinancialSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFinancialSummary.Location = new System.Drawing.Point(0, 408);
            this.pnlFinancialSummary.Name = "pnlFinancialSummary";
            this.pnlFinancialSummary.Padding = new System.Windows.Forms.Padding(16, 10, 16, 10);
            this.pnlFinancialSummary.Size = new System.Drawing.Size(530, 185);
            this.pnlFinancialSummary.TabIndex = 2;
            // 
            // lblSubTotalTitle
            // 
            this.lblSubTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTotalTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(163)))), ((int)(((byte)(184)))));
            this.lblSubTotalTitle.Appearance.Options.UseFont = true;
            this.lblSubTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblSubTotalTitle.Location = new System.Drawing.Point(16, 12);
            this.lblSubTotalTitle.Name = "lblSubTotalTitle";
            this.lblSubTotalTitle.Size = new System.Drawing.Size(113, 18);
            this.lblSubTotalTitle.TabIndex = 0;
            this.lblSubTotalTitle.Text = "المجموع الفرعي:";
            // 
            // lblSubTotalVal
            // 
            this.lblSubTotalVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubTotalVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.lblSubTotalVal.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSubTotalVal.Appearance.Options.UseFont = true;
            this.lblSubTotalVal.Appearance.Options.UseForeColor = true;
            this.lblSubTotalVal.Appearance.Options.UseTextOptions = true;
            this.lblSubTotalVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSubTotalVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSubTotalVal.Location = new System.Drawing.Point(280, 10);
            this.lblSubTotalVal.Name = "lblSubTotalVal";
            this.lblSubTotalVal.Size = new System.Drawing.Size(234, 22);
            this.lblSubTotalVal.TabIndex = 1;
            this.lblSubTotalVal.Text = "0.00";
            // 
            // tglVat
            // 
            this.tglVat.Location = new System.Drawing.Point(16, 38);
            this.tglVat.Name = "tglVat";
            this.tglVat.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.tglVat.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(163)))), ((int)(((byte)(184)))));
            this.tglVat.Properties.Appearance.Options.UseFont = true;
            this.tglVat.Properties.Appearance.Options.UseForeColor = true;
            this.tglVat.Properties.OffText = "ضريبة";
            this.tglVat.Properties.OnText = "ضريبة";
            this.tglVat.Size = new System.Drawing.Size(111, 24);
            this.tglVat.TabIndex = 2;
            // 
            // spnVatPercent
            // 
            this.spnVatPercent.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spnVatPercent.Location = new System.Drawing.Point(144, 37);
            this.spnVatPercent.Name = "spnVatPercent";
            this.spnVatPercent.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.spnVatPercent.Properties.Appearance.Options.UseFont = true;
            this.spnVatPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnVatPercent.Properties.MaskSettings.Set("mask", "n0");
            this.spnVatPercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spnVatPercent.Size = new System.Drawing.Size(100, 26);
            this.spnVatPercent.TabIndex = 3;
            this.spnVatPercent.Visible = false;
            // 
            // lblVatVal
            // 
            this.lblVatVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblVatVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(191)))), ((int)(((byte)(36)))));
            this.lblVatVal.Appearance.Options.UseFont = true;
            this.lblVatVal.Appearance.Options.UseForeColor = true;
            this.lblVatVal.Appearance.Options.UseTextOptions = true;
            this.lblVatVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVatVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVatVal.Location = new System.Drawing.Point(280, 38);
            this.lblVatVal.Name = "lblVatVal";
            this.lblVatVal.Size = new System.Drawing.Size(234, 22);
            this.lblVatVal.TabIndex = 4;
            this.lblVatVal.Text = "0.00";
            // 
            // lblDiscountTitle
            // 
            this.lblDiscountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblDiscountTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(163)))), ((int)(((byte)(184)))));
            this.lblDiscountTitle.Appearance.Options.UseFont = true;
            this.lblDiscountTitle.Appearance.Options.UseForeColor = true;
            this.lblDiscountTitle.Location = new System.Drawing.Point(16, 72);
            this.lblDiscountTitle.Name = "lblDiscountTitle";
            this.lblDiscountTitle.Size = new System.Drawing.Size(111, 18);
            this.lblDiscountTitle.TabIndex = 5;
            this.lblDiscountTitle.Text = "الخصم الإجمالي:";
            // 
            // spnGlobalDiscount
            // 
            this.spnGlobalDiscount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnGlobalDiscount.Location = new System.Drawing.Point(144, 69);
            this.spnGlobalDiscount.Name = "spnGlobalDiscount";
            this.spnGlobalDiscount.Properties.Appearance.BorderColor = System.Drawing.Color.Red;
            this.spnGlobalDiscount.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.spnGlobalDiscount.Properties.Appearance.Options.UseBorderColor = true;
            this.spnGlobalDiscount.Properties.Appearance.Options.UseFont = true;
            this.spnGlobalDiscount.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Red;
            this.spnGlobalDiscount.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.spnGlobalDiscount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.spnGlobalDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnGlobalDiscount.Properties.MaskSettings.Set("mask", "n2");
            this.spnGlobalDiscount.Size = new System.Drawing.Size(100, 26);
            this.spnGlobalDiscount.TabIndex = 6;
            // 
            // lblGrandTotalTitle
            // 
            this.lblGrandTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblGrandTotalTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(245)))), ((int)(((byte)(249)))));
            this.lblGrandTotalTitle.Appearance.Options.UseFont = true;
            this.lblGrandTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblGrandTotalTitle.Location = new System.Drawing.Point(16, 112);
            this.lblGrandTotalTitle.Name = "lblGrandTotalTitle";
            this.lblGrandTotalTitle.Size = new System.Drawing.Size(147, 26);
            this.lblGrandTotalTitle.TabIndex = 7;
            this.lblGrandTotalTitle.Text = "صافي الحساب:";
            // 
            // lblGrandTotalVal
            // 
            this.lblGrandTotalVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrandTotalVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 20F, System.Drawing.FontStyle.Bold);
            this.lblGrandTotalVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(185)))), ((int)(((byte)(129)))));
            this.lblGrandTotalVal.Appearance.Options.UseFont = true;
            this.lblGrandTotalVal.Appearance.Options.UseForeColor = true;
            this.lblGrandTotalVal.Appearance.Options.UseTextOptions = true;
            this.lblGrandTotalVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGrandTotalVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGrandTotalVal.Location = new System.Drawing.Point(160, 102);
            this.lblGrandTotalVal.Name = "lblGrandTotalVal";
            this.lblGrandTotalVal.Size = new System.Drawing.Size(354, 42);
            this.lblGrandTotalVal.TabIndex = 8;
            this.lblGrandTotalVal.Text = "0.00";
            // 
            // lblSecondaryCurrencyTotal
            // 
            this.lblSecondaryCurrencyTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSecondaryCurrencyTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblSecondaryCurrencyTotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(189)))), ((int)(((byte)(248)))));
            this.lblSecondaryCurrencyTotal.Appearance.Options.UseFont = true;
            this.lblSecondaryCurrencyTotal.Appearance.Options.UseForeColor = true;
            this.lblSecondaryCurrencyTotal.Appearance.Options.UseTextOptions = true;
            this.lblSecondaryCurrencyTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSecondaryCurrencyTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSecondaryCurrencyTotal.Location = new System.Drawing.Point(160, 148);
            this.lblSecondaryCurrencyTotal.Name = "lblSecondaryCurrencyTotal";
            this.lblSecondaryCurrencyTotal.Size = new System.Drawing.Size(354, 24);
            this.lblSecondaryCurrencyTotal.TabIndex = 9;
            this.lblSecondaryCurrencyTotal.Text = "≈ 0.00 ل.ل (LBP)";
            // 
            // pnlActionBar
            // 
            this.pnlActionBar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(24)))), ((int)(((byte)(39)))));
            this.pnlActionBar.Appearance.Options.UseBackColor = true;
            this.pnlActionBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlActionBar.Controls.Add(this.btnPay);
            this.pnlActionBar.Controls.Add(this.btnOpenDrawer);
            this.pnlActionBar.Controls.Add(this.btnHoldOrder);
            this.pnlActionBar.Controls.Add(this.btnRecallOrder);
            this.pnlActionBar.Controls.Add(this.btnClearCart);
            this.pnlActionBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActionBar.Location = new System.Drawing.Point(0, 593);
            this.pnlActionBar.Name = "pnlActionBar";
            this.pnlActionBar.Padding = new System.Windows.Forms.Padding(8);
            this.pnlActionBar.Size = new System.Drawing.Size(530, 115);
            this.pnlActionBar.TabIndex = 3;
            // 
            // btnPay
            // 
            this.btnPay.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(185)))), ((int)(((byte)(129)))));
            this.btnPay.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.btnPay.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPay.Appearance.Options.UseBackColor = true;
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.Appearance.Options.UseForeColor = true;
            this.btnPay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPay.Location = new System.Drawing.Point(8, 8);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(356, 48);
            this.btnPay.TabIndex = 0;
            this.btnPay.Text = "💳 دفع وحفظ الفاتورة (F9)";
            // 
            // btnOpenDrawer
            // 
            this.btnOpenDrawer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(99)))), ((int)(((byte)(235)))));
            this.btnOpenDrawer.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnOpenDrawer.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOpenDrawer.Appearance.Options.UseBackColor = true;
            this.btnOpenDrawer.Appearance.Options.UseFont = true;
            this.btnOpenDrawer.Appearance.Options.UseForeColor = true;
            this.btnOpenDrawer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOpenDrawer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenDrawer.Location = new System.Drawing.Point(372, 8);
            this.btnOpenDrawer.Name = "btnOpenDrawer";
            this.btnOpenDrawer.Size = new System.Drawing.Size(150, 48);
            this.btnOpenDrawer.TabIndex = 1;
            this.btnOpenDrawer.Text = "🗄\uFE0F فتح الدرج (F6)";
            // 
            // btnHoldOrder
            // 
            this.btnHoldOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(119)))), ((int)(((byte)(6)))));
            this.btnHoldOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnHoldOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnHoldOrder.Appearance.Options.UseBackColor = true;
            this.btnHoldOrder.Appearance.Options.UseFont = true;
            this.btnHoldOrder.Appearance.Options.UseForeColor = true;
            this.btnHoldOrder.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnHoldOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHoldOrder.Location = new System.Drawing.Point(8, 62);
            this.btnHoldOrder.Name = "btnHoldOrder";
            this.btnHoldOrder.Size = new System.Drawing.Size(166, 44);
            this.btnHoldOrder.TabIndex = 2;
            this.btnHoldOrder.Text = "⏸\uFE0F تعليق (F8)";
            // 
            // btnRecallOrder
            // 
            this.btnRecallOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(102)))), ((int)(((byte)(241)))));
            this.btnRecallOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnRecallOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRecallOrder.Appearance.Options.UseBackColor = true;
            this.btnRecallOrder.Appearance.Options.UseFont = true;
            this.btnRecallOrder.Appearance.Options.UseForeColor = true;
            this.btnRecallOrder.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRecallOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecallOrder.Location = new System.Drawing.Point(182, 62);
            this.btnRecallOrder.Name = "btnRecallOrder";
            this.btnRecallOrder.Size = new System.Drawing.Size(166, 44);
            this.btnRecallOrder.TabIndex = 3;
            this.btnRecallOrder.Text = "⚡ استرجاع (F7)";
            this.btnRecallOrder.ToolTip = " استرجاع (F7)";
            // 
            // btnClearCart
            // 
            this.btnClearCart.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(29)))), ((int)(((byte)(72)))));
            this.btnClearCart.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnClearCart.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClearCart.Appearance.Options.UseBackColor = true;
            this.btnClearCart.Appearance.Options.UseFont = true;
            this.btnClearCart.Appearance.Options.UseForeColor = true;
            this.btnClearCart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClearCart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearCart.Location = new System.Drawing.Point(356, 62);
            this.btnClearCart.Name = "btnClearCart";
            this.btnClearCart.Size = new System.Drawing.Size(166, 44);
            this.btnClearCart.TabIndex = 4;
            this.btnClearCart.Text = "❌ إلغاء (Esc)";
            // 
            // frmPos
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(23)))), ((int)(((byte)(42)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1472, 768);
            this.Controls.Add(this.pnlMainBody);
            this.Controls.Add(this.pnlTopNav);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1280, 720);
            this.Name = "frmPos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نقطة البيع - Point of Sale";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopNav)).EndInit();
            this.pnlTopNav.ResumeLayout(false);
            this.pnlTopNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductSearchView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSaleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrencyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainBody)).EndInit();
            this.pnlMainBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProductsCenter)).EndInit();
            this.pnlProductsCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubGroupsBar)).EndInit();
            this.pnlSubGroupsBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainGroupsSidebar)).EndInit();
            this.pnlMainGroupsSidebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartRight)).EndInit();
            this.pnlCartRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartHeader)).EndInit();
            this.pnlCartHeader.ResumeLayout(false);
            this.pnlCartHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglIsCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFinancialSummary)).EndInit();
            this.pnlFinancialSummary.ResumeLayout(false);
            this.pnlFinancialSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnVatPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnGlobalDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionBar)).EndInit();
            this.pnlActionBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
