namespace DrataLio.Forms.Vouchers
{
    partial class frmVouchersReport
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
            this.pnlTopKPI = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardReceipts = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalReceipts = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleReceipts = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardPayments = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalPayments = new DevExpress.XtraEditors.LabelControl();
            this.lblTitlePayments = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardNet = new DevExpress.XtraEditors.PanelControl();
            this.lblNetCashFlow = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleNet = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCount = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTitleCount = new DevExpress.XtraEditors.LabelControl();
            this.pnlFilters = new DevExpress.XtraEditors.GroupControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cboVoucherType = new System.Windows.Forms.ComboBox();
            this.lblSafe = new DevExpress.XtraEditors.LabelControl();
            this.cboSafe = new System.Windows.Forms.ComboBox();
            this.lblParty = new DevExpress.XtraEditors.LabelControl();
            this.txtPartyFilter = new DevExpress.XtraEditors.TextEdit();
            this.tgsDateRange = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnNewReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcVouchers = new DevExpress.XtraGrid.GridControl();
            this.gvVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVoucherTypeAr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucherID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneyBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneyForeign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopKPI)).BeginInit();
            this.pnlTopKPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardReceipts)).BeginInit();
            this.pnlCardReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardPayments)).BeginInit();
            this.pnlCardPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNet)).BeginInit();
            this.pnlCardNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCount)).BeginInit();
            this.pnlCardCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).BeginInit();
            this.pnlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartyFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopKPI
            // 
            this.pnlTopKPI.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlTopKPI.Appearance.Options.UseBackColor = true;
            this.pnlTopKPI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlTopKPI.Controls.Add(this.pnlCardReceipts);
            this.pnlTopKPI.Controls.Add(this.pnlCardPayments);
            this.pnlTopKPI.Controls.Add(this.pnlCardNet);
            this.pnlTopKPI.Controls.Add(this.pnlCardCount);
            this.pnlTopKPI.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopKPI.Location = new System.Drawing.Point(0, 0);
            this.pnlTopKPI.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTopKPI.Name = "pnlTopKPI";
            this.pnlTopKPI.Size = new System.Drawing.Size(1327, 85);
            this.pnlTopKPI.TabIndex = 0;
            // 
            // pnlCardReceipts
            // 
            this.pnlCardReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardReceipts.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 253, 244);
            this.pnlCardReceipts.Appearance.Options.UseBackColor = true;
            this.pnlCardReceipts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardReceipts.Controls.Add(this.lblTotalReceipts);
            this.pnlCardReceipts.Controls.Add(this.lblTitleReceipts);
            this.pnlCardReceipts.Location = new System.Drawing.Point(1042, 10);
            this.pnlCardReceipts.Name = "pnlCardReceipts";
            this.pnlCardReceipts.Size = new System.Drawing.Size(270, 65);
            this.pnlCardReceipts.TabIndex = 0;
            // 
            // lblTotalReceipts
            // 
            this.lblTotalReceipts.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalReceipts.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 163, 74);
            this.lblTotalReceipts.Appearance.Options.UseFont = true;
            this.lblTotalReceipts.Appearance.Options.UseForeColor = true;
            this.lblTotalReceipts.Appearance.Options.UseTextOptions = true;
            this.lblTotalReceipts.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalReceipts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalReceipts.Location = new System.Drawing.Point(2, 24);
            this.lblTotalReceipts.Name = "lblTotalReceipts";
            this.lblTotalReceipts.Size = new System.Drawing.Size(266, 39);
            this.lblTotalReceipts.TabIndex = 1;
            this.lblTotalReceipts.Text = "0.00";
            // 
            // lblTitleReceipts
            // 
            this.lblTitleReceipts.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTitleReceipts.Appearance.ForeColor = System.Drawing.Color.FromArgb(21, 128, 61);
            this.lblTitleReceipts.Appearance.Options.UseFont = true;
            this.lblTitleReceipts.Appearance.Options.UseForeColor = true;
            this.lblTitleReceipts.Appearance.Options.UseTextOptions = true;
            this.lblTitleReceipts.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleReceipts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleReceipts.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitleReceipts.Location = new System.Drawing.Point(2, 2);
            this.lblTitleReceipts.Name = "lblTitleReceipts";
            this.lblTitleReceipts.Size = new System.Drawing.Size(266, 22);
            this.lblTitleReceipts.TabIndex = 0;
            this.lblTitleReceipts.Text = "إجمالي سندات القبض (+)";
            // 
            // pnlCardPayments
            // 
            this.pnlCardPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardPayments.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 242, 242);
            this.pnlCardPayments.Appearance.Options.UseBackColor = true;
            this.pnlCardPayments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardPayments.Controls.Add(this.lblTotalPayments);
            this.pnlCardPayments.Controls.Add(this.lblTitlePayments);
            this.pnlCardPayments.Location = new System.Drawing.Point(757, 10);
            this.pnlCardPayments.Name = "pnlCardPayments";
            this.pnlCardPayments.Size = new System.Drawing.Size(270, 65);
            this.pnlCardPayments.TabIndex = 1;
            // 
            // lblTotalPayments
            // 
            this.lblTotalPayments.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalPayments.Appearance.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.lblTotalPayments.Appearance.Options.UseFont = true;
            this.lblTotalPayments.Appearance.Options.UseForeColor = true;
            this.lblTotalPayments.Appearance.Options.UseTextOptions = true;
            this.lblTotalPayments.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalPayments.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalPayments.Location = new System.Drawing.Point(2, 24);
            this.lblTotalPayments.Name = "lblTotalPayments";
            this.lblTotalPayments.Size = new System.Drawing.Size(266, 39);
            this.lblTotalPayments.TabIndex = 1;
            this.lblTotalPayments.Text = "0.00";
            // 
            // lblTitlePayments
            // 
            this.lblTitlePayments.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTitlePayments.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.lblTitlePayments.Appearance.Options.UseFont = true;
            this.lblTitlePayments.Appearance.Options.UseForeColor = true;
            this.lblTitlePayments.Appearance.Options.UseTextOptions = true;
            this.lblTitlePayments.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitlePayments.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitlePayments.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitlePayments.Location = new System.Drawing.Point(2, 2);
            this.lblTitlePayments.Name = "lblTitlePayments";
            this.lblTitlePayments.Size = new System.Drawing.Size(266, 22);
            this.lblTitlePayments.TabIndex = 0;
            this.lblTitlePayments.Text = "إجمالي سندات الصرف (-)";
            // 
            // pnlCardNet
            // 
            this.pnlCardNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardNet.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 246, 255);
            this.pnlCardNet.Appearance.Options.UseBackColor = true;
            this.pnlCardNet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardNet.Controls.Add(this.lblNetCashFlow);
            this.pnlCardNet.Controls.Add(this.lblTitleNet);
            this.pnlCardNet.Location = new System.Drawing.Point(472, 10);
            this.pnlCardNet.Name = "pnlCardNet";
            this.pnlCardNet.Size = new System.Drawing.Size(270, 65);
            this.pnlCardNet.TabIndex = 2;
            // 
            // lblNetCashFlow
            // 
            this.lblNetCashFlow.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblNetCashFlow.Appearance.ForeColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.lblNetCashFlow.Appearance.Options.UseFont = true;
            this.lblNetCashFlow.Appearance.Options.UseForeColor = true;
            this.lblNetCashFlow.Appearance.Options.UseTextOptions = true;
            this.lblNetCashFlow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNetCashFlow.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNetCashFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNetCashFlow.Location = new System.Drawing.Point(2, 24);
            this.lblNetCashFlow.Name = "lblNetCashFlow";
            this.lblNetCashFlow.Size = new System.Drawing.Size(266, 39);
            this.lblNetCashFlow.TabIndex = 1;
            this.lblNetCashFlow.Text = "0.00";
            // 
            // lblTitleNet
            // 
            this.lblTitleNet.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTitleNet.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.lblTitleNet.Appearance.Options.UseFont = true;
            this.lblTitleNet.Appearance.Options.UseForeColor = true;
            this.lblTitleNet.Appearance.Options.UseTextOptions = true;
            this.lblTitleNet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleNet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleNet.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitleNet.Location = new System.Drawing.Point(2, 2);
            this.lblTitleNet.Name = "lblTitleNet";
            this.lblTitleNet.Size = new System.Drawing.Size(266, 22);
            this.lblTitleNet.TabIndex = 0;
            this.lblTitleNet.Text = "صافي الحركة النقدية";
            // 
            // pnlCardCount
            // 
            this.pnlCardCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardCount.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlCardCount.Appearance.Options.UseBackColor = true;
            this.pnlCardCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardCount.Controls.Add(this.lblTotalCount);
            this.pnlCardCount.Controls.Add(this.lblTitleCount);
            this.pnlCardCount.Location = new System.Drawing.Point(207, 10);
            this.pnlCardCount.Name = "pnlCardCount";
            this.pnlCardCount.Size = new System.Drawing.Size(250, 65);
            this.pnlCardCount.TabIndex = 3;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.lblTotalCount.Appearance.Options.UseFont = true;
            this.lblTotalCount.Appearance.Options.UseForeColor = true;
            this.lblTotalCount.Appearance.Options.UseTextOptions = true;
            this.lblTotalCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCount.Location = new System.Drawing.Point(2, 24);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(246, 39);
            this.lblTotalCount.TabIndex = 1;
            this.lblTotalCount.Text = "0";
            // 
            // lblTitleCount
            // 
            this.lblTitleCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTitleCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblTitleCount.Appearance.Options.UseFont = true;
            this.lblTitleCount.Appearance.Options.UseForeColor = true;
            this.lblTitleCount.Appearance.Options.UseTextOptions = true;
            this.lblTitleCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitleCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitleCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitleCount.Location = new System.Drawing.Point(2, 2);
            this.lblTitleCount.Name = "lblTitleCount";
            this.lblTitleCount.Size = new System.Drawing.Size(246, 22);
            this.lblTitleCount.TabIndex = 0;
            this.lblTitleCount.Text = "إجمالي عدد السندات";
            // 
            // pnlFilters
            // 
            this.pnlFilters.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.pnlFilters.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.pnlFilters.AppearanceCaption.Options.UseFont = true;
            this.pnlFilters.AppearanceCaption.Options.UseForeColor = true;
            this.pnlFilters.Controls.Add(this.lblType);
            this.pnlFilters.Controls.Add(this.cboVoucherType);
            this.pnlFilters.Controls.Add(this.lblSafe);
            this.pnlFilters.Controls.Add(this.cboSafe);
            this.pnlFilters.Controls.Add(this.lblParty);
            this.pnlFilters.Controls.Add(this.txtPartyFilter);
            this.pnlFilters.Controls.Add(this.tgsDateRange);
            this.pnlFilters.Controls.Add(this.lblFrom);
            this.pnlFilters.Controls.Add(this.dtpFrom);
            this.pnlFilters.Controls.Add(this.lblTo);
            this.pnlFilters.Controls.Add(this.dtpTo);
            this.pnlFilters.Controls.Add(this.btnRefresh);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilters.Location = new System.Drawing.Point(0, 85);
            this.pnlFilters.Margin = new System.Windows.Forms.Padding(4);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(1327, 85);
            this.pnlFilters.TabIndex = 1;
            this.pnlFilters.Text = "خيارات البحث والتصفية";
            // 
            // lblType
            // 
            this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblType.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblType.Appearance.Options.UseFont = true;
            this.lblType.Location = new System.Drawing.Point(1247, 42);
            this.lblType.Margin = new System.Windows.Forms.Padding(4);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(73, 19);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "نوع السند:";
            // 
            // cboVoucherType
            // 
            this.cboVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVoucherType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoucherType.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboVoucherType.FormattingEnabled = true;
            this.cboVoucherType.Items.AddRange(new object[] {
            "-- كل السندات --",
            "سندات القبض فقط",
            "سندات الصرف فقط"});
            this.cboVoucherType.Location = new System.Drawing.Point(1078, 38);
            this.cboVoucherType.Margin = new System.Windows.Forms.Padding(4);
            this.cboVoucherType.Name = "cboVoucherType";
            this.cboVoucherType.Size = new System.Drawing.Size(164, 27);
            this.cboVoucherType.TabIndex = 1;
            // 
            // lblSafe
            // 
            this.lblSafe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSafe.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSafe.Appearance.Options.UseFont = true;
            this.lblSafe.Location = new System.Drawing.Point(1027, 42);
            this.lblSafe.Margin = new System.Windows.Forms.Padding(4);
            this.lblSafe.Name = "lblSafe";
            this.lblSafe.Size = new System.Drawing.Size(43, 19);
            this.lblSafe.TabIndex = 2;
            this.lblSafe.Text = "الخزنة:";
            // 
            // cboSafe
            // 
            this.cboSafe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cboSafe.FormattingEnabled = true;
            this.cboSafe.Location = new System.Drawing.Point(866, 38);
            this.cboSafe.Margin = new System.Windows.Forms.Padding(4);
            this.cboSafe.Name = "cboSafe";
            this.cboSafe.Size = new System.Drawing.Size(159, 27);
            this.cboSafe.TabIndex = 3;
            // 
            // lblParty
            // 
            this.lblParty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblParty.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblParty.Appearance.Options.UseFont = true;
            this.lblParty.Location = new System.Drawing.Point(806, 42);
            this.lblParty.Margin = new System.Windows.Forms.Padding(4);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(49, 19);
            this.lblParty.TabIndex = 4;
            this.lblParty.Text = "الطرف:";
            // 
            // txtPartyFilter
            // 
            this.txtPartyFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartyFilter.Location = new System.Drawing.Point(671, 39);
            this.txtPartyFilter.Margin = new System.Windows.Forms.Padding(4);
            this.txtPartyFilter.Name = "txtPartyFilter";
            this.txtPartyFilter.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.txtPartyFilter.Properties.Appearance.Options.UseFont = true;
            this.txtPartyFilter.Properties.NullValuePrompt = "ابحث بالاسم...";
            this.txtPartyFilter.Size = new System.Drawing.Size(130, 26);
            this.txtPartyFilter.TabIndex = 5;
            // 
            // tgsDateRange
            // 
            this.tgsDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tgsDateRange.EditValue = true;
            this.tgsDateRange.Location = new System.Drawing.Point(513, 39);
            this.tgsDateRange.Margin = new System.Windows.Forms.Padding(4);
            this.tgsDateRange.Name = "tgsDateRange";
            this.tgsDateRange.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.tgsDateRange.Properties.Appearance.Options.UseFont = true;
            this.tgsDateRange.Properties.OffText = "كل التواريخ";
            this.tgsDateRange.Properties.OnText = "تحديد فترة";
            this.tgsDateRange.Size = new System.Drawing.Size(148, 24);
            this.tgsDateRange.TabIndex = 6;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Location = new System.Drawing.Point(460, 41);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(4);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(25, 19);
            this.lblFrom.TabIndex = 7;
            this.lblFrom.Text = "من:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(335, 38);
            this.dtpFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dtpFrom.Size = new System.Drawing.Size(120, 24);
            this.dtpFrom.TabIndex = 8;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Location = new System.Drawing.Point(300, 41);
            this.lblTo.Margin = new System.Windows.Forms.Padding(4);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(30, 19);
            this.lblTo.TabIndex = 9;
            this.lblTo.Text = "إلى:";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(175, 38);
            this.dtpTo.Margin = new System.Windows.Forms.Padding(4);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.Mask.EditMask = "yyyy/MM/dd";
            this.dtpTo.Size = new System.Drawing.Size(120, 24);
            this.dtpTo.TabIndex = 10;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(2, 132, 199);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Location = new System.Drawing.Point(10, 36);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 30);
            this.btnRefresh.TabIndex = 11;
            this.btnRefresh.Text = "تحديث";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // pnlActions
            // 
            this.pnlActions.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlActions.Appearance.Options.UseBackColor = true;
            this.pnlActions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlActions.Controls.Add(this.btnNewReceipt);
            this.pnlActions.Controls.Add(this.btnNewPayment);
            this.pnlActions.Controls.Add(this.btnEdit);
            this.pnlActions.Controls.Add(this.btnPrintReport);
            this.pnlActions.Controls.Add(this.btnExportExcel);
            this.pnlActions.Controls.Add(this.btnClose);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(0, 650);
            this.pnlActions.Margin = new System.Windows.Forms.Padding(4);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(1327, 70);
            this.pnlActions.TabIndex = 3;
            // 
            // btnNewReceipt
            // 
            this.btnNewReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewReceipt.Appearance.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.btnNewReceipt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNewReceipt.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNewReceipt.Appearance.Options.UseBackColor = true;
            this.btnNewReceipt.Appearance.Options.UseFont = true;
            this.btnNewReceipt.Appearance.Options.UseForeColor = true;
            this.btnNewReceipt.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNewReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewReceipt.Location = new System.Drawing.Point(1177, 14);
            this.btnNewReceipt.Margin = new System.Windows.Forms.Padding(4);
            this.btnNewReceipt.Name = "btnNewReceipt";
            this.btnNewReceipt.Size = new System.Drawing.Size(140, 42);
            this.btnNewReceipt.TabIndex = 0;
            this.btnNewReceipt.Text = "+ سند قبض جديد";
            this.btnNewReceipt.Click += new System.EventHandler(this.btnNewReceipt_Click);
            // 
            // btnNewPayment
            // 
            this.btnNewPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewPayment.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnNewPayment.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnNewPayment.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNewPayment.Appearance.Options.UseBackColor = true;
            this.btnNewPayment.Appearance.Options.UseFont = true;
            this.btnNewPayment.Appearance.Options.UseForeColor = true;
            this.btnNewPayment.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNewPayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewPayment.Location = new System.Drawing.Point(1027, 14);
            this.btnNewPayment.Margin = new System.Windows.Forms.Padding(4);
            this.btnNewPayment.Name = "btnNewPayment";
            this.btnNewPayment.Size = new System.Drawing.Size(140, 42);
            this.btnNewPayment.TabIndex = 1;
            this.btnNewPayment.Text = "- سند صرف جديد";
            this.btnNewPayment.Click += new System.EventHandler(this.btnNewPayment_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.FromArgb(37, 99, 235);
            this.btnEdit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Location = new System.Drawing.Point(892, 14);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(125, 42);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "تعديل السند";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintReport.Appearance.BackColor = System.Drawing.Color.FromArgb(99, 102, 241);
            this.btnPrintReport.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrintReport.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrintReport.Appearance.Options.UseBackColor = true;
            this.btnPrintReport.Appearance.Options.UseFont = true;
            this.btnPrintReport.Appearance.Options.UseForeColor = true;
            this.btnPrintReport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrintReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrintReport.Location = new System.Drawing.Point(260, 14);
            this.btnPrintReport.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(120, 42);
            this.btnPrintReport.TabIndex = 3;
            this.btnPrintReport.Text = "طباعة الكشف";
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(5, 150, 105);
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExportExcel.Location = new System.Drawing.Point(135, 14);
            this.btnExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(115, 42);
            this.btnExportExcel.TabIndex = 4;
            this.btnExportExcel.Text = "تصدير إكسيل";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(15, 14);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 42);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "إغلاق";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcVouchers
            // 
            this.gcVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVouchers.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcVouchers.Location = new System.Drawing.Point(0, 170);
            this.gcVouchers.MainView = this.gvVouchers;
            this.gcVouchers.Margin = new System.Windows.Forms.Padding(4);
            this.gcVouchers.Name = "gcVouchers";
            this.gcVouchers.Size = new System.Drawing.Size(1327, 480);
            this.gcVouchers.TabIndex = 2;
            this.gcVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVouchers});
            // 
            // gvVouchers
            // 
            this.gvVouchers.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvVouchers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvVouchers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvVouchers.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.gvVouchers.Appearance.Row.Options.UseFont = true;
            this.gvVouchers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVoucherTypeAr,
            this.colVoucherID,
            this.colDocDate,
            this.colPartyName,
            this.colMoneyBase,
            this.colCurrencyName,
            this.colExchangeFactor,
            this.colMoneyForeign,
            this.colSafeName,
            this.colReason,
            this.colUserName,
            this.colOrderID});
            this.gvVouchers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVouchers.GridControl = this.gcVouchers;
            this.gvVouchers.Name = "gvVouchers";
            this.gvVouchers.OptionsBehavior.Editable = false;
            this.gvVouchers.OptionsBehavior.ReadOnly = true;
            this.gvVouchers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVouchers.OptionsView.EnableAppearanceEvenRow = true;
            this.gvVouchers.OptionsView.ShowAutoFilterRow = true;
            this.gvVouchers.OptionsView.ShowFooter = true;
            this.gvVouchers.OptionsView.ShowGroupPanel = false;
            this.gvVouchers.RowHeight = 28;
            this.gvVouchers.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvVouchers_RowStyle);
            this.gvVouchers.DoubleClick += new System.EventHandler(this.gvVouchers_DoubleClick);
            this.gvVouchers.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvVouchers_PopupMenuShowing);
            // 
            // colVoucherTypeAr
            // 
            this.colVoucherTypeAr.AppearanceCell.Options.UseTextOptions = true;
            this.colVoucherTypeAr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVoucherTypeAr.Caption = "نوع السند";
            this.colVoucherTypeAr.FieldName = "VoucherTypeAr";
            this.colVoucherTypeAr.Name = "colVoucherTypeAr";
            this.colVoucherTypeAr.Visible = true;
            this.colVoucherTypeAr.VisibleIndex = 0;
            this.colVoucherTypeAr.Width = 90;
            // 
            // colVoucherID
            // 
            this.colVoucherID.AppearanceCell.Options.UseTextOptions = true;
            this.colVoucherID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVoucherID.Caption = "رقم السند";
            this.colVoucherID.FieldName = "VoucherID";
            this.colVoucherID.Name = "colVoucherID";
            this.colVoucherID.Visible = true;
            this.colVoucherID.VisibleIndex = 1;
            // 
            // colDocDate
            // 
            this.colDocDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDocDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocDate.Caption = "التاريخ";
            this.colDocDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colDocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 2;
            this.colDocDate.Width = 95;
            // 
            // colPartyName
            // 
            this.colPartyName.Caption = "الطرف / المستفيد";
            this.colPartyName.FieldName = "PartyName";
            this.colPartyName.Name = "colPartyName";
            this.colPartyName.Visible = true;
            this.colPartyName.VisibleIndex = 3;
            this.colPartyName.Width = 160;
            // 
            // colMoneyBase
            // 
            this.colMoneyBase.AppearanceCell.Options.UseTextOptions = true;
            this.colMoneyBase.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMoneyBase.Caption = "المبلغ الأساسي";
            this.colMoneyBase.DisplayFormat.FormatString = "N2";
            this.colMoneyBase.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoneyBase.FieldName = "MoneyBase";
            this.colMoneyBase.Name = "colMoneyBase";
            this.colMoneyBase.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoneyBase", "{0:N2}")});
            this.colMoneyBase.Visible = true;
            this.colMoneyBase.VisibleIndex = 4;
            this.colMoneyBase.Width = 110;
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrencyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrencyName.Caption = "العملة";
            this.colCurrencyName.FieldName = "CurrencyName";
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.Visible = true;
            this.colCurrencyName.VisibleIndex = 5;
            this.colCurrencyName.Width = 65;
            // 
            // colExchangeFactor
            // 
            this.colExchangeFactor.AppearanceCell.Options.UseTextOptions = true;
            this.colExchangeFactor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExchangeFactor.Caption = "سعر الصرف";
            this.colExchangeFactor.DisplayFormat.FormatString = "N4";
            this.colExchangeFactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExchangeFactor.FieldName = "ExchangeFactor";
            this.colExchangeFactor.Name = "colExchangeFactor";
            this.colExchangeFactor.Visible = true;
            this.colExchangeFactor.VisibleIndex = 6;
            // 
            // colMoneyForeign
            // 
            this.colMoneyForeign.AppearanceCell.Options.UseTextOptions = true;
            this.colMoneyForeign.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMoneyForeign.Caption = "المبلغ بالعملة";
            this.colMoneyForeign.DisplayFormat.FormatString = "N2";
            this.colMoneyForeign.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoneyForeign.FieldName = "MoneyForeign";
            this.colMoneyForeign.Name = "colMoneyForeign";
            this.colMoneyForeign.Visible = true;
            this.colMoneyForeign.VisibleIndex = 7;
            this.colMoneyForeign.Width = 100;
            // 
            // colSafeName
            // 
            this.colSafeName.Caption = "الخزنة";
            this.colSafeName.FieldName = "SafeName";
            this.colSafeName.Name = "colSafeName";
            this.colSafeName.Visible = true;
            this.colSafeName.VisibleIndex = 8;
            this.colSafeName.Width = 100;
            // 
            // colReason
            // 
            this.colReason.Caption = "البيان / السبب";
            this.colReason.FieldName = "Reason";
            this.colReason.Name = "colReason";
            this.colReason.Visible = true;
            this.colReason.VisibleIndex = 9;
            this.colReason.Width = 160;
            // 
            // colUserName
            // 
            this.colUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 10;
            this.colUserName.Width = 90;
            // 
            // colOrderID
            // 
            this.colOrderID.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderID.Caption = "رقم الفاتورة";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 11;
            this.colOrderID.Width = 80;
            // 
            // frmVouchersReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1327, 720);
            this.Controls.Add(this.gcVouchers);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.pnlTopKPI);
            this.Controls.Add(this.pnlActions);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmVouchersReport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سجل وكشف السندات المالية (قبض وصرف)";
            this.Load += new System.EventHandler(this.frmVouchersReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopKPI)).EndInit();
            this.pnlTopKPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardReceipts)).EndInit();
            this.pnlCardReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardPayments)).EndInit();
            this.pnlCardPayments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNet)).EndInit();
            this.pnlCardNet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCount)).EndInit();
            this.pnlCardCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).EndInit();
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartyFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTopKPI;
        private DevExpress.XtraEditors.PanelControl pnlCardReceipts;
        private DevExpress.XtraEditors.LabelControl lblTotalReceipts;
        private DevExpress.XtraEditors.LabelControl lblTitleReceipts;
        private DevExpress.XtraEditors.PanelControl pnlCardPayments;
        private DevExpress.XtraEditors.LabelControl lblTotalPayments;
        private DevExpress.XtraEditors.LabelControl lblTitlePayments;
        private DevExpress.XtraEditors.PanelControl pnlCardNet;
        private DevExpress.XtraEditors.LabelControl lblNetCashFlow;
        private DevExpress.XtraEditors.LabelControl lblTitleNet;
        private DevExpress.XtraEditors.PanelControl pnlCardCount;
        private DevExpress.XtraEditors.LabelControl lblTotalCount;
        private DevExpress.XtraEditors.LabelControl lblTitleCount;
        private DevExpress.XtraEditors.GroupControl pnlFilters;
        private DevExpress.XtraEditors.LabelControl lblType;
        private System.Windows.Forms.ComboBox cboVoucherType;
        private DevExpress.XtraEditors.LabelControl lblSafe;
        private System.Windows.Forms.ComboBox cboSafe;
        private DevExpress.XtraEditors.LabelControl lblParty;
        private DevExpress.XtraEditors.TextEdit txtPartyFilter;
        private DevExpress.XtraEditors.ToggleSwitch tgsDateRange;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnNewReceipt;
        private DevExpress.XtraEditors.SimpleButton btnNewPayment;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnPrintReport;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gcVouchers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVouchers;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherTypeAr;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherID;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPartyName;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneyBase;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeFactor;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneyForeign;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeName;
        private DevExpress.XtraGrid.Columns.GridColumn colReason;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
    }
}
