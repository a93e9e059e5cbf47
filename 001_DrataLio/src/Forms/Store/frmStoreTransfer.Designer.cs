namespace DrataLio.Forms.Store
{
    partial class frmStoreTransfer
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpHeader;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LookUpEdit cbxFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LookUpEdit cbxTo;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.TextEdit txtReason;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView slkProductView;
        private DevExpress.XtraGrid.Columns.GridColumn colPName;
        private DevExpress.XtraGrid.Columns.GridColumn colPBarcode;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.LookUpEdit cbxUnit;
        private DevExpress.XtraEditors.LabelControl lblQty;
        private DevExpress.XtraEditors.SpinEdit txtQty;
        private DevExpress.XtraEditors.LabelControl lblAvailable;
        private DevExpress.XtraEditors.SimpleButton btnAddLine;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLine;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraGrid.GridControl gcLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLines;
        private DevExpress.XtraGrid.Columns.GridColumn colProdName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;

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
            this.grpHeader = new DevExpress.XtraEditors.GroupControl();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.cbxFrom = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.cbxTo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.slkProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.cbxUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.txtQty = new DevExpress.XtraEditors.SpinEdit();
            this.lblAvailable = new DevExpress.XtraEditors.LabelControl();
            this.btnAddLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveLine = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.gcLines = new DevExpress.XtraGrid.GridControl();
            this.gvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpHeader)).BeginInit();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.lblFrom);
            this.grpHeader.Controls.Add(this.cbxFrom);
            this.grpHeader.Controls.Add(this.lblTo);
            this.grpHeader.Controls.Add(this.cbxTo);
            this.grpHeader.Controls.Add(this.lblReason);
            this.grpHeader.Controls.Add(this.txtReason);
            this.grpHeader.Controls.Add(this.lblProduct);
            this.grpHeader.Controls.Add(this.slkProduct);
            this.grpHeader.Controls.Add(this.lblUnit);
            this.grpHeader.Controls.Add(this.cbxUnit);
            this.grpHeader.Controls.Add(this.lblQty);
            this.grpHeader.Controls.Add(this.txtQty);
            this.grpHeader.Controls.Add(this.lblAvailable);
            this.grpHeader.Controls.Add(this.btnAddLine);
            this.grpHeader.Controls.Add(this.btnRemoveLine);
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(820, 165);
            this.grpHeader.Text = "بيانات التحويل";
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(15, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "من مخزن:";
            // 
            // cbxFrom
            // 
            this.cbxFrom.Location = new System.Drawing.Point(100, 34);
            this.cbxFrom.Name = "cbxFrom";
            this.cbxFrom.Properties.NullText = "اختر المخزن...";
            this.cbxFrom.Size = new System.Drawing.Size(180, 24);
            this.cbxFrom.TabIndex = 0;
            this.cbxFrom.EditValueChanged += new System.EventHandler(this.cbxFrom_EditValueChanged);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(300, 38);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "إلى مخزن:";
            // 
            // cbxTo
            // 
            this.cbxTo.Location = new System.Drawing.Point(385, 34);
            this.cbxTo.Name = "cbxTo";
            this.cbxTo.Properties.NullText = "اختر المخزن...";
            this.cbxTo.Size = new System.Drawing.Size(180, 24);
            this.cbxTo.TabIndex = 1;
            // 
            // lblReason
            // 
            this.lblReason.Location = new System.Drawing.Point(15, 73);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "السبب:";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(100, 69);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(465, 24);
            this.txtReason.TabIndex = 2;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(15, 118);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "الصنف:";
            // 
            // slkProduct
            // 
            this.slkProduct.Location = new System.Drawing.Point(100, 114);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.NullText = "اختر الصنف...";
            this.slkProduct.Properties.PopupView = this.slkProductView;
            this.slkProduct.Size = new System.Drawing.Size(230, 24);
            this.slkProduct.TabIndex = 3;
            this.slkProduct.EditValueChanged += new System.EventHandler(this.slkProduct_EditValueChanged);
            // 
            // slkProductView
            // 
            this.slkProductView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPName,
            this.colPBarcode});
            this.slkProductView.Name = "slkProductView";
            this.slkProductView.OptionsView.ShowGroupPanel = false;
            this.colPName.Caption = "الصنف";
            this.colPName.FieldName = "Prod_Name";
            this.colPName.Name = "colPName";
            this.colPName.Visible = true;
            this.colPName.VisibleIndex = 0;
            this.colPBarcode.Caption = "الباركود";
            this.colPBarcode.FieldName = "Prod_Barcode";
            this.colPBarcode.Name = "colPBarcode";
            this.colPBarcode.Visible = true;
            this.colPBarcode.VisibleIndex = 1;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(345, 118);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "الوحدة:";
            // 
            // cbxUnit
            // 
            this.cbxUnit.Location = new System.Drawing.Point(400, 114);
            this.cbxUnit.Name = "cbxUnit";
            this.cbxUnit.Size = new System.Drawing.Size(110, 24);
            this.cbxUnit.TabIndex = 4;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(520, 118);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "الكمية:";
            // 
            // txtQty
            // 
            this.txtQty.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtQty.Location = new System.Drawing.Point(570, 114);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(80, 24);
            this.txtQty.TabIndex = 5;
            // 
            // lblAvailable
            // 
            this.lblAvailable.Location = new System.Drawing.Point(580, 38);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Text = "المتاح: -";
            // 
            // btnAddLine
            // 
            this.btnAddLine.Location = new System.Drawing.Point(660, 110);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(70, 32);
            this.btnAddLine.TabIndex = 6;
            this.btnAddLine.Text = "إضافة";
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Location = new System.Drawing.Point(735, 110);
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(70, 32);
            this.btnRemoveLine.TabIndex = 7;
            this.btnRemoveLine.Text = "حذف سطر";
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnNew);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(820, 55);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(15, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 36);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "تنفيذ التحويل";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(175, 10);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 36);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // gcLines
            // 
            this.gcLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLines.MainView = this.gvLines;
            this.gcLines.Name = "gcLines";
            this.gcLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLines});
            // 
            // gvLines
            // 
            this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdName,
            this.colUnit,
            this.colQty});
            this.gvLines.GridControl = this.gcLines;
            this.gvLines.Name = "gvLines";
            this.gvLines.OptionsBehavior.Editable = false;
            this.gvLines.OptionsView.ShowGroupPanel = false;
            this.colProdName.Caption = "الصنف";
            this.colProdName.FieldName = "Prod_Name";
            this.colProdName.Name = "colProdName";
            this.colProdName.Visible = true;
            this.colProdName.VisibleIndex = 0;
            this.colProdName.Width = 350;
            this.colUnit.Caption = "الوحدة";
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 1;
            this.colQty.Caption = "الكمية";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 2;
            // 
            // frmStoreTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 520);
            this.Controls.Add(this.gcLines);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.grpHeader);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.Name = "frmStoreTransfer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تحويل أصناف بين المخازن";
            this.Load += new System.EventHandler(this.frmStoreTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpHeader)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
