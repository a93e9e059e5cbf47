namespace DrataLio.Forms
{
    partial class frmPurchaseReports
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlFilters;
        private DevExpress.XtraEditors.LabelControl lblfrmName;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.DateEdit dt_FROM;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dt_TO;
        private DevExpress.XtraEditors.ToggleSwitch tgl_USR;
        private DevExpress.XtraEditors.SearchLookUpEdit cbx_USR;
        private DevExpress.XtraGrid.Views.Grid.GridView SL_USR;
        private DevExpress.XtraGrid.Columns.GridColumn User_Named;
        private DevExpress.XtraEditors.SimpleButton btn_Search;
        private DevExpress.XtraGrid.GridControl DGV;
        private DevExpress.XtraGrid.Views.Grid.GridView GRD_MAIN;
        private DevExpress.XtraGrid.Views.Grid.GridView GRD_SUB;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEDIT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnPRINT;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDEL;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static DevExpress.XtraGrid.Columns.GridColumn NewColumn(string field, string caption, int index, string format = null)
        {
            var col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.FieldName = field;
            col.Caption = caption;
            col.Name = "col" + field;
            col.Visible = true;
            col.VisibleIndex = index;
            col.OptionsColumn.AllowEdit = false;
            if (format != null)
            {
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = format;
            }
            return col;
        }

        private static DevExpress.XtraGrid.Columns.GridColumn NewButtonColumn(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit edit, string name, string caption, int index)
        {
            edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, caption)});
            edit.Name = name;
            edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            var col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.ColumnEdit = edit;
            col.Caption = caption;
            col.Name = "col" + name;
            col.Visible = true;
            col.VisibleIndex = index;
            col.Width = 70;
            col.OptionsColumn.FixedWidth = true;
            return col;
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.pnlFilters = new DevExpress.XtraEditors.PanelControl();
            this.lblfrmName = new DevExpress.XtraEditors.LabelControl();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.dt_FROM = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dt_TO = new DevExpress.XtraEditors.DateEdit();
            this.tgl_USR = new DevExpress.XtraEditors.ToggleSwitch();
            this.cbx_USR = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.SL_USR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.User_Named = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.DGV = new DevExpress.XtraGrid.GridControl();
            this.GRD_MAIN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GRD_SUB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEDIT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnPRINT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnDEL = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).BeginInit();
            this.pnlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_USR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_USR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_MAIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_SUB)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilters
            // 
            this.pnlFilters.Controls.Add(this.lblfrmName);
            this.pnlFilters.Controls.Add(this.lblFrom);
            this.pnlFilters.Controls.Add(this.dt_FROM);
            this.pnlFilters.Controls.Add(this.lblTo);
            this.pnlFilters.Controls.Add(this.dt_TO);
            this.pnlFilters.Controls.Add(this.tgl_USR);
            this.pnlFilters.Controls.Add(this.cbx_USR);
            this.pnlFilters.Controls.Add(this.btn_Search);
            this.pnlFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(1200, 96);
            this.lblfrmName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14F, System.Drawing.FontStyle.Bold);
            this.lblfrmName.Appearance.Options.UseFont = true;
            this.lblfrmName.Location = new System.Drawing.Point(980, 10);
            this.lblfrmName.Name = "lblfrmName";
            this.lblfrmName.Text = "تقرير فواتير المشتريات";
            this.lblFrom.Location = new System.Drawing.Point(1140, 56);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "من:";
            this.dt_FROM.EditValue = null;
            this.dt_FROM.Location = new System.Drawing.Point(960, 52);
            this.dt_FROM.Name = "dt_FROM";
            this.dt_FROM.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dt_FROM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_FROM.Size = new System.Drawing.Size(170, 28);
            this.lblTo.Location = new System.Drawing.Point(920, 56);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "إلى:";
            this.dt_TO.EditValue = null;
            this.dt_TO.Location = new System.Drawing.Point(740, 52);
            this.dt_TO.Name = "dt_TO";
            this.dt_TO.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dt_TO.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_TO.Size = new System.Drawing.Size(170, 28);
            this.tgl_USR.Location = new System.Drawing.Point(540, 52);
            this.tgl_USR.Name = "tgl_USR";
            this.tgl_USR.Properties.OffText = "كل المستخدمين";
            this.tgl_USR.Properties.OnText = "مستخدم محدد";
            this.tgl_USR.Size = new System.Drawing.Size(190, 28);
            this.tgl_USR.Toggled += new System.EventHandler(this.tgl_USR_Toggled);
            this.cbx_USR.Location = new System.Drawing.Point(330, 52);
            this.cbx_USR.Name = "cbx_USR";
            this.cbx_USR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbx_USR.Properties.NullText = "اختر مستخدم";
            this.cbx_USR.Properties.PopupView = this.SL_USR;
            this.cbx_USR.Size = new System.Drawing.Size(200, 28);
            this.cbx_USR.Visible = false;
            this.SL_USR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.User_Named });
            this.SL_USR.Name = "SL_USR";
            this.User_Named.Caption = "المستخدم";
            this.User_Named.FieldName = "User_Named";
            this.User_Named.Visible = true;
            this.User_Named.VisibleIndex = 0;
            this.btn_Search.Location = new System.Drawing.Point(20, 46);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(120, 38);
            this.btn_Search.Text = "بحث";
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // DGV
            // 
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.GRD_SUB;
            gridLevelNode1.RelationName = "تفاصيل الفاتورة";
            this.DGV.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            this.DGV.MainView = this.GRD_MAIN;
            this.DGV.Name = "DGV";
            this.DGV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.btnEDIT, this.btnPRINT, this.btnDEL });
            this.DGV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GRD_MAIN, this.GRD_SUB });
            // 
            // GRD_MAIN
            // 
            this.GRD_MAIN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                NewColumn("OID", "رقم الفاتورة", 0),
                NewColumn("ODATE", "التاريخ", 1),
                NewColumn("SUP", "المورد", 2),
                NewColumn("BILLTOTAL", "الإجمالي", 3, "N2"),
                NewColumn("DISCOUNT", "الخصم", 4, "N2"),
                NewColumn("MADFO3", "المدفوع", 5, "N2"),
                NewColumn("BAQY", "المتبقي", 6, "N2"),
                NewColumn("CURRENCY", "العملة", 7),
                NewButtonColumn(this.btnEDIT, "btnEDIT", "تعديل", 8),
                NewButtonColumn(this.btnPRINT, "btnPRINT", "طباعة", 9),
                NewButtonColumn(this.btnDEL, "btnDEL", "حذف", 10)});
            this.GRD_MAIN.GridControl = this.DGV;
            this.GRD_MAIN.Name = "GRD_MAIN";
            this.GRD_MAIN.OptionsView.ShowFooter = true;
            this.GRD_MAIN.OptionsView.ShowGroupPanel = false;
            this.GRD_MAIN.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.GRD_MAIN_MasterRowEmpty);
            this.GRD_MAIN.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.GRD_MAIN_MasterRowGetChildList);
            this.GRD_MAIN.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.GRD_MAIN_MasterRowGetRelationName);
            this.GRD_MAIN.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.GRD_MAIN_MasterRowGetRelationCount);
            this.btnEDIT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEDIT_ButtonClick);
            this.btnPRINT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPRINT_ButtonClick);
            this.btnDEL.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDEL_ButtonClick);
            // 
            // GRD_SUB
            // 
            this.GRD_SUB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                NewColumn("LineNum", "م", 0),
                NewColumn("Barcode", "الباركود", 1),
                NewColumn("ProdName", "الصنف", 2),
                NewColumn("ProdUnit", "الوحدة", 3),
                NewColumn("Qty", "الكمية", 4, "N2"),
                NewColumn("Price", "السعر", 5, "N2"),
                NewColumn("Discount", "الخصم", 6, "N2"),
                NewColumn("Total", "الإجمالي", 7, "N2"),
                NewColumn("OTIME", "الوقت", 8),
                NewColumn("USR", "المستخدم", 9)});
            this.GRD_SUB.GridControl = this.DGV;
            this.GRD_SUB.Name = "GRD_SUB";
            this.GRD_SUB.OptionsView.ShowGroupPanel = false;
            // 
            // frmPurchaseReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 680);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.pnlFilters);
            this.Name = "frmPurchaseReports";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "تقرير المشتريات";
            this.Load += new System.EventHandler(this.frmPurchaseReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilters)).EndInit();
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbx_USR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SL_USR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_MAIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GRD_SUB)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
