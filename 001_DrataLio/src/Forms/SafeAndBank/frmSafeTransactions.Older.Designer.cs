namespace DrataLio.Forms.SafeAndBank
{
    partial class frmSafeTransactions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSafeTransactions));
            this.grp_dt = new DevExpress.XtraEditors.GroupControl();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.dt_TO = new DevExpress.XtraEditors.DateEdit();
            this.dt_FROM = new DevExpress.XtraEditors.DateEdit();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.grp_Safe = new DevExpress.XtraEditors.GroupControl();
            this.cbx_Safe = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.SL_Safe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboSafeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboSafeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tgl_Safe = new DevExpress.XtraEditors.ToggleSwitch();
            this.pnl_Footer = new System.Windows.Forms.Panel();
            this.materialCard4 = new MaterialSkin.Controls.MaterialCard();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.materialCard3 = new MaterialSkin.Controls.MaterialCard();
            this.lblTotalIn = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.materialCard2 = new MaterialSkin.Controls.MaterialCard();
            this.lblTotalOut = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.materialCard1 = new MaterialSkin.Controls.MaterialCard();
            this.LC3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalNet = new DevExpress.XtraEditors.LabelControl();
            this.label12 = new System.Windows.Forms.Label();
            this.gc_STrans = new DevExpress.XtraGrid.GridControl();
            this.cLSSafeTransactionsBS = new System.Windows.Forms.BindingSource(this.components);
            this.gv_STrans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSafeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_Source = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_Type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucher_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_IN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_OUT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grp_dt)).BeginInit();
            this.grp_dt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties.CalendarTimeProperties)).BeginInit();
            this.pnl_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp_Safe)).BeginInit();
            this.grp_Safe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Safe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_Safe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_Safe.Properties)).BeginInit();
            this.pnl_Footer.SuspendLayout();
            this.materialCard4.SuspendLayout();
            this.materialCard3.SuspendLayout();
            this.materialCard2.SuspendLayout();
            this.materialCard1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_STrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSSafeTransactionsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_STrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_dt
            // 
            this.grp_dt.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.grp_dt.AppearanceCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.grp_dt.AppearanceCaption.Options.UseFont = true;
            this.grp_dt.AppearanceCaption.Options.UseForeColor = true;
            this.grp_dt.AppearanceCaption.Options.UseTextOptions = true;
            this.grp_dt.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grp_dt.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grp_dt.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grp_dt.CaptionImageOptions.SvgImage")));
            this.grp_dt.Controls.Add(this.btn_Search);
            this.grp_dt.Controls.Add(this.dt_TO);
            this.grp_dt.Controls.Add(this.dt_FROM);
            this.grp_dt.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_dt.Location = new System.Drawing.Point(838, 0);
            this.grp_dt.Name = "grp_dt";
            this.grp_dt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grp_dt.Size = new System.Drawing.Size(337, 134);
            this.grp_dt.TabIndex = 3;
            this.grp_dt.Text = "التاريخ";
            // 
            // btn_Search
            // 
            this.btn_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Search.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_Search.Appearance.Options.UseFont = true;
            this.btn_Search.Appearance.Options.UseTextOptions = true;
            this.btn_Search.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Search.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Search.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_Search.AppearanceHovered.ForeColor = System.Drawing.Color.Blue;
            this.btn_Search.AppearanceHovered.Options.UseFont = true;
            this.btn_Search.AppearanceHovered.Options.UseForeColor = true;
            this.btn_Search.AppearanceHovered.Options.UseTextOptions = true;
            this.btn_Search.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Search.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Search.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_Search.AppearancePressed.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.AppearancePressed.Options.UseFont = true;
            this.btn_Search.AppearancePressed.Options.UseForeColor = true;
            this.btn_Search.AppearancePressed.Options.UseTextOptions = true;
            this.btn_Search.AppearancePressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_Search.AppearancePressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_Search.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btn_Search.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_Search.ImageOptions.SvgImage")));
            this.btn_Search.Location = new System.Drawing.Point(7, 45);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(94, 81);
            this.btn_Search.TabIndex = 2;
            this.btn_Search.Text = "بحث";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // dt_TO
            // 
            this.dt_TO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_TO.EditValue = null;
            this.dt_TO.Location = new System.Drawing.Point(107, 89);
            this.dt_TO.Name = "dt_TO";
            this.dt_TO.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_TO.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dt_TO.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dt_TO.Properties.Appearance.Options.UseFont = true;
            this.dt_TO.Properties.Appearance.Options.UseForeColor = true;
            this.dt_TO.Properties.Appearance.Options.UseTextOptions = true;
            this.dt_TO.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dt_TO.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dt_TO.Properties.AutoHeight = false;
            this.dt_TO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_TO.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_TO.Properties.MaskSettings.Set("mask", "d");
            this.dt_TO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_TO.Size = new System.Drawing.Size(224, 37);
            this.dt_TO.TabIndex = 1;
            // 
            // dt_FROM
            // 
            this.dt_FROM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_FROM.EditValue = null;
            this.dt_FROM.Location = new System.Drawing.Point(107, 44);
            this.dt_FROM.Name = "dt_FROM";
            this.dt_FROM.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_FROM.Properties.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.dt_FROM.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dt_FROM.Properties.Appearance.Options.UseFont = true;
            this.dt_FROM.Properties.Appearance.Options.UseForeColor = true;
            this.dt_FROM.Properties.Appearance.Options.UseTextOptions = true;
            this.dt_FROM.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dt_FROM.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dt_FROM.Properties.AutoHeight = false;
            this.dt_FROM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_FROM.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_FROM.Properties.MaskSettings.Set("mask", "d");
            this.dt_FROM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dt_FROM.Size = new System.Drawing.Size(224, 32);
            this.dt_FROM.TabIndex = 0;
            // 
            // pnl_Header
            // 
            this.pnl_Header.Controls.Add(this.btnPrint);
            this.pnl_Header.Controls.Add(this.grp_dt);
            this.pnl_Header.Controls.Add(this.grp_Safe);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnl_Header.Size = new System.Drawing.Size(1446, 134);
            this.pnl_Header.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.LawnGreen;
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.Location = new System.Drawing.Point(13, 36);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(182, 42);
            this.btnPrint.TabIndex = 90;
            this.btnPrint.Text = "طباعة التقرير";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // grp_Safe
            // 
            this.grp_Safe.AppearanceCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Safe.AppearanceCaption.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.grp_Safe.AppearanceCaption.Options.UseFont = true;
            this.grp_Safe.AppearanceCaption.Options.UseForeColor = true;
            this.grp_Safe.AppearanceCaption.Options.UseTextOptions = true;
            this.grp_Safe.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grp_Safe.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grp_Safe.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("grp_Safe.CaptionImageOptions.SvgImage")));
            this.grp_Safe.Controls.Add(this.cbx_Safe);
            this.grp_Safe.Controls.Add(this.tgl_Safe);
            this.grp_Safe.Dock = System.Windows.Forms.DockStyle.Right;
            this.grp_Safe.Location = new System.Drawing.Point(1175, 0);
            this.grp_Safe.Name = "grp_Safe";
            this.grp_Safe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grp_Safe.Size = new System.Drawing.Size(271, 134);
            this.grp_Safe.TabIndex = 2;
            this.grp_Safe.Text = "الخزنة";
            // 
            // cbx_Safe
            // 
            this.cbx_Safe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_Safe.Location = new System.Drawing.Point(9, 90);
            this.cbx_Safe.Name = "cbx_Safe";
            this.cbx_Safe.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_Safe.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbx_Safe.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cbx_Safe.Properties.Appearance.Options.UseBackColor = true;
            this.cbx_Safe.Properties.Appearance.Options.UseFont = true;
            this.cbx_Safe.Properties.Appearance.Options.UseForeColor = true;
            this.cbx_Safe.Properties.Appearance.Options.UseTextOptions = true;
            this.cbx_Safe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbx_Safe.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cbx_Safe.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.cbx_Safe.Properties.AutoHeight = false;
            this.cbx_Safe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_Safe.Properties.PopupView = this.SL_Safe;
            this.cbx_Safe.Size = new System.Drawing.Size(257, 35);
            this.cbx_Safe.TabIndex = 1;
            this.cbx_Safe.Visible = false;
            this.cbx_Safe.EditValueChanged += new System.EventHandler(this.cbx_Safe_EditValueChanged);
            // 
            // SL_Safe
            // 
            this.SL_Safe.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SL_Safe.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_Safe.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Red;
            this.SL_Safe.Appearance.FocusedRow.Options.UseBackColor = true;
            this.SL_Safe.Appearance.FocusedRow.Options.UseFont = true;
            this.SL_Safe.Appearance.FocusedRow.Options.UseForeColor = true;
            this.SL_Safe.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.SL_Safe.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_Safe.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_Safe.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.SL_Safe.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_Safe.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.SL_Safe.Appearance.HeaderPanel.Options.UseFont = true;
            this.SL_Safe.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.SL_Safe.Appearance.Row.Font = new System.Drawing.Font("Traditional Arabic", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_Safe.Appearance.Row.ForeColor = System.Drawing.Color.Blue;
            this.SL_Safe.Appearance.Row.Options.UseFont = true;
            this.SL_Safe.Appearance.Row.Options.UseForeColor = true;
            this.SL_Safe.Appearance.Row.Options.UseTextOptions = true;
            this.SL_Safe.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SL_Safe.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SL_Safe.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.SL_Safe.Appearance.SelectedRow.BackColor = System.Drawing.Color.Black;
            this.SL_Safe.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SL_Safe.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Gold;
            this.SL_Safe.Appearance.SelectedRow.Options.UseBackColor = true;
            this.SL_Safe.Appearance.SelectedRow.Options.UseFont = true;
            this.SL_Safe.Appearance.SelectedRow.Options.UseForeColor = true;
            this.SL_Safe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cboSafeID,
            this.cboSafeName});
            this.SL_Safe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.SL_Safe.Name = "SL_Safe";
            this.SL_Safe.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.SL_Safe.OptionsView.ShowGroupPanel = false;
            // 
            // cboSafeID
            // 
            this.cboSafeID.Caption = "ID";
            this.cboSafeID.FieldName = "Safe_ID";
            this.cboSafeID.Name = "cboSafeID";
            this.cboSafeID.OptionsColumn.ReadOnly = true;
            // 
            // cboSafeName
            // 
            this.cboSafeName.Caption = "الخزنة";
            this.cboSafeName.FieldName = "Safe_Name";
            this.cboSafeName.Name = "cboSafeName";
            this.cboSafeName.Visible = true;
            this.cboSafeName.VisibleIndex = 0;
            // 
            // tgl_Safe
            // 
            this.tgl_Safe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tgl_Safe.Location = new System.Drawing.Point(89, 48);
            this.tgl_Safe.Name = "tgl_Safe";
            this.tgl_Safe.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tgl_Safe.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.tgl_Safe.Properties.Appearance.Options.UseFont = true;
            this.tgl_Safe.Properties.Appearance.Options.UseForeColor = true;
            this.tgl_Safe.Properties.OffText = "كل الخزن";
            this.tgl_Safe.Properties.OnText = "الخزنة";
            this.tgl_Safe.Size = new System.Drawing.Size(177, 24);
            this.tgl_Safe.TabIndex = 0;
            this.tgl_Safe.Toggled += new System.EventHandler(this.tgl_Safe_Toggled);
            // 
            // pnl_Footer
            // 
            this.pnl_Footer.Controls.Add(this.materialCard4);
            this.pnl_Footer.Controls.Add(this.materialCard3);
            this.pnl_Footer.Controls.Add(this.materialCard2);
            this.pnl_Footer.Controls.Add(this.materialCard1);
            this.pnl_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Footer.Location = new System.Drawing.Point(0, 701);
            this.pnl_Footer.Name = "pnl_Footer";
            this.pnl_Footer.Size = new System.Drawing.Size(1446, 97);
            this.pnl_Footer.TabIndex = 2;
            // 
            // materialCard4
            // 
            this.materialCard4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.materialCard4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.materialCard4.Controls.Add(this.lblCount);
            this.materialCard4.Controls.Add(this.label1);
            this.materialCard4.Depth = 0;
            this.materialCard4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialCard4.Location = new System.Drawing.Point(1252, 17);
            this.materialCard4.Margin = new System.Windows.Forms.Padding(14);
            this.materialCard4.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCard4.Name = "materialCard4";
            this.materialCard4.Padding = new System.Windows.Forms.Padding(14);
            this.materialCard4.Size = new System.Drawing.Size(180, 65);
            this.materialCard4.TabIndex = 62;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCount.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCount.Appearance.Options.UseFont = true;
            this.lblCount.Appearance.Options.UseForeColor = true;
            this.lblCount.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblCount.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblCount.IndentBetweenImageAndText = 20;
            this.lblCount.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblCount.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblCount.LineVisible = true;
            this.lblCount.Location = new System.Drawing.Point(62, 31);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(42, 28);
            this.lblCount.TabIndex = 48;
            this.lblCount.Text = "0.00";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(18, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 23);
            this.label1.TabIndex = 47;
            this.label1.Text = "اجمالي الحركات";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // materialCard3
            // 
            this.materialCard3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.materialCard3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.materialCard3.Controls.Add(this.lblTotalIn);
            this.materialCard3.Controls.Add(this.label5);
            this.materialCard3.Depth = 0;
            this.materialCard3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialCard3.Location = new System.Drawing.Point(971, 17);
            this.materialCard3.Margin = new System.Windows.Forms.Padding(14);
            this.materialCard3.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCard3.Name = "materialCard3";
            this.materialCard3.Padding = new System.Windows.Forms.Padding(14);
            this.materialCard3.Size = new System.Drawing.Size(275, 65);
            this.materialCard3.TabIndex = 61;
            // 
            // lblTotalIn
            // 
            this.lblTotalIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalIn.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalIn.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblTotalIn.Appearance.Options.UseFont = true;
            this.lblTotalIn.Appearance.Options.UseForeColor = true;
            this.lblTotalIn.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTotalIn.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalIn.IndentBetweenImageAndText = 20;
            this.lblTotalIn.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblTotalIn.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTotalIn.LineVisible = true;
            this.lblTotalIn.Location = new System.Drawing.Point(7, 30);
            this.lblTotalIn.Name = "lblTotalIn";
            this.lblTotalIn.Size = new System.Drawing.Size(42, 28);
            this.lblTotalIn.TabIndex = 48;
            this.lblTotalIn.Text = "0.00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label5.Location = new System.Drawing.Point(105, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(155, 23);
            this.label5.TabIndex = 47;
            this.label5.Text = "اجمالي الايداعات";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // materialCard2
            // 
            this.materialCard2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.materialCard2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.materialCard2.Controls.Add(this.lblTotalOut);
            this.materialCard2.Controls.Add(this.label3);
            this.materialCard2.Depth = 0;
            this.materialCard2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialCard2.Location = new System.Drawing.Point(686, 17);
            this.materialCard2.Margin = new System.Windows.Forms.Padding(14);
            this.materialCard2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCard2.Name = "materialCard2";
            this.materialCard2.Padding = new System.Windows.Forms.Padding(14);
            this.materialCard2.Size = new System.Drawing.Size(275, 65);
            this.materialCard2.TabIndex = 60;
            // 
            // lblTotalOut
            // 
            this.lblTotalOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalOut.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalOut.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblTotalOut.Appearance.Options.UseFont = true;
            this.lblTotalOut.Appearance.Options.UseForeColor = true;
            this.lblTotalOut.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTotalOut.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalOut.IndentBetweenImageAndText = 20;
            this.lblTotalOut.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblTotalOut.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTotalOut.LineVisible = true;
            this.lblTotalOut.Location = new System.Drawing.Point(7, 30);
            this.lblTotalOut.Name = "lblTotalOut";
            this.lblTotalOut.Size = new System.Drawing.Size(42, 28);
            this.lblTotalOut.TabIndex = 48;
            this.lblTotalOut.Text = "0.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3.Location = new System.Drawing.Point(82, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(177, 23);
            this.label3.TabIndex = 47;
            this.label3.Text = "اجمالي المسحوبات";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // materialCard1
            // 
            this.materialCard1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.materialCard1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.materialCard1.Controls.Add(this.LC3);
            this.materialCard1.Controls.Add(this.lblTotalNet);
            this.materialCard1.Controls.Add(this.label12);
            this.materialCard1.Depth = 0;
            this.materialCard1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialCard1.Location = new System.Drawing.Point(401, 17);
            this.materialCard1.Margin = new System.Windows.Forms.Padding(14);
            this.materialCard1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialCard1.Name = "materialCard1";
            this.materialCard1.Padding = new System.Windows.Forms.Padding(14);
            this.materialCard1.Size = new System.Drawing.Size(275, 65);
            this.materialCard1.TabIndex = 59;
            // 
            // LC3
            // 
            this.LC3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LC3.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LC3.Appearance.Options.UseFont = true;
            this.LC3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.LC3.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.LC3.IndentBetweenImageAndText = 20;
            this.LC3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.LC3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.LC3.LineVisible = true;
            this.LC3.Location = new System.Drawing.Point(6, 33);
            this.LC3.Name = "LC3";
            this.LC3.Size = new System.Drawing.Size(31, 26);
            this.LC3.TabIndex = 49;
            this.LC3.Text = "L.L";
            // 
            // lblTotalNet
            // 
            this.lblTotalNet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalNet.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNet.Appearance.Options.UseFont = true;
            this.lblTotalNet.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTotalNet.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.lblTotalNet.IndentBetweenImageAndText = 20;
            this.lblTotalNet.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblTotalNet.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTotalNet.LineVisible = true;
            this.lblTotalNet.Location = new System.Drawing.Point(43, 31);
            this.lblTotalNet.Name = "lblTotalNet";
            this.lblTotalNet.Size = new System.Drawing.Size(42, 28);
            this.lblTotalNet.TabIndex = 48;
            this.lblTotalNet.Text = "0.00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label12.Location = new System.Drawing.Point(138, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(123, 23);
            this.label12.TabIndex = 47;
            this.label12.Text = "صافي الحركة";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gc_STrans
            // 
            this.gc_STrans.DataSource = this.cLSSafeTransactionsBS;
            this.gc_STrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_STrans.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gc_STrans.Location = new System.Drawing.Point(0, 134);
            this.gc_STrans.LookAndFeel.SkinName = "McSkin";
            this.gc_STrans.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gc_STrans.MainView = this.gv_STrans;
            this.gc_STrans.Name = "gc_STrans";
            this.gc_STrans.Size = new System.Drawing.Size(1446, 567);
            this.gc_STrans.TabIndex = 3;
            this.gc_STrans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_STrans});
            // 
            // cLSSafeTransactionsBS
            // 
            this.cLSSafeTransactionsBS.DataSource = typeof(DrataLio.CLS.CLS_SafeTransactions);
            // 
            // gv_STrans
            // 
            this.gv_STrans.Appearance.EvenRow.Font = new System.Drawing.Font("Times New Roman", 10.8F);
            this.gv_STrans.Appearance.EvenRow.Options.UseFont = true;
            this.gv_STrans.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.gv_STrans.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_STrans.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gv_STrans.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gv_STrans.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_STrans.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_STrans.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gv_STrans.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gv_STrans.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.gv_STrans.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_STrans.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gv_STrans.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gv_STrans.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gv_STrans.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gv_STrans.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gv_STrans.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_STrans.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gv_STrans.Appearance.Row.Options.UseFont = true;
            this.gv_STrans.Appearance.Row.Options.UseForeColor = true;
            this.gv_STrans.Appearance.SelectedRow.Font = new System.Drawing.Font("Times New Roman", 13.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_STrans.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_STrans.Appearance.TopNewRow.Font = new System.Drawing.Font("Times New Roman", 10.8F);
            this.gv_STrans.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gv_STrans.Appearance.TopNewRow.Options.UseFont = true;
            this.gv_STrans.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gv_STrans.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSafeName,
            this.colOrderID,
            this.colTrans_Date,
            this.colTrans_Source,
            this.colTrans_Amount,
            this.colTrans_Type,
            this.colUSR,
            this.colTrans_Description,
            this.colVoucher_ID,
            this.colSafeID,
            this.colNotes,
            this.colTrans_IN,
            this.colTrans_OUT,
            this.colTransactionDirection});
            this.gv_STrans.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_STrans.GridControl = this.gc_STrans;
            this.gv_STrans.Name = "gv_STrans";
            this.gv_STrans.OptionsView.RowAutoHeight = true;
            this.gv_STrans.OptionsView.ShowIndicator = false;
            this.gv_STrans.RowHeight = 35;
            this.gv_STrans.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_STrans_CustomDrawCell);
            this.gv_STrans.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gv_STrans_CustomDrawEmptyForeground);
            // 
            // colSafeName
            // 
            this.colSafeName.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSafeName.AppearanceCell.Options.UseFont = true;
            this.colSafeName.AppearanceCell.Options.UseTextOptions = true;
            this.colSafeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSafeName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSafeName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSafeName.Caption = "الخزنة";
            this.colSafeName.FieldName = "SafeName";
            this.colSafeName.MinWidth = 25;
            this.colSafeName.Name = "colSafeName";
            this.colSafeName.OptionsColumn.AllowFocus = false;
            this.colSafeName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSafeName.OptionsColumn.ReadOnly = true;
            this.colSafeName.Visible = true;
            this.colSafeName.VisibleIndex = 0;
            this.colSafeName.Width = 107;
            // 
            // colOrderID
            // 
            this.colOrderID.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOrderID.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colOrderID.AppearanceCell.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.colOrderID.AppearanceCell.Options.UseFont = true;
            this.colOrderID.AppearanceCell.Options.UseForeColor = true;
            this.colOrderID.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrderID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colOrderID.Caption = "رقم الفاتورة";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.MinWidth = 25;
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.OptionsColumn.AllowFocus = false;
            this.colOrderID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colOrderID.OptionsColumn.ReadOnly = true;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 1;
            this.colOrderID.Width = 105;
            // 
            // colTrans_Date
            // 
            this.colTrans_Date.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTrans_Date.AppearanceCell.Options.UseFont = true;
            this.colTrans_Date.AppearanceCell.Options.UseTextOptions = true;
            this.colTrans_Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTrans_Date.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTrans_Date.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTrans_Date.Caption = "تاريخ";
            this.colTrans_Date.FieldName = "Trans_Date";
            this.colTrans_Date.MinWidth = 25;
            this.colTrans_Date.Name = "colTrans_Date";
            this.colTrans_Date.OptionsColumn.AllowFocus = false;
            this.colTrans_Date.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTrans_Date.OptionsColumn.ReadOnly = true;
            this.colTrans_Date.Visible = true;
            this.colTrans_Date.VisibleIndex = 2;
            this.colTrans_Date.Width = 112;
            // 
            // colTrans_Source
            // 
            this.colTrans_Source.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTrans_Source.AppearanceCell.Options.UseFont = true;
            this.colTrans_Source.AppearanceCell.Options.UseTextOptions = true;
            this.colTrans_Source.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTrans_Source.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTrans_Source.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTrans_Source.Caption = "التوع";
            this.colTrans_Source.FieldName = "Trans_Source";
            this.colTrans_Source.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colTrans_Source.ImageOptions.Image = global::DrataLio.Properties.Resources.UPDownArrow;
            this.colTrans_Source.MinWidth = 25;
            this.colTrans_Source.Name = "colTrans_Source";
            this.colTrans_Source.OptionsColumn.AllowFocus = false;
            this.colTrans_Source.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTrans_Source.OptionsColumn.ReadOnly = true;
            this.colTrans_Source.Visible = true;
            this.colTrans_Source.VisibleIndex = 3;
            this.colTrans_Source.Width = 52;
            // 
            // colTrans_Amount
            // 
            this.colTrans_Amount.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTrans_Amount.AppearanceCell.Options.UseFont = true;
            this.colTrans_Amount.AppearanceCell.Options.UseTextOptions = true;
            this.colTrans_Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTrans_Amount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTrans_Amount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTrans_Amount.Caption = "القيمة";
            this.colTrans_Amount.DisplayFormat.FormatString = "N2";
            this.colTrans_Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTrans_Amount.FieldName = "Trans_Amount";
            this.colTrans_Amount.MinWidth = 25;
            this.colTrans_Amount.Name = "colTrans_Amount";
            this.colTrans_Amount.OptionsColumn.AllowFocus = false;
            this.colTrans_Amount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTrans_Amount.OptionsColumn.ReadOnly = true;
            this.colTrans_Amount.Visible = true;
            this.colTrans_Amount.VisibleIndex = 4;
            this.colTrans_Amount.Width = 118;
            // 
            // colTrans_Type
            // 
            this.colTrans_Type.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTrans_Type.AppearanceCell.Options.UseFont = true;
            this.colTrans_Type.AppearanceCell.Options.UseTextOptions = true;
            this.colTrans_Type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTrans_Type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTrans_Type.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTrans_Type.Caption = "نوع الحركة";
            this.colTrans_Type.FieldName = "Trans_Type";
            this.colTrans_Type.MinWidth = 25;
            this.colTrans_Type.Name = "colTrans_Type";
            this.colTrans_Type.OptionsColumn.AllowFocus = false;
            this.colTrans_Type.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTrans_Type.OptionsColumn.ReadOnly = true;
            this.colTrans_Type.Visible = true;
            this.colTrans_Type.VisibleIndex = 5;
            this.colTrans_Type.Width = 170;
            // 
            // colUSR
            // 
            this.colUSR.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colUSR.AppearanceCell.Options.UseFont = true;
            this.colUSR.AppearanceCell.Options.UseTextOptions = true;
            this.colUSR.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUSR.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUSR.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colUSR.Caption = "المستخدم";
            this.colUSR.FieldName = "USR";
            this.colUSR.MinWidth = 25;
            this.colUSR.Name = "colUSR";
            this.colUSR.OptionsColumn.AllowFocus = false;
            this.colUSR.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUSR.OptionsColumn.ReadOnly = true;
            this.colUSR.Visible = true;
            this.colUSR.VisibleIndex = 8;
            this.colUSR.Width = 93;
            // 
            // colTrans_Description
            // 
            this.colTrans_Description.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colTrans_Description.AppearanceCell.Options.UseFont = true;
            this.colTrans_Description.AppearanceCell.Options.UseTextOptions = true;
            this.colTrans_Description.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTrans_Description.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTrans_Description.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTrans_Description.Caption = "الوصف";
            this.colTrans_Description.FieldName = "Trans_Description";
            this.colTrans_Description.MinWidth = 25;
            this.colTrans_Description.Name = "colTrans_Description";
            this.colTrans_Description.OptionsColumn.AllowFocus = false;
            this.colTrans_Description.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTrans_Description.OptionsColumn.ReadOnly = true;
            this.colTrans_Description.Visible = true;
            this.colTrans_Description.VisibleIndex = 6;
            this.colTrans_Description.Width = 330;
            // 
            // colVoucher_ID
            // 
            this.colVoucher_ID.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colVoucher_ID.AppearanceCell.ForeColor = System.Drawing.Color.SteelBlue;
            this.colVoucher_ID.AppearanceCell.Options.UseFont = true;
            this.colVoucher_ID.AppearanceCell.Options.UseForeColor = true;
            this.colVoucher_ID.AppearanceCell.Options.UseTextOptions = true;
            this.colVoucher_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVoucher_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVoucher_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colVoucher_ID.Caption = "رقم السند";
            this.colVoucher_ID.FieldName = "Voucher_ID";
            this.colVoucher_ID.MinWidth = 25;
            this.colVoucher_ID.Name = "colVoucher_ID";
            this.colVoucher_ID.OptionsColumn.AllowFocus = false;
            this.colVoucher_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVoucher_ID.OptionsColumn.ReadOnly = true;
            this.colVoucher_ID.Visible = true;
            this.colVoucher_ID.VisibleIndex = 7;
            this.colVoucher_ID.Width = 102;
            // 
            // colSafeID
            // 
            this.colSafeID.FieldName = "SafeID";
            this.colSafeID.MinWidth = 25;
            this.colSafeID.Name = "colSafeID";
            this.colSafeID.OptionsColumn.AllowFocus = false;
            this.colSafeID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSafeID.OptionsColumn.ReadOnly = true;
            this.colSafeID.Width = 94;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 25;
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowFocus = false;
            this.colNotes.OptionsColumn.ReadOnly = true;
            this.colNotes.Width = 94;
            // 
            // colTrans_IN
            // 
            this.colTrans_IN.FieldName = "Trans_IN";
            this.colTrans_IN.MinWidth = 25;
            this.colTrans_IN.Name = "colTrans_IN";
            this.colTrans_IN.OptionsColumn.AllowFocus = false;
            this.colTrans_IN.OptionsColumn.ReadOnly = true;
            this.colTrans_IN.Width = 94;
            // 
            // colTrans_OUT
            // 
            this.colTrans_OUT.FieldName = "Trans_OUT";
            this.colTrans_OUT.MinWidth = 25;
            this.colTrans_OUT.Name = "colTrans_OUT";
            this.colTrans_OUT.OptionsColumn.AllowFocus = false;
            this.colTrans_OUT.OptionsColumn.ReadOnly = true;
            this.colTrans_OUT.Width = 94;
            // 
            // colTransactionDirection
            // 
            this.colTransactionDirection.FieldName = "TransactionDirection";
            this.colTransactionDirection.MinWidth = 25;
            this.colTransactionDirection.Name = "colTransactionDirection";
            this.colTransactionDirection.OptionsColumn.AllowFocus = false;
            this.colTransactionDirection.OptionsColumn.ReadOnly = true;
            this.colTransactionDirection.Width = 94;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "DownArrow.png");
            this.imageCollection1.Images.SetKeyName(1, "UpArrow.png");
            // 
            // frmSafeTransactions
            // 
            this.AcceptButton = this.btn_Search;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1446, 798);
            this.Controls.Add(this.gc_STrans);
            this.Controls.Add(this.pnl_Footer);
            this.Controls.Add(this.pnl_Header);
            this.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSafeTransactions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = " حركة الخزنة";
            this.Load += new System.EventHandler(this.frmSafeTransactions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grp_dt)).EndInit();
            this.grp_dt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_TO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_FROM.Properties)).EndInit();
            this.pnl_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grp_Safe)).EndInit();
            this.grp_Safe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbx_Safe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_Safe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tgl_Safe.Properties)).EndInit();
            this.pnl_Footer.ResumeLayout(false);
            this.materialCard4.ResumeLayout(false);
            this.materialCard4.PerformLayout();
            this.materialCard3.ResumeLayout(false);
            this.materialCard3.PerformLayout();
            this.materialCard2.ResumeLayout(false);
            this.materialCard2.PerformLayout();
            this.materialCard1.ResumeLayout(false);
            this.materialCard1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_STrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSSafeTransactionsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_STrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grp_dt;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraEditors.DateEdit dt_TO;
        private DevExpress.XtraEditors.DateEdit dt_FROM;
        private System.Windows.Forms.Panel pnl_Header;
        private DevExpress.XtraEditors.GroupControl grp_Safe;
        private DevExpress.XtraEditors.SearchLookUpEdit cbx_Safe;
        private DevExpress.XtraGrid.Views.Grid.GridView SL_Safe;
        private DevExpress.XtraGrid.Columns.GridColumn cboSafeID;
        private DevExpress.XtraEditors.ToggleSwitch tgl_Safe;
        private System.Windows.Forms.Panel pnl_Footer;
        private DevExpress.XtraGrid.GridControl gc_STrans;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_STrans;
        private System.Windows.Forms.BindingSource cLSSafeTransactionsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeID;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_IN;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_OUT;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_Date;
        private DevExpress.XtraGrid.Columns.GridColumn colUSR;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_Type;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_Description;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucher_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDirection;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_Source;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn cboSafeName;
        private MaterialSkin.Controls.MaterialCard materialCard4;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private System.Windows.Forms.Label label1;
        private MaterialSkin.Controls.MaterialCard materialCard3;
        private DevExpress.XtraEditors.LabelControl lblTotalIn;
        private System.Windows.Forms.Label label5;
        private MaterialSkin.Controls.MaterialCard materialCard2;
        private DevExpress.XtraEditors.LabelControl lblTotalOut;
        private System.Windows.Forms.Label label3;
        private MaterialSkin.Controls.MaterialCard materialCard1;
        private DevExpress.XtraEditors.LabelControl LC3;
        private DevExpress.XtraEditors.LabelControl lblTotalNet;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
