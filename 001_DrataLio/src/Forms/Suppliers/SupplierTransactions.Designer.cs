namespace DrataLio.Forms.Suppliers
{
    partial class SupplierTransactions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierTransactions));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnCall = new System.Windows.Forms.Button();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRV = new DevExpress.XtraEditors.SimpleButton();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dtpTo = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dtpFrom = new DevExpress.XtraEditors.DateEdit();
            this.tgsKind = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblSupplierPrompt = new DevExpress.XtraEditors.LabelControl();
            this.SlSupplier = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sup_N = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomKPI = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardBalance = new DevExpress.XtraEditors.PanelControl();
            this.lblBalanceStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblNetBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblCardBalanceTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardCredit = new DevExpress.XtraEditors.PanelControl();
            this.lblSumCredit = new DevExpress.XtraEditors.LabelControl();
            this.lblCardCreditTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardDebt = new DevExpress.XtraEditors.PanelControl();
            this.lblSumDebt = new DevExpress.XtraEditors.LabelControl();
            this.lblCardDebtTitle = new DevExpress.XtraEditors.LabelControl();
            this.dgvSupTrans = new DevExpress.XtraGrid.GridControl();
            this.gvSupTrans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Sup_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Doc_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ref_Doc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Debt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Credit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RunningBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Print = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rsbtnPrint = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Order_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RETID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOBID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomKPI)).BeginInit();
            this.pnlBottomKPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBalance)).BeginInit();
            this.pnlCardBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCredit)).BeginInit();
            this.pnlCardCredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDebt)).BeginInit();
            this.pnlCardDebt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupTrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsbtnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.btnCall);
            this.pnlHeader.Controls.Add(this.btnRefresh);
            this.pnlHeader.Controls.Add(this.btnExportExcel);
            this.pnlHeader.Controls.Add(this.btnPrint);
            this.pnlHeader.Controls.Add(this.btnAddRV);
            this.pnlHeader.Controls.Add(this.lblTo);
            this.pnlHeader.Controls.Add(this.dtpTo);
            this.pnlHeader.Controls.Add(this.lblFrom);
            this.pnlHeader.Controls.Add(this.dtpFrom);
            this.pnlHeader.Controls.Add(this.tgsKind);
            this.pnlHeader.Controls.Add(this.lblSupplierPrompt);
            this.pnlHeader.Controls.Add(this.SlSupplier);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1384, 96);
            this.pnlHeader.TabIndex = 0;
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(3, 3);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(10, 10);
            this.btnCall.TabIndex = 11;
            this.btnCall.Text = "REFRESH_BRIDGE";
            this.btnCall.UseVisualStyleBackColor = true;
            this.btnCall.Visible = false;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Appearance.Options.UseForeColor = true;
            this.btnRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRefresh.Location = new System.Drawing.Point(12, 48);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(140, 38);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "تحديث (F5)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(47, 133, 90);
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnExportExcel.Location = new System.Drawing.Point(160, 48);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(145, 38);
            this.btnExportExcel.TabIndex = 9;
            this.btnExportExcel.Text = "تصدير Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(34, 84, 61);
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnPrint.Location = new System.Drawing.Point(160, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(145, 36);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "طباعة التقرير";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnAddRV
            // 
            this.btnAddRV.Appearance.BackColor = System.Drawing.Color.FromArgb(43, 108, 176);
            this.btnAddRV.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAddRV.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAddRV.Appearance.Options.UseBackColor = true;
            this.btnAddRV.Appearance.Options.UseFont = true;
            this.btnAddRV.Appearance.Options.UseForeColor = true;
            this.btnAddRV.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddRV.ImageOptions.SvgImage")));
            this.btnAddRV.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddRV.Location = new System.Drawing.Point(12, 8);
            this.btnAddRV.Name = "btnAddRV";
            this.btnAddRV.Size = new System.Drawing.Size(140, 36);
            this.btnAddRV.TabIndex = 7;
            this.btnAddRV.Text = "سند صرف";
            this.btnAddRV.Click += new System.EventHandler(this.btnAddRV_Click);
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Appearance.Options.UseForeColor = true;
            this.lblTo.Location = new System.Drawing.Point(495, 54);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(40, 22);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "إلى :";
            this.lblTo.Visible = false;
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.EditValue = null;
            this.dtpTo.Location = new System.Drawing.Point(340, 50);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Properties.Appearance.Options.UseFont = true;
            this.dtpTo.Properties.Appearance.Options.UseTextOptions = true;
            this.dtpTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtpTo.Properties.AutoHeight = false;
            this.dtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpTo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtpTo.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpTo.Properties.NullValuePrompt = "تاريخ النهاية";
            this.dtpTo.Size = new System.Drawing.Size(145, 34);
            this.dtpTo.TabIndex = 5;
            this.dtpTo.Visible = false;
            this.dtpTo.EditValueChanged += new System.EventHandler(this.dtpTo_EditValueChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Appearance.Options.UseForeColor = true;
            this.lblFrom.Location = new System.Drawing.Point(495, 14);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(34, 22);
            this.lblFrom.TabIndex = 4;
            this.lblFrom.Text = "من :";
            this.lblFrom.Visible = false;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.EditValue = null;
            this.dtpFrom.Location = new System.Drawing.Point(340, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Properties.Appearance.Options.UseFont = true;
            this.dtpFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.dtpFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dtpFrom.Properties.AutoHeight = false;
            this.dtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dtpFrom.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpFrom.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dtpFrom.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dtpFrom.Properties.NullValuePrompt = "تاريخ البداية";
            this.dtpFrom.Size = new System.Drawing.Size(145, 34);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.Visible = false;
            this.dtpFrom.EditValueChanged += new System.EventHandler(this.dtpFrom_EditValueChanged);
            // 
            // tgsKind
            // 
            this.tgsKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tgsKind.Location = new System.Drawing.Point(545, 32);
            this.tgsKind.Name = "tgsKind";
            this.tgsKind.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.tgsKind.Properties.Appearance.Options.UseFont = true;
            this.tgsKind.Properties.OffText = "الكل";
            this.tgsKind.Properties.OnText = "بين تاريخين";
            this.tgsKind.Size = new System.Drawing.Size(175, 26);
            this.tgsKind.TabIndex = 2;
            this.tgsKind.Toggled += new System.EventHandler(this.tgsKind_Toggled);
            // 
            // lblSupplierPrompt
            // 
            this.lblSupplierPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSupplierPrompt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblSupplierPrompt.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblSupplierPrompt.Appearance.Options.UseFont = true;
            this.lblSupplierPrompt.Appearance.Options.UseForeColor = true;
            this.lblSupplierPrompt.Location = new System.Drawing.Point(1280, 35);
            this.lblSupplierPrompt.Name = "lblSupplierPrompt";
            this.lblSupplierPrompt.Size = new System.Drawing.Size(71, 24);
            this.lblSupplierPrompt.TabIndex = 1;
            this.lblSupplierPrompt.Text = "المورد :";
            // 
            // SlSupplier
            // 
            this.SlSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SlSupplier.Location = new System.Drawing.Point(740, 28);
            this.SlSupplier.Name = "SlSupplier";
            this.SlSupplier.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.25F, System.Drawing.FontStyle.Bold);
            this.SlSupplier.Properties.Appearance.Options.UseFont = true;
            this.SlSupplier.Properties.Appearance.Options.UseTextOptions = true;
            this.SlSupplier.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SlSupplier.Properties.AutoHeight = false;
            this.SlSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SlSupplier.Properties.NullValuePrompt = "🔍 اختر المورد لعرض كشف الحساب...";
            this.SlSupplier.Properties.PopupView = this.searchLookUpEdit1View;
            this.SlSupplier.Size = new System.Drawing.Size(530, 40);
            this.SlSupplier.TabIndex = 0;
            this.SlSupplier.EditValueChanged += new System.EventHandler(this.SlSupplier_EditValueChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            this.searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75F);
            this.searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Sup_N});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // Sup_N
            // 
            this.Sup_N.Caption = "اسم المورد";
            this.Sup_N.FieldName = "Sup_Name";
            this.Sup_N.Name = "Sup_N";
            this.Sup_N.Visible = true;
            this.Sup_N.VisibleIndex = 0;
            // 
            // pnlBottomKPI
            // 
            this.pnlBottomKPI.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.pnlBottomKPI.Appearance.Options.UseBackColor = true;
            this.pnlBottomKPI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomKPI.Controls.Add(this.pnlCardBalance);
            this.pnlBottomKPI.Controls.Add(this.pnlCardCredit);
            this.pnlBottomKPI.Controls.Add(this.pnlCardDebt);
            this.pnlBottomKPI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomKPI.Location = new System.Drawing.Point(0, 642);
            this.pnlBottomKPI.Name = "pnlBottomKPI";
            this.pnlBottomKPI.Padding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.pnlBottomKPI.Size = new System.Drawing.Size(1384, 92);
            this.pnlBottomKPI.TabIndex = 2;
            // 
            // pnlCardBalance
            // 
            this.pnlCardBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlCardBalance.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardBalance.Appearance.BorderColor = System.Drawing.Color.FromArgb(99, 102, 241);
            this.pnlCardBalance.Appearance.Options.UseBackColor = true;
            this.pnlCardBalance.Appearance.Options.UseBorderColor = true;
            this.pnlCardBalance.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardBalance.Controls.Add(this.lblBalanceStatus);
            this.pnlCardBalance.Controls.Add(this.lblNetBalance);
            this.pnlCardBalance.Controls.Add(this.lblCardBalanceTitle);
            this.pnlCardBalance.Location = new System.Drawing.Point(492, 8);
            this.pnlCardBalance.Name = "pnlCardBalance";
            this.pnlCardBalance.Size = new System.Drawing.Size(400, 76);
            this.pnlCardBalance.TabIndex = 2;
            // 
            // lblBalanceStatus
            // 
            this.lblBalanceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBalanceStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblBalanceStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(79, 70, 229);
            this.lblBalanceStatus.Appearance.Options.UseFont = true;
            this.lblBalanceStatus.Appearance.Options.UseForeColor = true;
            this.lblBalanceStatus.Appearance.Options.UseTextOptions = true;
            this.lblBalanceStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblBalanceStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBalanceStatus.Location = new System.Drawing.Point(10, 6);
            this.lblBalanceStatus.Name = "lblBalanceStatus";
            this.lblBalanceStatus.Size = new System.Drawing.Size(41, 23);
            this.lblBalanceStatus.TabIndex = 2;
            this.lblBalanceStatus.Text = "متزن";
            // 
            // lblNetBalance
            // 
            this.lblNetBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNetBalance.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblNetBalance.Appearance.ForeColor = System.Drawing.Color.FromArgb(67, 56, 202);
            this.lblNetBalance.Appearance.Options.UseFont = true;
            this.lblNetBalance.Appearance.Options.UseForeColor = true;
            this.lblNetBalance.Appearance.Options.UseTextOptions = true;
            this.lblNetBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNetBalance.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNetBalance.Location = new System.Drawing.Point(6, 32);
            this.lblNetBalance.Name = "lblNetBalance";
            this.lblNetBalance.Size = new System.Drawing.Size(388, 38);
            this.lblNetBalance.TabIndex = 1;
            this.lblNetBalance.Text = "0.00";
            // 
            // lblCardBalanceTitle
            // 
            this.lblCardBalanceTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCardBalanceTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblCardBalanceTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCardBalanceTitle.Appearance.Options.UseFont = true;
            this.lblCardBalanceTitle.Appearance.Options.UseForeColor = true;
            this.lblCardBalanceTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardBalanceTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCardBalanceTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardBalanceTitle.Location = new System.Drawing.Point(195, 6);
            this.lblCardBalanceTitle.Name = "lblCardBalanceTitle";
            this.lblCardBalanceTitle.Size = new System.Drawing.Size(195, 22);
            this.lblCardBalanceTitle.TabIndex = 0;
            this.lblCardBalanceTitle.Text = "صافي الرصيد الحالي للمورد";
            // 
            // pnlCardCredit
            // 
            this.pnlCardCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCardCredit.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardCredit.Appearance.BorderColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.pnlCardCredit.Appearance.Options.UseBackColor = true;
            this.pnlCardCredit.Appearance.Options.UseBorderColor = true;
            this.pnlCardCredit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardCredit.Controls.Add(this.lblSumCredit);
            this.pnlCardCredit.Controls.Add(this.lblCardCreditTitle);
            this.pnlCardCredit.Location = new System.Drawing.Point(920, 8);
            this.pnlCardCredit.Name = "pnlCardCredit";
            this.pnlCardCredit.Size = new System.Drawing.Size(448, 76);
            this.pnlCardCredit.TabIndex = 1;
            // 
            // lblSumCredit
            // 
            this.lblSumCredit.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblSumCredit.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.lblSumCredit.Appearance.Options.UseFont = true;
            this.lblSumCredit.Appearance.Options.UseForeColor = true;
            this.lblSumCredit.Appearance.Options.UseTextOptions = true;
            this.lblSumCredit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSumCredit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSumCredit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumCredit.Location = new System.Drawing.Point(2, 26);
            this.lblSumCredit.Name = "lblSumCredit";
            this.lblSumCredit.Size = new System.Drawing.Size(444, 48);
            this.lblSumCredit.TabIndex = 1;
            this.lblSumCredit.Text = "0.00";
            // 
            // lblCardCreditTitle
            // 
            this.lblCardCreditTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblCardCreditTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCardCreditTitle.Appearance.Options.UseFont = true;
            this.lblCardCreditTitle.Appearance.Options.UseForeColor = true;
            this.lblCardCreditTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardCreditTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCardCreditTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardCreditTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardCreditTitle.Location = new System.Drawing.Point(2, 2);
            this.lblCardCreditTitle.Name = "lblCardCreditTitle";
            this.lblCardCreditTitle.Size = new System.Drawing.Size(444, 24);
            this.lblCardCreditTitle.TabIndex = 0;
            this.lblCardCreditTitle.Text = "إجمالي المشتريات والرصيد الافتتاحي (دائن / له)";
            // 
            // pnlCardDebt
            // 
            this.pnlCardDebt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlCardDebt.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlCardDebt.Appearance.BorderColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.pnlCardDebt.Appearance.Options.UseBackColor = true;
            this.pnlCardDebt.Appearance.Options.UseBorderColor = true;
            this.pnlCardDebt.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlCardDebt.Controls.Add(this.lblSumDebt);
            this.pnlCardDebt.Controls.Add(this.lblCardDebtTitle);
            this.pnlCardDebt.Location = new System.Drawing.Point(16, 8);
            this.pnlCardDebt.Name = "pnlCardDebt";
            this.pnlCardDebt.Size = new System.Drawing.Size(448, 76);
            this.pnlCardDebt.TabIndex = 0;
            // 
            // lblSumDebt
            // 
            this.lblSumDebt.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblSumDebt.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.lblSumDebt.Appearance.Options.UseFont = true;
            this.lblSumDebt.Appearance.Options.UseForeColor = true;
            this.lblSumDebt.Appearance.Options.UseTextOptions = true;
            this.lblSumDebt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSumDebt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSumDebt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSumDebt.Location = new System.Drawing.Point(2, 26);
            this.lblSumDebt.Name = "lblSumDebt";
            this.lblSumDebt.Size = new System.Drawing.Size(444, 48);
            this.lblSumDebt.TabIndex = 1;
            this.lblSumDebt.Text = "0.00";
            // 
            // lblCardDebtTitle
            // 
            this.lblCardDebtTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblCardDebtTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblCardDebtTitle.Appearance.Options.UseFont = true;
            this.lblCardDebtTitle.Appearance.Options.UseForeColor = true;
            this.lblCardDebtTitle.Appearance.Options.UseTextOptions = true;
            this.lblCardDebtTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCardDebtTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCardDebtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCardDebtTitle.Location = new System.Drawing.Point(2, 2);
            this.lblCardDebtTitle.Name = "lblCardDebtTitle";
            this.lblCardDebtTitle.Size = new System.Drawing.Size(444, 24);
            this.lblCardDebtTitle.TabIndex = 0;
            this.lblCardDebtTitle.Text = "إجمالي المدفوعات والمرتجعات (مدين / عليه)";
            // 
            // dgvSupTrans
            // 
            this.dgvSupTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupTrans.Location = new System.Drawing.Point(0, 96);
            this.dgvSupTrans.MainView = this.gvSupTrans;
            this.dgvSupTrans.Name = "dgvSupTrans";
            this.dgvSupTrans.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rsbtnPrint});
            this.dgvSupTrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvSupTrans.Size = new System.Drawing.Size(1384, 546);
            this.dgvSupTrans.TabIndex = 1;
            this.dgvSupTrans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSupTrans});
            // 
            // gvSupTrans
            // 
            this.gvSupTrans.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.gvSupTrans.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvSupTrans.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.gvSupTrans.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvSupTrans.Appearance.FocusedRow.Options.UseFont = true;
            this.gvSupTrans.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvSupTrans.Appearance.FooterPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvSupTrans.Appearance.FooterPanel.Options.UseFont = true;
            this.gvSupTrans.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.gvSupTrans.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.gvSupTrans.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSupTrans.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvSupTrans.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSupTrans.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvSupTrans.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvSupTrans.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 9.75F);
            this.gvSupTrans.Appearance.Row.Options.UseFont = true;
            this.gvSupTrans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Sup_Name,
            this.Date,
            this.Doc_No,
            this.Ref_Doc,
            this.Debt,
            this.Credit,
            this.RunningBalance,
            this.Type,
            this.Print,
            this.Order_ID,
            this.RETID,
            this.colPVID,
            this.colOBID});
            this.gvSupTrans.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "RuleCashPurchases";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[Type] Like \'%نقدي%\'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "RuleReturns";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[Type] Like \'%مرتجع%\'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Name = "RuleOpening";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[Type] Like \'%أول مدة%\'";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Name = "RuleVoucher";
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "[Type] Like \'%سند%\'";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            this.gvSupTrans.FormatRules.Add(gridFormatRule1);
            this.gvSupTrans.FormatRules.Add(gridFormatRule2);
            this.gvSupTrans.FormatRules.Add(gridFormatRule3);
            this.gvSupTrans.FormatRules.Add(gridFormatRule4);
            this.gvSupTrans.GridControl = this.dgvSupTrans;
            this.gvSupTrans.Name = "gvSupTrans";
            this.gvSupTrans.OptionsBehavior.Editable = false;
            this.gvSupTrans.OptionsCustomization.AllowGroup = false;
            this.gvSupTrans.OptionsFind.FindNullPrompt = "🔍 ابحث في كشف الحساب...";
            this.gvSupTrans.OptionsView.EnableAppearanceEvenRow = true;
            this.gvSupTrans.OptionsView.ShowAutoFilterRow = true;
            this.gvSupTrans.OptionsView.ShowFooter = true;
            this.gvSupTrans.OptionsView.ShowGroupPanel = false;
            this.gvSupTrans.OptionsView.ShowIndicator = false;
            this.gvSupTrans.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSupTrans_RowClick);
            this.gvSupTrans.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvSupTrans_RowCellStyle);
            this.gvSupTrans.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvSupTrans_PopupMenuShowing);
            // 
            // Sup_Name
            // 
            this.Sup_Name.AppearanceCell.Options.UseTextOptions = true;
            this.Sup_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Sup_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sup_Name.Caption = "اسم المورد";
            this.Sup_Name.FieldName = "Sup_Name";
            this.Sup_Name.MinWidth = 120;
            this.Sup_Name.Name = "Sup_Name";
            this.Sup_Name.OptionsColumn.AllowEdit = false;
            this.Sup_Name.OptionsColumn.AllowFocus = false;
            this.Sup_Name.OptionsColumn.ReadOnly = true;
            this.Sup_Name.Visible = true;
            this.Sup_Name.VisibleIndex = 0;
            this.Sup_Name.Width = 160;
            // 
            // Date
            // 
            this.Date.AppearanceCell.Options.UseTextOptions = true;
            this.Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Date.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Date.Caption = "التاريخ";
            this.Date.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Date.FieldName = "Date";
            this.Date.MinWidth = 90;
            this.Date.Name = "Date";
            this.Date.OptionsColumn.AllowEdit = false;
            this.Date.OptionsColumn.AllowFocus = false;
            this.Date.OptionsColumn.ReadOnly = true;
            this.Date.Visible = true;
            this.Date.VisibleIndex = 1;
            this.Date.Width = 110;
            // 
            // Doc_No
            // 
            this.Doc_No.AppearanceCell.Options.UseTextOptions = true;
            this.Doc_No.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Doc_No.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Doc_No.Caption = "رقم المستند";
            this.Doc_No.FieldName = "Doc_No";
            this.Doc_No.MinWidth = 80;
            this.Doc_No.Name = "Doc_No";
            this.Doc_No.OptionsColumn.AllowEdit = false;
            this.Doc_No.OptionsColumn.AllowFocus = false;
            this.Doc_No.OptionsColumn.ReadOnly = true;
            this.Doc_No.Visible = true;
            this.Doc_No.VisibleIndex = 2;
            this.Doc_No.Width = 100;
            // 
            // Ref_Doc
            // 
            this.Ref_Doc.AppearanceCell.Options.UseTextOptions = true;
            this.Ref_Doc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Ref_Doc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Ref_Doc.Caption = "مرجع الفاتورة";
            this.Ref_Doc.FieldName = "Ref_Doc";
            this.Ref_Doc.MinWidth = 80;
            this.Ref_Doc.Name = "Ref_Doc";
            this.Ref_Doc.OptionsColumn.AllowEdit = false;
            this.Ref_Doc.OptionsColumn.AllowFocus = false;
            this.Ref_Doc.OptionsColumn.ReadOnly = true;
            this.Ref_Doc.Visible = true;
            this.Ref_Doc.VisibleIndex = 3;
            this.Ref_Doc.Width = 100;
            // 
            // Debt
            // 
            this.Debt.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.Debt.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(185, 28, 28);
            this.Debt.AppearanceCell.Options.UseFont = true;
            this.Debt.AppearanceCell.Options.UseForeColor = true;
            this.Debt.AppearanceCell.Options.UseTextOptions = true;
            this.Debt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Debt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Debt.Caption = "مدين / دفعات";
            this.Debt.DisplayFormat.FormatString = "N2";
            this.Debt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Debt.FieldName = "Debt";
            this.Debt.MinWidth = 80;
            this.Debt.Name = "Debt";
            this.Debt.OptionsColumn.AllowEdit = false;
            this.Debt.OptionsColumn.AllowFocus = false;
            this.Debt.OptionsColumn.ReadOnly = true;
            this.Debt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Debt", "المجموع: {0:n2}")});
            this.Debt.Visible = true;
            this.Debt.VisibleIndex = 4;
            this.Debt.Width = 110;
            // 
            // Credit
            // 
            this.Credit.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.Credit.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.Credit.AppearanceCell.Options.UseFont = true;
            this.Credit.AppearanceCell.Options.UseForeColor = true;
            this.Credit.AppearanceCell.Options.UseTextOptions = true;
            this.Credit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Credit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Credit.Caption = "دائن / فواتير";
            this.Credit.DisplayFormat.FormatString = "N2";
            this.Credit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Credit.FieldName = "Credit";
            this.Credit.MinWidth = 80;
            this.Credit.Name = "Credit";
            this.Credit.OptionsColumn.AllowEdit = false;
            this.Credit.OptionsColumn.AllowFocus = false;
            this.Credit.OptionsColumn.ReadOnly = true;
            this.Credit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Credit", "المجموع: {0:n2}")});
            this.Credit.Visible = true;
            this.Credit.VisibleIndex = 5;
            this.Credit.Width = 110;
            // 
            // RunningBalance
            // 
            this.RunningBalance.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Bold", 9.75F, System.Drawing.FontStyle.Bold);
            this.RunningBalance.AppearanceCell.Options.UseFont = true;
            this.RunningBalance.AppearanceCell.Options.UseTextOptions = true;
            this.RunningBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RunningBalance.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RunningBalance.Caption = "الرصيد التراكمي";
            this.RunningBalance.DisplayFormat.FormatString = "N2";
            this.RunningBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.RunningBalance.FieldName = "RunningBalance";
            this.RunningBalance.MinWidth = 90;
            this.RunningBalance.Name = "RunningBalance";
            this.RunningBalance.OptionsColumn.AllowEdit = false;
            this.RunningBalance.OptionsColumn.AllowFocus = false;
            this.RunningBalance.OptionsColumn.ReadOnly = true;
            this.RunningBalance.Visible = true;
            this.RunningBalance.VisibleIndex = 6;
            this.RunningBalance.Width = 120;
            // 
            // Type
            // 
            this.Type.AppearanceCell.Options.UseTextOptions = true;
            this.Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Type.Caption = "تفاصيل العملية";
            this.Type.FieldName = "Type";
            this.Type.MinWidth = 120;
            this.Type.Name = "Type";
            this.Type.OptionsColumn.AllowEdit = false;
            this.Type.OptionsColumn.AllowFocus = false;
            this.Type.OptionsColumn.ReadOnly = true;
            this.Type.Visible = true;
            this.Type.VisibleIndex = 7;
            this.Type.Width = 200;
            // 
            // Print
            // 
            this.Print.Caption = "طباعة";
            this.Print.ColumnEdit = this.rsbtnPrint;
            this.Print.MaxWidth = 60;
            this.Print.MinWidth = 50;
            this.Print.Name = "Print";
            this.Print.Visible = true;
            this.Print.VisibleIndex = 8;
            this.Print.Width = 55;
            // 
            // rsbtnPrint
            // 
            this.rsbtnPrint.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(18, 18);
            this.rsbtnPrint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rsbtnPrint.Name = "rsbtnPrint";
            this.rsbtnPrint.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rsbtnPrint.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rsbtnPrint_ButtonClick);
            // 
            // Order_ID
            // 
            this.Order_ID.Caption = "Order_ID";
            this.Order_ID.FieldName = "Order_ID";
            this.Order_ID.Name = "Order_ID";
            this.Order_ID.OptionsColumn.AllowFocus = false;
            this.Order_ID.OptionsColumn.AllowShowHide = false;
            this.Order_ID.OptionsColumn.ReadOnly = true;
            // 
            // RETID
            // 
            this.RETID.Caption = "RETID";
            this.RETID.FieldName = "RETID";
            this.RETID.Name = "RETID";
            this.RETID.OptionsColumn.AllowShowHide = false;
            // 
            // colPVID
            // 
            this.colPVID.Caption = "PVID";
            this.colPVID.FieldName = "PVID";
            this.colPVID.Name = "colPVID";
            this.colPVID.OptionsColumn.AllowShowHide = false;
            // 
            // colOBID
            // 
            this.colOBID.Caption = "OBID";
            this.colOBID.FieldName = "OBID";
            this.colOBID.Name = "colOBID";
            this.colOBID.OptionsColumn.AllowShowHide = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(global::DrataLio.Properties.Resources.Edit, "Edit", typeof(global::DrataLio.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "Edit");
            this.imageCollection1.InsertImage(global::DrataLio.Properties.Resources.Preview, "Preview", typeof(global::DrataLio.Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "Preview");
            this.imageCollection1.InsertImage(global::DrataLio.Properties.Resources.Voucher, "Voucher", typeof(global::DrataLio.Properties.Resources), 2);
            this.imageCollection1.Images.SetKeyName(2, "Voucher");
            // 
            // SupplierTransactions
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 734);
            this.Controls.Add(this.dgvSupTrans);
            this.Controls.Add(this.pnlBottomKPI);
            this.Controls.Add(this.pnlHeader);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1200, 650);
            this.Name = "SupplierTransactions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "كشف حساب مورد";
            this.Load += new System.EventHandler(this.SupplierTransactions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SupplierTransactions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgsKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomKPI)).EndInit();
            this.pnlBottomKPI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardBalance)).EndInit();
            this.pnlCardBalance.ResumeLayout(false);
            this.pnlCardBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardCredit)).EndInit();
            this.pnlCardCredit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardDebt)).EndInit();
            this.pnlCardDebt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSupTrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rsbtnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        public DevExpress.XtraEditors.SearchLookUpEdit SlSupplier;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn Sup_N;
        private DevExpress.XtraEditors.LabelControl lblSupplierPrompt;
        private DevExpress.XtraEditors.ToggleSwitch tgsKind;
        private DevExpress.XtraEditors.DateEdit dtpFrom;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dtpTo;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.SimpleButton btnAddRV;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        public System.Windows.Forms.Button btnCall;
        private DevExpress.XtraEditors.PanelControl pnlBottomKPI;
        private DevExpress.XtraEditors.PanelControl pnlCardDebt;
        private DevExpress.XtraEditors.LabelControl lblCardDebtTitle;
        private DevExpress.XtraEditors.LabelControl lblSumDebt;
        private DevExpress.XtraEditors.PanelControl pnlCardCredit;
        private DevExpress.XtraEditors.LabelControl lblCardCreditTitle;
        private DevExpress.XtraEditors.LabelControl lblSumCredit;
        private DevExpress.XtraEditors.PanelControl pnlCardBalance;
        private DevExpress.XtraEditors.LabelControl lblCardBalanceTitle;
        private DevExpress.XtraEditors.LabelControl lblNetBalance;
        private DevExpress.XtraEditors.LabelControl lblBalanceStatus;
        private DevExpress.XtraGrid.GridControl dgvSupTrans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSupTrans;
        private DevExpress.XtraGrid.Columns.GridColumn Sup_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Date;
        private DevExpress.XtraGrid.Columns.GridColumn Doc_No;
        private DevExpress.XtraGrid.Columns.GridColumn Ref_Doc;
        private DevExpress.XtraGrid.Columns.GridColumn Debt;
        private DevExpress.XtraGrid.Columns.GridColumn Credit;
        private DevExpress.XtraGrid.Columns.GridColumn RunningBalance;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn Print;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rsbtnPrint;
        private DevExpress.XtraGrid.Columns.GridColumn Order_ID;
        private DevExpress.XtraGrid.Columns.GridColumn RETID;
        private DevExpress.XtraGrid.Columns.GridColumn colPVID;
        private DevExpress.XtraGrid.Columns.GridColumn colOBID;
        public DevExpress.Utils.ImageCollection imageCollection1;
    }
}
