namespace DrataLio.Forms.AdminTools
{
    partial class frmFixProductQtyLog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixProductQtyLog));
            this.GRD_Log = new DevExpress.XtraGrid.GridControl();
            this.GRD_View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LogID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LogTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OldQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NewQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CaseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnl_Header = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btn_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.dt_to = new DevExpress.XtraEditors.DateEdit();
            this.dt_From = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_Log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_View)).BeginInit();
            this.pnl_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_to.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_to.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // GRD_Log
            // 
            this.GRD_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRD_Log.Location = new System.Drawing.Point(0, 117);
            this.GRD_Log.MainView = this.GRD_View;
            this.GRD_Log.Name = "GRD_Log";
            this.GRD_Log.Size = new System.Drawing.Size(1269, 666);
            this.GRD_Log.TabIndex = 0;
            this.GRD_Log.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GRD_View});
            // 
            // GRD_View
            // 
            this.GRD_View.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.GRD_View.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.GRD_View.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GRD_View.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GRD_View.Appearance.FocusedRow.Options.UseFont = true;
            this.GRD_View.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GRD_View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.GRD_View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.GRD_View.Appearance.HeaderPanel.Options.UseFont = true;
            this.GRD_View.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GRD_View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.GRD_View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GRD_View.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GRD_View.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GRD_View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.GRD_View.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.GRD_View.Appearance.Row.Options.UseFont = true;
            this.GRD_View.Appearance.Row.Options.UseForeColor = true;
            this.GRD_View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.LogID,
            this.LogTime,
            this.Prod_ID,
            this.Prod_Name,
            this.OldQty,
            this.NewQty,
            this.UserName,
            this.CaseType});
            this.GRD_View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GRD_View.GridControl = this.GRD_Log;
            this.GRD_View.Name = "GRD_View";
            this.GRD_View.OptionsView.ShowGroupPanel = false;
            this.GRD_View.OptionsView.ShowIndicator = false;
            // 
            // LogID
            // 
            this.LogID.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.LogID.AppearanceCell.Options.UseFont = true;
            this.LogID.AppearanceCell.Options.UseForeColor = true;
            this.LogID.AppearanceCell.Options.UseTextOptions = true;
            this.LogID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LogID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LogID.Caption = "ID";
            this.LogID.MinWidth = 25;
            this.LogID.Name = "LogID";
            this.LogID.OptionsColumn.AllowEdit = false;
            this.LogID.OptionsColumn.AllowFocus = false;
            this.LogID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.LogID.Visible = true;
            this.LogID.VisibleIndex = 0;
            // 
            // LogTime
            // 
            this.LogTime.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogTime.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.LogTime.AppearanceCell.Options.UseFont = true;
            this.LogTime.AppearanceCell.Options.UseForeColor = true;
            this.LogTime.AppearanceCell.Options.UseTextOptions = true;
            this.LogTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LogTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LogTime.Caption = "Date";
            this.LogTime.DisplayFormat.FormatString = "G";
            this.LogTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.LogTime.MinWidth = 25;
            this.LogTime.Name = "LogTime";
            this.LogTime.OptionsColumn.AllowEdit = false;
            this.LogTime.OptionsColumn.AllowFocus = false;
            this.LogTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.LogTime.Visible = true;
            this.LogTime.VisibleIndex = 1;
            this.LogTime.Width = 178;
            // 
            // Prod_ID
            // 
            this.Prod_ID.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prod_ID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Prod_ID.AppearanceCell.Options.UseFont = true;
            this.Prod_ID.AppearanceCell.Options.UseForeColor = true;
            this.Prod_ID.AppearanceCell.Options.UseTextOptions = true;
            this.Prod_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Prod_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_ID.Caption = "ProdID";
            this.Prod_ID.MinWidth = 25;
            this.Prod_ID.Name = "Prod_ID";
            this.Prod_ID.OptionsColumn.AllowEdit = false;
            this.Prod_ID.OptionsColumn.AllowFocus = false;
            this.Prod_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Prod_ID.Visible = true;
            this.Prod_ID.VisibleIndex = 2;
            this.Prod_ID.Width = 81;
            // 
            // Prod_Name
            // 
            this.Prod_Name.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prod_Name.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Prod_Name.AppearanceCell.Options.UseFont = true;
            this.Prod_Name.AppearanceCell.Options.UseForeColor = true;
            this.Prod_Name.AppearanceCell.Options.UseTextOptions = true;
            this.Prod_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Prod_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Prod_Name.Caption = "Product";
            this.Prod_Name.MinWidth = 25;
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.OptionsColumn.AllowEdit = false;
            this.Prod_Name.OptionsColumn.AllowFocus = false;
            this.Prod_Name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Prod_Name.Visible = true;
            this.Prod_Name.VisibleIndex = 3;
            this.Prod_Name.Width = 211;
            // 
            // OldQty
            // 
            this.OldQty.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldQty.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.OldQty.AppearanceCell.Options.UseFont = true;
            this.OldQty.AppearanceCell.Options.UseForeColor = true;
            this.OldQty.AppearanceCell.Options.UseTextOptions = true;
            this.OldQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OldQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OldQty.Caption = "Old QTY";
            this.OldQty.MinWidth = 25;
            this.OldQty.Name = "OldQty";
            this.OldQty.OptionsColumn.AllowEdit = false;
            this.OldQty.OptionsColumn.AllowFocus = false;
            this.OldQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.OldQty.Visible = true;
            this.OldQty.VisibleIndex = 4;
            this.OldQty.Width = 92;
            // 
            // NewQty
            // 
            this.NewQty.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewQty.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.NewQty.AppearanceCell.Options.UseFont = true;
            this.NewQty.AppearanceCell.Options.UseForeColor = true;
            this.NewQty.AppearanceCell.Options.UseTextOptions = true;
            this.NewQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.NewQty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.NewQty.Caption = "New QTY";
            this.NewQty.MinWidth = 25;
            this.NewQty.Name = "NewQty";
            this.NewQty.OptionsColumn.AllowEdit = false;
            this.NewQty.OptionsColumn.AllowFocus = false;
            this.NewQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.NewQty.Visible = true;
            this.NewQty.VisibleIndex = 5;
            this.NewQty.Width = 85;
            // 
            // UserName
            // 
            this.UserName.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.UserName.AppearanceCell.Options.UseFont = true;
            this.UserName.AppearanceCell.Options.UseForeColor = true;
            this.UserName.AppearanceCell.Options.UseTextOptions = true;
            this.UserName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.UserName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.UserName.Caption = "User";
            this.UserName.MinWidth = 25;
            this.UserName.Name = "UserName";
            this.UserName.OptionsColumn.AllowEdit = false;
            this.UserName.OptionsColumn.AllowFocus = false;
            this.UserName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.UserName.Visible = true;
            this.UserName.VisibleIndex = 6;
            this.UserName.Width = 81;
            // 
            // CaseType
            // 
            this.CaseType.AppearanceCell.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaseType.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.CaseType.AppearanceCell.Options.UseFont = true;
            this.CaseType.AppearanceCell.Options.UseForeColor = true;
            this.CaseType.AppearanceCell.Options.UseTextOptions = true;
            this.CaseType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CaseType.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CaseType.Caption = "Case";
            this.CaseType.MinWidth = 25;
            this.CaseType.Name = "CaseType";
            this.CaseType.OptionsColumn.AllowEdit = false;
            this.CaseType.OptionsColumn.AllowFocus = false;
            this.CaseType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.CaseType.Visible = true;
            this.CaseType.VisibleIndex = 7;
            this.CaseType.Width = 82;
            // 
            // pnl_Header
            // 
            this.pnl_Header.Controls.Add(this.labelControl2);
            this.pnl_Header.Controls.Add(this.labelControl1);
            this.pnl_Header.Controls.Add(this.btn_refresh);
            this.pnl_Header.Controls.Add(this.dt_to);
            this.pnl_Header.Controls.Add(this.dt_From);
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Location = new System.Drawing.Point(0, 0);
            this.pnl_Header.Name = "pnl_Header";
            this.pnl_Header.Size = new System.Drawing.Size(1269, 117);
            this.pnl_Header.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(846, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 46);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "TO";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(833, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(79, 38);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "FROM";
            // 
            // btn_refresh
            // 
            this.btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_refresh.Appearance.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_refresh.Appearance.Options.UseFont = true;
            this.btn_refresh.Appearance.Options.UseTextOptions = true;
            this.btn_refresh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btn_refresh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btn_refresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btn_refresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_refresh.ImageOptions.SvgImage")));
            this.btn_refresh.Location = new System.Drawing.Point(1146, 14);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(83, 90);
            this.btn_refresh.TabIndex = 3;
            this.btn_refresh.Text = "Refresh";
            // 
            // dt_to
            // 
            this.dt_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_to.EditValue = null;
            this.dt_to.Location = new System.Drawing.Point(927, 67);
            this.dt_to.Name = "dt_to";
            this.dt_to.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.dt_to.Properties.Appearance.Options.UseFont = true;
            this.dt_to.Properties.AutoHeight = false;
            this.dt_to.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_to.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_to.Size = new System.Drawing.Size(184, 37);
            this.dt_to.TabIndex = 2;
            // 
            // dt_From
            // 
            this.dt_From.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dt_From.EditValue = null;
            this.dt_From.Location = new System.Drawing.Point(927, 15);
            this.dt_From.Name = "dt_From";
            this.dt_From.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_From.Properties.Appearance.Options.UseFont = true;
            this.dt_From.Properties.AutoHeight = false;
            this.dt_From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_From.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_From.Size = new System.Drawing.Size(184, 37);
            this.dt_From.TabIndex = 1;
            // 
            // frmFixProductQtyLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 783);
            this.Controls.Add(this.GRD_Log);
            this.Controls.Add(this.pnl_Header);
            this.Name = "frmFixProductQtyLog";
            this.Text = " Fix Products Qty Log";
            this.Load += new System.EventHandler(this.frmFixProductQtyLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRD_Log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_View)).EndInit();
            this.pnl_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dt_to.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_to.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_From.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GRD_Log;
        private DevExpress.XtraGrid.Views.Grid.GridView GRD_View;
        private System.Windows.Forms.Panel pnl_Header;
        private DevExpress.XtraEditors.DateEdit dt_to;
        private DevExpress.XtraEditors.DateEdit dt_From;
        private DevExpress.XtraEditors.SimpleButton btn_refresh;
        private DevExpress.XtraGrid.Columns.GridColumn LogID;
        private DevExpress.XtraGrid.Columns.GridColumn LogTime;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn OldQty;
        private DevExpress.XtraGrid.Columns.GridColumn NewQty;
        private DevExpress.XtraGrid.Columns.GridColumn UserName;
        private DevExpress.XtraGrid.Columns.GridColumn CaseType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
