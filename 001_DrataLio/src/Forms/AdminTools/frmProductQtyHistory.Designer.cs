namespace DrataLio.Forms.AdminTools
{
    partial class frmProductQtyHistory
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
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSlkID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSlkQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.cbxDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDocType = new DevExpress.XtraEditors.LabelControl();
            this.cbxStore = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.dt_To = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dt_From = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.panelCards = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardNet = new DevExpress.XtraEditors.PanelControl();
            this.lblNetValue = new DevExpress.XtraEditors.LabelControl();
            this.lblNetTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardOutflow = new DevExpress.XtraEditors.PanelControl();
            this.lblOutflowValue = new DevExpress.XtraEditors.LabelControl();
            this.lblOutflowTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardInflow = new DevExpress.XtraEditors.PanelControl();
            this.lblInflowValue = new DevExpress.XtraEditors.LabelControl();
            this.lblInflowTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlCardTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistoryID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiffQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOldMasterQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNewMasterQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).BeginInit();
            this.panelCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNet)).BeginInit();
            this.pnlCardNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardOutflow)).BeginInit();
            this.pnlCardOutflow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardInflow)).BeginInit();
            this.pnlCardInflow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).BeginInit();
            this.pnlCardTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
            this.panelHeader.Appearance.Options.UseBackColor = true;
            this.panelHeader.Controls.Add(this.btnPrint);
            this.panelHeader.Controls.Add(this.btnExportExcel);
            this.panelHeader.Controls.Add(this.btnReset);
            this.panelHeader.Controls.Add(this.btnSearch);
            this.panelHeader.Controls.Add(this.slkProduct);
            this.panelHeader.Controls.Add(this.lblProduct);
            this.panelHeader.Controls.Add(this.cbxDocType);
            this.panelHeader.Controls.Add(this.lblDocType);
            this.panelHeader.Controls.Add(this.cbxStore);
            this.panelHeader.Controls.Add(this.lblStore);
            this.panelHeader.Controls.Add(this.dt_To);
            this.panelHeader.Controls.Add(this.lblTo);
            this.panelHeader.Controls.Add(this.dt_From);
            this.panelHeader.Controls.Add(this.lblFrom);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(1340, 115);
            this.panelHeader.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(13, 202, 240);
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.Location = new System.Drawing.Point(10, 75);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(115, 34);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "طباعة";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(25, 135, 84);
            this.btnExportExcel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnExportExcel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnExportExcel.Appearance.Options.UseBackColor = true;
            this.btnExportExcel.Appearance.Options.UseFont = true;
            this.btnExportExcel.Appearance.Options.UseForeColor = true;
            this.btnExportExcel.Location = new System.Drawing.Point(135, 75);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(135, 34);
            this.btnExportExcel.TabIndex = 12;
            this.btnExportExcel.Text = "تصدير إكسيل";
            // 
            // btnReset
            // 
            this.btnReset.Appearance.BackColor = System.Drawing.Color.FromArgb(108, 117, 125);
            this.btnReset.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnReset.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnReset.Appearance.Options.UseBackColor = true;
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Appearance.Options.UseForeColor = true;
            this.btnReset.Location = new System.Drawing.Point(280, 75);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(110, 34);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "إعادة ضبط";
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(13, 110, 253);
            this.btnSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new System.Drawing.Point(400, 75);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(135, 34);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "بحث وتحديث";
            // 
            // slkProduct
            // 
            this.slkProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.slkProduct.Location = new System.Drawing.Point(745, 77);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.slkProduct.Properties.Appearance.Options.UseFont = true;
            this.slkProduct.Properties.AutoHeight = false;
            this.slkProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.slkProduct.Properties.NullValuePrompt = "اختر صنفاً أو اتركه فارغاً لعرض كل الأصناف...";
            this.slkProduct.Properties.PopupFormSize = new System.Drawing.Size(900, 500);
            this.slkProduct.Properties.PopupView = this.slkProductView;
            this.slkProduct.Size = new System.Drawing.Size(500, 32);
            this.slkProduct.TabIndex = 9;
            // 
            // slkProductView
            // 
            this.slkProductView.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.slkProductView.Appearance.DetailTip.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.slkProductView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.slkProductView.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseFont = true;
            this.slkProductView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.slkProductView.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.slkProductView.Appearance.GroupButton.Options.UseFont = true;
            this.slkProductView.Appearance.GroupButton.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.GroupPanel.Options.UseFont = true;
            this.slkProductView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.slkProductView.Appearance.GroupRow.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.slkProductView.Appearance.HeaderPanel.Options.UseFont = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.slkProductView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.slkProductView.Appearance.Preview.Options.UseFont = true;
            this.slkProductView.Appearance.Preview.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.slkProductView.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.slkProductView.Appearance.Row.Options.UseFont = true;
            this.slkProductView.Appearance.Row.Options.UseTextOptions = true;
            this.slkProductView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.slkProductView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.slkProductView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.slkProductView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.slkProductView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.slkProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSlkID,
            this.colSlkBarcode,
            this.colSlkName,
            this.colSlkQty});
            this.slkProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.slkProductView.Name = "slkProductView";
            this.slkProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkProductView.OptionsView.ShowGroupPanel = false;
            this.slkProductView.OptionsView.ShowIndicator = false;
            // 
            // colSlkID
            // 
            this.colSlkID.Caption = "الكود";
            this.colSlkID.FieldName = "Prod_ID";
            this.colSlkID.Name = "colSlkID";
            this.colSlkID.Visible = true;
            this.colSlkID.VisibleIndex = 0;
            this.colSlkID.Width = 60;
            // 
            // colSlkBarcode
            // 
            this.colSlkBarcode.Caption = "الباركود";
            this.colSlkBarcode.FieldName = "Prod_Barcode";
            this.colSlkBarcode.Name = "colSlkBarcode";
            this.colSlkBarcode.Visible = true;
            this.colSlkBarcode.VisibleIndex = 1;
            this.colSlkBarcode.Width = 100;
            // 
            // colSlkName
            // 
            this.colSlkName.Caption = "اسم الصنف";
            this.colSlkName.FieldName = "Prod_Name";
            this.colSlkName.Name = "colSlkName";
            this.colSlkName.Visible = true;
            this.colSlkName.VisibleIndex = 2;
            this.colSlkName.Width = 220;
            // 
            // colSlkQty
            // 
            this.colSlkQty.Caption = "الرصيد";
            this.colSlkQty.DisplayFormat.FormatString = "N3";
            this.colSlkQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSlkQty.FieldName = "Prod_Qty";
            this.colSlkQty.Name = "colSlkQty";
            this.colSlkQty.Visible = true;
            this.colSlkQty.VisibleIndex = 3;
            this.colSlkQty.Width = 80;
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProduct.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblProduct.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Appearance.Options.UseForeColor = true;
            this.lblProduct.Location = new System.Drawing.Point(1255, 81);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(48, 19);
            this.lblProduct.TabIndex = 8;
            this.lblProduct.Text = "الصنف:";
            // 
            // cbxDocType
            // 
            this.cbxDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxDocType.Location = new System.Drawing.Point(431, 12);
            this.cbxDocType.Name = "cbxDocType";
            this.cbxDocType.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxDocType.Properties.Appearance.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxDocType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxDocType.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxDocType.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxDocType.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxDocType.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxDocType.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxDocType.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxDocType.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.cbxDocType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxDocType.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.cbxDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxDocType.Size = new System.Drawing.Size(210, 26);
            this.cbxDocType.TabIndex = 7;
            // 
            // lblDocType
            // 
            this.lblDocType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocType.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblDocType.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            this.lblDocType.Appearance.Options.UseFont = true;
            this.lblDocType.Appearance.Options.UseForeColor = true;
            this.lblDocType.Location = new System.Drawing.Point(651, 16);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.Size = new System.Drawing.Size(78, 19);
            this.lblDocType.TabIndex = 6;
            this.lblDocType.Text = "نوع الحركة:";
            // 
            // cbxStore
            // 
            this.cbxStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxStore.Location = new System.Drawing.Point(745, 12);
            this.cbxStore.Name = "cbxStore";
            this.cbxStore.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStore.Properties.Appearance.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceDropDown.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStore.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceFocused.BackColor = System.Drawing.SystemColors.HotTrack;
            this.cbxStore.Properties.AppearanceFocused.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStore.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.cbxStore.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cbxStore.Properties.AppearanceFocused.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.cbxStore.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStore.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.cbxStore.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.cbxStore.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.cbxStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbxStore.Size = new System.Drawing.Size(190, 26);
            this.cbxStore.TabIndex = 5;
            // 
            // lblStore
            // 
            this.lblStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStore.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblStore.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            this.lblStore.Appearance.Options.UseFont = true;
            this.lblStore.Appearance.Options.UseForeColor = true;
            this.lblStore.Location = new System.Drawing.Point(945, 16);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 19);
            this.lblStore.TabIndex = 4;
            this.lblStore.Text = "المخزن:";
            // 
            // dt_To
            // 
            this.dt_To.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_To.EditValue = null;
            this.dt_To.Location = new System.Drawing.Point(1046, 47);
            this.dt_To.Name = "dt_To";
            this.dt_To.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.dt_To.Properties.Appearance.Options.UseFont = true;
            this.dt_To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_To.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_To.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_To.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_To.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_To.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_To.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dt_To.Size = new System.Drawing.Size(199, 26);
            this.dt_To.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblTo.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            this.lblTo.Appearance.Options.UseFont = true;
            this.lblTo.Appearance.Options.UseForeColor = true;
            this.lblTo.Location = new System.Drawing.Point(1255, 51);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(67, 19);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "إلى تاريخ:";
            // 
            // dt_From
            // 
            this.dt_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_From.EditValue = null;
            this.dt_From.Location = new System.Drawing.Point(1046, 16);
            this.dt_From.Name = "dt_From";
            this.dt_From.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.dt_From.Properties.Appearance.Options.UseFont = true;
            this.dt_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_From.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_From.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dt_From.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_From.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dt_From.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_From.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
            this.dt_From.Size = new System.Drawing.Size(199, 26);
            this.dt_From.TabIndex = 1;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.lblFrom.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 58, 64);
            this.lblFrom.Appearance.Options.UseFont = true;
            this.lblFrom.Appearance.Options.UseForeColor = true;
            this.lblFrom.Location = new System.Drawing.Point(1255, 20);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(62, 19);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "من تاريخ:";
            // 
            // panelCards
            // 
            this.panelCards.Appearance.BackColor = System.Drawing.Color.White;
            this.panelCards.Appearance.Options.UseBackColor = true;
            this.panelCards.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCards.Controls.Add(this.pnlCardNet);
            this.panelCards.Controls.Add(this.pnlCardOutflow);
            this.panelCards.Controls.Add(this.pnlCardInflow);
            this.panelCards.Controls.Add(this.pnlCardTotal);
            this.panelCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCards.Location = new System.Drawing.Point(0, 115);
            this.panelCards.Name = "panelCards";
            this.panelCards.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.panelCards.Size = new System.Drawing.Size(1340, 75);
            this.panelCards.TabIndex = 1;
            // 
            // pnlCardNet
            // 
            this.pnlCardNet.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 232, 255);
            this.pnlCardNet.Appearance.BorderColor = System.Drawing.Color.FromArgb(147, 51, 234);
            this.pnlCardNet.Appearance.Options.UseBackColor = true;
            this.pnlCardNet.Appearance.Options.UseBorderColor = true;
            this.pnlCardNet.Controls.Add(this.lblNetValue);
            this.pnlCardNet.Controls.Add(this.lblNetTitle);
            this.pnlCardNet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardNet.Location = new System.Drawing.Point(10, 8);
            this.pnlCardNet.Margin = new System.Windows.Forms.Padding(5);
            this.pnlCardNet.Name = "pnlCardNet";
            this.pnlCardNet.Size = new System.Drawing.Size(325, 59);
            this.pnlCardNet.TabIndex = 3;
            // 
            // lblNetValue
            // 
            this.lblNetValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblNetValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(88, 28, 135);
            this.lblNetValue.Appearance.Options.UseFont = true;
            this.lblNetValue.Appearance.Options.UseForeColor = true;
            this.lblNetValue.Appearance.Options.UseTextOptions = true;
            this.lblNetValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNetValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNetValue.Location = new System.Drawing.Point(2, 25);
            this.lblNetValue.Name = "lblNetValue";
            this.lblNetValue.Size = new System.Drawing.Size(60, 26);
            this.lblNetValue.TabIndex = 1;
            this.lblNetValue.Text = "0.000";
            // 
            // lblNetTitle
            // 
            this.lblNetTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblNetTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(107, 33, 168);
            this.lblNetTitle.Appearance.Options.UseFont = true;
            this.lblNetTitle.Appearance.Options.UseForeColor = true;
            this.lblNetTitle.Appearance.Options.UseTextOptions = true;
            this.lblNetTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNetTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNetTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNetTitle.Location = new System.Drawing.Point(2, 2);
            this.lblNetTitle.Name = "lblNetTitle";
            this.lblNetTitle.Padding = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.lblNetTitle.Size = new System.Drawing.Size(172, 23);
            this.lblNetTitle.TabIndex = 0;
            this.lblNetTitle.Text = "صافي التغير بالكميات";
            // 
            // pnlCardOutflow
            // 
            this.pnlCardOutflow.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 226, 226);
            this.pnlCardOutflow.Appearance.BorderColor = System.Drawing.Color.FromArgb(239, 68, 68);
            this.pnlCardOutflow.Appearance.Options.UseBackColor = true;
            this.pnlCardOutflow.Appearance.Options.UseBorderColor = true;
            this.pnlCardOutflow.Controls.Add(this.lblOutflowValue);
            this.pnlCardOutflow.Controls.Add(this.lblOutflowTitle);
            this.pnlCardOutflow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardOutflow.Location = new System.Drawing.Point(335, 8);
            this.pnlCardOutflow.Margin = new System.Windows.Forms.Padding(5);
            this.pnlCardOutflow.Name = "pnlCardOutflow";
            this.pnlCardOutflow.Size = new System.Drawing.Size(325, 59);
            this.pnlCardOutflow.TabIndex = 2;
            // 
            // lblOutflowValue
            // 
            this.lblOutflowValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblOutflowValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(127, 29, 29);
            this.lblOutflowValue.Appearance.Options.UseFont = true;
            this.lblOutflowValue.Appearance.Options.UseForeColor = true;
            this.lblOutflowValue.Appearance.Options.UseTextOptions = true;
            this.lblOutflowValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOutflowValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutflowValue.Location = new System.Drawing.Point(2, 25);
            this.lblOutflowValue.Name = "lblOutflowValue";
            this.lblOutflowValue.Size = new System.Drawing.Size(60, 26);
            this.lblOutflowValue.TabIndex = 1;
            this.lblOutflowValue.Text = "0.000";
            // 
            // lblOutflowTitle
            // 
            this.lblOutflowTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblOutflowTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 27, 27);
            this.lblOutflowTitle.Appearance.Options.UseFont = true;
            this.lblOutflowTitle.Appearance.Options.UseForeColor = true;
            this.lblOutflowTitle.Appearance.Options.UseTextOptions = true;
            this.lblOutflowTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutflowTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutflowTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOutflowTitle.Location = new System.Drawing.Point(2, 2);
            this.lblOutflowTitle.Name = "lblOutflowTitle";
            this.lblOutflowTitle.Padding = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.lblOutflowTitle.Size = new System.Drawing.Size(148, 23);
            this.lblOutflowTitle.TabIndex = 0;
            this.lblOutflowTitle.Text = "إجمالي المنصرف (-)";
            // 
            // pnlCardInflow
            // 
            this.pnlCardInflow.Appearance.BackColor = System.Drawing.Color.FromArgb(220, 252, 231);
            this.pnlCardInflow.Appearance.BorderColor = System.Drawing.Color.FromArgb(34, 197, 94);
            this.pnlCardInflow.Appearance.Options.UseBackColor = true;
            this.pnlCardInflow.Appearance.Options.UseBorderColor = true;
            this.pnlCardInflow.Controls.Add(this.lblInflowValue);
            this.pnlCardInflow.Controls.Add(this.lblInflowTitle);
            this.pnlCardInflow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardInflow.Location = new System.Drawing.Point(660, 8);
            this.pnlCardInflow.Margin = new System.Windows.Forms.Padding(5);
            this.pnlCardInflow.Name = "pnlCardInflow";
            this.pnlCardInflow.Size = new System.Drawing.Size(335, 59);
            this.pnlCardInflow.TabIndex = 1;
            // 
            // lblInflowValue
            // 
            this.lblInflowValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblInflowValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(20, 83, 45);
            this.lblInflowValue.Appearance.Options.UseFont = true;
            this.lblInflowValue.Appearance.Options.UseForeColor = true;
            this.lblInflowValue.Appearance.Options.UseTextOptions = true;
            this.lblInflowValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInflowValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInflowValue.Location = new System.Drawing.Point(2, 25);
            this.lblInflowValue.Name = "lblInflowValue";
            this.lblInflowValue.Size = new System.Drawing.Size(60, 26);
            this.lblInflowValue.TabIndex = 1;
            this.lblInflowValue.Text = "0.000";
            // 
            // lblInflowTitle
            // 
            this.lblInflowTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblInflowTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(22, 101, 52);
            this.lblInflowTitle.Appearance.Options.UseFont = true;
            this.lblInflowTitle.Appearance.Options.UseForeColor = true;
            this.lblInflowTitle.Appearance.Options.UseTextOptions = true;
            this.lblInflowTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInflowTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInflowTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInflowTitle.Location = new System.Drawing.Point(2, 2);
            this.lblInflowTitle.Name = "lblInflowTitle";
            this.lblInflowTitle.Padding = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.lblInflowTitle.Size = new System.Drawing.Size(129, 23);
            this.lblInflowTitle.TabIndex = 0;
            this.lblInflowTitle.Text = "إجمالي الوارد (+)";
            // 
            // pnlCardTotal
            // 
            this.pnlCardTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 242, 254);
            this.pnlCardTotal.Appearance.BorderColor = System.Drawing.Color.FromArgb(14, 165, 233);
            this.pnlCardTotal.Appearance.Options.UseBackColor = true;
            this.pnlCardTotal.Appearance.Options.UseBorderColor = true;
            this.pnlCardTotal.Controls.Add(this.lblTotalValue);
            this.pnlCardTotal.Controls.Add(this.lblTotalTitle);
            this.pnlCardTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCardTotal.Location = new System.Drawing.Point(995, 8);
            this.pnlCardTotal.Margin = new System.Windows.Forms.Padding(5);
            this.pnlCardTotal.Name = "pnlCardTotal";
            this.pnlCardTotal.Size = new System.Drawing.Size(335, 59);
            this.pnlCardTotal.TabIndex = 0;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(12, 74, 110);
            this.lblTotalValue.Appearance.Options.UseFont = true;
            this.lblTotalValue.Appearance.Options.UseForeColor = true;
            this.lblTotalValue.Appearance.Options.UseTextOptions = true;
            this.lblTotalValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalValue.Location = new System.Drawing.Point(2, 25);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(14, 26);
            this.lblTotalValue.TabIndex = 1;
            this.lblTotalValue.Text = "0";
            // 
            // lblTotalTitle
            // 
            this.lblTotalTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblTotalTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(3, 105, 161);
            this.lblTotalTitle.Appearance.Options.UseFont = true;
            this.lblTotalTitle.Appearance.Options.UseForeColor = true;
            this.lblTotalTitle.Appearance.Options.UseTextOptions = true;
            this.lblTotalTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotalTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTotalTitle.Name = "lblTotalTitle";
            this.lblTotalTitle.Padding = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.lblTotalTitle.Size = new System.Drawing.Size(123, 23);
            this.lblTotalTitle.TabIndex = 0;
            this.lblTotalTitle.Text = "إجمالي الحركات";
            // 
            // gridHistory
            // 
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHistory.Location = new System.Drawing.Point(0, 190);
            this.gridHistory.MainView = this.gridViewHistory;
            this.gridHistory.Name = "gridHistory";
            this.gridHistory.Size = new System.Drawing.Size(1340, 560);
            this.gridHistory.TabIndex = 2;
            this.gridHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHistory});
            // 
            // gridViewHistory
            // 
            this.gridViewHistory.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.gridViewHistory.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gridViewHistory.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewHistory.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHistory.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewHistory.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewHistory.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewHistory.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 8.999999F, System.Drawing.FontStyle.Bold);
            this.gridViewHistory.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.gridViewHistory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewHistory.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewHistory.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewHistory.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewHistory.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewHistory.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridViewHistory.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.gridViewHistory.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Regular", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewHistory.Appearance.HideSelectionRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHistory.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewHistory.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewHistory.Appearance.Row.BorderColor = System.Drawing.Color.Black;
            this.gridViewHistory.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewHistory.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHistory.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewHistory.Appearance.Row.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewHistory.Appearance.Row.Options.UseFont = true;
            this.gridViewHistory.Appearance.Row.Options.UseForeColor = true;
            this.gridViewHistory.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewHistory.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewHistory.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewHistory.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewHistory.Appearance.TopNewRow.Font = new System.Drawing.Font("29LT Bukra Regular", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewHistory.Appearance.TopNewRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHistory.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewHistory.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHistoryID,
            this.colChangeDate,
            this.colDocType,
            this.colDocID,
            this.colProdID,
            this.colProdBarcode,
            this.colProdName,
            this.colStoreName,
            this.colOldStoreQty,
            this.colDiffQty,
            this.colNewStoreQty,
            this.colOldMasterQty,
            this.colNewMasterQty,
            this.colUserName,
            this.colNotes});
            this.gridViewHistory.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewHistory.GridControl = this.gridHistory;
            this.gridViewHistory.Name = "gridViewHistory";
            this.gridViewHistory.OptionsBehavior.Editable = false;
            this.gridViewHistory.OptionsBehavior.ReadOnly = true;
            this.gridViewHistory.OptionsFind.FindNullPrompt = "بحث فوري في السجلات المعروضة...";
            this.gridViewHistory.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewHistory.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewHistory.OptionsView.ShowFooter = true;
            this.gridViewHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewHistory.OptionsView.ShowIndicator = false;
            this.gridViewHistory.RowHeight = 28;
            // 
            // colHistoryID
            // 
            this.colHistoryID.AppearanceCell.Options.UseTextOptions = true;
            this.colHistoryID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHistoryID.Caption = "رقم السجل";
            this.colHistoryID.FieldName = "History_ID";
            this.colHistoryID.MinWidth = 60;
            this.colHistoryID.Name = "colHistoryID";
            this.colHistoryID.OptionsColumn.AllowFocus = false;
            this.colHistoryID.OptionsColumn.ReadOnly = true;
            this.colHistoryID.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "History_ID", "العدد: {0}")});
            this.colHistoryID.Visible = true;
            this.colHistoryID.VisibleIndex = 0;
            this.colHistoryID.Width = 69;
            // 
            // colChangeDate
            // 
            this.colChangeDate.AppearanceCell.Options.UseTextOptions = true;
            this.colChangeDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colChangeDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colChangeDate.Caption = "التاريخ والوقت";
            this.colChangeDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colChangeDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colChangeDate.FieldName = "Change_Date";
            this.colChangeDate.MinWidth = 130;
            this.colChangeDate.Name = "colChangeDate";
            this.colChangeDate.OptionsColumn.AllowFocus = false;
            this.colChangeDate.OptionsColumn.ReadOnly = true;
            this.colChangeDate.Visible = true;
            this.colChangeDate.VisibleIndex = 1;
            this.colChangeDate.Width = 190;
            // 
            // colDocType
            // 
            this.colDocType.AppearanceCell.Options.UseTextOptions = true;
            this.colDocType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDocType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDocType.Caption = "نوع الحركة";
            this.colDocType.FieldName = "Doc_Type_Display";
            this.colDocType.MinWidth = 100;
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowFocus = false;
            this.colDocType.OptionsColumn.ReadOnly = true;
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 2;
            this.colDocType.Width = 207;
            // 
            // colDocID
            // 
            this.colDocID.AppearanceCell.Options.UseTextOptions = true;
            this.colDocID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDocID.Caption = "رقم المستند";
            this.colDocID.FieldName = "Doc_ID";
            this.colDocID.MinWidth = 70;
            this.colDocID.Name = "colDocID";
            this.colDocID.OptionsColumn.AllowFocus = false;
            this.colDocID.OptionsColumn.ReadOnly = true;
            this.colDocID.Visible = true;
            this.colDocID.VisibleIndex = 3;
            this.colDocID.Width = 77;
            // 
            // colProdID
            // 
            this.colProdID.AppearanceCell.Options.UseTextOptions = true;
            this.colProdID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProdID.Caption = "كود الصنف";
            this.colProdID.FieldName = "Prod_ID";
            this.colProdID.MinWidth = 70;
            this.colProdID.Name = "colProdID";
            this.colProdID.OptionsColumn.AllowFocus = false;
            this.colProdID.OptionsColumn.ReadOnly = true;
            this.colProdID.Visible = true;
            this.colProdID.VisibleIndex = 4;
            this.colProdID.Width = 77;
            // 
            // colProdBarcode
            // 
            this.colProdBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.colProdBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProdBarcode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdBarcode.Caption = "الباركود";
            this.colProdBarcode.FieldName = "Prod_Barcode";
            this.colProdBarcode.MinWidth = 100;
            this.colProdBarcode.Name = "colProdBarcode";
            this.colProdBarcode.OptionsColumn.AllowFocus = false;
            this.colProdBarcode.OptionsColumn.ReadOnly = true;
            this.colProdBarcode.Visible = true;
            this.colProdBarcode.VisibleIndex = 5;
            this.colProdBarcode.Width = 131;
            // 
            // colProdName
            // 
            this.colProdName.AppearanceCell.Options.UseTextOptions = true;
            this.colProdName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colProdName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProdName.Caption = "اسم الصنف";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.MinWidth = 150;
            this.colProdName.Name = "colProdName";
            this.colProdName.OptionsColumn.AllowFocus = false;
            this.colProdName.OptionsColumn.ReadOnly = true;
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 6;
            this.colProdName.Width = 239;
            // 
            // colStoreName
            // 
            this.colStoreName.AppearanceCell.Options.UseTextOptions = true;
            this.colStoreName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colStoreName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colStoreName.Caption = "المخزن";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.MinWidth = 100;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowFocus = false;
            this.colStoreName.OptionsColumn.ReadOnly = true;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 7;
            this.colStoreName.Width = 162;
            // 
            // colOldStoreQty
            // 
            this.colOldStoreQty.AppearanceCell.Options.UseTextOptions = true;
            this.colOldStoreQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldStoreQty.Caption = "رصيد المخزن السابق";
            this.colOldStoreQty.DisplayFormat.FormatString = "N3";
            this.colOldStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldStoreQty.FieldName = "Old_Store_Qty";
            this.colOldStoreQty.MinWidth = 100;
            this.colOldStoreQty.Name = "colOldStoreQty";
            this.colOldStoreQty.OptionsColumn.AllowFocus = false;
            this.colOldStoreQty.OptionsColumn.ReadOnly = true;
            this.colOldStoreQty.Visible = true;
            this.colOldStoreQty.VisibleIndex = 8;
            this.colOldStoreQty.Width = 100;
            // 
            // colDiffQty
            // 
            this.colDiffQty.AppearanceCell.Options.UseTextOptions = true;
            this.colDiffQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDiffQty.Caption = "كمية الحركة (+/-)";
            this.colDiffQty.DisplayFormat.FormatString = "+0.000;-0.000;0.000";
            this.colDiffQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiffQty.FieldName = "Diff_Qty";
            this.colDiffQty.MinWidth = 100;
            this.colDiffQty.Name = "colDiffQty";
            this.colDiffQty.OptionsColumn.AllowFocus = false;
            this.colDiffQty.OptionsColumn.ReadOnly = true;
            this.colDiffQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Diff_Qty", "المجموع: {0:N3}")});
            this.colDiffQty.Visible = true;
            this.colDiffQty.VisibleIndex = 9;
            this.colDiffQty.Width = 100;
            // 
            // colNewStoreQty
            // 
            this.colNewStoreQty.AppearanceCell.Options.UseTextOptions = true;
            this.colNewStoreQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNewStoreQty.Caption = "رصيد المخزن الجديد";
            this.colNewStoreQty.DisplayFormat.FormatString = "N3";
            this.colNewStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewStoreQty.FieldName = "New_Store_Qty";
            this.colNewStoreQty.MinWidth = 100;
            this.colNewStoreQty.Name = "colNewStoreQty";
            this.colNewStoreQty.OptionsColumn.AllowFocus = false;
            this.colNewStoreQty.OptionsColumn.ReadOnly = true;
            this.colNewStoreQty.Visible = true;
            this.colNewStoreQty.VisibleIndex = 10;
            this.colNewStoreQty.Width = 100;
            // 
            // colOldMasterQty
            // 
            this.colOldMasterQty.AppearanceCell.Options.UseTextOptions = true;
            this.colOldMasterQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOldMasterQty.Caption = "الرصيد الكلي السابق";
            this.colOldMasterQty.DisplayFormat.FormatString = "N3";
            this.colOldMasterQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOldMasterQty.FieldName = "Old_Master_Qty";
            this.colOldMasterQty.MinWidth = 100;
            this.colOldMasterQty.Name = "colOldMasterQty";
            this.colOldMasterQty.OptionsColumn.AllowFocus = false;
            this.colOldMasterQty.OptionsColumn.ReadOnly = true;
            this.colOldMasterQty.Visible = true;
            this.colOldMasterQty.VisibleIndex = 11;
            this.colOldMasterQty.Width = 100;
            // 
            // colNewMasterQty
            // 
            this.colNewMasterQty.AppearanceCell.Options.UseTextOptions = true;
            this.colNewMasterQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNewMasterQty.Caption = "الرصيد الكلي الجديد";
            this.colNewMasterQty.DisplayFormat.FormatString = "N3";
            this.colNewMasterQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewMasterQty.FieldName = "New_Master_Qty";
            this.colNewMasterQty.MinWidth = 100;
            this.colNewMasterQty.Name = "colNewMasterQty";
            this.colNewMasterQty.OptionsColumn.AllowFocus = false;
            this.colNewMasterQty.OptionsColumn.ReadOnly = true;
            this.colNewMasterQty.Visible = true;
            this.colNewMasterQty.VisibleIndex = 12;
            this.colNewMasterQty.Width = 100;
            // 
            // colUserName
            // 
            this.colUserName.AppearanceCell.Options.UseTextOptions = true;
            this.colUserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "User_Name";
            this.colUserName.MinWidth = 80;
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowFocus = false;
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 13;
            this.colUserName.Width = 80;
            // 
            // colNotes
            // 
            this.colNotes.AppearanceCell.Options.UseTextOptions = true;
            this.colNotes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colNotes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNotes.Caption = "الملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 150;
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowFocus = false;
            this.colNotes.OptionsColumn.ReadOnly = true;
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 14;
            this.colNotes.Width = 150;
            // 
            // frmProductQtyHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1340, 750);
            this.Controls.Add(this.gridHistory);
            this.Controls.Add(this.panelCards);
            this.Controls.Add(this.panelHeader);
            this.Name = "frmProductQtyHistory";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سجل حركات وتدقيق كميات الأصناف";
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCards)).EndInit();
            this.panelCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardNet)).EndInit();
            this.pnlCardNet.ResumeLayout(false);
            this.pnlCardNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardOutflow)).EndInit();
            this.pnlCardOutflow.ResumeLayout(false);
            this.pnlCardOutflow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardInflow)).EndInit();
            this.pnlCardInflow.ResumeLayout(false);
            this.pnlCardInflow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardTotal)).EndInit();
            this.pnlCardTotal.ResumeLayout(false);
            this.pnlCardTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHistory)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dt_From;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dt_To;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.ComboBoxEdit cbxStore;
        private DevExpress.XtraEditors.LabelControl lblDocType;
        private DevExpress.XtraEditors.ComboBoxEdit cbxDocType;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView slkProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkID;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkName;
        private DevExpress.XtraGrid.Columns.GridColumn colSlkQty;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnExportExcel;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.PanelControl panelCards;
        private DevExpress.XtraEditors.PanelControl pnlCardTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalTitle;
        private DevExpress.XtraEditors.LabelControl lblTotalValue;
        private DevExpress.XtraEditors.PanelControl pnlCardInflow;
        private DevExpress.XtraEditors.LabelControl lblInflowTitle;
        private DevExpress.XtraEditors.LabelControl lblInflowValue;
        private DevExpress.XtraEditors.PanelControl pnlCardOutflow;
        private DevExpress.XtraEditors.LabelControl lblOutflowTitle;
        private DevExpress.XtraEditors.LabelControl lblOutflowValue;
        private DevExpress.XtraEditors.PanelControl pnlCardNet;
        private DevExpress.XtraEditors.LabelControl lblNetTitle;
        private DevExpress.XtraEditors.LabelControl lblNetValue;
        private DevExpress.XtraGrid.GridControl gridHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colHistoryID;
        private DevExpress.XtraGrid.Columns.GridColumn colChangeDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocID;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn colProdBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colOldStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDiffQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNewStoreQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOldMasterQty;
        private DevExpress.XtraGrid.Columns.GridColumn colNewMasterQty;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
    }
}
