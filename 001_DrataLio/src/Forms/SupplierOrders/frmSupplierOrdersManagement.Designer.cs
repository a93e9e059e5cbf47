namespace DrataLio.Forms.SupplierOrders
{
    partial class frmSupplierOrdersManagement
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlTopHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;

        private DevExpress.XtraEditors.PanelControl pnlFilters;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.SearchLookUpEdit slkSupplier;
        private DevExpress.XtraGrid.Views.Grid.GridView slkSupplierView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSupId;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkSupName;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;

        private DevExpress.XtraEditors.PanelControl pnlKpi;
        private DevExpress.XtraEditors.PanelControl pnlKpiTotal;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiAmount;
        private DevExpress.XtraEditors.LabelControl lblKpiAmountTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiAmountValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiActive;
        private DevExpress.XtraEditors.LabelControl lblKpiActiveTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiActiveValue;
        private DevExpress.XtraEditors.PanelControl pnlKpiConverted;
        private DevExpress.XtraEditors.LabelControl lblKpiConvertedTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiConvertedValue;

        private DevExpress.XtraGrid.GridControl gridOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colConvertedPurchaseInvoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;

        private DevExpress.XtraEditors.PanelControl pnlBottomActions;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnNewOrder;
        private DevExpress.XtraEditors.SimpleButton btnEditOrder;
        private DevExpress.XtraEditors.SimpleButton btnConvertToInvoice;
        private DevExpress.XtraEditors.SimpleButton btnPrintOrder;
        private DevExpress.XtraEditors.SimpleButton btnDeleteOrder;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTopHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlFilters = new DevExpress.XtraEditors.PanelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.slkSupplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkSupplierView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkSupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkSupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpi = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpiConverted = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiConvertedTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiConvertedValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiActive = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiActiveTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiActiveValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiAmount = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiAmountTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiAmountValue = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.gridOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConvertedPurchaseInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomActions = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnConvertToInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).BeginInit();
            this.pnlTopHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).BeginInit();
            this.pnlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkSupplierView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi)).BeginInit();
            this.pnlKpi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiConverted)).BeginInit();
            this.pnlKpiConverted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiActive)).BeginInit();
            this.pnlKpiActive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiAmount)).BeginInit();
            this.pnlKpiAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiTotal)).BeginInit();
            this.pnlKpiTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomActions)).BeginInit();
            this.pnlBottomActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopHeader
            // 
            this.pnlTopHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.pnlTopHeader.Appearance.Options.UseBackColor = true;
            this.pnlTopHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHeader.Name = "pnlTopHeader";
            this.pnlTopHeader.Size = new System.Drawing.Size(1360, 50);
            this.pnlTopHeader.TabIndex = 0;
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Appearance.Options.UseTextOptions = true;
            this.lblHeaderTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHeaderTitle.Location = new System.Drawing.Point(480, 10);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(496, 29);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "📦 إدارة ومتابعة طلبات الشراء وأوامر التوريد";
            // 
            // pnlFilters
            // 
            this.pnlFilters.Controls.Add(this.btnReset);
            this.pnlFilters.Controls.Add(this.btnFilter);
            this.pnlFilters.Controls.Add(this.txtSearch);
            this.pnlFilters.Controls.Add(this.lblSearch);
            this.pnlFilters.Controls.Add(this.cboStatus);
            this.pnlFilters.Controls.Add(this.lblStatus);
            this.pnlFilters.Controls.Add(this.slkSupplier);
            this.pnlFilters.Controls.Add(this.lblSupplier);
            this.pnlFilters.Controls.Add(this.dtpTo);
            this.pnlFilters.Controls.Add(this.lblToDate);
            this.pnlFilters.Controls.Add(this.dtpFrom);
            this.pnlFilters.Controls.Add(this.lblFromDate);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilters.Location = new System.Drawing.Point(0, 50);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlFilters.Size = new System.Drawing.Size(1360, 75);
            this.pnlFilters.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Appearance.BackColor = System.Drawing.Color.FromArgb(149, 165, 166);
            this.btnReset.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnReset.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReset.Appearance.Options.UseBackColor = true;
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Appearance.Options.UseForeColor = true;
            this.btnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReset.Location = new System.Drawing.Point(12, 33);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(95, 28);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "إعادة تعيين";
            // 
            // btnFilter
            // 
            this.btnFilter.Appearance.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.btnFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.btnFilter.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFilter.Appearance.Options.UseBackColor = true;
            this.btnFilter.Appearance.Options.UseFont = true;
            this.btnFilter.Appearance.Options.UseForeColor = true;
            this.btnFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilter.Location = new System.Drawing.Point(113, 33);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(100, 28);
            this.btnFilter.TabIndex = 10;
            this.btnFilter.Text = "بحث وتصفية";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(360, 36);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.NullValuePrompt = "رقم الطلب / الملاحظات...";
            this.txtSearch.Size = new System.Drawing.Size(200, 24);
            this.txtSearch.TabIndex = 9;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblSearch.Appearance.Options.UseFont = true;
            this.lblSearch.Location = new System.Drawing.Point(525, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(30, 18);
            this.lblSearch.TabIndex = 8;
            this.lblSearch.Text = "بحث:";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.EditValue = "الكل";
            this.cboStatus.Location = new System.Drawing.Point(570, 36);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cboStatus.Properties.Appearance.Options.UseFont = true;
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "الكل",
            "قيد الانتظار",
            "معتمد",
            "محول إلى فاتورة",
            "ملغي"});
            this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStatus.Size = new System.Drawing.Size(150, 24);
            this.cboStatus.TabIndex = 7;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(679, 13);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(42, 18);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "الحالة:";
            // 
            // slkSupplier
            // 
            this.slkSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkSupplier.Location = new System.Drawing.Point(730, 36);
            this.slkSupplier.Name = "slkSupplier";
            this.slkSupplier.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.slkSupplier.Properties.Appearance.Options.UseFont = true;
            this.slkSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkSupplier.Properties.NullText = "جميع الموردين";
            this.slkSupplier.Properties.PopupView = this.slkSupplierView;
            this.slkSupplier.Size = new System.Drawing.Size(250, 24);
            this.slkSupplier.TabIndex = 5;
            // 
            // slkSupplierView
            // 
            this.slkSupplierView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkSupId,
            this.colSlkSupName});
            this.slkSupplierView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkSupplierView.Name = "slkSupplierView";
            this.slkSupplierView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkSupplierView.OptionsView.ShowGroupPanel = false;
            // 
            // colSlkSupId
            // 
            this.colSlkSupId.Caption = "رقم";
            this.colSlkSupId.FieldName = "Sup_ID";
            this.colSlkSupId.Name = "colSlkSupId";
            this.colSlkSupId.Visible = true;
            this.colSlkSupId.VisibleIndex = 0;
            this.colSlkSupId.Width = 60;
            // 
            // colSlkSupName
            // 
            this.colSlkSupName.Caption = "اسم المورد";
            this.colSlkSupName.FieldName = "Sup_Name";
            this.colSlkSupName.Name = "colSlkSupName";
            this.colSlkSupName.Visible = true;
            this.colSlkSupName.VisibleIndex = 1;
            this.colSlkSupName.Width = 200;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSupplier.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblSupplier.Appearance.Options.UseFont = true;
            this.lblSupplier.Location = new System.Drawing.Point(941, 13);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(47, 18);
            this.lblSupplier.TabIndex = 4;
            this.lblSupplier.Text = "المورد:";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(990, 36);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Size = new System.Drawing.Size(170, 24);
            this.dtpTo.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblToDate.Appearance.Options.UseFont = true;
            this.lblToDate.Location = new System.Drawing.Point(1106, 13);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(63, 18);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "إلى تاريخ:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(1170, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Size = new System.Drawing.Size(170, 24);
            this.dtpFrom.TabIndex = 1;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromDate.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblFromDate.Appearance.Options.UseFont = true;
            this.lblFromDate.Location = new System.Drawing.Point(1289, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(58, 18);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "من تاريخ:";
            // 
            // pnlKpi
            // 
            this.pnlKpi.Controls.Add(this.pnlKpiConverted);
            this.pnlKpi.Controls.Add(this.pnlKpiActive);
            this.pnlKpi.Controls.Add(this.pnlKpiAmount);
            this.pnlKpi.Controls.Add(this.pnlKpiTotal);
            this.pnlKpi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKpi.Location = new System.Drawing.Point(0, 125);
            this.pnlKpi.Name = "pnlKpi";
            this.pnlKpi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlKpi.Size = new System.Drawing.Size(1360, 80);
            this.pnlKpi.TabIndex = 2;
            // 
            // pnlKpiConverted
            // 
            this.pnlKpiConverted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKpiConverted.Appearance.BackColor = System.Drawing.Color.FromArgb(46, 204, 113);
            this.pnlKpiConverted.Appearance.Options.UseBackColor = true;
            this.pnlKpiConverted.Controls.Add(this.lblKpiConvertedTitle);
            this.pnlKpiConverted.Controls.Add(this.lblKpiConvertedValue);
            this.pnlKpiConverted.Location = new System.Drawing.Point(12, 6);
            this.pnlKpiConverted.Name = "pnlKpiConverted";
            this.pnlKpiConverted.Size = new System.Drawing.Size(320, 68);
            this.pnlKpiConverted.TabIndex = 3;
            // 
            // lblKpiConvertedTitle
            // 
            this.lblKpiConvertedTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblKpiConvertedTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiConvertedTitle.Appearance.Options.UseFont = true;
            this.lblKpiConvertedTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiConvertedTitle.Location = new System.Drawing.Point(10, 8);
            this.lblKpiConvertedTitle.Name = "lblKpiConvertedTitle";
            this.lblKpiConvertedTitle.Size = new System.Drawing.Size(147, 19);
            this.lblKpiConvertedTitle.TabIndex = 0;
            this.lblKpiConvertedTitle.Text = "طلبات محولة لفواتير:";
            // 
            // lblKpiConvertedValue
            // 
            this.lblKpiConvertedValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15F, System.Drawing.FontStyle.Bold);
            this.lblKpiConvertedValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiConvertedValue.Appearance.Options.UseFont = true;
            this.lblKpiConvertedValue.Appearance.Options.UseForeColor = true;
            this.lblKpiConvertedValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiConvertedValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKpiConvertedValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKpiConvertedValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiConvertedValue.Location = new System.Drawing.Point(2, 28);
            this.lblKpiConvertedValue.Name = "lblKpiConvertedValue";
            this.lblKpiConvertedValue.Size = new System.Drawing.Size(316, 38);
            this.lblKpiConvertedValue.TabIndex = 1;
            this.lblKpiConvertedValue.Text = "0";
            // 
            // pnlKpiActive
            // 
            this.pnlKpiActive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKpiActive.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.pnlKpiActive.Appearance.Options.UseBackColor = true;
            this.pnlKpiActive.Controls.Add(this.lblKpiActiveTitle);
            this.pnlKpiActive.Controls.Add(this.lblKpiActiveValue);
            this.pnlKpiActive.Location = new System.Drawing.Point(345, 6);
            this.pnlKpiActive.Name = "pnlKpiActive";
            this.pnlKpiActive.Size = new System.Drawing.Size(320, 68);
            this.pnlKpiActive.TabIndex = 2;
            // 
            // lblKpiActiveTitle
            // 
            this.lblKpiActiveTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblKpiActiveTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiActiveTitle.Appearance.Options.UseFont = true;
            this.lblKpiActiveTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiActiveTitle.Location = new System.Drawing.Point(10, 8);
            this.lblKpiActiveTitle.Name = "lblKpiActiveTitle";
            this.lblKpiActiveTitle.Size = new System.Drawing.Size(134, 19);
            this.lblKpiActiveTitle.TabIndex = 0;
            this.lblKpiActiveTitle.Text = "طلبات قيد الانتظار:";
            // 
            // lblKpiActiveValue
            // 
            this.lblKpiActiveValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15F, System.Drawing.FontStyle.Bold);
            this.lblKpiActiveValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiActiveValue.Appearance.Options.UseFont = true;
            this.lblKpiActiveValue.Appearance.Options.UseForeColor = true;
            this.lblKpiActiveValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiActiveValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKpiActiveValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKpiActiveValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiActiveValue.Location = new System.Drawing.Point(2, 28);
            this.lblKpiActiveValue.Name = "lblKpiActiveValue";
            this.lblKpiActiveValue.Size = new System.Drawing.Size(316, 38);
            this.lblKpiActiveValue.TabIndex = 1;
            this.lblKpiActiveValue.Text = "0";
            // 
            // pnlKpiAmount
            // 
            this.pnlKpiAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKpiAmount.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 188, 156);
            this.pnlKpiAmount.Appearance.Options.UseBackColor = true;
            this.pnlKpiAmount.Controls.Add(this.lblKpiAmountTitle);
            this.pnlKpiAmount.Controls.Add(this.lblKpiAmountValue);
            this.pnlKpiAmount.Location = new System.Drawing.Point(678, 6);
            this.pnlKpiAmount.Name = "pnlKpiAmount";
            this.pnlKpiAmount.Size = new System.Drawing.Size(330, 68);
            this.pnlKpiAmount.TabIndex = 1;
            // 
            // lblKpiAmountTitle
            // 
            this.lblKpiAmountTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblKpiAmountTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiAmountTitle.Appearance.Options.UseFont = true;
            this.lblKpiAmountTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiAmountTitle.Location = new System.Drawing.Point(10, 8);
            this.lblKpiAmountTitle.Name = "lblKpiAmountTitle";
            this.lblKpiAmountTitle.Size = new System.Drawing.Size(154, 19);
            this.lblKpiAmountTitle.TabIndex = 0;
            this.lblKpiAmountTitle.Text = "إجمالي مبالغ الطلبات:";
            // 
            // lblKpiAmountValue
            // 
            this.lblKpiAmountValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15F, System.Drawing.FontStyle.Bold);
            this.lblKpiAmountValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiAmountValue.Appearance.Options.UseFont = true;
            this.lblKpiAmountValue.Appearance.Options.UseForeColor = true;
            this.lblKpiAmountValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiAmountValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKpiAmountValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKpiAmountValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiAmountValue.Location = new System.Drawing.Point(2, 28);
            this.lblKpiAmountValue.Name = "lblKpiAmountValue";
            this.lblKpiAmountValue.Size = new System.Drawing.Size(326, 38);
            this.lblKpiAmountValue.TabIndex = 1;
            this.lblKpiAmountValue.Text = "0.00";
            // 
            // pnlKpiTotal
            // 
            this.pnlKpiTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKpiTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.pnlKpiTotal.Appearance.Options.UseBackColor = true;
            this.pnlKpiTotal.Controls.Add(this.lblKpiTotalTitle);
            this.pnlKpiTotal.Controls.Add(this.lblKpiTotalValue);
            this.pnlKpiTotal.Location = new System.Drawing.Point(1020, 6);
            this.pnlKpiTotal.Name = "pnlKpiTotal";
            this.pnlKpiTotal.Size = new System.Drawing.Size(328, 68);
            this.pnlKpiTotal.TabIndex = 0;
            // 
            // lblKpiTotalTitle
            // 
            this.lblKpiTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblKpiTotalTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiTotalTitle.Appearance.Options.UseFont = true;
            this.lblKpiTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalTitle.Location = new System.Drawing.Point(10, 8);
            this.lblKpiTotalTitle.Name = "lblKpiTotalTitle";
            this.lblKpiTotalTitle.Size = new System.Drawing.Size(143, 19);
            this.lblKpiTotalTitle.TabIndex = 0;
            this.lblKpiTotalTitle.Text = "إجمالي عدد الطلبات:";
            // 
            // lblKpiTotalValue
            // 
            this.lblKpiTotalValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15F, System.Drawing.FontStyle.Bold);
            this.lblKpiTotalValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblKpiTotalValue.Appearance.Options.UseFont = true;
            this.lblKpiTotalValue.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalValue.Appearance.Options.UseTextOptions = true;
            this.lblKpiTotalValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblKpiTotalValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKpiTotalValue.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblKpiTotalValue.Location = new System.Drawing.Point(2, 28);
            this.lblKpiTotalValue.Name = "lblKpiTotalValue";
            this.lblKpiTotalValue.Size = new System.Drawing.Size(324, 38);
            this.lblKpiTotalValue.TabIndex = 1;
            this.lblKpiTotalValue.Text = "0";
            // 
            // gridOrders
            // 
            this.gridOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrders.Location = new System.Drawing.Point(0, 205);
            this.gridOrders.MainView = this.gridViewOrders;
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridOrders.Size = new System.Drawing.Size(1360, 435);
            this.gridOrders.TabIndex = 3;
            this.gridOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrders});
            // 
            // gridViewOrders
            // 
            this.gridViewOrders.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gridViewOrders.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewOrders.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewOrders.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewOrders.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.gridViewOrders.Appearance.Row.Options.UseFont = true;
            this.gridViewOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderId,
            this.colOrderCode,
            this.colOrderDate,
            this.colDeliveryDate,
            this.colSupplierName,
            this.colStoreName,
            this.colUserName,
            this.colCurrencyName,
            this.colSubTotal,
            this.colDiscountAmount,
            this.colTaxAmount,
            this.colTotalAmount,
            this.colStatusDisplay,
            this.colConvertedPurchaseInvoiceId,
            this.colNotes});
            this.gridViewOrders.GridControl = this.gridOrders;
            this.gridViewOrders.Name = "gridViewOrders";
            this.gridViewOrders.OptionsBehavior.Editable = false;
            this.gridViewOrders.OptionsBehavior.ReadOnly = true;
            this.gridViewOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewOrders.OptionsView.ShowAutoFilterRow = true;
            this.gridViewOrders.OptionsView.ShowFooter = true;
            this.gridViewOrders.OptionsView.ShowGroupPanel = false;
            this.gridViewOrders.RowHeight = 30;
            // 
            // colOrderId
            // 
            this.colOrderId.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderId.Caption = "#";
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.Visible = true;
            this.colOrderId.VisibleIndex = 0;
            this.colOrderId.Width = 50;
            // 
            // colOrderCode
            // 
            this.colOrderCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderCode.Caption = "رمز الطلب";
            this.colOrderCode.FieldName = "OrderCode";
            this.colOrderCode.Name = "colOrderCode";
            this.colOrderCode.Visible = true;
            this.colOrderCode.VisibleIndex = 1;
            this.colOrderCode.Width = 100;
            // 
            // colOrderDate
            // 
            this.colOrderDate.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderDate.Caption = "تاريخ الطلب";
            this.colOrderDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colOrderDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 2;
            this.colOrderDate.Width = 95;
            // 
            // colDeliveryDate
            // 
            this.colDeliveryDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDeliveryDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeliveryDate.Caption = "تاريخ التوريد المتوقع";
            this.colDeliveryDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDeliveryDate.FieldName = "DeliveryDate";
            this.colDeliveryDate.Name = "colDeliveryDate";
            this.colDeliveryDate.Visible = true;
            this.colDeliveryDate.VisibleIndex = 3;
            this.colDeliveryDate.Width = 105;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "اسم المورد";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 4;
            this.colSupplierName.Width = 180;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "المستودع";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 5;
            this.colStoreName.Width = 110;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 6;
            this.colUserName.Width = 90;
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.Caption = "العملة";
            this.colCurrencyName.FieldName = "CurrencyName";
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.Visible = true;
            this.colCurrencyName.VisibleIndex = 7;
            this.colCurrencyName.Width = 70;
            // 
            // colSubTotal
            // 
            this.colSubTotal.AppearanceCell.Options.UseTextOptions = true;
            this.colSubTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSubTotal.Caption = "المجموع";
            this.colSubTotal.DisplayFormat.FormatString = "n2";
            this.colSubTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SubTotal", "{0:n2}")});
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 8;
            this.colSubTotal.Width = 90;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colDiscountAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiscountAmount.Caption = "الخصم";
            this.colDiscountAmount.DisplayFormat.FormatString = "n2";
            this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", "{0:n2}")});
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 9;
            this.colDiscountAmount.Width = 80;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTaxAmount.Caption = "الضريبة";
            this.colTaxAmount.DisplayFormat.FormatString = "n2";
            this.colTaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxAmount.FieldName = "TaxAmount";
            this.colTaxAmount.Name = "colTaxAmount";
            this.colTaxAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TaxAmount", "{0:n2}")});
            this.colTaxAmount.Visible = true;
            this.colTaxAmount.VisibleIndex = 10;
            this.colTaxAmount.Width = 80;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.colTotalAmount.AppearanceCell.Options.UseFont = true;
            this.colTotalAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalAmount.Caption = "الصافي";
            this.colTotalAmount.DisplayFormat.FormatString = "n2";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:n2}")});
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 11;
            this.colTotalAmount.Width = 100;
            // 
            // colStatusDisplay
            // 
            this.colStatusDisplay.AppearanceCell.Options.UseTextOptions = true;
            this.colStatusDisplay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatusDisplay.Caption = "الحالة";
            this.colStatusDisplay.FieldName = "StatusDisplay";
            this.colStatusDisplay.Name = "colStatusDisplay";
            this.colStatusDisplay.Visible = true;
            this.colStatusDisplay.VisibleIndex = 12;
            this.colStatusDisplay.Width = 100;
            // 
            // colConvertedPurchaseInvoiceId
            // 
            this.colConvertedPurchaseInvoiceId.AppearanceCell.Options.UseTextOptions = true;
            this.colConvertedPurchaseInvoiceId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConvertedPurchaseInvoiceId.Caption = "فاتورة المشتريات";
            this.colConvertedPurchaseInvoiceId.FieldName = "ConvertedPurchaseInvoiceId";
            this.colConvertedPurchaseInvoiceId.Name = "colConvertedPurchaseInvoiceId";
            this.colConvertedPurchaseInvoiceId.Visible = true;
            this.colConvertedPurchaseInvoiceId.VisibleIndex = 13;
            this.colConvertedPurchaseInvoiceId.Width = 105;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "ملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 14;
            this.colNotes.Width = 150;
            // 
            // pnlBottomActions
            // 
            this.pnlBottomActions.Controls.Add(this.btnClose);
            this.pnlBottomActions.Controls.Add(this.btnExportExcel);
            this.pnlBottomActions.Controls.Add(this.btnDeleteOrder);
            this.pnlBottomActions.Controls.Add(this.btnPrintOrder);
            this.pnlBottomActions.Controls.Add(this.btnConvertToInvoice);
            this.pnlBottomActions.Controls.Add(this.btnEditOrder);
            this.pnlBottomActions.Controls.Add(this.btnNewOrder);
            this.pnlBottomActions.Controls.Add(this.btnRefresh);
            this.pnlBottomActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomActions.Location = new System.Drawing.Point(0, 640);
            this.pnlBottomActions.Name = "pnlBottomActions";
            this.pnlBottomActions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlBottomActions.Size = new System.Drawing.Size(1360, 60);
            this.pnlBottomActions.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(127, 140, 141);
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(12, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "إغلاق (Esc)";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(39, 174, 96);
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportExcel.Location = new System.Drawing.Point(118, 10);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(120, 40);
            this.btnExportExcel.TabIndex = 6;
            this.btnExportExcel.Text = "تصدير Excel";
            // 
            // btnDeleteOrder
            // 
            this.btnDeleteOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.btnDeleteOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeleteOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDeleteOrder.Appearance.Options.UseBackColor = true;
            this.btnDeleteOrder.Appearance.Options.UseFont = true;
            this.btnDeleteOrder.Appearance.Options.UseForeColor = true;
            this.btnDeleteOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeleteOrder.Location = new System.Drawing.Point(244, 10);
            this.btnDeleteOrder.Name = "btnDeleteOrder";
            this.btnDeleteOrder.Size = new System.Drawing.Size(110, 40);
            this.btnDeleteOrder.TabIndex = 5;
            this.btnDeleteOrder.Text = "حذف (Delete)";
            // 
            // btnPrintOrder
            // 
            this.btnPrintOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
            this.btnPrintOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrintOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrintOrder.Appearance.Options.UseBackColor = true;
            this.btnPrintOrder.Appearance.Options.UseFont = true;
            this.btnPrintOrder.Appearance.Options.UseForeColor = true;
            this.btnPrintOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintOrder.Location = new System.Drawing.Point(360, 10);
            this.btnPrintOrder.Name = "btnPrintOrder";
            this.btnPrintOrder.Size = new System.Drawing.Size(125, 40);
            this.btnPrintOrder.TabIndex = 4;
            this.btnPrintOrder.Text = "طباعة (Ctrl+P)";
            // 
            // btnConvertToInvoice
            // 
            this.btnConvertToInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConvertToInvoice.Appearance.BackColor = System.Drawing.Color.FromArgb(230, 126, 34);
            this.btnConvertToInvoice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnConvertToInvoice.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnConvertToInvoice.Appearance.Options.UseBackColor = true;
            this.btnConvertToInvoice.Appearance.Options.UseFont = true;
            this.btnConvertToInvoice.Appearance.Options.UseForeColor = true;
            this.btnConvertToInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConvertToInvoice.Location = new System.Drawing.Point(722, 8);
            this.btnConvertToInvoice.Name = "btnConvertToInvoice";
            this.btnConvertToInvoice.Size = new System.Drawing.Size(286, 44);
            this.btnConvertToInvoice.TabIndex = 3;
            this.btnConvertToInvoice.Text = "🔄 تحويل لفاتورة مشتريات (F10)";
            // 
            // btnEditOrder
            // 
            this.btnEditOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.btnEditOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnEditOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEditOrder.Appearance.Options.UseBackColor = true;
            this.btnEditOrder.Appearance.Options.UseFont = true;
            this.btnEditOrder.Appearance.Options.UseForeColor = true;
            this.btnEditOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditOrder.Location = new System.Drawing.Point(1016, 8);
            this.btnEditOrder.Name = "btnEditOrder";
            this.btnEditOrder.Size = new System.Drawing.Size(180, 44);
            this.btnEditOrder.TabIndex = 2;
            this.btnEditOrder.Text = "✏️ فتح / تعديل (Enter)";
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewOrder.Appearance.BackColor = System.Drawing.Color.FromArgb(142, 68, 173);
            this.btnNewOrder.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNewOrder.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNewOrder.Appearance.Options.UseBackColor = true;
            this.btnNewOrder.Appearance.Options.UseFont = true;
            this.btnNewOrder.Appearance.Options.UseForeColor = true;
            this.btnNewOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewOrder.Location = new System.Drawing.Point(1202, 8);
            this.btnNewOrder.Name = "btnNewOrder";
            this.btnNewOrder.Size = new System.Drawing.Size(145, 44);
            this.btnNewOrder.TabIndex = 1;
            this.btnNewOrder.Text = "➕ طلب جديد (F2)";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(26, 188, 156);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Location = new System.Drawing.Point(491, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 40);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "تحديث (F5)";
            // 
            // frmSupplierOrdersManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 700);
            this.Controls.Add(this.gridOrders);
            this.Controls.Add(this.pnlBottomActions);
            this.Controls.Add(this.pnlKpi);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.pnlTopHeader);
            this.KeyPreview = true;
            this.Name = "frmSupplierOrdersManagement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة طلبات الشراء وأوامر التوريد";
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).EndInit();
            this.pnlTopHeader.ResumeLayout(false);
            this.pnlTopHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).EndInit();
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkSupplierView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpi)).EndInit();
            this.pnlKpi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiConverted)).EndInit();
            this.pnlKpiConverted.ResumeLayout(false);
            this.pnlKpiConverted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiActive)).EndInit();
            this.pnlKpiActive.ResumeLayout(false);
            this.pnlKpiActive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiAmount)).EndInit();
            this.pnlKpiAmount.ResumeLayout(false);
            this.pnlKpiAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiTotal)).EndInit();
            this.pnlKpiTotal.ResumeLayout(false);
            this.pnlKpiTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomActions)).EndInit();
            this.pnlBottomActions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
