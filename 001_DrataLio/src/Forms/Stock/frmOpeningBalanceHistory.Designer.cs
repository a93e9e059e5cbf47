using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;
using System;

namespace DrataLio.Forms.Stock
{
    public class frmOpeningBalanceHistory : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardTotalSessions = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalSessionsValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalSessionsTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalQuantity = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalQuantityValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalQuantityTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalCost = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalCostValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCostTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotalRetail = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalRetailValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalRetailTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelFilters = new DevExpress.XtraEditors.PanelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.slkStore = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkStoreView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.gridSessions = new DevExpress.XtraGrid.GridControl();
            this.gvSessions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpeningID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpeningDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCostValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalRetailValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostedByUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelActions = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteDraft = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpenSession = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalSessions)).BeginInit();
            this.pnlCardTotalSessions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalQuantity)).BeginInit();
            this.pnlCardTotalQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCost)).BeginInit();
            this.pnlCardTotalCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalRetail)).BeginInit();
            this.pnlCardTotalRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).BeginInit();
            this.panelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActions)).BeginInit();
            this.panelActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1400, 59);
            this.panelTop.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(1075, 13);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(312, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "سجل بضاعة أول المدة (Archive)";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardTotalSessions);
            this.panelCards.Controls.Add(this.pnlCardTotalQuantity);
            this.panelCards.Controls.Add(this.pnlCardTotalCost);
            this.panelCards.Controls.Add(this.pnlCardTotalRetail);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 59);
            this.panelCards.Margin = new System.Windows.Forms.Padding(4);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.panelCards.Size = new System.Drawing.Size(1400, 94);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardTotalSessions
            // 
            this.pnlCardTotalSessions.Controls.Add(this.lblTotalSessionsValue);
            this.pnlCardTotalSessions.Controls.Add(this.lblTotalSessionsTitle);
            this.pnlCardTotalSessions.Location = new System.Drawing.Point(9, 10);
            this.pnlCardTotalSessions.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalSessions.Name = "pnlCardTotalSessions";
            this.pnlCardTotalSessions.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalSessions.TabIndex = 0;
            // 
            // lblTotalSessionsValue
            // 
            this.lblTotalSessionsValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalSessionsValue.Appearance.Options.UseFont = true;
            this.lblTotalSessionsValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalSessionsValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalSessionsValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalSessionsValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalSessionsValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalSessionsValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalSessionsValue.Name = "lblTotalSessionsValue";
            this.lblTotalSessionsValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalSessionsValue.TabIndex = 1;
            this.lblTotalSessionsValue.Text = "0";
            // 
            // lblTotalSessionsTitle
            // 
            this.lblTotalSessionsTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalSessionsTitle.Appearance.Options.UseFont = true;
            this.lblTotalSessionsTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalSessionsTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalSessionsTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalSessionsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalSessionsTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalSessionsTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalSessionsTitle.Name = "lblTotalSessionsTitle";
            this.lblTotalSessionsTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalSessionsTitle.TabIndex = 0;
            this.lblTotalSessionsTitle.Text = "إجمالي السجلات والعمليات";
            // 
            // pnlCardTotalQuantity
            // 
            this.pnlCardTotalQuantity.Controls.Add(this.lblTotalQuantityValue);
            this.pnlCardTotalQuantity.Controls.Add(this.lblTotalQuantityTitle);
            this.pnlCardTotalQuantity.Location = new System.Drawing.Point(348, 10);
            this.pnlCardTotalQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalQuantity.Name = "pnlCardTotalQuantity";
            this.pnlCardTotalQuantity.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalQuantity.TabIndex = 1;
            // 
            // lblTotalQuantityValue
            // 
            this.lblTotalQuantityValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalQuantityValue.Appearance.Options.UseFont = true;
            this.lblTotalQuantityValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalQuantityValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalQuantityValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalQuantityValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalQuantityValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalQuantityValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalQuantityValue.Name = "lblTotalQuantityValue";
            this.lblTotalQuantityValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalQuantityValue.TabIndex = 1;
            this.lblTotalQuantityValue.Text = "0.00";
            // 
            // lblTotalQuantityTitle
            // 
            this.lblTotalQuantityTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalQuantityTitle.Appearance.Options.UseFont = true;
            this.lblTotalQuantityTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalQuantityTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalQuantityTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalQuantityTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalQuantityTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalQuantityTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalQuantityTitle.Name = "lblTotalQuantityTitle";
            this.lblTotalQuantityTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalQuantityTitle.TabIndex = 0;
            this.lblTotalQuantityTitle.Text = "إجمالي الكميات المسجلة";
            // 
            // pnlCardTotalCost
            // 
            this.pnlCardTotalCost.Controls.Add(this.lblTotalCostValue);
            this.pnlCardTotalCost.Controls.Add(this.lblTotalCostTitle);
            this.pnlCardTotalCost.Location = new System.Drawing.Point(686, 10);
            this.pnlCardTotalCost.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalCost.Name = "pnlCardTotalCost";
            this.pnlCardTotalCost.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalCost.TabIndex = 2;
            // 
            // lblTotalCostValue
            // 
            this.lblTotalCostValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalCostValue.Appearance.Options.UseFont = true;
            this.lblTotalCostValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalCostValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCostValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCostValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalCostValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalCostValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCostValue.Name = "lblTotalCostValue";
            this.lblTotalCostValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalCostValue.TabIndex = 1;
            this.lblTotalCostValue.Text = "0.00";
            // 
            // lblTotalCostTitle
            // 
            this.lblTotalCostTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalCostTitle.Appearance.Options.UseFont = true;
            this.lblTotalCostTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalCostTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalCostTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalCostTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalCostTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalCostTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalCostTitle.Name = "lblTotalCostTitle";
            this.lblTotalCostTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalCostTitle.TabIndex = 0;
            this.lblTotalCostTitle.Text = "إجمالي قيمة التكلفة";
            // 
            // pnlCardTotalRetail
            // 
            this.pnlCardTotalRetail.Controls.Add(this.lblTotalRetailValue);
            this.pnlCardTotalRetail.Controls.Add(this.lblTotalRetailTitle);
            this.pnlCardTotalRetail.Location = new System.Drawing.Point(1024, 10);
            this.pnlCardTotalRetail.Margin = new System.Windows.Forms.Padding(4);
            this.pnlCardTotalRetail.Name = "pnlCardTotalRetail";
            this.pnlCardTotalRetail.Size = new System.Drawing.Size(327, 74);
            this.pnlCardTotalRetail.TabIndex = 3;
            // 
            // lblTotalRetailValue
            // 
            this.lblTotalRetailValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalRetailValue.Appearance.Options.UseFont = true;
            this.lblTotalRetailValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalRetailValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalRetailValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalRetailValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalRetailValue.Location = new System.Drawing.Point(2, 27);
            this.lblTotalRetailValue.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalRetailValue.Name = "lblTotalRetailValue";
            this.lblTotalRetailValue.Size = new System.Drawing.Size(323, 45);
            this.lblTotalRetailValue.TabIndex = 1;
            this.lblTotalRetailValue.Text = "0.00";
            // 
            // lblTotalRetailTitle
            // 
            this.lblTotalRetailTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            this.lblTotalRetailTitle.Appearance.Options.UseFont = true;
            this.lblTotalRetailTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalRetailTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalRetailTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalRetailTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalRetailTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalRetailTitle.Margin = new System.Windows.Forms.Padding(4);
            this.lblTotalRetailTitle.Name = "lblTotalRetailTitle";
            this.lblTotalRetailTitle.Size = new System.Drawing.Size(323, 25);
            this.lblTotalRetailTitle.TabIndex = 0;
            this.lblTotalRetailTitle.Text = "إجمالي قيمة البيع التقديرية";
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.btnFilter);
            this.panelFilters.Controls.Add(this.dtTo);
            this.panelFilters.Controls.Add(this.lblTo);
            this.panelFilters.Controls.Add(this.dtFrom);
            this.panelFilters.Controls.Add(this.lblFrom);
            this.panelFilters.Controls.Add(this.cboStatus);
            this.panelFilters.Controls.Add(this.lblStatus);
            this.panelFilters.Controls.Add(this.slkStore);
            this.panelFilters.Controls.Add(this.lblStore);
            this.panelFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFilters.Location = new System.Drawing.Point(0, 153);
            this.panelFilters.Margin = new System.Windows.Forms.Padding(4);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(1400, 59);
            this.panelFilters.TabIndex = 2;
            // 
            // btnFilter
            // 
            this.btnFilter.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnFilter.Appearance.Options.UseFont = true;
            this.btnFilter.Location = new System.Drawing.Point(6, 13);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(4);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(117, 34);
            this.btnFilter.TabIndex = 8;
            this.btnFilter.Text = "تحديث (F5)";
            // 
            // dtTo
            // 
            this.dtTo.EditValue = null;
            this.dtTo.Location = new System.Drawing.Point(999, 19);
            this.dtTo.Margin = new System.Windows.Forms.Padding(4);
            this.dtTo.Name = "dtTo";
            this.dtTo.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.dtTo.Properties.Appearance.Options.UseFont = true;
            this.dtTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTo.Size = new System.Drawing.Size(152, 24);
            this.dtTo.TabIndex = 7;
            // 
            // lblTo
            // 
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Location = new System.Drawing.Point(1159, 22);
            this.lblTo.Margin = new System.Windows.Forms.Padding(4);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(26, 17);
            this.lblTo.TabIndex = 6;
            this.lblTo.Text = "إلى:";
            // 
            // dtFrom
            // 
            this.dtFrom.EditValue = null;
            this.dtFrom.Location = new System.Drawing.Point(1204, 19);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.dtFrom.Properties.Appearance.Options.UseFont = true;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Size = new System.Drawing.Size(152, 24);
            this.dtFrom.TabIndex = 5;
            // 
            // lblFrom
            // 
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Location = new System.Drawing.Point(1364, 22);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(4);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(22, 17);
            this.lblFrom.TabIndex = 4;
            this.lblFrom.Text = "من:";
            // 
            // cboStatus
            // 
            this.cboStatus.EditValue = "الكل";
            this.cboStatus.Location = new System.Drawing.Point(792, 19);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.cboStatus.Properties.Appearance.Options.UseFont = true;
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "الكل",
            "مسودة (DRAFT)",
            "معتمد (POSTED)"});
            this.cboStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboStatus.Size = new System.Drawing.Size(152, 24);
            this.cboStatus.TabIndex = 3;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(952, 22);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(39, 17);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "الحالة:";
            // 
            // slkStore
            // 
            this.slkStore.Location = new System.Drawing.Point(482, 19);
            this.slkStore.Margin = new System.Windows.Forms.Padding(4);
            this.slkStore.Name = "slkStore";
            this.slkStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.slkStore.Properties.Appearance.Options.UseFont = true;
            this.slkStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slkStore.Properties.NullText = "جميع المستودعات";
            this.slkStore.Properties.PopupView = this.slkStoreView;
            this.slkStore.Size = new System.Drawing.Size(210, 24);
            this.slkStore.TabIndex = 1;
            // 
            // slkStoreView
            // 
            this.slkStoreView.DetailHeight = 431;
            this.slkStoreView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.slkStoreView.Name = "slkStoreView";
            this.slkStoreView.OptionsEditForm.PopupEditFormWidth = 933;
            this.slkStoreView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkStoreView.OptionsView.ShowGroupPanel = false;
            // 
            // lblStore
            // 
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Location = new System.Drawing.Point(700, 22);
            this.lblStore.Margin = new System.Windows.Forms.Padding(4);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(71, 17);
            this.lblStore.TabIndex = 0;
            this.lblStore.Text = "المستودع:";
            // 
            // gridSessions
            // 
            this.gridSessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSessions.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridSessions.Location = new System.Drawing.Point(0, 212);
            this.gridSessions.MainView = this.gvSessions;
            this.gridSessions.Margin = new System.Windows.Forms.Padding(4);
            this.gridSessions.Name = "gridSessions";
            this.gridSessions.Size = new System.Drawing.Size(1400, 576);
            this.gridSessions.TabIndex = 3;
            this.gridSessions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSessions});
            // 
            // gvSessions
            // 
            this.gvSessions.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gvSessions.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvSessions.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gvSessions.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvSessions.Appearance.FocusedRow.Options.UseFont = true;
            this.gvSessions.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvSessions.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvSessions.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.gvSessions.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvSessions.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvSessions.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvSessions.Appearance.Row.Options.UseFont = true;
            this.gvSessions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpeningID,
            this.colOpeningDate,
            this.colStoreName,
            this.colCreatedBy,
            this.colStatus,
            this.colTotalItems,
            this.colTotalQuantity,
            this.colTotalCostValue,
            this.colTotalRetailValue,
            this.colNotes,
            this.colPostedDate,
            this.colPostedByUser});
            this.gvSessions.DetailHeight = 431;
            this.gvSessions.GridControl = this.gridSessions;
            this.gvSessions.Name = "gvSessions";
            this.gvSessions.OptionsBehavior.Editable = false;
            this.gvSessions.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvSessions.OptionsView.ShowFooter = true;
            this.gvSessions.OptionsView.ShowGroupPanel = false;
            this.gvSessions.OptionsView.ShowIndicator = false;
            this.gvSessions.RowHeight = 34;
            // 
            // colOpeningID
            // 
            this.colOpeningID.Caption = "رقم السند";
            this.colOpeningID.FieldName = "Opening_ID";
            this.colOpeningID.MinWidth = 23;
            this.colOpeningID.Name = "colOpeningID";
            this.colOpeningID.Visible = true;
            this.colOpeningID.VisibleIndex = 0;
            this.colOpeningID.Width = 82;
            // 
            // colOpeningDate
            // 
            this.colOpeningDate.Caption = "تاريخ السند";
            this.colOpeningDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colOpeningDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOpeningDate.FieldName = "Opening_Date";
            this.colOpeningDate.MinWidth = 23;
            this.colOpeningDate.Name = "colOpeningDate";
            this.colOpeningDate.Visible = true;
            this.colOpeningDate.VisibleIndex = 1;
            this.colOpeningDate.Width = 128;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "المستودع";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 23;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 2;
            this.colStoreName.Width = 140;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "المستخدم";
            this.colCreatedBy.FieldName = "Created_By_User";
            this.colCreatedBy.MinWidth = 23;
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 3;
            this.colCreatedBy.Width = 105;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "الحالة";
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 99;
            // 
            // colTotalItems
            // 
            this.colTotalItems.Caption = "الأصناف";
            this.colTotalItems.DisplayFormat.FormatString = "n0";
            this.colTotalItems.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalItems.FieldName = "Total_Items";
            this.colTotalItems.MinWidth = 23;
            this.colTotalItems.Name = "colTotalItems";
            this.colTotalItems.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Items", "{0:n0}")});
            this.colTotalItems.Visible = true;
            this.colTotalItems.VisibleIndex = 5;
            this.colTotalItems.Width = 87;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.Caption = "إجمالي الكمية";
            this.colTotalQuantity.DisplayFormat.FormatString = "n2";
            this.colTotalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalQuantity.FieldName = "Total_Quantity";
            this.colTotalQuantity.MinWidth = 23;
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Quantity", "{0:n2}")});
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 6;
            this.colTotalQuantity.Width = 111;
            // 
            // colTotalCostValue
            // 
            this.colTotalCostValue.Caption = "إجمالي التكلفة";
            this.colTotalCostValue.DisplayFormat.FormatString = "n2";
            this.colTotalCostValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCostValue.FieldName = "Total_Cost_Value";
            this.colTotalCostValue.MinWidth = 23;
            this.colTotalCostValue.Name = "colTotalCostValue";
            this.colTotalCostValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Cost_Value", "{0:n2}")});
            this.colTotalCostValue.Visible = true;
            this.colTotalCostValue.VisibleIndex = 7;
            this.colTotalCostValue.Width = 128;
            // 
            // colTotalRetailValue
            // 
            this.colTotalRetailValue.Caption = "إجمالي البيع";
            this.colTotalRetailValue.DisplayFormat.FormatString = "n2";
            this.colTotalRetailValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalRetailValue.FieldName = "Total_Retail_Value";
            this.colTotalRetailValue.MinWidth = 23;
            this.colTotalRetailValue.Name = "colTotalRetailValue";
            this.colTotalRetailValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Retail_Value", "{0:n2}")});
            this.colTotalRetailValue.Visible = true;
            this.colTotalRetailValue.VisibleIndex = 8;
            this.colTotalRetailValue.Width = 128;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "ملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 23;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 9;
            this.colNotes.Width = 163;
            // 
            // colPostedDate
            // 
            this.colPostedDate.Caption = "تاريخ الاعتماد";
            this.colPostedDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colPostedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPostedDate.FieldName = "Posted_Date";
            this.colPostedDate.MinWidth = 23;
            this.colPostedDate.Name = "colPostedDate";
            this.colPostedDate.Visible = true;
            this.colPostedDate.VisibleIndex = 10;
            this.colPostedDate.Width = 128;
            // 
            // colPostedByUser
            // 
            this.colPostedByUser.Caption = "معتمد بواسطة";
            this.colPostedByUser.FieldName = "Posted_By_User";
            this.colPostedByUser.MinWidth = 23;
            this.colPostedByUser.Name = "colPostedByUser";
            this.colPostedByUser.Visible = true;
            this.colPostedByUser.VisibleIndex = 11;
            this.colPostedByUser.Width = 111;
            // 
            // panelActions
            // 
            this.panelActions.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.panelActions.Appearance.Options.UseBackColor = true;
            this.panelActions.Controls.Add(this.btnClose);
            this.panelActions.Controls.Add(this.btnExportExcel);
            this.panelActions.Controls.Add(this.btnPrint);
            this.panelActions.Controls.Add(this.btnDeleteDraft);
            this.panelActions.Controls.Add(this.btnOpenSession);
            this.panelActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelActions.Location = new System.Drawing.Point(0, 788);
            this.panelActions.Margin = new System.Windows.Forms.Padding(4);
            this.panelActions.Name = "panelActions";
            this.panelActions.Size = new System.Drawing.Size(1400, 64);
            this.panelActions.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(15, 12);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 39);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "إغلاق";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.25F);
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Location = new System.Drawing.Point(740, 12);
            this.btnExportExcel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(146, 39);
            this.btnExportExcel.TabIndex = 3;
            this.btnExportExcel.Text = "تصدير إكسل";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(900, 12);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(146, 39);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "طباعة السند";
            // 
            // btnDeleteDraft
            // 
            this.btnDeleteDraft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteDraft.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.btnDeleteDraft.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnDeleteDraft.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDeleteDraft.Appearance.Options.UseBackColor = true;
            this.btnDeleteDraft.Appearance.Options.UseFont = true;
            this.btnDeleteDraft.Appearance.Options.UseForeColor = true;
            this.btnDeleteDraft.Location = new System.Drawing.Point(1060, 12);
            this.btnDeleteDraft.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteDraft.Name = "btnDeleteDraft";
            this.btnDeleteDraft.Size = new System.Drawing.Size(158, 39);
            this.btnDeleteDraft.TabIndex = 1;
            this.btnDeleteDraft.Text = "حذف المسودة";
            // 
            // btnOpenSession
            // 
            this.btnOpenSession.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenSession.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.25F);
            this.btnOpenSession.Appearance.Options.UseFont = true;
            this.btnOpenSession.Location = new System.Drawing.Point(1230, 12);
            this.btnOpenSession.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenSession.Name = "btnOpenSession";
            this.btnOpenSession.Size = new System.Drawing.Size(155, 39);
            this.btnOpenSession.TabIndex = 0;
            this.btnOpenSession.Text = "عرض / تعديل";
            // 
            // frmOpeningBalanceHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1400, 852);
            this.Controls.Add(this.gridSessions);
            this.Controls.Add(this.panelActions);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelTop);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmOpeningBalanceHistory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سجل بضاعة أول المدة";
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalSessions)).EndInit();
            this.pnlCardTotalSessions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalQuantity)).EndInit();
            this.pnlCardTotalQuantity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalCost)).EndInit();
            this.pnlCardTotalCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotalRetail)).EndInit();
            this.pnlCardTotalRetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFilters)).EndInit();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkStoreView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSessions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSessions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelActions)).EndInit();
            this.panelActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalSessions;
        private DevExpress.XtraEditors.LabelControl lblTotalSessionsValue;
        private DevExpress.XtraEditors.LabelControl lblTotalSessionsTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalQuantity;
        private DevExpress.XtraEditors.LabelControl lblTotalQuantityValue;
        private DevExpress.XtraEditors.LabelControl lblTotalQuantityTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalCost;
        private DevExpress.XtraEditors.LabelControl lblTotalCostValue;
        private DevExpress.XtraEditors.LabelControl lblTotalCostTitle;
        private DevExpress.XtraEditors.PanelControl pnlCardTotalRetail;
        private DevExpress.XtraEditors.LabelControl lblTotalRetailValue;
        private DevExpress.XtraEditors.LabelControl lblTotalRetailTitle;
        private DevExpress.XtraEditors.PanelControl panelFilters;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.SearchLookUpEdit slkStore;
        private DevExpress.XtraGrid.Views.Grid.GridView slkStoreView;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cboStatus;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraGrid.GridControl gridSessions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSessions;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningID;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalItems;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCostValue;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRetailValue;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colPostedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPostedByUser;
        private DevExpress.XtraEditors.PanelControl panelActions;
        private DevExpress.XtraEditors.SimpleButton btnOpenSession;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDraft;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        private System.Data.DataTable dtSessions;
        private bool isInitializing = false;

        /// <summary>
        /// Initializes a new instance of the frmOpeningBalanceHistory class.
        /// <para>Purpose: Constructor that wires up form components, sets theme styling, and declares event handlers.</para>
        /// <para>EN: Constructor that wires up form components, sets theme styling, and declares event handlers.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: Nothing.</para>
        /// </summary>
        public frmOpeningBalanceHistory()
        {
            InitializeComponent();
            
            // إضافة ألوان وتنسيق البطاقات العصرية
            StyleKpiCards();

            // تسجيل الأحداث
            RegisterEventHandlers();
        }

        /// <summary>
        /// Applies sleek color schemes and fonts to the stats cards.
        /// <para>Purpose: Applies sleek color schemes and fonts to the stats cards.</para>
        /// <para>EN: Applies sleek color schemes and fonts to the stats cards.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: Nothing.</para>
        /// </summary>
        private void StyleKpiCards()
        {
            try
            {
                this.panelCards.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
                this.panelCards.Appearance.Options.UseBackColor = true;

                System.Drawing.Font lblTitleFont = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
                System.Drawing.Font lblValueFont = new System.Drawing.Font("29LT Bukra Bold", 14F, System.Drawing.FontStyle.Bold);

                // البطاقة الأولى: إجمالي الجلسات
                this.pnlCardTotalSessions.LookAndFeel.UseDefaultLookAndFeel = false;
                this.pnlCardTotalSessions.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                this.pnlCardTotalSessions.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 246, 255); // أزرق فاتح جداً
                this.pnlCardTotalSessions.Appearance.BackColor2 = System.Drawing.Color.FromArgb(219, 234, 254); // تدرج لوني
                this.pnlCardTotalSessions.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.pnlCardTotalSessions.Appearance.BorderColor = System.Drawing.Color.FromArgb(147, 197, 253);
                this.pnlCardTotalSessions.Appearance.Options.UseBackColor = true;
                this.pnlCardTotalSessions.Appearance.Options.UseBorderColor = true;
                this.pnlCardTotalSessions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
                
                this.lblTotalSessionsTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalSessionsTitle.Appearance.Options.UseBackColor = true;
                this.lblTotalSessionsTitle.Appearance.Font = lblTitleFont;
                this.lblTotalSessionsTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
                this.lblTotalSessionsValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalSessionsValue.Appearance.Options.UseBackColor = true;
                this.lblTotalSessionsValue.Appearance.Font = lblValueFont;
                this.lblTotalSessionsValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);

                // البطاقة الثانية: إجمالي الكميات
                this.pnlCardTotalQuantity.LookAndFeel.UseDefaultLookAndFeel = false;
                this.pnlCardTotalQuantity.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                this.pnlCardTotalQuantity.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 249, 195); // أصفر فاتح
                this.pnlCardTotalQuantity.Appearance.BackColor2 = System.Drawing.Color.FromArgb(254, 243, 199);
                this.pnlCardTotalQuantity.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.pnlCardTotalQuantity.Appearance.BorderColor = System.Drawing.Color.FromArgb(252, 211, 77);
                this.pnlCardTotalQuantity.Appearance.Options.UseBackColor = true;
                this.pnlCardTotalQuantity.Appearance.Options.UseBorderColor = true;
                this.pnlCardTotalQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                this.lblTotalQuantityTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalQuantityTitle.Appearance.Options.UseBackColor = true;
                this.lblTotalQuantityTitle.Appearance.Font = lblTitleFont;
                this.lblTotalQuantityTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(120, 53, 15);
                this.lblTotalQuantityValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalQuantityValue.Appearance.Options.UseBackColor = true;
                this.lblTotalQuantityValue.Appearance.Font = lblValueFont;
                this.lblTotalQuantityValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);

                // البطاقة الثالثة: إجمالي التكلفة
                this.pnlCardTotalCost.LookAndFeel.UseDefaultLookAndFeel = false;
                this.pnlCardTotalCost.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                this.pnlCardTotalCost.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 253, 245); // أخضر فاتح
                this.pnlCardTotalCost.Appearance.BackColor2 = System.Drawing.Color.FromArgb(209, 250, 229);
                this.pnlCardTotalCost.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.pnlCardTotalCost.Appearance.BorderColor = System.Drawing.Color.FromArgb(110, 231, 183);
                this.pnlCardTotalCost.Appearance.Options.UseBackColor = true;
                this.pnlCardTotalCost.Appearance.Options.UseBorderColor = true;
                this.pnlCardTotalCost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                this.lblTotalCostTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalCostTitle.Appearance.Options.UseBackColor = true;
                this.lblTotalCostTitle.Appearance.Font = lblTitleFont;
                this.lblTotalCostTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 78, 59);
                this.lblTotalCostValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalCostValue.Appearance.Options.UseBackColor = true;
                this.lblTotalCostValue.Appearance.Font = lblValueFont;
                this.lblTotalCostValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);

                // البطاقة الرابعة: إجمالي قيمة البيع التقديرية
                this.pnlCardTotalRetail.LookAndFeel.UseDefaultLookAndFeel = false;
                this.pnlCardTotalRetail.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                this.pnlCardTotalRetail.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 243, 255); // بنفسجي
                this.pnlCardTotalRetail.Appearance.BackColor2 = System.Drawing.Color.FromArgb(237, 233, 254);
                this.pnlCardTotalRetail.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                this.pnlCardTotalRetail.Appearance.BorderColor = System.Drawing.Color.FromArgb(196, 181, 253);
                this.pnlCardTotalRetail.Appearance.Options.UseBackColor = true;
                this.pnlCardTotalRetail.Appearance.Options.UseBorderColor = true;
                this.pnlCardTotalRetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

                this.lblTotalRetailTitle.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalRetailTitle.Appearance.Options.UseBackColor = true;
                this.lblTotalRetailTitle.Appearance.Font = lblTitleFont;
                this.lblTotalRetailTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(76, 29, 149);
                this.lblTotalRetailValue.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.lblTotalRetailValue.Appearance.Options.UseBackColor = true;
                this.lblTotalRetailValue.Appearance.Font = lblValueFont;
                this.lblTotalRetailValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(109, 40, 217);
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "StyleKpiCards", ex);
                alert.goAlert("خطأ في تنسيق بطاقات المؤشرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Manually divides and anchors stats cards to a beautiful horizontal grid that adapts dynamically to resizing.
        /// <para>Purpose: Manually divides and anchors stats cards to a sleek layout.</para>
        /// <para>EN: Manually divides and anchors stats cards to a sleek layout.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: Nothing.</para>
        /// </summary>
        private void LayoutCards()
        {
            try
            {
                if (this.panelCards == null || this.panelCards.ClientSize.Width <= 0) return;

                int availableWidth = this.panelCards.ClientSize.Width - 16; // 8 + 8 padding
                int gap = 8;
                int cardWidth = (availableWidth - (gap * 3)) / 4;
                if (cardWidth < 120) cardWidth = 120;
                int cardHeight = this.panelCards.ClientSize.Height - 16; // 8 + 8 padding
                if (cardHeight < 40) cardHeight = 40;
                int topPos = 8;

                int posRight = (this.panelCards.ClientSize.Width - 8) - cardWidth;
                int posRightMid1 = posRight - cardWidth - gap;
                int posLeftMid2 = posRightMid1 - cardWidth - gap;
                int posLeft = 8;

                this.pnlCardTotalSessions.SetBounds(posRight, topPos, cardWidth, cardHeight);
                this.pnlCardTotalQuantity.SetBounds(posRightMid1, topPos, cardWidth, cardHeight);
                this.pnlCardTotalCost.SetBounds(posLeftMid2, topPos, cardWidth, cardHeight);
                this.pnlCardTotalRetail.SetBounds(posLeft, topPos, cardWidth, cardHeight);
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "LayoutCards", ex);
                alert.goAlert("خطأ في ترتيب البطاقات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Subscribes form lifecycle, dynamic card layout, and operational events.
        /// </summary>
        private void RegisterEventHandlers()
        {
            try
            {
                this.Load += async (s, e) => await Form_LoadAsync();
                this.Shown += (s, e) => LayoutCards();
                this.panelCards.Resize += (s, e) => LayoutCards();
                this.btnFilter.Click += async (s, e) => await LoadSessionsAsync();
                this.cboStatus.SelectedIndexChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };
                this.slkStore.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };
                this.dtFrom.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };
                this.dtTo.EditValueChanged += async (s, e) => { if (!isInitializing) await LoadSessionsAsync(); };

                // أحداث الجدول
                this.gvSessions.DoubleClick += (s, e) => OpenSelectedSession();
                this.btnOpenSession.Click += (s, e) => OpenSelectedSession();
                this.btnDeleteDraft.Click += async (s, e) => await DeleteSelectedDraftAsync();
                this.btnPrint.Click += (s, e) => PrintSelectedSession();
                this.btnExportExcel.Click += (s, e) => ExportGridToExcel();
                this.btnClose.Click += (s, e) => this.Close();
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "RegisterEventHandlers", ex);
                alert.goAlert("خطأ في تسجيل الأحداث: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Handles form loading and triggers stores setup.
        /// <para>Purpose: Asynchronously initializes the form filters, loads stores, and fetches opening balances sessions on form load.</para>
        /// <para>EN: Asynchronously initializes form filters, loads stores, and fetches history sessions.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: A Task representing the asynchronous operation.</para>
        /// </summary>
        private async System.Threading.Tasks.Task Form_LoadAsync()
        {
            isInitializing = true;
            try
            {
                // تحديد الفترات الافتراضية (آخر شهر لضمان ظهور السجلات فوراً)
                dtFrom.DateTime = System.DateTime.Now.AddMonths(-1);
                dtTo.DateTime = System.DateTime.Now.AddDays(1);

                cboStatus.SelectedIndex = 0;

                await LoadStoresAsync();
                await LoadSessionsAsync();
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "Form_LoadAsync", ex);
                alert.goAlert("خطأ في تحميل بيانات السجل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                isInitializing = false;
            }
        }

        /// <summary>
        /// Loads stores lookup data for the filter header.
        /// <para>Purpose: Queries the database for stores, prepends an "all stores" entry, and binds them to the filters SearchLookUpEdit.</para>
        /// <para>EN: Retrieves available stores for filtering and configures the SearchLookUpEdit data source.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: A Task representing the asynchronous operation.</para>
        /// </summary>
        private async System.Threading.Tasks.Task LoadStoresAsync()
        {
            try
            {
                string sql = "SELECT 0 AS Store_ID, N'جميع المستودعات' AS Store_Name " +
                            "UNION ALL " +
                            "SELECT Store_ID, Store_Name FROM dbo.Stores";

                System.Data.DataTable dtStores = await db.GetDataAsync(sql, null, false, null);
                slkStore.Properties.DataSource = dtStores;
                slkStore.Properties.DisplayMember = "Store_Name";
                slkStore.Properties.ValueMember = "Store_ID";
                slkStore.EditValue = 0;
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "LoadStoresAsync", ex);
                alert.goAlert("خطأ في تحميل قائمة المستودعات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Queries all opening balance transactions from the database.
        /// <para>Purpose: Executes sp_OpeningBalance_GetAll with selected parameters (store, status, from/to dates) on a background thread.</para>
        /// <para>EN: Queries opening balance headers on background, populates grid, and computes summary KPIs.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: A Task representing the asynchronous operation.</para>
        /// <para>Connection String Check: Uses Database.getConnectionString() directly in Task.Run block.</para>
        /// </summary>
        private async System.Threading.Tasks.Task LoadSessionsAsync()
        {
            try
            {
                int storeId = (slkStore.EditValue != null && slkStore.EditValue != System.DBNull.Value) ? System.Convert.ToInt32(slkStore.EditValue) : 0;
                string status = "ALL";
                if (cboStatus.SelectedIndex == 1) status = "DRAFT";
                else if (cboStatus.SelectedIndex == 2) status = "POSTED";

                DateTime fDate = dtFrom.DateTime.Date;
                DateTime tDate = dtTo.DateTime.Date;

                System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("@StoreID", storeId),
                    new System.Data.SqlClient.SqlParameter("@Status", status),
                    new System.Data.SqlClient.SqlParameter("@DateFrom", fDate),
                    new System.Data.SqlClient.SqlParameter("@DateTo", tDate)
                };

                dtSessions = await System.Threading.Tasks.Task.Run(() =>
                {
                    using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Database.getConnectionString()))
                    {
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("dbo.sp_OpeningBalance_GetAll", conn))
                        {
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.Parameters.AddRange(parameters);
                            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                            {
                                System.Data.DataTable dt = new System.Data.DataTable();
                                da.Fill(dt);
                                return dt;
                            }
                        }
                    }
                });

                gridSessions.DataSource = dtSessions;
                UpdateSummaryKPIs();
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "LoadSessionsAsync", ex);
                alert.goAlert("خطأ في تحميل سجلات بضاعة أول المدة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Summarizes grid data rows and applies summary KPIs on stats cards.
        /// <para>Purpose: Computes summaries of session counts and value totals for the KPI cards.</para>
        /// <para>EN: Parses session transactions and calculates total sessions, quantities, costs, and retail values.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: Nothing.</para>
        /// </summary>
        private void UpdateSummaryKPIs()
        {
            try
            {
                if (dtSessions == null) return;

                int totalSessions = dtSessions.Rows.Count;
                decimal totalQty = 0m;
                decimal totalCost = 0m;
                decimal totalRetail = 0m;

                foreach (System.Data.DataRow row in dtSessions.Rows)
                {
                    totalQty += System.Convert.ToDecimal(row["Total_Quantity"] == System.DBNull.Value ? 0m : row["Total_Quantity"]);
                    totalCost += System.Convert.ToDecimal(row["Total_Cost_Value"] == System.DBNull.Value ? 0m : row["Total_Cost_Value"]);
                    totalRetail += System.Convert.ToDecimal(row["Total_Retail_Value"] == System.DBNull.Value ? 0m : row["Total_Retail_Value"]);
                }

                lblTotalSessionsValue.Text = totalSessions.ToString("N0");
                lblTotalQuantityValue.Text = totalQty.ToString("N2");
                lblTotalCostValue.Text = totalCost.ToString("N2");
                lblTotalRetailValue.Text = totalRetail.ToString("N2");
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "UpdateSummaryKPIs", ex);
                alert.goAlert("خطأ في تحديث المؤشرات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Opens selected transaction inside frmOpeningBalance edit window.
        /// <para>Purpose: Opens the editor form frmOpeningBalance for selected draft or posted opening balance transaction.</para>
        /// <para>EN: Gets focused row's session ID and opens the editor window.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: Nothing.</para>
        /// </summary>
        private void OpenSelectedSession()
        {
            try
            {
                if (gvSessions.FocusedRowHandle < 0) return;
                System.Data.DataRow row = gvSessions.GetDataRow(gvSessions.FocusedRowHandle);
                if (row == null) return;

                long openingId = System.Convert.ToInt64(row["Opening_ID"]);
                frmOpeningBalance frm = new frmOpeningBalance(openingId);
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "OpenSelectedSession", ex);
                alert.goAlert("خطأ في فتح الجلسة المحددة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Deletes a selected draft opening balance session from the SQL database.
        /// <para>Purpose: Executes sp_OpeningBalance_Delete stored procedure on a selected draft after confirming with the user.</para>
        /// <para>EN: Deletes selected DRAFT session after confirmation and refreshes the list.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: A Task representing the asynchronous operation.</para>
        /// <para>Connection String Check: Uses Database.getConnectionString() directly in Task.Run block.</para>
        /// </summary>
        private async System.Threading.Tasks.Task DeleteSelectedDraftAsync()
        {
            try
            {
                if (gvSessions.FocusedRowHandle < 0) return;
                System.Data.DataRow row = gvSessions.GetDataRow(gvSessions.FocusedRowHandle);
                if (row == null) return;

                string status = row["Status"]?.ToString() ?? string.Empty;
                if (status == "POSTED")
                {
                    alert.goAlert("لا يمكن حذف جلسة معتمدة نهائياً.", "تنبيه", frmAlertNotifications.enmType.warning);
                    return;
                }

                long openingId = System.Convert.ToInt64(row["Opening_ID"]);

                if (DevExpress.XtraEditors.XtraMessageBox.Show($"هل أنت متأكد من حذف مسودة بضاعة أول المدة رقم ({openingId})؟",
                    "تأكيد الحذف", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }

                System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]
                {
                    new System.Data.SqlClient.SqlParameter("@Opening_ID", openingId)
                };

                await System.Threading.Tasks.Task.Run(() =>
                {
                    using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Database.getConnectionString()))
                    {
                        using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("dbo.sp_OpeningBalance_Delete", conn))
                        {
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            cmd.Parameters.AddRange(parameters);
                            conn.Open();
                            cmd.ExecuteNonQuery();
                        }
                    }
                });

                alert.goAlert("تم حذف المسودة بنجاح.", "تم الحذف", frmAlertNotifications.enmType.success);
                await LoadSessionsAsync();
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "DeleteSelectedDraftAsync", ex);
                alert.goAlert("خطأ أثناء حذف المسودة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Generates and previews Opening Balance DevExpress report.
        /// <para>Purpose: Loads session details into rptOpeningBalance and opens the report preview dialog.</para>
        /// <para>EN: Opens DevExpress XtraReport previewer for the selected opening balance session.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: Nothing.</para>
        /// </summary>
        private void PrintSelectedSession()
        {
            try
            {
                if (gvSessions.FocusedRowHandle < 0) return;
                System.Data.DataRow row = gvSessions.GetDataRow(gvSessions.FocusedRowHandle);
                if (row == null) return;

                long openingId = System.Convert.ToInt64(row["Opening_ID"]);
                var report = new rptOpeningBalance();
                report.LoadData(openingId);
                DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report, false);
                printTool.ShowPreviewDialog();
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "PrintSelectedSession", ex);
                alert.goAlert("خطأ في طباعة التقرير: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Exports the visible grid contents to an Excel worksheet.
        /// <para>Purpose: Exports the opening balance history grid to an Excel sheet in a user-selected path.</para>
        /// <para>EN: Checks export permission, prompts for save location and exports grid contents to XLSX format.</para>
        /// <para>Inputs: None.</para>
        /// <para>Returns: Nothing.</para>
        /// </summary>
        private void ExportGridToExcel()
        {
            if (!clsFillData.CheckExcelExportPermission()) return;

            try
            {
                System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "ملف إكسل (*.xlsx)|*.xlsx";
                sfd.FileName = $"OpeningBalance_Archive_{System.DateTime.Now:yyyyMMdd_HHmm}.xlsx";
                sfd.Title = "تصدير سجل بضاعة أول المدة إلى إكسل";

                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    gvSessions.ExportToXlsx(sfd.FileName);
                    alert.goAlert("تم تصدير البيانات إلى ملف الإكسل بنجاح!", "تم التصدير", frmAlertNotifications.enmType.success);
                }
            }
            catch (System.Exception ex)
            {
                Logger.LogException("frmOpeningBalanceHistory", "ExportGridToExcel", ex);
                alert.goAlert("خطأ في تصدير البيانات إلى إكسل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
