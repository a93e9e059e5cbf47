namespace DrataLio.Forms.Stock
{
    partial class frmStocktakeHistory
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
            this.pnlTopHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlFilters = new DevExpress.XtraEditors.PanelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.slkStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
            this.pnlKPIs = new DevExpress.XtraEditors.PanelControl();
            this.pnlKpiVariance = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiVarianceVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiVarianceTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiPosted = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiPostedVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiPostedTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiDraft = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiDraftVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiDraftTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlKpiTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblKpiTotalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblKpiTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridSessions = new DevExpress.XtraGrid.GridControl();
            this.gridViewSessions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStocktakeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStocktakeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatched = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscrepancies = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetVarianceQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetVarianceCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlActions = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteDraft = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenSession = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).BeginInit();
            this.pnlTopHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).BeginInit();
            this.pnlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKPIs)).BeginInit();
            this.pnlKPIs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiVariance)).BeginInit();
            this.pnlKpiVariance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiPosted)).BeginInit();
            this.pnlKpiPosted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiDraft)).BeginInit();
            this.pnlKpiDraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiTotal)).BeginInit();
            this.pnlKpiTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).BeginInit();
            this.pnlActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopHeader
            // 
            this.pnlTopHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.pnlTopHeader.Appearance.Options.UseBackColor = true;
            this.pnlTopHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopHeader.Controls.Add(this.lblHeaderSubtitle);
            this.pnlTopHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlTopHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHeader.Name = "pnlTopHeader";
            this.pnlTopHeader.Padding = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.pnlTopHeader.Size = new System.Drawing.Size(1184, 65);
            this.pnlTopHeader.TabIndex = 0;
            // 
            // lblHeaderSubtitle
            // 
            this.lblHeaderSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblHeaderSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(148, 163, 184);
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(636, 34);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(545, 18);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "استعراض والبحث في جلسات الجرد الفعلي للمخزون، المسودات والجلسات المرحلة";
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Location = new System.Drawing.Point(885, 0);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(296, 28);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "سجل وأرشيف جلسات الجرد";
            // 
            // pnlFilters
            // 
            this.pnlFilters.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlFilters.Appearance.Options.UseBackColor = true;
            this.pnlFilters.Controls.Add(this.btnReset);
            this.pnlFilters.Controls.Add(this.btnFilter);
            this.pnlFilters.Controls.Add(this.cboStatus);
            this.pnlFilters.Controls.Add(this.lblStatus);
            this.pnlFilters.Controls.Add(this.slkStore);
            this.pnlFilters.Controls.Add(this.lblStore);
            this.pnlFilters.Controls.Add(this.dtTo);
            this.pnlFilters.Controls.Add(this.lblDateTo);
            this.pnlFilters.Controls.Add(this.dtFrom);
            this.pnlFilters.Controls.Add(this.lblDateFrom);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilters.Location = new System.Drawing.Point(0, 65);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Padding = new System.Windows.Forms.Padding(15, 10, 15, 10);
            this.pnlFilters.Size = new System.Drawing.Size(1184, 55);
            this.pnlFilters.TabIndex = 1;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Location = new System.Drawing.Point(15, 13);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(85, 28);
            this.btnReset.TabIndex = 9;
            this.btnReset.Text = "إعادة ضبط";
            // 
            // btnFilter
            // 
            this.btnFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilter.Appearance.BackColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.btnFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnFilter.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFilter.Appearance.Options.UseBackColor = true;
            this.btnFilter.Appearance.Options.UseFont = true;
            this.btnFilter.Appearance.Options.UseForeColor = true;
            this.btnFilter.Location = new System.Drawing.Point(115, 15);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(132, 28);
            this.btnFilter.TabIndex = 8;
            this.btnFilter.Text = "تطبيق التصفية";
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStatus.EditValue = "الكل";
            this.cboStatus.Location = new System.Drawing.Point(319, 15);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.cboStatus.Properties.Appearance.Options.UseFont = true;
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "الكل",
            "مسودة (DRAFT)",
            "مرحل (POSTED)"});
            this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboStatus.Size = new System.Drawing.Size(120, 24);
            this.cboStatus.TabIndex = 7;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(444, 19);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 18);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "الحالة:";
            // 
            // slkStore
            // 
            this.slkStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkStore.Location = new System.Drawing.Point(499, 15);
            this.slkStore.Name = "slkStore";
            this.slkStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.slkStore.Properties.Appearance.Options.UseFont = true;
            this.slkStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkStore.Properties.NullText = "-- كل المستودعات --";
            this.slkStore.Properties.PopupView = this.slkStoreView;
            this.slkStore.Size = new System.Drawing.Size(180, 24);
            this.slkStore.TabIndex = 5;
            // 
            // slkStoreView
            // 
            this.slkStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkStoreView.Name = "slkStoreView";
            this.slkStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkStoreView.OptionsView.ShowGroupPanel = false;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Location = new System.Drawing.Point(684, 19);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(75, 18);
            this.lblStore.TabIndex = 4;
            this.lblStore.Text = "المستودع:";
            // 
            // dtTo
            // 
            this.dtTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(759, 15);
            this.dtTo.Name = "dtTo";
            this.dtTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.dtTo.Properties.Appearance.Options.UseFont = true;
            this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Size = new System.Drawing.Size(140, 24);
            this.dtTo.TabIndex = 3;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblDateTo.Appearance.Options.UseFont = true;
            this.lblDateTo.Location = new System.Drawing.Point(904, 19);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(62, 18);
            this.lblDateTo.TabIndex = 2;
            this.lblDateTo.Text = "إلى تاريخ:";
            // 
            // dtFrom
            // 
            this.dtFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(969, 15);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.dtFrom.Properties.Appearance.Options.UseFont = true;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Size = new System.Drawing.Size(140, 24);
            this.dtFrom.TabIndex = 1;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDateFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblDateFrom.Appearance.Options.UseFont = true;
            this.lblDateFrom.Location = new System.Drawing.Point(1114, 19);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(58, 18);
            this.lblDateFrom.TabIndex = 0;
            this.lblDateFrom.Text = "من تاريخ:";
            // 
            // pnlKPIs
            // 
            this.pnlKPIs.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlKPIs.Appearance.Options.UseBackColor = true;
            this.pnlKPIs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlKPIs.Controls.Add(this.pnlKpiVariance);
            this.pnlKPIs.Controls.Add(this.pnlKpiPosted);
            this.pnlKPIs.Controls.Add(this.pnlKpiDraft);
            this.pnlKPIs.Controls.Add(this.pnlKpiTotal);
            this.pnlKPIs.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKPIs.Location = new System.Drawing.Point(0, 120);
            this.pnlKPIs.Name = "pnlKPIs";
            this.pnlKPIs.Padding = new System.Windows.Forms.Padding(15, 8, 15, 8);
            this.pnlKPIs.Size = new System.Drawing.Size(1184, 80);
            this.pnlKPIs.TabIndex = 2;
            // 
            // pnlKpiVariance
            // 
            this.pnlKpiVariance.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlKpiVariance.Appearance.Options.UseBackColor = true;
            this.pnlKpiVariance.Controls.Add(this.lblKpiVarianceVal);
            this.pnlKpiVariance.Controls.Add(this.lblKpiVarianceTitle);
            this.pnlKpiVariance.Location = new System.Drawing.Point(15, 8);
            this.pnlKpiVariance.Name = "pnlKpiVariance";
            this.pnlKpiVariance.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiVariance.Size = new System.Drawing.Size(275, 64);
            this.pnlKpiVariance.TabIndex = 3;
            // 
            // lblKpiVarianceVal
            // 
            this.lblKpiVarianceVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiVarianceVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(225, 29, 72);
            this.lblKpiVarianceVal.Appearance.Options.UseFont = true;
            this.lblKpiVarianceVal.Appearance.Options.UseForeColor = true;
            this.lblKpiVarianceVal.Location = new System.Drawing.Point(12, 30);
            this.lblKpiVarianceVal.Name = "lblKpiVarianceVal";
            this.lblKpiVarianceVal.Size = new System.Drawing.Size(49, 28);
            this.lblKpiVarianceVal.TabIndex = 1;
            this.lblKpiVarianceVal.Text = "0.00";
            // 
            // lblKpiVarianceTitle
            // 
            this.lblKpiVarianceTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblKpiVarianceTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblKpiVarianceTitle.Appearance.Options.UseFont = true;
            this.lblKpiVarianceTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiVarianceTitle.Location = new System.Drawing.Point(12, 10);
            this.lblKpiVarianceTitle.Name = "lblKpiVarianceTitle";
            this.lblKpiVarianceTitle.Size = new System.Drawing.Size(138, 17);
            this.lblKpiVarianceTitle.TabIndex = 0;
            this.lblKpiVarianceTitle.Text = "صافي قيمة الفروقات";
            // 
            // pnlKpiPosted
            // 
            this.pnlKpiPosted.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlKpiPosted.Appearance.Options.UseBackColor = true;
            this.pnlKpiPosted.Controls.Add(this.lblKpiPostedVal);
            this.pnlKpiPosted.Controls.Add(this.lblKpiPostedTitle);
            this.pnlKpiPosted.Location = new System.Drawing.Point(305, 8);
            this.pnlKpiPosted.Name = "pnlKpiPosted";
            this.pnlKpiPosted.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiPosted.Size = new System.Drawing.Size(275, 64);
            this.pnlKpiPosted.TabIndex = 2;
            // 
            // lblKpiPostedVal
            // 
            this.lblKpiPostedVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiPostedVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.lblKpiPostedVal.Appearance.Options.UseFont = true;
            this.lblKpiPostedVal.Appearance.Options.UseForeColor = true;
            this.lblKpiPostedVal.Location = new System.Drawing.Point(12, 30);
            this.lblKpiPostedVal.Name = "lblKpiPostedVal";
            this.lblKpiPostedVal.Size = new System.Drawing.Size(15, 28);
            this.lblKpiPostedVal.TabIndex = 1;
            this.lblKpiPostedVal.Text = "0";
            // 
            // lblKpiPostedTitle
            // 
            this.lblKpiPostedTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblKpiPostedTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblKpiPostedTitle.Appearance.Options.UseFont = true;
            this.lblKpiPostedTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiPostedTitle.Location = new System.Drawing.Point(12, 10);
            this.lblKpiPostedTitle.Name = "lblKpiPostedTitle";
            this.lblKpiPostedTitle.Size = new System.Drawing.Size(104, 17);
            this.lblKpiPostedTitle.TabIndex = 0;
            this.lblKpiPostedTitle.Text = "الجلسات المرحلة";
            // 
            // pnlKpiDraft
            // 
            this.pnlKpiDraft.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlKpiDraft.Appearance.Options.UseBackColor = true;
            this.pnlKpiDraft.Controls.Add(this.lblKpiDraftVal);
            this.pnlKpiDraft.Controls.Add(this.lblKpiDraftTitle);
            this.pnlKpiDraft.Location = new System.Drawing.Point(595, 8);
            this.pnlKpiDraft.Name = "pnlKpiDraft";
            this.pnlKpiDraft.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiDraft.Size = new System.Drawing.Size(275, 64);
            this.pnlKpiDraft.TabIndex = 1;
            // 
            // lblKpiDraftVal
            // 
            this.lblKpiDraftVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiDraftVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(245, 158, 11);
            this.lblKpiDraftVal.Appearance.Options.UseFont = true;
            this.lblKpiDraftVal.Appearance.Options.UseForeColor = true;
            this.lblKpiDraftVal.Location = new System.Drawing.Point(12, 30);
            this.lblKpiDraftVal.Name = "lblKpiDraftVal";
            this.lblKpiDraftVal.Size = new System.Drawing.Size(15, 28);
            this.lblKpiDraftVal.TabIndex = 1;
            this.lblKpiDraftVal.Text = "0";
            // 
            // lblKpiDraftTitle
            // 
            this.lblKpiDraftTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblKpiDraftTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblKpiDraftTitle.Appearance.Options.UseFont = true;
            this.lblKpiDraftTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiDraftTitle.Location = new System.Drawing.Point(12, 10);
            this.lblKpiDraftTitle.Name = "lblKpiDraftTitle";
            this.lblKpiDraftTitle.Size = new System.Drawing.Size(119, 17);
            this.lblKpiDraftTitle.TabIndex = 0;
            this.lblKpiDraftTitle.Text = "الجلسات المسودة";
            // 
            // pnlKpiTotal
            // 
            this.pnlKpiTotal.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlKpiTotal.Appearance.Options.UseBackColor = true;
            this.pnlKpiTotal.Controls.Add(this.lblKpiTotalVal);
            this.pnlKpiTotal.Controls.Add(this.lblKpiTotalTitle);
            this.pnlKpiTotal.Location = new System.Drawing.Point(885, 8);
            this.pnlKpiTotal.Name = "pnlKpiTotal";
            this.pnlKpiTotal.Padding = new System.Windows.Forms.Padding(12);
            this.pnlKpiTotal.Size = new System.Drawing.Size(280, 64);
            this.pnlKpiTotal.TabIndex = 0;
            // 
            // lblKpiTotalVal
            // 
            this.lblKpiTotalVal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblKpiTotalVal.Appearance.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.lblKpiTotalVal.Appearance.Options.UseFont = true;
            this.lblKpiTotalVal.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalVal.Location = new System.Drawing.Point(12, 30);
            this.lblKpiTotalVal.Name = "lblKpiTotalVal";
            this.lblKpiTotalVal.Size = new System.Drawing.Size(15, 28);
            this.lblKpiTotalVal.TabIndex = 1;
            this.lblKpiTotalVal.Text = "0";
            // 
            // lblKpiTotalTitle
            // 
            this.lblKpiTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblKpiTotalTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblKpiTotalTitle.Appearance.Options.UseFont = true;
            this.lblKpiTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblKpiTotalTitle.Location = new System.Drawing.Point(12, 10);
            this.lblKpiTotalTitle.Name = "lblKpiTotalTitle";
            this.lblKpiTotalTitle.Size = new System.Drawing.Size(103, 17);
            this.lblKpiTotalTitle.TabIndex = 0;
            this.lblKpiTotalTitle.Text = "إجمالي الجلسات";
            // 
            // gridSessions
            // 
            this.gridSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSessions.Location = new System.Drawing.Point(0, 200);
            this.gridSessions.MainView = this.gridViewSessions;
            this.gridSessions.Name = "gridSessions";
            this.gridSessions.Size = new System.Drawing.Size(1184, 420);
            this.gridSessions.TabIndex = 3;
            this.gridSessions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSessions});
            // 
            // gridViewSessions
            // 
            this.gridViewSessions.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.gridViewSessions.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewSessions.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSessions.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSessions.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.gridViewSessions.Appearance.Row.Options.UseFont = true;
            this.gridViewSessions.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewSessions.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSessions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStocktakeID,
            this.colStocktakeDate,
            this.colStoreName,
            this.colCreatedBy,
            this.colStatus,
            this.colTotalItems,
            this.colMatched,
            this.colDiscrepancies,
            this.colNetVarianceQty,
            this.colNetVarianceCost,
            this.colNotes});
            this.gridViewSessions.GridControl = this.gridSessions;
            this.gridViewSessions.Name = "gridViewSessions";
            this.gridViewSessions.OptionsBehavior.Editable = false;
            this.gridViewSessions.OptionsBehavior.ReadOnly = true;
            this.gridViewSessions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewSessions.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSessions.OptionsView.ShowFooter = true;
            this.gridViewSessions.OptionsView.ShowGroupPanel = false;
            this.gridViewSessions.RowHeight = 28;
            // 
            // colStocktakeID
            // 
            this.colStocktakeID.Caption = "رقم الجلسة";
            this.colStocktakeID.FieldName = "Stocktake_ID";
            this.colStocktakeID.MinWidth = 80;
            this.colStocktakeID.Name = "colStocktakeID";
            this.colStocktakeID.Visible = true;
            this.colStocktakeID.VisibleIndex = 0;
            this.colStocktakeID.Width = 85;
            // 
            // colStocktakeDate
            // 
            this.colStocktakeDate.Caption = "تاريخ الجرد";
            this.colStocktakeDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colStocktakeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStocktakeDate.FieldName = "Stocktake_Date";
            this.colStocktakeDate.MinWidth = 120;
            this.colStocktakeDate.Name = "colStocktakeDate";
            this.colStocktakeDate.Visible = true;
            this.colStocktakeDate.VisibleIndex = 1;
            this.colStocktakeDate.Width = 130;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "المستودع";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 120;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            this.colStoreName.Width = 140;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "المسؤول";
            this.colCreatedBy.FieldName = "Created_By_User";
            this.colCreatedBy.MinWidth = 100;
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 3;
            this.colCreatedBy.Width = 110;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "الحالة";
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 90;
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 95;
            // 
            // colTotalItems
            // 
            this.colTotalItems.Caption = "الأصناف";
            this.colTotalItems.DisplayFormat.FormatString = "N0";
            this.colTotalItems.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalItems.FieldName = "Total_Items_Counted";
            this.colTotalItems.MinWidth = 70;
            this.colTotalItems.Name = "colTotalItems";
            this.colTotalItems.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Items_Counted", "{0:N0}")});
            this.colTotalItems.Visible = true;
            this.colTotalItems.VisibleIndex = 5;
            // 
            // colMatched
            // 
            this.colMatched.Caption = "المطابقة";
            this.colMatched.DisplayFormat.FormatString = "N0";
            this.colMatched.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMatched.FieldName = "Total_Matched_Items";
            this.colMatched.MinWidth = 70;
            this.colMatched.Name = "colMatched";
            this.colMatched.Visible = true;
            this.colMatched.VisibleIndex = 6;
            // 
            // colDiscrepancies
            // 
            this.colDiscrepancies.Caption = "الفروقات";
            this.colDiscrepancies.DisplayFormat.FormatString = "N0";
            this.colDiscrepancies.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscrepancies.FieldName = "Total_Discrepancies";
            this.colDiscrepancies.MinWidth = 70;
            this.colDiscrepancies.Name = "colDiscrepancies";
            this.colDiscrepancies.Visible = true;
            this.colDiscrepancies.VisibleIndex = 7;
            // 
            // colNetVarianceQty
            // 
            this.colNetVarianceQty.Caption = "صافي كمية الفارق";
            this.colNetVarianceQty.DisplayFormat.FormatString = "N2";
            this.colNetVarianceQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetVarianceQty.FieldName = "Net_Variance_Qty";
            this.colNetVarianceQty.MinWidth = 95;
            this.colNetVarianceQty.Name = "colNetVarianceQty";
            this.colNetVarianceQty.Visible = true;
            this.colNetVarianceQty.VisibleIndex = 8;
            this.colNetVarianceQty.Width = 105;
            // 
            // colNetVarianceCost
            // 
            this.colNetVarianceCost.Caption = "صافي قيمة الفارق";
            this.colNetVarianceCost.DisplayFormat.FormatString = "N2";
            this.colNetVarianceCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetVarianceCost.FieldName = "Net_Variance_Cost";
            this.colNetVarianceCost.MinWidth = 100;
            this.colNetVarianceCost.Name = "colNetVarianceCost";
            this.colNetVarianceCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Net_Variance_Cost", "{0:N2}")});
            this.colNetVarianceCost.Visible = true;
            this.colNetVarianceCost.VisibleIndex = 9;
            this.colNetVarianceCost.Width = 110;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "ملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 120;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 10;
            this.colNotes.Width = 150;
            // 
            // pnlActions
            // 
            this.pnlActions.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlActions.Appearance.Options.UseBackColor = true;
            this.pnlActions.Controls.Add(this.btnClose);
            this.pnlActions.Controls.Add(this.btnExportExcel);
            this.pnlActions.Controls.Add(this.btnDeleteDraft);
            this.pnlActions.Controls.Add(this.btnPrintReport);
            this.pnlActions.Controls.Add(this.btnOpenSession);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Location = new System.Drawing.Point(0, 620);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Padding = new System.Windows.Forms.Padding(15, 8, 15, 8);
            this.pnlActions.Size = new System.Drawing.Size(1184, 55);
            this.pnlActions.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(15, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "إغلاق (Esc)";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Location = new System.Drawing.Point(595, 12);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(125, 32);
            this.btnExportExcel.TabIndex = 3;
            this.btnExportExcel.Text = "تصدير إكسل";
            // 
            // btnDeleteDraft
            // 
            this.btnDeleteDraft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteDraft.Appearance.BackColor = System.Drawing.Color.FromArgb(225, 29, 72);
            this.btnDeleteDraft.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnDeleteDraft.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDeleteDraft.Appearance.Options.UseBackColor = true;
            this.btnDeleteDraft.Appearance.Options.UseFont = true;
            this.btnDeleteDraft.Appearance.Options.UseForeColor = true;
            this.btnDeleteDraft.Location = new System.Drawing.Point(730, 12);
            this.btnDeleteDraft.Name = "btnDeleteDraft";
            this.btnDeleteDraft.Size = new System.Drawing.Size(125, 32);
            this.btnDeleteDraft.TabIndex = 2;
            this.btnDeleteDraft.Text = "حذف المسودة";
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintReport.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnPrintReport.Appearance.Options.UseFont = true;
            this.btnPrintReport.Location = new System.Drawing.Point(865, 12);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(140, 32);
            this.btnPrintReport.TabIndex = 1;
            this.btnPrintReport.Text = "طباعة التقرير (A4)";
            // 
            // btnOpenSession
            // 
            this.btnOpenSession.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenSession.Appearance.BackColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.btnOpenSession.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F);
            this.btnOpenSession.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOpenSession.Appearance.Options.UseBackColor = true;
            this.btnOpenSession.Appearance.Options.UseFont = true;
            this.btnOpenSession.Appearance.Options.UseForeColor = true;
            this.btnOpenSession.Location = new System.Drawing.Point(1015, 12);
            this.btnOpenSession.Name = "btnOpenSession";
            this.btnOpenSession.Size = new System.Drawing.Size(155, 32);
            this.btnOpenSession.TabIndex = 0;
            this.btnOpenSession.Text = "فتح الجلسة المحددة";
            // 
            // frmStocktakeHistory
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 675);
            this.Controls.Add(this.gridSessions);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.pnlKPIs);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.pnlTopHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(950, 600);
            this.Name = "frmStocktakeHistory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سجل وأرشيف جلسات الجرد";
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHeader)).EndInit();
            this.pnlTopHeader.ResumeLayout(false);
            this.pnlTopHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).EndInit();
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKPIs)).EndInit();
            this.pnlKPIs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiVariance)).EndInit();
            this.pnlKpiVariance.ResumeLayout(false);
            this.pnlKpiVariance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiPosted)).EndInit();
            this.pnlKpiPosted.ResumeLayout(false);
            this.pnlKpiPosted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiDraft)).EndInit();
            this.pnlKpiDraft.ResumeLayout(false);
            this.pnlKpiDraft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlKpiTotal)).EndInit();
            this.pnlKpiTotal.ResumeLayout(false);
            this.pnlKpiTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSessions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActions)).EndInit();
            this.pnlActions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTopHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.PanelControl pnlFilters;
        private DevExpress.XtraEditors.LabelControl lblDateFrom;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit slkStore;
        private DevExpress.XtraGrid.Views.Grid.GridView slkStoreView;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.PanelControl pnlKPIs;
        private DevExpress.XtraEditors.PanelControl pnlKpiTotal;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiTotalVal;
        private DevExpress.XtraEditors.PanelControl pnlKpiDraft;
        private DevExpress.XtraEditors.LabelControl lblKpiDraftTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiDraftVal;
        private DevExpress.XtraEditors.PanelControl pnlKpiPosted;
        private DevExpress.XtraEditors.LabelControl lblKpiPostedTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiPostedVal;
        private DevExpress.XtraEditors.PanelControl pnlKpiVariance;
        private DevExpress.XtraEditors.LabelControl lblKpiVarianceTitle;
        private DevExpress.XtraEditors.LabelControl lblKpiVarianceVal;
        private DevExpress.XtraGrid.GridControl gridSessions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSessions;
        private DevExpress.XtraGrid.Columns.GridColumn colStocktakeID;
        private DevExpress.XtraGrid.Columns.GridColumn colStocktakeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalItems;
        private DevExpress.XtraGrid.Columns.GridColumn colMatched;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscrepancies;
        private DevExpress.XtraGrid.Columns.GridColumn colNetVarianceQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNetVarianceCost;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.PanelControl pnlActions;
        private DevExpress.XtraEditors.SimpleButton btnOpenSession;
        private DevExpress.XtraEditors.SimpleButton btnPrintReport;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDraft;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
