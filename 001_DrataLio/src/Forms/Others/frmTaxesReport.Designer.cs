namespace DrataLio.Forms.Others
{
    partial class frmTaxesReport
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

        private void InitializeComponent()
        {
            this.pnlTopHeader = new DevExpress.XtraEditors.PanelControl();
            this.pnlFilterBar = new DevExpress.XtraEditors.PanelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.chkReturnBuy = new DevExpress.XtraEditors.CheckEdit();
            this.chkReturnSale = new DevExpress.XtraEditors.CheckEdit();
            this.chkBuy = new DevExpress.XtraEditors.CheckEdit();
            this.chkSale = new DevExpress.XtraEditors.CheckEdit();
            this.cboDatePresets = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPresets = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintSummary = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportPdf = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlKPIContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTotalVolume = new DevExpress.XtraEditors.PanelControl();
            this.lblVolumeSub = new DevExpress.XtraEditors.LabelControl();
            this.lblVolumeValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCardVolumeTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardNetTax = new DevExpress.XtraEditors.PanelControl();
            this.lblNetTaxSub = new DevExpress.XtraEditors.LabelControl();
            this.lblNetTaxValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCardNetTaxTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardBuyTax = new DevExpress.XtraEditors.PanelControl();
            this.lblBuyTaxSub = new DevExpress.XtraEditors.LabelControl();
            this.lblBuyTaxValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCardBuyTaxTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardSalesTax = new DevExpress.XtraEditors.PanelControl();
            this.lblSalesTaxSub = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesTaxValue = new DevExpress.XtraEditors.LabelControl();
            this.lblCardSalesTaxTitle = new DevExpress.XtraEditors.LabelControl();
            this.gcTaxes = new DevExpress.XtraGrid.GridControl();
            this.gvTaxes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBill = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).BeginInit();
            this.pnlTopHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterBar)).BeginInit();
            this.pnlFilterBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatePresets.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKPIContainer)).BeginInit();
            this.pnlKPIContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalVolume)).BeginInit();
            this.pnlCardTotalVolume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetTax)).BeginInit();
            this.pnlCardNetTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBuyTax)).BeginInit();
            this.pnlCardBuyTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardSalesTax)).BeginInit();
            this.pnlCardSalesTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTaxes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaxes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopHeader
            // 
            this.pnlTopHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlTopHeader.Appearance.Options.UseBackColor = true;
            this.pnlTopHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopHeader.Controls.Add(this.pnlFilterBar);
            this.pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHeader.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTopHeader.Name = "pnlTopHeader";
            this.pnlTopHeader.Size = new System.Drawing.Size(1731, 129);
            this.pnlTopHeader.TabIndex = 0;
            // 
            // pnlFilterBar
            // 
            this.pnlFilterBar.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlFilterBar.Appearance.Options.UseBackColor = true;
            this.pnlFilterBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFilterBar.Controls.Add(this.txtSearch);
            this.pnlFilterBar.Controls.Add(this.lblSearch);
            this.pnlFilterBar.Controls.Add(this.chkReturnBuy);
            this.pnlFilterBar.Controls.Add(this.chkReturnSale);
            this.pnlFilterBar.Controls.Add(this.chkBuy);
            this.pnlFilterBar.Controls.Add(this.chkSale);
            this.pnlFilterBar.Controls.Add(this.cboDatePresets);
            this.pnlFilterBar.Controls.Add(this.lblPresets);
            this.pnlFilterBar.Controls.Add(this.dtpTo);
            this.pnlFilterBar.Controls.Add(this.lblTo);
            this.pnlFilterBar.Controls.Add(this.dtpFrom);
            this.pnlFilterBar.Controls.Add(this.lblFrom);
            this.pnlFilterBar.Controls.Add(this.btnSearch);
            this.pnlFilterBar.Controls.Add(this.btnPrintSummary);
            this.pnlFilterBar.Controls.Add(this.btnPrintReport);
            this.pnlFilterBar.Controls.Add(this.btnExportPdf);
            this.pnlFilterBar.Controls.Add(this.btnExportExcel);
            this.pnlFilterBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFilterBar.Location = new System.Drawing.Point(0, 0);
            this.pnlFilterBar.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFilterBar.Name = "pnlFilterBar";
            this.pnlFilterBar.Padding = new System.Windows.Forms.Padding(12);
            this.pnlFilterBar.Size = new System.Drawing.Size(1731, 129);
            this.pnlFilterBar.TabIndex = 0;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.Location = new System.Drawing.Point(957, 78);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.NullValuePrompt = "بحث برقم الفاتورة أو اسم الزبون / المورد...";
            this.txtSearch.Size = new System.Drawing.Size(303, 24);
            this.txtSearch.TabIndex = 11;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.lblSearch.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSearch.Appearance.Options.UseFont = true;
            this.lblSearch.Appearance.Options.UseForeColor = true;
            this.lblSearch.Location = new System.Drawing.Point(1268, 81);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(77, 19);
            this.lblSearch.TabIndex = 10;
            this.lblSearch.Text = "بحث سريع:";
            // 
            // chkReturnBuy
            // 
            this.chkReturnBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReturnBuy.EditValue = true;
            this.chkReturnBuy.Location = new System.Drawing.Point(1433, 98);
            this.chkReturnBuy.Margin = new System.Windows.Forms.Padding(4);
            this.chkReturnBuy.Name = "chkReturnBuy";
            this.chkReturnBuy.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.chkReturnBuy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.chkReturnBuy.Properties.Appearance.Options.UseFont = true;
            this.chkReturnBuy.Properties.Appearance.Options.UseForeColor = true;
            this.chkReturnBuy.Properties.Caption = "مرتجع مشتريات";
            this.chkReturnBuy.Size = new System.Drawing.Size(172, 23);
            this.chkReturnBuy.TabIndex = 9;
            // 
            // chkReturnSale
            // 
            this.chkReturnSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkReturnSale.EditValue = true;
            this.chkReturnSale.Location = new System.Drawing.Point(1424, 67);
            this.chkReturnSale.Margin = new System.Windows.Forms.Padding(4);
            this.chkReturnSale.Name = "chkReturnSale";
            this.chkReturnSale.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.chkReturnSale.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.chkReturnSale.Properties.Appearance.Options.UseFont = true;
            this.chkReturnSale.Properties.Appearance.Options.UseForeColor = true;
            this.chkReturnSale.Properties.Caption = "مرتجع مبيعات";
            this.chkReturnSale.Size = new System.Drawing.Size(181, 23);
            this.chkReturnSale.TabIndex = 8;
            // 
            // chkBuy
            // 
            this.chkBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBuy.EditValue = true;
            this.chkBuy.Location = new System.Drawing.Point(1613, 98);
            this.chkBuy.Margin = new System.Windows.Forms.Padding(4);
            this.chkBuy.Name = "chkBuy";
            this.chkBuy.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.chkBuy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.chkBuy.Properties.Appearance.Options.UseFont = true;
            this.chkBuy.Properties.Appearance.Options.UseForeColor = true;
            this.chkBuy.Properties.Caption = "مشتريات";
            this.chkBuy.Size = new System.Drawing.Size(105, 23);
            this.chkBuy.TabIndex = 7;
            // 
            // chkSale
            // 
            this.chkSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSale.EditValue = true;
            this.chkSale.Location = new System.Drawing.Point(1626, 67);
            this.chkSale.Margin = new System.Windows.Forms.Padding(4);
            this.chkSale.Name = "chkSale";
            this.chkSale.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.chkSale.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.chkSale.Properties.Appearance.Options.UseFont = true;
            this.chkSale.Properties.Appearance.Options.UseForeColor = true;
            this.chkSale.Properties.Caption = "مبيعات";
            this.chkSale.Size = new System.Drawing.Size(93, 23);
            this.chkSale.TabIndex = 6;
            // 
            // cboDatePresets
            // 
            this.cboDatePresets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDatePresets.Location = new System.Drawing.Point(957, 13);
            this.cboDatePresets.Margin = new System.Windows.Forms.Padding(4);
            this.cboDatePresets.Name = "cboDatePresets";
            this.cboDatePresets.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.cboDatePresets.Properties.Appearance.Options.UseFont = true;
            this.cboDatePresets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDatePresets.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDatePresets.Size = new System.Drawing.Size(187, 24);
            this.cboDatePresets.TabIndex = 5;
            this.cboDatePresets.SelectedIndexChanged += new System.EventHandler(this.cboDatePresets_SelectedIndexChanged);
            // 
            // lblPresets
            // 
            this.lblPresets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPresets.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.lblPresets.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblPresets.Appearance.Options.UseFont = true;
            this.lblPresets.Appearance.Options.UseForeColor = true;
            this.lblPresets.Location = new System.Drawing.Point(1150, 18);
            this.lblPresets.Margin = new System.Windows.Forms.Padding(4);
            this.lblPresets.Name = "lblPresets";
            this.lblPresets.Size = new System.Drawing.Size(110, 19);
            this.lblPresets.TabIndex = 4;
            this.lblPresets.Text = "الفترة المحددة:";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(1327, 16);
            this.dtpTo.Margin = new System.Windows.Forms.Padding(4);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpTo.Size = new System.Drawing.Size(152, 24);
            this.dtpTo.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.lblTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Appearance.Options.UseForeColor = true;
            this.lblTo.Location = new System.Drawing.Point(1485, 21);
            this.lblTo.Margin = new System.Windows.Forms.Padding(4);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 19);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "إلى:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(1525, 16);
            this.dtpFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpFrom.Size = new System.Drawing.Size(152, 24);
            this.dtpFrom.TabIndex = 1;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.lblFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Appearance.Options.UseForeColor = true;
            this.lblFrom.Location = new System.Drawing.Point(1684, 21);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(4);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(25, 19);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "من:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new System.Drawing.Point(793, 13);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(146, 89);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "عرض التقرير";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnPrintSummary.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.btnPrintSummary.Appearance.Options.UseFont = true;
            this.btnPrintSummary.Appearance.Options.UseForeColor = true;
            this.btnPrintSummary.Location = new System.Drawing.Point(467, 15);
            this.btnPrintSummary.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(146, 44);
            this.btnPrintSummary.TabIndex = 16;
            this.btnPrintSummary.Text = "طباعة ملخص";
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnPrintReport.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.btnPrintReport.Appearance.Options.UseFont = true;
            this.btnPrintReport.Appearance.Options.UseForeColor = true;
            this.btnPrintReport.Location = new System.Drawing.Point(315, 15);
            this.btnPrintReport.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(146, 44);
            this.btnPrintReport.TabIndex = 15;
            this.btnPrintReport.Text = "طباعة تفصيلي";
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnExportPdf.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.btnExportPdf.Appearance.Options.UseFont = true;
            this.btnExportPdf.Appearance.Options.UseForeColor = true;
            this.btnExportPdf.Location = new System.Drawing.Point(163, 15);
            this.btnExportPdf.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportPdf.Name = "btnExportPdf";
            this.btnExportPdf.Size = new System.Drawing.Size(146, 44);
            this.btnExportPdf.TabIndex = 14;
            this.btnExportPdf.Text = "تصدير PDF";
            this.btnExportPdf.Click += new System.EventHandler(this.btnExportPdf_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.Location = new System.Drawing.Point(12, 15);
            this.btnExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(146, 44);
            this.btnExportExcel.TabIndex = 13;
            this.btnExportExcel.Text = "تصدير Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // pnlKPIContainer
            // 
            this.pnlKPIContainer.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlKPIContainer.Appearance.Options.UseBackColor = true;
            this.pnlKPIContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKPIContainer.Controls.Add(this.pnlCardTotalVolume);
            this.pnlKPIContainer.Controls.Add(this.pnlCardNetTax);
            this.pnlKPIContainer.Controls.Add(this.pnlCardBuyTax);
            this.pnlKPIContainer.Controls.Add(this.pnlCardSalesTax);
            this.pnlKPIContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKPIContainer.Location = new System.Drawing.Point(0, 129);
            this.pnlKPIContainer.Margin = new System.Windows.Forms.Padding(4);
            this.pnlKPIContainer.Name = "pnlKPIContainer";
            this.pnlKPIContainer.Padding = new System.Windows.Forms.Padding(12, 6, 12, 10);
            this.pnlKPIContainer.Size = new System.Drawing.Size(1731, 113);
            this.pnlKPIContainer.TabIndex = 1;
            // 
            // pnlCardTotalVolume
            // 
            this.pnlCardTotalVolume.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardTotalVolume.Appearance.Options.UseBackColor = true;
            this.pnlCardTotalVolume.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardTotalVolume.Controls.Add(this.lblVolumeSub);
            this.pnlCardTotalVolume.Controls.Add(this.lblVolumeValue);
            this.pnlCardTotalVolume.Controls.Add(this.lblCardVolumeTitle);
            this.pnlCardTotalVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardTotalVolume.Location = new System.Drawing.Point(12, 6);
            this.pnlCardTotalVolume.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalVolume.Name = "pnlCardTotalVolume";
            this.pnlCardTotalVolume.Padding = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlCardTotalVolume.Size = new System.Drawing.Size(414, 97);
            this.pnlCardTotalVolume.TabIndex = 3;
            // 
            // lblVolumeSub
            // 
            this.lblVolumeSub.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblVolumeSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.lblVolumeSub.Appearance.Options.UseFont = true;
            this.lblVolumeSub.Appearance.Options.UseForeColor = true;
            this.lblVolumeSub.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblVolumeSub.Location = new System.Drawing.Point(14, 70);
            this.lblVolumeSub.Margin = new System.Windows.Forms.Padding(4);
            this.lblVolumeSub.Name = "lblVolumeSub";
            this.lblVolumeSub.Size = new System.Drawing.Size(141, 17);
            this.lblVolumeSub.TabIndex = 2;
            this.lblVolumeSub.Text = "إجمالي الفواتير شامل";
            // 
            // lblVolumeValue
            // 
            this.lblVolumeValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F);
            this.lblVolumeValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblVolumeValue.Appearance.Options.UseFont = true;
            this.lblVolumeValue.Appearance.Options.UseForeColor = true;
            this.lblVolumeValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVolumeValue.Location = new System.Drawing.Point(14, 29);
            this.lblVolumeValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblVolumeValue.Name = "lblVolumeValue";
            this.lblVolumeValue.Size = new System.Drawing.Size(53, 29);
            this.lblVolumeValue.TabIndex = 1;
            this.lblVolumeValue.Text = "0.00";
            // 
            // lblCardVolumeTitle
            // 
            this.lblCardVolumeTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblCardVolumeTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.lblCardVolumeTitle.Appearance.Options.UseFont = true;
            this.lblCardVolumeTitle.Appearance.Options.UseForeColor = true;
            this.lblCardVolumeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardVolumeTitle.Location = new System.Drawing.Point(14, 10);
            this.lblCardVolumeTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblCardVolumeTitle.Name = "lblCardVolumeTitle";
            this.lblCardVolumeTitle.Size = new System.Drawing.Size(167, 19);
            this.lblCardVolumeTitle.TabIndex = 0;
            this.lblCardVolumeTitle.Text = "إجمالي حجم المعاملات";
            // 
            // pnlCardNetTax
            // 
            this.pnlCardNetTax.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardNetTax.Appearance.Options.UseBackColor = true;
            this.pnlCardNetTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardNetTax.Controls.Add(this.lblNetTaxSub);
            this.pnlCardNetTax.Controls.Add(this.lblNetTaxValue);
            this.pnlCardNetTax.Controls.Add(this.lblCardNetTaxTitle);
            this.pnlCardNetTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardNetTax.Location = new System.Drawing.Point(426, 6);
            this.pnlCardNetTax.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardNetTax.Name = "pnlCardNetTax";
            this.pnlCardNetTax.Padding = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlCardNetTax.Size = new System.Drawing.Size(420, 97);
            this.pnlCardNetTax.TabIndex = 2;
            // 
            // lblNetTaxSub
            // 
            this.lblNetTaxSub.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblNetTaxSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(254, 215, 170);
            this.lblNetTaxSub.Appearance.Options.UseFont = true;
            this.lblNetTaxSub.Appearance.Options.UseForeColor = true;
            this.lblNetTaxSub.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNetTaxSub.Location = new System.Drawing.Point(14, 70);
            this.lblNetTaxSub.Margin = new System.Windows.Forms.Padding(4);
            this.lblNetTaxSub.Name = "lblNetTaxSub";
            this.lblNetTaxSub.Size = new System.Drawing.Size(167, 17);
            this.lblNetTaxSub.TabIndex = 2;
            this.lblNetTaxSub.Text = "ضريبة المخرجات - المدخلات";
            // 
            // lblNetTaxValue
            // 
            this.lblNetTaxValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F);
            this.lblNetTaxValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblNetTaxValue.Appearance.Options.UseFont = true;
            this.lblNetTaxValue.Appearance.Options.UseForeColor = true;
            this.lblNetTaxValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNetTaxValue.Location = new System.Drawing.Point(14, 29);
            this.lblNetTaxValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblNetTaxValue.Name = "lblNetTaxValue";
            this.lblNetTaxValue.Size = new System.Drawing.Size(53, 29);
            this.lblNetTaxValue.TabIndex = 1;
            this.lblNetTaxValue.Text = "0.00";
            // 
            // lblCardNetTaxTitle
            // 
            this.lblCardNetTaxTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblCardNetTaxTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 237, 213);
            this.lblCardNetTaxTitle.Appearance.Options.UseFont = true;
            this.lblCardNetTaxTitle.Appearance.Options.UseForeColor = true;
            this.lblCardNetTaxTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardNetTaxTitle.Location = new System.Drawing.Point(14, 10);
            this.lblCardNetTaxTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblCardNetTaxTitle.Name = "lblCardNetTaxTitle";
            this.lblCardNetTaxTitle.Size = new System.Drawing.Size(177, 19);
            this.lblCardNetTaxTitle.TabIndex = 0;
            this.lblCardNetTaxTitle.Text = "صافي الضريبة المستحقة";
            // 
            // pnlCardBuyTax
            // 
            this.pnlCardBuyTax.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardBuyTax.Appearance.Options.UseBackColor = true;
            this.pnlCardBuyTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardBuyTax.Controls.Add(this.lblBuyTaxSub);
            this.pnlCardBuyTax.Controls.Add(this.lblBuyTaxValue);
            this.pnlCardBuyTax.Controls.Add(this.lblCardBuyTaxTitle);
            this.pnlCardBuyTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardBuyTax.Location = new System.Drawing.Point(846, 6);
            this.pnlCardBuyTax.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardBuyTax.Name = "pnlCardBuyTax";
            this.pnlCardBuyTax.Padding = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlCardBuyTax.Size = new System.Drawing.Size(432, 97);
            this.pnlCardBuyTax.TabIndex = 1;
            // 
            // lblBuyTaxSub
            // 
            this.lblBuyTaxSub.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblBuyTaxSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.lblBuyTaxSub.Appearance.Options.UseFont = true;
            this.lblBuyTaxSub.Appearance.Options.UseForeColor = true;
            this.lblBuyTaxSub.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBuyTaxSub.Location = new System.Drawing.Point(14, 70);
            this.lblBuyTaxSub.Margin = new System.Windows.Forms.Padding(4);
            this.lblBuyTaxSub.Name = "lblBuyTaxSub";
            this.lblBuyTaxSub.Size = new System.Drawing.Size(132, 17);
            this.lblBuyTaxSub.TabIndex = 2;
            this.lblBuyTaxSub.Text = "المشتريات - المرتجع";
            // 
            // lblBuyTaxValue
            // 
            this.lblBuyTaxValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F);
            this.lblBuyTaxValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblBuyTaxValue.Appearance.Options.UseFont = true;
            this.lblBuyTaxValue.Appearance.Options.UseForeColor = true;
            this.lblBuyTaxValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBuyTaxValue.Location = new System.Drawing.Point(14, 29);
            this.lblBuyTaxValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblBuyTaxValue.Name = "lblBuyTaxValue";
            this.lblBuyTaxValue.Size = new System.Drawing.Size(53, 29);
            this.lblBuyTaxValue.TabIndex = 1;
            this.lblBuyTaxValue.Text = "0.00";
            // 
            // lblCardBuyTaxTitle
            // 
            this.lblCardBuyTaxTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblCardBuyTaxTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(238, 242, 255);
            this.lblCardBuyTaxTitle.Appearance.Options.UseFont = true;
            this.lblCardBuyTaxTitle.Appearance.Options.UseForeColor = true;
            this.lblCardBuyTaxTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardBuyTaxTitle.Location = new System.Drawing.Point(14, 10);
            this.lblCardBuyTaxTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblCardBuyTaxTitle.Name = "lblCardBuyTaxTitle";
            this.lblCardBuyTaxTitle.Size = new System.Drawing.Size(200, 19);
            this.lblCardBuyTaxTitle.TabIndex = 0;
            this.lblCardBuyTaxTitle.Text = "ضريبة المشتريات (المدخلات)";
            // 
            // pnlCardSalesTax
            // 
            this.pnlCardSalesTax.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardSalesTax.Appearance.Options.UseBackColor = true;
            this.pnlCardSalesTax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardSalesTax.Controls.Add(this.lblSalesTaxSub);
            this.pnlCardSalesTax.Controls.Add(this.lblSalesTaxValue);
            this.pnlCardSalesTax.Controls.Add(this.lblCardSalesTaxTitle);
            this.pnlCardSalesTax.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardSalesTax.Location = new System.Drawing.Point(1278, 6);
            this.pnlCardSalesTax.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardSalesTax.Name = "pnlCardSalesTax";
            this.pnlCardSalesTax.Padding = new System.Windows.Forms.Padding(14, 10, 14, 10);
            this.pnlCardSalesTax.Size = new System.Drawing.Size(441, 97);
            this.pnlCardSalesTax.TabIndex = 0;
            // 
            // lblSalesTaxSub
            // 
            this.lblSalesTaxSub.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.lblSalesTaxSub.Appearance.ForeColor = System.Drawing.Color.FromArgb(209, 250, 229);
            this.lblSalesTaxSub.Appearance.Options.UseFont = true;
            this.lblSalesTaxSub.Appearance.Options.UseForeColor = true;
            this.lblSalesTaxSub.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSalesTaxSub.Location = new System.Drawing.Point(14, 70);
            this.lblSalesTaxSub.Margin = new System.Windows.Forms.Padding(4);
            this.lblSalesTaxSub.Name = "lblSalesTaxSub";
            this.lblSalesTaxSub.Size = new System.Drawing.Size(119, 17);
            this.lblSalesTaxSub.TabIndex = 2;
            this.lblSalesTaxSub.Text = "المبيعات - المرتجع";
            // 
            // lblSalesTaxValue
            // 
            this.lblSalesTaxValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F);
            this.lblSalesTaxValue.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSalesTaxValue.Appearance.Options.UseFont = true;
            this.lblSalesTaxValue.Appearance.Options.UseForeColor = true;
            this.lblSalesTaxValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSalesTaxValue.Location = new System.Drawing.Point(14, 29);
            this.lblSalesTaxValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblSalesTaxValue.Name = "lblSalesTaxValue";
            this.lblSalesTaxValue.Size = new System.Drawing.Size(53, 29);
            this.lblSalesTaxValue.TabIndex = 1;
            this.lblSalesTaxValue.Text = "0.00";
            // 
            // lblCardSalesTaxTitle
            // 
            this.lblCardSalesTaxTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.lblCardSalesTaxTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(236, 253, 245);
            this.lblCardSalesTaxTitle.Appearance.Options.UseFont = true;
            this.lblCardSalesTaxTitle.Appearance.Options.UseForeColor = true;
            this.lblCardSalesTaxTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardSalesTaxTitle.Location = new System.Drawing.Point(14, 10);
            this.lblCardSalesTaxTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblCardSalesTaxTitle.Name = "lblCardSalesTaxTitle";
            this.lblCardSalesTaxTitle.Size = new System.Drawing.Size(187, 19);
            this.lblCardSalesTaxTitle.TabIndex = 0;
            this.lblCardSalesTaxTitle.Text = "ضريبة المبيعات (المخرجات)";
            // 
            // gcTaxes
            // 
            this.gcTaxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTaxes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcTaxes.Location = new System.Drawing.Point(0, 242);
            this.gcTaxes.MainView = this.gvTaxes;
            this.gcTaxes.Margin = new System.Windows.Forms.Padding(4);
            this.gcTaxes.Name = "gcTaxes";
            this.gcTaxes.Size = new System.Drawing.Size(1731, 695);
            this.gcTaxes.TabIndex = 2;
            this.gcTaxes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTaxes});
            // 
            // gvTaxes
            // 
            this.gvTaxes.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.gvTaxes.Appearance.FooterPanel.Options.UseFont = true;
            this.gvTaxes.Appearance.GroupRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            this.gvTaxes.Appearance.GroupRow.Options.UseFont = true;
            this.gvTaxes.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.gvTaxes.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvTaxes.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvTaxes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvTaxes.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.gvTaxes.Appearance.Row.Options.UseFont = true;
            this.gvTaxes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderID,
            this.colBillID,
            this.colBillType,
            this.colDate,
            this.colTaxType,
            this.colPartyName,
            this.colTotalBill,
            this.colTotalDiscount,
            this.colTotalTax,
            this.colTotalByTax});
            this.gvTaxes.DetailHeight = 431;
            this.gvTaxes.GridControl = this.gcTaxes;
            this.gvTaxes.Name = "gvTaxes";
            this.gvTaxes.OptionsBehavior.Editable = false;
            this.gvTaxes.OptionsBehavior.ReadOnly = true;
            this.gvTaxes.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvTaxes.OptionsView.EnableAppearanceEvenRow = true;
            this.gvTaxes.OptionsView.ShowFooter = true;
            this.gvTaxes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvTaxes_RowStyle);
            // 
            // colOrderID
            // 
            this.colOrderID.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderID.Caption = "رقم العملية";
            this.colOrderID.FieldName = "Order_ID";
            this.colOrderID.MinWidth = 93;
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 0;
            this.colOrderID.Width = 105;
            // 
            // colBillID
            // 
            this.colBillID.AppearanceCell.Options.UseTextOptions = true;
            this.colBillID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillID.Caption = "رقم الفاتورة";
            this.colBillID.FieldName = "Bill_ID";
            this.colBillID.MinWidth = 93;
            this.colBillID.Name = "colBillID";
            this.colBillID.Visible = true;
            this.colBillID.VisibleIndex = 1;
            this.colBillID.Width = 111;
            // 
            // colBillType
            // 
            this.colBillType.AppearanceCell.Options.UseTextOptions = true;
            this.colBillType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBillType.Caption = "نوع الفاتورة";
            this.colBillType.FieldName = "Bill_Type";
            this.colBillType.MinWidth = 128;
            this.colBillType.Name = "colBillType";
            this.colBillType.Visible = true;
            this.colBillType.VisibleIndex = 2;
            this.colBillType.Width = 146;
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.Caption = "تاريخ العملية";
            this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "Date";
            this.colDate.MinWidth = 117;
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 3;
            this.colDate.Width = 128;
            // 
            // colTaxType
            // 
            this.colTaxType.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxType.Caption = "نوع الضريبة";
            this.colTaxType.FieldName = "Tax_Type";
            this.colTaxType.MinWidth = 117;
            this.colTaxType.Name = "colTaxType";
            this.colTaxType.Visible = true;
            this.colTaxType.VisibleIndex = 4;
            this.colTaxType.Width = 128;
            // 
            // colPartyName
            // 
            this.colPartyName.AppearanceCell.Options.UseTextOptions = true;
            this.colPartyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPartyName.Caption = "اسم الزبون / المورد";
            this.colPartyName.FieldName = "Party_Name";
            this.colPartyName.MinWidth = 163;
            this.colPartyName.Name = "colPartyName";
            this.colPartyName.Visible = true;
            this.colPartyName.VisibleIndex = 5;
            this.colPartyName.Width = 198;
            // 
            // colTotalBill
            // 
            this.colTotalBill.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBill.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBill.Caption = "الإجمالي";
            this.colTotalBill.DisplayFormat.FormatString = "N2";
            this.colTotalBill.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBill.FieldName = "Total_Bill";
            this.colTotalBill.MinWidth = 105;
            this.colTotalBill.Name = "colTotalBill";
            this.colTotalBill.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Bill", "{0:N2}")});
            this.colTotalBill.Visible = true;
            this.colTotalBill.VisibleIndex = 6;
            this.colTotalBill.Width = 128;
            // 
            // colTotalDiscount
            // 
            this.colTotalDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalDiscount.Caption = "الخصم";
            this.colTotalDiscount.DisplayFormat.FormatString = "N2";
            this.colTotalDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDiscount.FieldName = "Total_Discount";
            this.colTotalDiscount.MinWidth = 93;
            this.colTotalDiscount.Name = "colTotalDiscount";
            this.colTotalDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Discount", "{0:N2}")});
            this.colTotalDiscount.Visible = true;
            this.colTotalDiscount.VisibleIndex = 7;
            this.colTotalDiscount.Width = 111;
            // 
            // colTotalTax
            // 
            this.colTotalTax.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.colTotalTax.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.colTotalTax.AppearanceCell.Options.UseFont = true;
            this.colTotalTax.AppearanceCell.Options.UseForeColor = true;
            this.colTotalTax.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalTax.Caption = "قيمة الضريبة";
            this.colTotalTax.DisplayFormat.FormatString = "N2";
            this.colTotalTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalTax.FieldName = "Total_Tax";
            this.colTotalTax.MinWidth = 111;
            this.colTotalTax.Name = "colTotalTax";
            this.colTotalTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Tax", "{0:N2}")});
            this.colTotalTax.Visible = true;
            this.colTotalTax.VisibleIndex = 8;
            this.colTotalTax.Width = 134;
            // 
            // colTotalByTax
            // 
            this.colTotalByTax.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.colTotalByTax.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.colTotalByTax.AppearanceCell.Options.UseFont = true;
            this.colTotalByTax.AppearanceCell.Options.UseForeColor = true;
            this.colTotalByTax.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalByTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalByTax.Caption = "الإجمالي شامل الضريبة";
            this.colTotalByTax.DisplayFormat.FormatString = "N2";
            this.colTotalByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalByTax.FieldName = "Total_ByTax";
            this.colTotalByTax.MinWidth = 128;
            this.colTotalByTax.Name = "colTotalByTax";
            this.colTotalByTax.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_ByTax", "{0:N2}")});
            this.colTotalByTax.Visible = true;
            this.colTotalByTax.VisibleIndex = 9;
            this.colTotalByTax.Width = 157;
            // 
            // frmTaxesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1731, 937);
            this.Controls.Add(this.gcTaxes);
            this.Controls.Add(this.pnlKPIContainer);
            this.Controls.Add(this.pnlTopHeader);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmTaxesReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "التقرير والإقرار الضريبي الموحد";
            this.Load += new System.EventHandler(this.frmTaxesReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).EndInit();
            this.pnlTopHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilterBar)).EndInit();
            this.pnlFilterBar.ResumeLayout(false);
            this.pnlFilterBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDatePresets.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKPIContainer)).EndInit();
            this.pnlKPIContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalVolume)).EndInit();
            this.pnlCardTotalVolume.ResumeLayout(false);
            this.pnlCardTotalVolume.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNetTax)).EndInit();
            this.pnlCardNetTax.ResumeLayout(false);
            this.pnlCardNetTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBuyTax)).EndInit();
            this.pnlCardBuyTax.ResumeLayout(false);
            this.pnlCardBuyTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardSalesTax)).EndInit();
            this.pnlCardSalesTax.ResumeLayout(false);
            this.pnlCardSalesTax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaxes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTopHeader;
        private DevExpress.XtraEditors.PanelControl pnlFilterBar;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnExportPdf;
        private DevExpress.XtraEditors.SimpleButton btnPrintReport;
        private DevExpress.XtraEditors.SimpleButton btnPrintSummary;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.ComboBoxEdit cboDatePresets;
        private DevExpress.XtraEditors.LabelControl lblPresets;
        private DevExpress.XtraEditors.CheckEdit chkSale;
        private DevExpress.XtraEditors.CheckEdit chkBuy;
        private DevExpress.XtraEditors.CheckEdit chkReturnSale;
        private DevExpress.XtraEditors.CheckEdit chkReturnBuy;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.PanelControl pnlKPIContainer;
        private DevExpress.XtraEditors.PanelControl pnlCardSalesTax;
        private DevExpress.XtraEditors.LabelControl lblCardSalesTaxTitle;
        private DevExpress.XtraEditors.LabelControl lblSalesTaxValue;
        private DevExpress.XtraEditors.LabelControl lblSalesTaxSub;
        private DevExpress.XtraEditors.PanelControl pnlCardBuyTax;
        private DevExpress.XtraEditors.LabelControl lblCardBuyTaxTitle;
        private DevExpress.XtraEditors.LabelControl lblBuyTaxValue;
        private DevExpress.XtraEditors.LabelControl lblBuyTaxSub;
        private DevExpress.XtraEditors.PanelControl pnlCardNetTax;
        private DevExpress.XtraEditors.LabelControl lblCardNetTaxTitle;
        private DevExpress.XtraEditors.LabelControl lblNetTaxValue;
        private DevExpress.XtraEditors.LabelControl lblNetTaxSub;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalVolume;
        private DevExpress.XtraEditors.LabelControl lblCardVolumeTitle;
        private DevExpress.XtraEditors.LabelControl lblVolumeValue;
        private DevExpress.XtraEditors.LabelControl lblVolumeSub;
        private DevExpress.XtraGrid.GridControl gcTaxes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaxes;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillID;
        private DevExpress.XtraGrid.Columns.GridColumn colBillType;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxType;
        private DevExpress.XtraGrid.Columns.GridColumn colPartyName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBill;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalByTax;
    }
}
