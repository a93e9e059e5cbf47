namespace DrataLio.Forms
{
    partial class frmOnHoldSales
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrataLio.Forms.frmOnHoldSales));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.GRD_OnHold = new DevExpress.XtraGrid.GridControl();
            this.OnHold = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Hold_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cust_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BillTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Curr_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GetHold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GetHoldID = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_OnHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetHoldID)).BeginInit();
            this.SuspendLayout();
            // 
            // GRD_OnHold
            // 
            this.GRD_OnHold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GRD_OnHold.Location = new System.Drawing.Point(0, 0);
            this.GRD_OnHold.MainView = this.OnHold;
            this.GRD_OnHold.Name = "GRD_OnHold";
            this.GRD_OnHold.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.GetHoldID});
            this.GRD_OnHold.Size = new System.Drawing.Size(1014, 393);
            this.GRD_OnHold.TabIndex = 0;
            this.GRD_OnHold.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.OnHold});
            // 
            // OnHold
            // 
            this.OnHold.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.OnHold.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.OnHold.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.OnHold.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Blue;
            this.OnHold.Appearance.FocusedRow.Options.UseBackColor = true;
            this.OnHold.Appearance.FocusedRow.Options.UseFont = true;
            this.OnHold.Appearance.FocusedRow.Options.UseForeColor = true;
            this.OnHold.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnHold.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.OnHold.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.OnHold.Appearance.HeaderPanel.Options.UseFont = true;
            this.OnHold.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.OnHold.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OnHold.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.OnHold.Appearance.Row.Options.UseFont = true;
            this.OnHold.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Hold_ID,
            this.Cust_Name,
            this.BillTotal,
            this.Curr_Name,
            this.GetHold});
            this.OnHold.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.OnHold.GridControl = this.GRD_OnHold;
            this.OnHold.Name = "OnHold";
            this.OnHold.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.OnHold.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.OnHold.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.OnHold.OptionsCustomization.AllowColumnMoving = false;
            this.OnHold.OptionsCustomization.AllowColumnResizing = false;
            this.OnHold.OptionsCustomization.AllowGroup = false;
            this.OnHold.OptionsCustomization.AllowMergedGrouping = DevExpress.Utils.DefaultBoolean.False;
            this.OnHold.OptionsCustomization.AllowQuickHideColumns = false;
            this.OnHold.OptionsCustomization.UseAdvancedCustomizationForm = DevExpress.Utils.DefaultBoolean.False;
            this.OnHold.OptionsFind.AlwaysVisible = true;
            this.OnHold.OptionsMenu.EnableFooterMenu = false;
            this.OnHold.OptionsMenu.EnableGroupPanelMenu = false;
            this.OnHold.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.OnHold.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.OnHold.OptionsMenu.ShowSplitItem = false;
            this.OnHold.OptionsSelection.EnableAppearanceHideSelection = false;
            this.OnHold.OptionsView.ColumnAutoWidth = false;
            this.OnHold.OptionsView.ShowGroupPanel = false;
            this.OnHold.OptionsView.ShowIndicator = false;
            this.OnHold.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.OnHold_PopupMenuShowing);
            // 
            // Hold_ID
            // 
            this.Hold_ID.AppearanceCell.Options.UseTextOptions = true;
            this.Hold_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Hold_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Hold_ID.AppearanceHeader.Options.UseTextOptions = true;
            this.Hold_ID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Hold_ID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Hold_ID.Caption = "ID";
            this.Hold_ID.FieldName = "Hold_ID";
            this.Hold_ID.MinWidth = 25;
            this.Hold_ID.Name = "Hold_ID";
            this.Hold_ID.OptionsColumn.AllowEdit = false;
            this.Hold_ID.OptionsColumn.AllowFocus = false;
            this.Hold_ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Hold_ID.OptionsColumn.AllowMove = false;
            this.Hold_ID.OptionsColumn.AllowShowHide = false;
            this.Hold_ID.OptionsColumn.ReadOnly = true;
            this.Hold_ID.Visible = true;
            this.Hold_ID.VisibleIndex = 0;
            this.Hold_ID.Width = 154;
            // 
            // Cust_Name
            // 
            this.Cust_Name.AppearanceCell.Options.UseTextOptions = true;
            this.Cust_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Cust_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Cust_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.Cust_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Cust_Name.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Cust_Name.Caption = "اسم الزبون";
            this.Cust_Name.FieldName = "Cust_Name";
            this.Cust_Name.MinWidth = 25;
            this.Cust_Name.Name = "Cust_Name";
            this.Cust_Name.OptionsColumn.AllowEdit = false;
            this.Cust_Name.OptionsColumn.AllowFocus = false;
            this.Cust_Name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Cust_Name.OptionsColumn.AllowMove = false;
            this.Cust_Name.OptionsColumn.AllowShowHide = false;
            this.Cust_Name.OptionsColumn.ReadOnly = true;
            this.Cust_Name.Visible = true;
            this.Cust_Name.VisibleIndex = 1;
            this.Cust_Name.Width = 420;
            // 
            // BillTotal
            // 
            this.BillTotal.AppearanceCell.Options.UseTextOptions = true;
            this.BillTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BillTotal.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BillTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.BillTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BillTotal.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BillTotal.Caption = "قيمة الفاتورة";
            this.BillTotal.DisplayFormat.FormatString = "N2";
            this.BillTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.BillTotal.FieldName = "BillTotal";
            this.BillTotal.MinWidth = 25;
            this.BillTotal.Name = "BillTotal";
            this.BillTotal.OptionsColumn.AllowEdit = false;
            this.BillTotal.OptionsColumn.AllowFocus = false;
            this.BillTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.BillTotal.OptionsColumn.AllowMove = false;
            this.BillTotal.OptionsColumn.AllowShowHide = false;
            this.BillTotal.OptionsColumn.ReadOnly = true;
            this.BillTotal.Visible = true;
            this.BillTotal.VisibleIndex = 2;
            this.BillTotal.Width = 248;
            // 
            // Curr_Name
            // 
            this.Curr_Name.AppearanceCell.Options.UseTextOptions = true;
            this.Curr_Name.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Curr_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Curr_Name.AppearanceHeader.Options.UseTextOptions = true;
            this.Curr_Name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Curr_Name.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Curr_Name.Caption = "العملة";
            this.Curr_Name.FieldName = "Curr_Name";
            this.Curr_Name.MinWidth = 25;
            this.Curr_Name.Name = "Curr_Name";
            this.Curr_Name.OptionsColumn.AllowEdit = false;
            this.Curr_Name.OptionsColumn.AllowFocus = false;
            this.Curr_Name.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Curr_Name.OptionsColumn.AllowMove = false;
            this.Curr_Name.OptionsColumn.AllowShowHide = false;
            this.Curr_Name.OptionsColumn.ReadOnly = true;
            this.Curr_Name.Visible = true;
            this.Curr_Name.VisibleIndex = 3;
            this.Curr_Name.Width = 94;
            // 
            // GetHold
            // 
            this.GetHold.AppearanceCell.Options.UseTextOptions = true;
            this.GetHold.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GetHold.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GetHold.AppearanceHeader.Options.UseTextOptions = true;
            this.GetHold.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GetHold.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.GetHold.Caption = "GET";
            this.GetHold.ColumnEdit = this.GetHoldID;
            this.GetHold.MinWidth = 25;
            this.GetHold.Name = "GetHold";
            this.GetHold.Visible = true;
            this.GetHold.VisibleIndex = 4;
            this.GetHold.Width = 96;
            // 
            // GetHoldID
            // 
            this.GetHoldID.AutoHeight = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            this.GetHoldID.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.GetHoldID.Name = "GetHoldID";
            this.GetHoldID.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.GetHoldID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GetHoldID_ButtonClick);
            // 
            // frmOnHoldSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 393);
            this.Controls.Add(this.GRD_OnHold);
            this.MinimumSize = new System.Drawing.Size(1016, 433);
            this.Name = "frmOnHoldSales";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فواتير قيد الانتظار";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmOnHoldSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GRD_OnHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetHoldID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GRD_OnHold;
        private DevExpress.XtraGrid.Views.Grid.GridView OnHold;
        private DevExpress.XtraGrid.Columns.GridColumn Hold_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Cust_Name;
        private DevExpress.XtraGrid.Columns.GridColumn BillTotal;
        private DevExpress.XtraGrid.Columns.GridColumn GetHold;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit GetHoldID;
        private DevExpress.XtraGrid.Columns.GridColumn Curr_Name;
    }
}
