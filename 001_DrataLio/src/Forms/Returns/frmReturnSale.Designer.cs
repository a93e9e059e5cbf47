using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DrataLio.Forms;



namespace DrataLio.Forms.Returns
{
    public partial class frmReturnSale : DevExpress.XtraEditors.XtraForm
    {
        #region UI Declarations

        /// <summary>
        /// Builds the layout. KeyPreview lets the form see F-key shortcuts first, and line quantity
        /// is limited to 0.01 through 999999.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReturnSale));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlRightSidebar = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveReturn = new DevExpress.XtraEditors.SimpleButton();
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.grpOriginInvoice = new DevExpress.XtraEditors.GroupControl();
            this.btnImportInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.slkOriginInvoice = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditOriginView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrigID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tglFromInvoice = new DevExpress.XtraEditors.ToggleSwitch();
            this.grpPayment = new DevExpress.XtraEditors.GroupControl();
            this.txtCurrFactor = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.cbxCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditCurrView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCurrID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.cbxStores = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.cbxCustomer = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditCustomerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tglPaymentType = new DevExpress.XtraEditors.ToggleSwitch();
            this.grpInvoiceInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtNotes = new DevExpress.XtraEditors.TextEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.dtpInvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.lblInvoiceDate = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceId = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceId = new DevExpress.XtraEditors.LabelControl();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.pnlSearchSection = new DevExpress.XtraEditors.PanelControl();
            this.btnAddProduct = new DevExpress.XtraEditors.SimpleButton();
            this.lblSearchProduct = new DevExpress.XtraEditors.LabelControl();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEditProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSale_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.pnlPosLedDisplay = new DevExpress.XtraEditors.PanelControl();
            this.pnlItemsCountBox = new DevExpress.XtraEditors.PanelControl();
            this.lblItemCount = new DevExpress.XtraEditors.LabelControl();
            this.lblItemsCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlLedCardSecondary = new DevExpress.XtraEditors.PanelControl();
            this.lblLedSecondaryCurr = new DevExpress.XtraEditors.LabelControl();
            this.lblLedTotalSub = new DevExpress.XtraEditors.LabelControl();
            this.pnlLedCardPrimary = new DevExpress.XtraEditors.PanelControl();
            this.lblLedPrimaryCurr = new DevExpress.XtraEditors.LabelControl();
            this.lblLedTotalMain = new DevExpress.XtraEditors.LabelControl();
            this.pnlStatusBar = new DevExpress.XtraEditors.PanelControl();
            this.lblStatusUserInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblStatusShortcuts = new DevExpress.XtraEditors.LabelControl();
            this.gridItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoUnitComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colAvailableQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoSpinDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightSidebar)).BeginInit();
            this.pnlRightSidebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpOriginInvoice)).BeginInit();
            this.grpOriginInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkOriginInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOriginView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglFromInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPayment)).BeginInit();
            this.grpPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCustomerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceInfo)).BeginInit();
            this.grpInvoiceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearchSection)).BeginInit();
            this.pnlSearchSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPosLedDisplay)).BeginInit();
            this.pnlPosLedDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsCountBox)).BeginInit();
            this.pnlItemsCountBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardSecondary)).BeginInit();
            this.pnlLedCardSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardPrimary)).BeginInit();
            this.pnlLedCardPrimary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBar)).BeginInit();
            this.pnlStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRightSidebar
            // 
            this.pnlRightSidebar.Controls.Add(this.btnSaveReturn);
            this.pnlRightSidebar.Controls.Add(this.grpActions);
            this.pnlRightSidebar.Controls.Add(this.grpOriginInvoice);
            this.pnlRightSidebar.Controls.Add(this.grpPayment);
            this.pnlRightSidebar.Controls.Add(this.grpInvoiceInfo);
            this.pnlRightSidebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightSidebar.Location = new System.Drawing.Point(1263, 0);
            this.pnlRightSidebar.Margin = new System.Windows.Forms.Padding(4);
            this.pnlRightSidebar.Name = "pnlRightSidebar";
            this.pnlRightSidebar.Size = new System.Drawing.Size(350, 874);
            this.pnlRightSidebar.TabIndex = 0;
            // 
            // btnSaveReturn
            // 
            this.btnSaveReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveReturn.Appearance.BackColor = System.Drawing.Color.SeaGreen;
            this.btnSaveReturn.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSaveReturn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveReturn.Appearance.Options.UseBackColor = true;
            this.btnSaveReturn.Appearance.Options.UseFont = true;
            this.btnSaveReturn.Appearance.Options.UseForeColor = true;
            this.btnSaveReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveReturn.Location = new System.Drawing.Point(2, 815);
            this.btnSaveReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveReturn.Name = "btnSaveReturn";
            this.btnSaveReturn.Size = new System.Drawing.Size(346, 59);
            this.btnSaveReturn.TabIndex = 0;
            this.btnSaveReturn.Text = "💾 حفظ المرتجع (F9)";
            // 
            // grpActions
            // 
            this.grpActions.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpActions.AppearanceCaption.Options.UseFont = true;
            this.grpActions.Controls.Add(this.btnClose);
            this.grpActions.Controls.Add(this.btnPrintInvoice);
            this.grpActions.Controls.Add(this.btnNewInvoice);
            this.grpActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpActions.Location = new System.Drawing.Point(2, 501);
            this.grpActions.Margin = new System.Windows.Forms.Padding(4);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(346, 188);
            this.grpActions.TabIndex = 4;
            this.grpActions.Text = "إجراءات إضافية";
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(8, 138);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(332, 45);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "إغلاق (Esc)";
            // 
            // btnPrintInvoice
            // 
            this.btnPrintInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F, System.Drawing.FontStyle.Bold);
            this.btnPrintInvoice.Appearance.Options.UseFont = true;
            this.btnPrintInvoice.Location = new System.Drawing.Point(10, 85);
            this.btnPrintInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            this.btnPrintInvoice.Size = new System.Drawing.Size(332, 45);
            this.btnPrintInvoice.TabIndex = 1;
            this.btnPrintInvoice.Text = "🖨\uFE0F طباعة (F5)";
            // 
            // btnNewInvoice
            // 
            this.btnNewInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10F, System.Drawing.FontStyle.Bold);
            this.btnNewInvoice.Appearance.Options.UseFont = true;
            this.btnNewInvoice.Location = new System.Drawing.Point(10, 32);
            this.btnNewInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.btnNewInvoice.Name = "btnNewInvoice";
            this.btnNewInvoice.Size = new System.Drawing.Size(332, 45);
            this.btnNewInvoice.TabIndex = 0;
            this.btnNewInvoice.Text = "⚡ جديد (F2)";
            // 
            // grpOriginInvoice
            // 
            this.grpOriginInvoice.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpOriginInvoice.AppearanceCaption.Options.UseFont = true;
            this.grpOriginInvoice.Controls.Add(this.btnImportInvoice);
            this.grpOriginInvoice.Controls.Add(this.slkOriginInvoice);
            this.grpOriginInvoice.Controls.Add(this.tglFromInvoice);
            this.grpOriginInvoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOriginInvoice.Location = new System.Drawing.Point(2, 347);
            this.grpOriginInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.grpOriginInvoice.Name = "grpOriginInvoice";
            this.grpOriginInvoice.Size = new System.Drawing.Size(346, 154);
            this.grpOriginInvoice.TabIndex = 3;
            this.grpOriginInvoice.Text = "ربط بفاتورة مبيعات سابقة";
            // 
            // btnImportInvoice
            // 
            this.btnImportInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnImportInvoice.Appearance.Options.UseFont = true;
            this.btnImportInvoice.Location = new System.Drawing.Point(9, 105);
            this.btnImportInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.btnImportInvoice.Name = "btnImportInvoice";
            this.btnImportInvoice.Size = new System.Drawing.Size(327, 35);
            this.btnImportInvoice.TabIndex = 2;
            this.btnImportInvoice.Text = "📥 استيراد أصناف الفاتورة الأصلية";
            // 
            // slkOriginInvoice
            // 
            this.slkOriginInvoice.Location = new System.Drawing.Point(10, 62);
            this.slkOriginInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.slkOriginInvoice.Name = "slkOriginInvoice";
            this.slkOriginInvoice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.slkOriginInvoice.Properties.Appearance.Options.UseFont = true;
            this.slkOriginInvoice.Properties.AutoHeight = false;
            this.slkOriginInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkOriginInvoice.Properties.PopupView = this.searchLookUpEditOriginView;
            this.slkOriginInvoice.Size = new System.Drawing.Size(327, 35);
            this.slkOriginInvoice.TabIndex = 1;
            // 
            // searchLookUpEditOriginView
            // 
            this.searchLookUpEditOriginView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.searchLookUpEditOriginView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditOriginView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.searchLookUpEditOriginView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditOriginView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditOriginView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEditOriginView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditOriginView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.searchLookUpEditOriginView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditOriginView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditOriginView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditOriginView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.searchLookUpEditOriginView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditOriginView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditOriginView.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditOriginView.Appearance.SelectedRow.Options.UseFont = true;
            this.searchLookUpEditOriginView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrigID,
            this.colOrigDate,
            this.colOrigCust,
            this.colOrigTotal});
            this.searchLookUpEditOriginView.DetailHeight = 431;
            this.searchLookUpEditOriginView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEditOriginView.Name = "searchLookUpEditOriginView";
            this.searchLookUpEditOriginView.OptionsEditForm.PopupEditFormWidth = 933;
            this.searchLookUpEditOriginView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditOriginView.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEditOriginView.OptionsView.ShowIndicator = false;
            // 
            // colOrigID
            // 
            this.colOrigID.AppearanceCell.Options.UseTextOptions = true;
            this.colOrigID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrigID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrigID.Caption = "رقم الفاتورة";
            this.colOrigID.FieldName = "SaleOrder_ID";
            this.colOrigID.MinWidth = 23;
            this.colOrigID.Name = "colOrigID";
            this.colOrigID.Visible = true;
            this.colOrigID.VisibleIndex = 0;
            this.colOrigID.Width = 87;
            // 
            // colOrigDate
            // 
            this.colOrigDate.AppearanceCell.Options.UseTextOptions = true;
            this.colOrigDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrigDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrigDate.Caption = "التاريخ";
            this.colOrigDate.FieldName = "Sale_Date";
            this.colOrigDate.MinWidth = 23;
            this.colOrigDate.Name = "colOrigDate";
            this.colOrigDate.Visible = true;
            this.colOrigDate.VisibleIndex = 1;
            this.colOrigDate.Width = 87;
            // 
            // colOrigCust
            // 
            this.colOrigCust.AppearanceCell.Options.UseTextOptions = true;
            this.colOrigCust.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrigCust.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrigCust.Caption = "الزبون";
            this.colOrigCust.FieldName = "Cust_Name";
            this.colOrigCust.MinWidth = 23;
            this.colOrigCust.Name = "colOrigCust";
            this.colOrigCust.Visible = true;
            this.colOrigCust.VisibleIndex = 2;
            this.colOrigCust.Width = 87;
            // 
            // colOrigTotal
            // 
            this.colOrigTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colOrigTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrigTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrigTotal.Caption = "الإجمالي";
            this.colOrigTotal.FieldName = "BillTotal";
            this.colOrigTotal.MinWidth = 23;
            this.colOrigTotal.Name = "colOrigTotal";
            this.colOrigTotal.Visible = true;
            this.colOrigTotal.VisibleIndex = 3;
            this.colOrigTotal.Width = 87;
            // 
            // tglFromInvoice
            // 
            this.tglFromInvoice.Location = new System.Drawing.Point(9, 34);
            this.tglFromInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.tglFromInvoice.Name = "tglFromInvoice";
            this.tglFromInvoice.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.tglFromInvoice.Properties.Appearance.Options.UseFont = true;
            this.tglFromInvoice.Properties.OffText = "مرتجع حر مباشر";
            this.tglFromInvoice.Properties.OnText = "مرتجع من فاتورة سابقة";
            this.tglFromInvoice.Size = new System.Drawing.Size(327, 24);
            this.tglFromInvoice.TabIndex = 0;
            // 
            // grpPayment
            // 
            this.grpPayment.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpPayment.AppearanceCaption.Options.UseFont = true;
            this.grpPayment.Controls.Add(this.txtCurrFactor);
            this.grpPayment.Controls.Add(this.lblCurrency);
            this.grpPayment.Controls.Add(this.cbxCurrency);
            this.grpPayment.Controls.Add(this.lblStore);
            this.grpPayment.Controls.Add(this.cbxStores);
            this.grpPayment.Controls.Add(this.lblCustomer);
            this.grpPayment.Controls.Add(this.cbxCustomer);
            this.grpPayment.Controls.Add(this.tglPaymentType);
            this.grpPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPayment.Location = new System.Drawing.Point(2, 162);
            this.grpPayment.Margin = new System.Windows.Forms.Padding(4);
            this.grpPayment.Name = "grpPayment";
            this.grpPayment.Size = new System.Drawing.Size(346, 185);
            this.grpPayment.TabIndex = 2;
            this.grpPayment.Text = "طريقة التسوية والمستودع";
            // 
            // txtCurrFactor
            // 
            this.txtCurrFactor.EditValue = "1.0";
            this.txtCurrFactor.Location = new System.Drawing.Point(10, 148);
            this.txtCurrFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtCurrFactor.Name = "txtCurrFactor";
            this.txtCurrFactor.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.txtCurrFactor.Properties.Appearance.Options.UseFont = true;
            this.txtCurrFactor.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrFactor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCurrFactor.Properties.ReadOnly = true;
            this.txtCurrFactor.Size = new System.Drawing.Size(65, 24);
            this.txtCurrFactor.TabIndex = 7;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(274, 151);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(52, 17);
            this.lblCurrency.TabIndex = 6;
            this.lblCurrency.Text = "العملة:";
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.Location = new System.Drawing.Point(117, 146);
            this.cbxCurrency.Margin = new System.Windows.Forms.Padding(4);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7.8F, System.Drawing.FontStyle.Bold);
            this.cbxCurrency.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.cbxCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbxCurrency.Properties.Appearance.Options.UseForeColor = true;
            this.cbxCurrency.Properties.AutoHeight = false;
            this.cbxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCurrency.Properties.PopupFormSize = new System.Drawing.Size(200, 200);
            this.cbxCurrency.Properties.PopupView = this.searchLookUpEditCurrView;
            this.cbxCurrency.Size = new System.Drawing.Size(128, 33);
            this.cbxCurrency.TabIndex = 5;
            // 
            // searchLookUpEditCurrView
            // 
            this.searchLookUpEditCurrView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.searchLookUpEditCurrView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCurrView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.searchLookUpEditCurrView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditCurrView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditCurrView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEditCurrView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCurrView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.searchLookUpEditCurrView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditCurrView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditCurrView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCurrView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.searchLookUpEditCurrView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditCurrView.Appearance.Row.Options.UseForeColor = true;
            this.searchLookUpEditCurrView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCurrID,
            this.colCurrName,
            this.colCurrFactor});
            this.searchLookUpEditCurrView.DetailHeight = 431;
            this.searchLookUpEditCurrView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEditCurrView.Name = "searchLookUpEditCurrView";
            this.searchLookUpEditCurrView.OptionsEditForm.PopupEditFormWidth = 933;
            this.searchLookUpEditCurrView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditCurrView.OptionsView.ShowGroupPanel = false;
            // 
            // colCurrID
            // 
            this.colCurrID.Caption = "ID";
            this.colCurrID.FieldName = "Curr_ID";
            this.colCurrID.MinWidth = 23;
            this.colCurrID.Name = "colCurrID";
            this.colCurrID.Width = 87;
            // 
            // colCurrName
            // 
            this.colCurrName.Caption = "الاسم";
            this.colCurrName.FieldName = "Curr_Name";
            this.colCurrName.MinWidth = 23;
            this.colCurrName.Name = "colCurrName";
            this.colCurrName.Visible = true;
            this.colCurrName.VisibleIndex = 0;
            this.colCurrName.Width = 87;
            // 
            // colCurrFactor
            // 
            this.colCurrFactor.Caption = "الصرف";
            this.colCurrFactor.FieldName = "Curr_Factor";
            this.colCurrFactor.MinWidth = 23;
            this.colCurrFactor.Name = "colCurrFactor";
            this.colCurrFactor.Width = 87;
            // 
            // lblStore
            // 
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Location = new System.Drawing.Point(260, 118);
            this.lblStore.Margin = new System.Windows.Forms.Padding(4);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(80, 17);
            this.lblStore.TabIndex = 4;
            this.lblStore.Text = "المستودع:";
            // 
            // cbxStores
            // 
            this.cbxStores.Location = new System.Drawing.Point(10, 108);
            this.cbxStores.Margin = new System.Windows.Forms.Padding(4);
            this.cbxStores.Name = "cbxStores";
            this.cbxStores.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxStores.Properties.Appearance.Options.UseFont = true;
            this.cbxStores.Properties.AutoHeight = false;
            this.cbxStores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStores.Properties.PopupFormSize = new System.Drawing.Size(240, 250);
            this.cbxStores.Properties.PopupView = this.searchLookUpEditStoreView;
            this.cbxStores.Size = new System.Drawing.Size(235, 35);
            this.cbxStores.TabIndex = 3;
            // 
            // searchLookUpEditStoreView
            // 
            this.searchLookUpEditStoreView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.searchLookUpEditStoreView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditStoreView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.searchLookUpEditStoreView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditStoreView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditStoreView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEditStoreView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditStoreView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.searchLookUpEditStoreView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditStoreView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditStoreView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditStoreView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.searchLookUpEditStoreView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditStoreView.Appearance.Row.Options.UseForeColor = true;
            this.searchLookUpEditStoreView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreID,
            this.colStoreName});
            this.searchLookUpEditStoreView.DetailHeight = 431;
            this.searchLookUpEditStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEditStoreView.Name = "searchLookUpEditStoreView";
            this.searchLookUpEditStoreView.OptionsEditForm.PopupEditFormWidth = 933;
            this.searchLookUpEditStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditStoreView.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEditStoreView.OptionsView.ShowIndicator = false;
            // 
            // colStoreID
            // 
            this.colStoreID.Caption = "ID";
            this.colStoreID.FieldName = "Store_ID";
            this.colStoreID.MinWidth = 23;
            this.colStoreID.Name = "colStoreID";
            this.colStoreID.Width = 87;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "المستودع";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 23;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 87;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(282, 78);
            this.lblCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(44, 17);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "الزبون:";
            // 
            // cbxCustomer
            // 
            this.cbxCustomer.Location = new System.Drawing.Point(10, 68);
            this.cbxCustomer.Margin = new System.Windows.Forms.Padding(4);
            this.cbxCustomer.Name = "cbxCustomer";
            this.cbxCustomer.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.cbxCustomer.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.cbxCustomer.Properties.Appearance.Options.UseFont = true;
            this.cbxCustomer.Properties.Appearance.Options.UseForeColor = true;
            this.cbxCustomer.Properties.AutoHeight = false;
            this.cbxCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxCustomer.Properties.PopupFormSize = new System.Drawing.Size(350, 400);
            this.cbxCustomer.Properties.PopupView = this.searchLookUpEditCustomerView;
            this.cbxCustomer.Size = new System.Drawing.Size(235, 35);
            this.cbxCustomer.TabIndex = 1;
            // 
            // searchLookUpEditCustomerView
            // 
            this.searchLookUpEditCustomerView.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.searchLookUpEditCustomerView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCustomerView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.searchLookUpEditCustomerView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditCustomerView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditCustomerView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.searchLookUpEditCustomerView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCustomerView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.searchLookUpEditCustomerView.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEditCustomerView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.searchLookUpEditCustomerView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditCustomerView.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.searchLookUpEditCustomerView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditCustomerView.Appearance.Row.Options.UseForeColor = true;
            this.searchLookUpEditCustomerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustID,
            this.colCustName,
            this.colCustPhone});
            this.searchLookUpEditCustomerView.DetailHeight = 431;
            this.searchLookUpEditCustomerView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEditCustomerView.Name = "searchLookUpEditCustomerView";
            this.searchLookUpEditCustomerView.OptionsEditForm.PopupEditFormWidth = 933;
            this.searchLookUpEditCustomerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditCustomerView.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEditCustomerView.OptionsView.ShowIndicator = false;
            // 
            // colCustID
            // 
            this.colCustID.Caption = "ID";
            this.colCustID.FieldName = "Cust_ID";
            this.colCustID.MinWidth = 23;
            this.colCustID.Name = "colCustID";
            this.colCustID.Width = 87;
            // 
            // colCustName
            // 
            this.colCustName.Caption = "الاسم";
            this.colCustName.FieldName = "Cust_Name";
            this.colCustName.MinWidth = 23;
            this.colCustName.Name = "colCustName";
            this.colCustName.Visible = true;
            this.colCustName.VisibleIndex = 0;
            this.colCustName.Width = 87;
            // 
            // colCustPhone
            // 
            this.colCustPhone.Caption = "الهاتف";
            this.colCustPhone.FieldName = "Cust_Phone";
            this.colCustPhone.MinWidth = 23;
            this.colCustPhone.Name = "colCustPhone";
            this.colCustPhone.Width = 87;
            // 
            // tglPaymentType
            // 
            this.tglPaymentType.Location = new System.Drawing.Point(9, 37);
            this.tglPaymentType.Margin = new System.Windows.Forms.Padding(4);
            this.tglPaymentType.Name = "tglPaymentType";
            this.tglPaymentType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.tglPaymentType.Properties.Appearance.Options.UseFont = true;
            this.tglPaymentType.Properties.OffText = "نقدي (سحب من الصندوق)";
            this.tglPaymentType.Properties.OnText = "آجل (خصم من الرصيد)";
            this.tglPaymentType.Size = new System.Drawing.Size(327, 24);
            this.tglPaymentType.TabIndex = 0;
            // 
            // grpInvoiceInfo
            // 
            this.grpInvoiceInfo.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpInvoiceInfo.AppearanceCaption.Options.UseFont = true;
            this.grpInvoiceInfo.Controls.Add(this.txtNotes);
            this.grpInvoiceInfo.Controls.Add(this.lblNotes);
            this.grpInvoiceInfo.Controls.Add(this.dtpInvoiceDate);
            this.grpInvoiceInfo.Controls.Add(this.lblInvoiceDate);
            this.grpInvoiceInfo.Controls.Add(this.txtInvoiceId);
            this.grpInvoiceInfo.Controls.Add(this.lblInvoiceId);
            this.grpInvoiceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInvoiceInfo.Location = new System.Drawing.Point(2, 2);
            this.grpInvoiceInfo.Margin = new System.Windows.Forms.Padding(4);
            this.grpInvoiceInfo.Name = "grpInvoiceInfo";
            this.grpInvoiceInfo.Size = new System.Drawing.Size(346, 160);
            this.grpInvoiceInfo.TabIndex = 1;
            this.grpInvoiceInfo.Text = "بيانات المرتجع";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(10, 115);
            this.txtNotes.Margin = new System.Windows.Forms.Padding(4);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.txtNotes.Properties.Appearance.Options.UseFont = true;
            this.txtNotes.Properties.AutoHeight = false;
            this.txtNotes.Size = new System.Drawing.Size(235, 30);
            this.txtNotes.TabIndex = 5;
            // 
            // lblNotes
            // 
            this.lblNotes.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNotes.Appearance.Options.UseFont = true;
            this.lblNotes.Location = new System.Drawing.Point(253, 123);
            this.lblNotes.Margin = new System.Windows.Forms.Padding(4);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(65, 17);
            this.lblNotes.TabIndex = 4;
            this.lblNotes.Text = "ملاحظات:";
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.EditValue = null;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(10, 75);
            this.dtpInvoiceDate.Margin = new System.Windows.Forms.Padding(4);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dtpInvoiceDate.Properties.Appearance.Options.UseFont = true;
            this.dtpInvoiceDate.Properties.AutoHeight = false;
            this.dtpInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInvoiceDate.Size = new System.Drawing.Size(235, 30);
            this.dtpInvoiceDate.TabIndex = 3;
            // 
            // lblInvoiceDate
            // 
            this.lblInvoiceDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceDate.Appearance.Options.UseFont = true;
            this.lblInvoiceDate.Location = new System.Drawing.Point(260, 82);
            this.lblInvoiceDate.Margin = new System.Windows.Forms.Padding(4);
            this.lblInvoiceDate.Name = "lblInvoiceDate";
            this.lblInvoiceDate.Size = new System.Drawing.Size(48, 17);
            this.lblInvoiceDate.TabIndex = 2;
            this.lblInvoiceDate.Text = "التاريخ:";
            // 
            // txtInvoiceId
            // 
            this.txtInvoiceId.Location = new System.Drawing.Point(10, 32);
            this.txtInvoiceId.Margin = new System.Windows.Forms.Padding(4);
            this.txtInvoiceId.Name = "txtInvoiceId";
            this.txtInvoiceId.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceId.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtInvoiceId.Properties.Appearance.Options.UseFont = true;
            this.txtInvoiceId.Properties.Appearance.Options.UseForeColor = true;
            this.txtInvoiceId.Properties.Appearance.Options.UseTextOptions = true;
            this.txtInvoiceId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtInvoiceId.Properties.AutoHeight = false;
            this.txtInvoiceId.Properties.ReadOnly = true;
            this.txtInvoiceId.Size = new System.Drawing.Size(235, 30);
            this.txtInvoiceId.TabIndex = 1;
            // 
            // lblInvoiceId
            // 
            this.lblInvoiceId.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceId.Appearance.Options.UseFont = true;
            this.lblInvoiceId.Location = new System.Drawing.Point(245, 44);
            this.lblInvoiceId.Margin = new System.Windows.Forms.Padding(4);
            this.lblInvoiceId.Name = "lblInvoiceId";
            this.lblInvoiceId.Size = new System.Drawing.Size(95, 17);
            this.lblInvoiceId.TabIndex = 0;
            this.lblInvoiceId.Text = "رقم المرتجع:";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlSearchSection);
            this.pnlTop.Controls.Add(this.pnlPosLedDisplay);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1263, 105);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlSearchSection
            // 
            this.pnlSearchSection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearchSection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSearchSection.Controls.Add(this.btnAddProduct);
            this.pnlSearchSection.Controls.Add(this.lblSearchProduct);
            this.pnlSearchSection.Controls.Add(this.slkProduct);
            this.pnlSearchSection.Controls.Add(this.lblBarcode);
            this.pnlSearchSection.Controls.Add(this.txtBarcode);
            this.pnlSearchSection.Location = new System.Drawing.Point(665, 2);
            this.pnlSearchSection.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSearchSection.Name = "pnlSearchSection";
            this.pnlSearchSection.Size = new System.Drawing.Size(596, 101);
            this.pnlSearchSection.TabIndex = 1;
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.btnAddProduct.Appearance.Options.UseFont = true;
            this.btnAddProduct.Location = new System.Drawing.Point(18, 6);
            this.btnAddProduct.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Size = new System.Drawing.Size(95, 79);
            this.btnAddProduct.TabIndex = 4;
            this.btnAddProduct.Text = "+ إضافة";
            // 
            // lblSearchProduct
            // 
            this.lblSearchProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblSearchProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSearchProduct.Appearance.Options.UseFont = true;
            this.lblSearchProduct.Location = new System.Drawing.Point(484, 60);
            this.lblSearchProduct.Margin = new System.Windows.Forms.Padding(4);
            this.lblSearchProduct.Name = "lblSearchProduct";
            this.lblSearchProduct.Size = new System.Drawing.Size(104, 19);
            this.lblSearchProduct.TabIndex = 3;
            this.lblSearchProduct.Text = "بحث صنف (F4):";
            // 
            // slkProduct
            // 
            this.slkProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.slkProduct.Location = new System.Drawing.Point(121, 50);
            this.slkProduct.Margin = new System.Windows.Forms.Padding(4);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProduct.Properties.Appearance.Options.UseFont = true;
            this.slkProduct.Properties.AppearanceDisabled.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProduct.Properties.AppearanceDisabled.Options.UseFont = true;
            this.slkProduct.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProduct.Properties.AppearanceDropDown.Options.UseFont = true;
            this.slkProduct.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProduct.Properties.AppearanceFocused.Options.UseFont = true;
            this.slkProduct.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProduct.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.slkProduct.Properties.AutoHeight = false;
            this.slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkProduct.Properties.PopupFormSize = new System.Drawing.Size(900, 500);
            this.slkProduct.Properties.PopupView = this.searchLookUpEditProductView;
            this.slkProduct.Size = new System.Drawing.Size(353, 35);
            this.slkProduct.TabIndex = 2;
            // 
            // searchLookUpEditProductView
            // 
            this.searchLookUpEditProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.searchLookUpEditProductView.Appearance.DetailTip.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.searchLookUpEditProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.searchLookUpEditProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
            this.searchLookUpEditProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.searchLookUpEditProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditProductView.Appearance.Preview.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.Preview.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.searchLookUpEditProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEditProductView.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEditProductView.Appearance.Row.Options.UseTextOptions = true;
            this.searchLookUpEditProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.searchLookUpEditProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.searchLookUpEditProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.searchLookUpEditProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.searchLookUpEditProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.searchLookUpEditProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProd_ID,
            this.colProd_Barcode,
            this.colProd_Name,
            this.colProd_Qty,
            this.colSale_Price});
            this.searchLookUpEditProductView.DetailHeight = 431;
            this.searchLookUpEditProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.searchLookUpEditProductView.Name = "searchLookUpEditProductView";
            this.searchLookUpEditProductView.OptionsEditForm.PopupEditFormWidth = 933;
            this.searchLookUpEditProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEditProductView.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEditProductView.OptionsView.ShowIndicator = false;
            // 
            // colProd_ID
            // 
            this.colProd_ID.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_ID.Caption = "ID";
            this.colProd_ID.FieldName = "Prod_ID";
            this.colProd_ID.MinWidth = 23;
            this.colProd_ID.Name = "colProd_ID";
            this.colProd_ID.Visible = true;
            this.colProd_ID.VisibleIndex = 0;
            this.colProd_ID.Width = 135;
            // 
            // colProd_Barcode
            // 
            this.colProd_Barcode.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Barcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProd_Barcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Barcode.Caption = "الباركود";
            this.colProd_Barcode.FieldName = "Prod_Barcode";
            this.colProd_Barcode.MinWidth = 23;
            this.colProd_Barcode.Name = "colProd_Barcode";
            this.colProd_Barcode.Visible = true;
            this.colProd_Barcode.VisibleIndex = 1;
            this.colProd_Barcode.Width = 225;
            // 
            // colProd_Name
            // 
            this.colProd_Name.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProd_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Name.Caption = "اسم الصنف";
            this.colProd_Name.FieldName = "Prod_Name";
            this.colProd_Name.MinWidth = 23;
            this.colProd_Name.Name = "colProd_Name";
            this.colProd_Name.Visible = true;
            this.colProd_Name.VisibleIndex = 2;
            this.colProd_Name.Width = 356;
            // 
            // colProd_Qty
            // 
            this.colProd_Qty.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_Qty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Qty.Caption = "الرصيد الحالي";
            this.colProd_Qty.FieldName = "Prod_Qty";
            this.colProd_Qty.MinWidth = 23;
            this.colProd_Qty.Name = "colProd_Qty";
            this.colProd_Qty.Visible = true;
            this.colProd_Qty.VisibleIndex = 3;
            this.colProd_Qty.Width = 173;
            // 
            // colSale_Price
            // 
            this.colSale_Price.AppearanceCell.Options.UseTextOptions = true;
            this.colSale_Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSale_Price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSale_Price.Caption = "سعر البيع";
            this.colSale_Price.DisplayFormat.FormatString = "N2";
            this.colSale_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSale_Price.FieldName = "Sale_Price";
            this.colSale_Price.MinWidth = 23;
            this.colSale_Price.Name = "colSale_Price";
            this.colSale_Price.Visible = true;
            this.colSale_Price.VisibleIndex = 4;
            this.colSale_Price.Width = 162;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblBarcode.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblBarcode.Appearance.Options.UseFont = true;
            this.lblBarcode.Location = new System.Drawing.Point(500, 16);
            this.lblBarcode.Margin = new System.Windows.Forms.Padding(4);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(91, 19);
            this.lblBarcode.TabIndex = 1;
            this.lblBarcode.Text = "الباركود (F1):";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBarcode.Location = new System.Drawing.Point(121, 7);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(4);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Size = new System.Drawing.Size(353, 35);
            this.txtBarcode.TabIndex = 0;
            // 
            // pnlPosLedDisplay
            // 
            this.pnlPosLedDisplay.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPosLedDisplay.Controls.Add(this.pnlItemsCountBox);
            this.pnlPosLedDisplay.Controls.Add(this.pnlLedCardSecondary);
            this.pnlPosLedDisplay.Controls.Add(this.pnlLedCardPrimary);
            this.pnlPosLedDisplay.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPosLedDisplay.Location = new System.Drawing.Point(2, 2);
            this.pnlPosLedDisplay.Margin = new System.Windows.Forms.Padding(4);
            this.pnlPosLedDisplay.Name = "pnlPosLedDisplay";
            this.pnlPosLedDisplay.Size = new System.Drawing.Size(536, 101);
            this.pnlPosLedDisplay.TabIndex = 0;
            // 
            // pnlItemsCountBox
            // 
            this.pnlItemsCountBox.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.pnlItemsCountBox.Appearance.Options.UseBackColor = true;
            this.pnlItemsCountBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItemsCountBox.Controls.Add(this.lblItemCount);
            this.pnlItemsCountBox.Controls.Add(this.lblItemsCountTitle);
            this.pnlItemsCountBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlItemsCountBox.Location = new System.Drawing.Point(399, 0);
            this.pnlItemsCountBox.Margin = new System.Windows.Forms.Padding(4);
            this.pnlItemsCountBox.Name = "pnlItemsCountBox";
            this.pnlItemsCountBox.Size = new System.Drawing.Size(132, 101);
            this.pnlItemsCountBox.TabIndex = 2;
            // 
            // lblItemCount
            // 
            this.lblItemCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblItemCount.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblItemCount.Appearance.Options.UseFont = true;
            this.lblItemCount.Appearance.Options.UseForeColor = true;
            this.lblItemCount.Appearance.Options.UseTextOptions = true;
            this.lblItemCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblItemCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblItemCount.Location = new System.Drawing.Point(0, 46);
            this.lblItemCount.Margin = new System.Windows.Forms.Padding(4);
            this.lblItemCount.Name = "lblItemCount";
            this.lblItemCount.Size = new System.Drawing.Size(132, 55);
            this.lblItemCount.TabIndex = 1;
            this.lblItemCount.Text = "0";
            // 
            // lblItemsCountTitle
            // 
            this.lblItemsCountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemsCountTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblItemsCountTitle.Appearance.Options.UseFont = true;
            this.lblItemsCountTitle.Appearance.Options.UseForeColor = true;
            this.lblItemsCountTitle.Appearance.Options.UseTextOptions = true;
            this.lblItemsCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemsCountTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblItemsCountTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblItemsCountTitle.Location = new System.Drawing.Point(0, 0);
            this.lblItemsCountTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblItemsCountTitle.Name = "lblItemsCountTitle";
            this.lblItemsCountTitle.Size = new System.Drawing.Size(132, 32);
            this.lblItemsCountTitle.TabIndex = 0;
            this.lblItemsCountTitle.Text = "الأصناف";
            // 
            // pnlLedCardSecondary
            // 
            this.pnlLedCardSecondary.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(188)))), ((int)(((byte)(156)))));
            this.pnlLedCardSecondary.Appearance.Options.UseBackColor = true;
            this.pnlLedCardSecondary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLedCardSecondary.Controls.Add(this.lblLedSecondaryCurr);
            this.pnlLedCardSecondary.Controls.Add(this.lblLedTotalSub);
            this.pnlLedCardSecondary.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLedCardSecondary.Location = new System.Drawing.Point(198, 0);
            this.pnlLedCardSecondary.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLedCardSecondary.Name = "pnlLedCardSecondary";
            this.pnlLedCardSecondary.Size = new System.Drawing.Size(201, 101);
            this.pnlLedCardSecondary.TabIndex = 1;
            // 
            // lblLedSecondaryCurr
            // 
            this.lblLedSecondaryCurr.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblLedSecondaryCurr.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLedSecondaryCurr.Appearance.Options.UseFont = true;
            this.lblLedSecondaryCurr.Appearance.Options.UseForeColor = true;
            this.lblLedSecondaryCurr.Appearance.Options.UseTextOptions = true;
            this.lblLedSecondaryCurr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedSecondaryCurr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLedSecondaryCurr.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLedSecondaryCurr.Location = new System.Drawing.Point(0, 0);
            this.lblLedSecondaryCurr.Margin = new System.Windows.Forms.Padding(4);
            this.lblLedSecondaryCurr.Name = "lblLedSecondaryCurr";
            this.lblLedSecondaryCurr.Size = new System.Drawing.Size(201, 32);
            this.lblLedSecondaryCurr.TabIndex = 1;
            this.lblLedSecondaryCurr.Text = "المعادل بالعملة الثانية";
            // 
            // lblLedTotalSub
            // 
            this.lblLedTotalSub.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblLedTotalSub.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblLedTotalSub.Appearance.Options.UseFont = true;
            this.lblLedTotalSub.Appearance.Options.UseForeColor = true;
            this.lblLedTotalSub.Appearance.Options.UseTextOptions = true;
            this.lblLedTotalSub.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedTotalSub.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLedTotalSub.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLedTotalSub.Location = new System.Drawing.Point(0, 46);
            this.lblLedTotalSub.Margin = new System.Windows.Forms.Padding(4);
            this.lblLedTotalSub.Name = "lblLedTotalSub";
            this.lblLedTotalSub.Size = new System.Drawing.Size(201, 55);
            this.lblLedTotalSub.TabIndex = 0;
            this.lblLedTotalSub.Text = "0.00";
            // 
            // pnlLedCardPrimary
            // 
            this.pnlLedCardPrimary.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(30)))), ((int)(((byte)(54)))));
            this.pnlLedCardPrimary.Appearance.Options.UseBackColor = true;
            this.pnlLedCardPrimary.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLedCardPrimary.Controls.Add(this.lblLedPrimaryCurr);
            this.pnlLedCardPrimary.Controls.Add(this.lblLedTotalMain);
            this.pnlLedCardPrimary.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLedCardPrimary.Location = new System.Drawing.Point(0, 0);
            this.pnlLedCardPrimary.Margin = new System.Windows.Forms.Padding(4);
            this.pnlLedCardPrimary.Name = "pnlLedCardPrimary";
            this.pnlLedCardPrimary.Size = new System.Drawing.Size(198, 101);
            this.pnlLedCardPrimary.TabIndex = 0;
            // 
            // lblLedPrimaryCurr
            // 
            this.lblLedPrimaryCurr.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblLedPrimaryCurr.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
            this.lblLedPrimaryCurr.Appearance.Options.UseFont = true;
            this.lblLedPrimaryCurr.Appearance.Options.UseForeColor = true;
            this.lblLedPrimaryCurr.Appearance.Options.UseTextOptions = true;
            this.lblLedPrimaryCurr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedPrimaryCurr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLedPrimaryCurr.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLedPrimaryCurr.Location = new System.Drawing.Point(0, 0);
            this.lblLedPrimaryCurr.Margin = new System.Windows.Forms.Padding(4);
            this.lblLedPrimaryCurr.Name = "lblLedPrimaryCurr";
            this.lblLedPrimaryCurr.Size = new System.Drawing.Size(198, 32);
            this.lblLedPrimaryCurr.TabIndex = 1;
            this.lblLedPrimaryCurr.Text = "إجمالي المرتجع (الأساس)";
            // 
            // lblLedTotalMain
            // 
            this.lblLedTotalMain.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15F, System.Drawing.FontStyle.Bold);
            this.lblLedTotalMain.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
            this.lblLedTotalMain.Appearance.Options.UseFont = true;
            this.lblLedTotalMain.Appearance.Options.UseForeColor = true;
            this.lblLedTotalMain.Appearance.Options.UseTextOptions = true;
            this.lblLedTotalMain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLedTotalMain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLedTotalMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLedTotalMain.Location = new System.Drawing.Point(0, 46);
            this.lblLedTotalMain.Margin = new System.Windows.Forms.Padding(4);
            this.lblLedTotalMain.Name = "lblLedTotalMain";
            this.lblLedTotalMain.Size = new System.Drawing.Size(198, 55);
            this.lblLedTotalMain.TabIndex = 0;
            this.lblLedTotalMain.Text = "0.00";
            // 
            // pnlStatusBar
            // 
            this.pnlStatusBar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.pnlStatusBar.Appearance.Options.UseBackColor = true;
            this.pnlStatusBar.Controls.Add(this.lblStatusUserInfo);
            this.pnlStatusBar.Controls.Add(this.lblStatusShortcuts);
            this.pnlStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatusBar.Location = new System.Drawing.Point(0, 840);
            this.pnlStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.pnlStatusBar.Name = "pnlStatusBar";
            this.pnlStatusBar.Size = new System.Drawing.Size(1263, 34);
            this.pnlStatusBar.TabIndex = 2;
            // 
            // lblStatusUserInfo
            // 
            this.lblStatusUserInfo.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblStatusUserInfo.Appearance.Options.UseFont = true;
            this.lblStatusUserInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatusUserInfo.Location = new System.Drawing.Point(2, 2);
            this.lblStatusUserInfo.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatusUserInfo.Name = "lblStatusUserInfo";
            this.lblStatusUserInfo.Size = new System.Drawing.Size(127, 17);
            this.lblStatusUserInfo.TabIndex = 1;
            this.lblStatusUserInfo.Text = "المستخدم: Admin";
            // 
            // lblStatusShortcuts
            // 
            this.lblStatusShortcuts.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblStatusShortcuts.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblStatusShortcuts.Appearance.Options.UseFont = true;
            this.lblStatusShortcuts.Appearance.Options.UseForeColor = true;
            this.lblStatusShortcuts.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStatusShortcuts.Location = new System.Drawing.Point(697, 2);
            this.lblStatusShortcuts.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatusShortcuts.Name = "lblStatusShortcuts";
            this.lblStatusShortcuts.Size = new System.Drawing.Size(564, 17);
            this.lblStatusShortcuts.TabIndex = 0;
            this.lblStatusShortcuts.Text = "F1: باركود | F2: جديد | F4: بحث صنف | F5: تحديث | F9: حفظ وترحيل | Delete: حذف سطر";
            // 
            // gridItems
            // 
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridItems.Location = new System.Drawing.Point(0, 105);
            this.gridItems.MainView = this.gridViewItems;
            this.gridItems.Margin = new System.Windows.Forms.Padding(4);
            this.gridItems.Name = "gridItems";
            this.gridItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoUnitComboBox,
            this.repoSpinQty,
            this.repoSpinPrice,
            this.repoSpinDiscount,
            this.repoBtnDelete});
            this.gridItems.Size = new System.Drawing.Size(1263, 735);
            this.gridItems.TabIndex = 3;
            this.gridItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gridViewItems.Appearance.FocusedCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewItems.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridViewItems.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewItems.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewItems.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewItems.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewItems.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewItems.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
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
            this.gridViewItems.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewItems.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewItems.Appearance.TopNewRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewItems.Appearance.TopNewRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewItems.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewItems.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNum,
            this.colProdID,
            this.colBarcode,
            this.colProdName,
            this.colProdUnit,
            this.colAvailableQty,
            this.colQty,
            this.colPrice,
            this.colDiscount,
            this.colTotal,
            this.colDelete});
            this.gridViewItems.DetailHeight = 431;
            this.gridViewItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewItems.GridControl = this.gridItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewItems.OptionsView.ShowFooter = true;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            this.gridViewItems.OptionsView.ShowIndicator = false;
            this.gridViewItems.RowHeight = 34;
            // 
            // colLineNum
            // 
            this.colLineNum.AppearanceCell.Options.UseTextOptions = true;
            this.colLineNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLineNum.Caption = "#";
            this.colLineNum.FieldName = "LineNum";
            this.colLineNum.MinWidth = 23;
            this.colLineNum.Name = "colLineNum";
            this.colLineNum.OptionsColumn.AllowEdit = false;
            this.colLineNum.OptionsColumn.AllowFocus = false;
            this.colLineNum.OptionsColumn.FixedWidth = true;
            this.colLineNum.OptionsColumn.ReadOnly = true;
            this.colLineNum.Visible = true;
            this.colLineNum.VisibleIndex = 0;
            this.colLineNum.Width = 65;
            // 
            // colProdID
            // 
            this.colProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdID.Caption = "ID";
            this.colProdID.FieldName = "ProdID";
            this.colProdID.MinWidth = 23;
            this.colProdID.Name = "colProdID";
            this.colProdID.OptionsColumn.AllowEdit = false;
            this.colProdID.OptionsColumn.AllowFocus = false;
            this.colProdID.OptionsColumn.FixedWidth = true;
            this.colProdID.OptionsColumn.ReadOnly = true;
            this.colProdID.Width = 87;
            // 
            // colBarcode
            // 
            this.colBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBarcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBarcode.Caption = "الباركود";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 23;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.OptionsColumn.FixedWidth = true; 
            this.colBarcode.OptionsColumn.ReadOnly = true;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 134;
            // 
            // colProdName
            // 
            this.colProdName.AppearanceCell.Options.UseTextOptions = true;
            this.colProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProdName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "ProdName";
            this.colProdName.MinWidth = 23;
            this.colProdName.Name = "colProdName";
            this.colProdName.OptionsColumn.AllowEdit = false;
            this.colProdName.OptionsColumn.FixedWidth = true;
            this.colProdName.OptionsColumn.ReadOnly = true;
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 2;
            this.colProdName.Width = 340;
            // 
            // colProdUnit
            // 
            this.colProdUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colProdUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdUnit.Caption = "الوحدة";
            this.colProdUnit.ColumnEdit = this.repoUnitComboBox;
            this.colProdUnit.FieldName = "ProdUnit";
            this.colProdUnit.MinWidth = 23;
            this.colProdUnit.Name = "colProdUnit";
            this.colProdUnit.OptionsColumn.FixedWidth = true;
            this.colProdUnit.Visible = true;
            this.colProdUnit.VisibleIndex = 3;
            this.colProdUnit.Width = 74;
            // 
            // repoUnitComboBox
            // 
            this.repoUnitComboBox.AutoHeight = false;
            this.repoUnitComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoUnitComboBox.Name = "repoUnitComboBox";
            this.repoUnitComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colAvailableQty
            // 
            this.colAvailableQty.AppearanceCell.Options.UseTextOptions = true;
            this.colAvailableQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAvailableQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAvailableQty.Caption = "المتاح للارجاع";
            this.colAvailableQty.FieldName = "AvailableQty";
            this.colAvailableQty.MinWidth = 23;
            this.colAvailableQty.Name = "colAvailableQty";
            this.colAvailableQty.OptionsColumn.AllowEdit = false;
            this.colAvailableQty.OptionsColumn.FixedWidth = true;
            this.colAvailableQty.OptionsColumn.ReadOnly = true;
            this.colAvailableQty.Visible = true;
            this.colAvailableQty.VisibleIndex = 4;
            this.colAvailableQty.Width = 57;
            // 
            // colQty
            // 
            this.colQty.AppearanceCell.Options.UseTextOptions = true;
            this.colQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colQty.Caption = "الكمية";
            this.colQty.ColumnEdit = this.repoSpinQty;
            this.colQty.FieldName = "Qty";
            this.colQty.MinWidth = 23;
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.FixedWidth = true;
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:N2}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colQty.Width = 70;
            // 
            // repoSpinQty
            // 
            this.repoSpinQty.AutoHeight = false;
            this.repoSpinQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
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
            // colPrice
            // 
            this.colPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrice.Caption = "السعر";
            this.colPrice.ColumnEdit = this.repoSpinPrice;
            this.colPrice.DisplayFormat.FormatString = "N2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 23;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            this.colPrice.Width = 90;
            // 
            // repoSpinPrice
            // 
            this.repoSpinPrice.AutoHeight = false;
            this.repoSpinPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinPrice.Name = "repoSpinPrice";
            // 
            // colDiscount
            // 
            this.colDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDiscount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDiscount.Caption = "الخصم";
            this.colDiscount.ColumnEdit = this.repoSpinDiscount;
            this.colDiscount.DisplayFormat.FormatString = "N2";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.MinWidth = 23;
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Discount", "{0:N2}")});
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 7;
            this.colDiscount.Width = 100;
            // 
            // repoSpinDiscount
            // 
            this.repoSpinDiscount.AutoHeight = false;
            this.repoSpinDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinDiscount.Name = "repoSpinDiscount";
            // 
            // colTotal
            // 
            this.colTotal.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.colTotal.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(54)))), ((int)(((byte)(93)))));
            this.colTotal.AppearanceCell.Options.UseFont = true;
            this.colTotal.AppearanceCell.Options.UseForeColor = true;
            this.colTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotal.Caption = "الإجمالي";
            this.colTotal.DisplayFormat.FormatString = "N2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.MinWidth = 23;
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.FixedWidth = true;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N2}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 8;
            this.colTotal.Width = 76;
            // 
            // colDelete
            // 
            this.colDelete.AppearanceCell.Options.UseTextOptions = true;
            this.colDelete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDelete.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDelete.Caption = "X";
            this.colDelete.ColumnEdit = this.repoBtnDelete;
            this.colDelete.MinWidth = 23;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.ToolTip = "حذف";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 9;
            this.colDelete.Width = 45;
            // 
            // repoBtnDelete
            // 
            this.repoBtnDelete.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.repoBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoBtnDelete.Name = "repoBtnDelete";
            this.repoBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // frmReturnSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1613, 874);
            this.Controls.Add(this.gridItems);
            this.Controls.Add(this.pnlStatusBar);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlRightSidebar);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmReturnSale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة مرتجع مبيعات";
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightSidebar)).EndInit();
            this.pnlRightSidebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpOriginInvoice)).EndInit();
            this.grpOriginInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slkOriginInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditOriginView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglFromInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPayment)).EndInit();
            this.grpPayment.ResumeLayout(false);
            this.grpPayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCurrView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditCustomerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceInfo)).EndInit();
            this.grpInvoiceInfo.ResumeLayout(false);
            this.grpInvoiceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceId.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemsCountBox)).EndInit();
            this.pnlItemsCountBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardSecondary)).EndInit();
            this.pnlLedCardSecondary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLedCardPrimary)).EndInit();
            this.pnlLedCardPrimary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatusBar)).EndInit();
            this.pnlStatusBar.ResumeLayout(false);
            this.pnlStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoUnitComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoSpinDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoBtnDelete)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
