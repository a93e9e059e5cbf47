namespace DrataLio.Forms
{
    partial class frmProductUnits
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpProduct;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        public DevExpress.XtraEditors.SearchLookUpEdit txtProductID;
        private DevExpress.XtraGrid.Views.Grid.GridView txtProductIDView;
        private DevExpress.XtraGrid.Columns.GridColumn colPName;
        private DevExpress.XtraGrid.Columns.GridColumn colPBarcode;
        public DevExpress.XtraEditors.TextEdit txtProductName;
        private DevExpress.XtraEditors.LabelControl lblSalePrice;
        public DevExpress.XtraEditors.TextEdit txtSalePrice;
        private DevExpress.XtraEditors.LabelControl lblGomla;
        public DevExpress.XtraEditors.TextEdit txtGomla;
        private DevExpress.XtraEditors.GroupControl grpUnit;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.ComboBoxEdit cbxUnitName;
        private DevExpress.XtraEditors.LabelControl lblFactor;
        private DevExpress.XtraEditors.SpinEdit txtFactor;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.TextEdit txtBarcode;
        private DevExpress.XtraEditors.LabelControl lblUnitPrice;
        private DevExpress.XtraEditors.SpinEdit txtUnitPrice;
        private DevExpress.XtraEditors.LabelControl lblUnitGomla;
        private DevExpress.XtraEditors.SpinEdit txtUnitGomla;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraGrid.GridControl gcUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQtyInMain;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitSale;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSale;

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
            this.grpProduct = new DevExpress.XtraEditors.GroupControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtProductID = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.txtProductIDView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtProductName = new DevExpress.XtraEditors.TextEdit();
            this.lblSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.txtSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.lblGomla = new DevExpress.XtraEditors.LabelControl();
            this.txtGomla = new DevExpress.XtraEditors.TextEdit();
            this.grpUnit = new DevExpress.XtraEditors.GroupControl();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.cbxUnitName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFactor = new DevExpress.XtraEditors.LabelControl();
            this.txtFactor = new DevExpress.XtraEditors.SpinEdit();
            this.lblBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lblUnitGomla = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitGomla = new DevExpress.XtraEditors.SpinEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.gcUnits = new DevExpress.XtraGrid.GridControl();
            this.gvUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtyInMain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSale = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpProduct)).BeginInit();
            this.grpProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductIDView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGomla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUnit)).BeginInit();
            this.grpUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitGomla.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // grpProduct
            // 
            this.grpProduct.Controls.Add(this.lblProduct);
            this.grpProduct.Controls.Add(this.txtProductID);
            this.grpProduct.Controls.Add(this.txtProductName);
            this.grpProduct.Controls.Add(this.lblSalePrice);
            this.grpProduct.Controls.Add(this.txtSalePrice);
            this.grpProduct.Controls.Add(this.lblGomla);
            this.grpProduct.Controls.Add(this.txtGomla);
            this.grpProduct.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpProduct.Name = "grpProduct";
            this.grpProduct.Size = new System.Drawing.Size(760, 110);
            this.grpProduct.Text = "الصنف";
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(15, 38);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "الصنف:";
            // 
            // txtProductID
            // 
            this.txtProductID.Location = new System.Drawing.Point(110, 34);
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Properties.NullText = "اختر الصنف...";
            this.txtProductID.Properties.PopupView = this.txtProductIDView;
            this.txtProductID.Size = new System.Drawing.Size(250, 24);
            this.txtProductID.TabIndex = 0;
            this.txtProductID.EditValueChanged += new System.EventHandler(this.txtProductID_EditValueChanged);
            // 
            // txtProductIDView
            // 
            this.txtProductIDView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPName,
            this.colPBarcode});
            this.txtProductIDView.Name = "txtProductIDView";
            this.txtProductIDView.OptionsView.ShowGroupPanel = false;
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
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(370, 34);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(375, 24);
            this.txtProductName.TabStop = false;
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.Location = new System.Drawing.Point(15, 73);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Text = "سعر البيع الأساسي:";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(140, 69);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Properties.ReadOnly = true;
            this.txtSalePrice.Size = new System.Drawing.Size(120, 24);
            this.txtSalePrice.TabStop = false;
            // 
            // lblGomla
            // 
            this.lblGomla.Location = new System.Drawing.Point(280, 73);
            this.lblGomla.Name = "lblGomla";
            this.lblGomla.Text = "سعر الجملة الأساسي:";
            // 
            // txtGomla
            // 
            this.txtGomla.Location = new System.Drawing.Point(410, 69);
            this.txtGomla.Name = "txtGomla";
            this.txtGomla.Properties.ReadOnly = true;
            this.txtGomla.Size = new System.Drawing.Size(120, 24);
            this.txtGomla.TabStop = false;
            // 
            // grpUnit
            // 
            this.grpUnit.Controls.Add(this.lblUnitName);
            this.grpUnit.Controls.Add(this.cbxUnitName);
            this.grpUnit.Controls.Add(this.lblFactor);
            this.grpUnit.Controls.Add(this.txtFactor);
            this.grpUnit.Controls.Add(this.lblBarcode);
            this.grpUnit.Controls.Add(this.txtBarcode);
            this.grpUnit.Controls.Add(this.lblUnitPrice);
            this.grpUnit.Controls.Add(this.txtUnitPrice);
            this.grpUnit.Controls.Add(this.lblUnitGomla);
            this.grpUnit.Controls.Add(this.txtUnitGomla);
            this.grpUnit.Controls.Add(this.btnAdd);
            this.grpUnit.Controls.Add(this.btnEdit);
            this.grpUnit.Controls.Add(this.btnDelete);
            this.grpUnit.Controls.Add(this.btnClear);
            this.grpUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpUnit.Name = "grpUnit";
            this.grpUnit.Size = new System.Drawing.Size(760, 160);
            this.grpUnit.Text = "بيانات الوحدة";
            // 
            // lblUnitName
            // 
            this.lblUnitName.Location = new System.Drawing.Point(15, 38);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Text = "الوحدة:";
            // 
            // cbxUnitName
            // 
            this.cbxUnitName.Location = new System.Drawing.Point(110, 34);
            this.cbxUnitName.Name = "cbxUnitName";
            this.cbxUnitName.Size = new System.Drawing.Size(150, 24);
            this.cbxUnitName.TabIndex = 1;
            // 
            // lblFactor
            // 
            this.lblFactor.Location = new System.Drawing.Point(275, 38);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Text = "تحتوي من الوحدة الصغرى:";
            // 
            // txtFactor
            // 
            this.txtFactor.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtFactor.Location = new System.Drawing.Point(440, 34);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Size = new System.Drawing.Size(90, 24);
            this.txtFactor.TabIndex = 2;
            this.txtFactor.EditValueChanged += new System.EventHandler(this.txtFactor_EditValueChanged);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(545, 38);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Text = "الباركود:";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(605, 34);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(140, 24);
            this.txtBarcode.TabIndex = 3;
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.Location = new System.Drawing.Point(15, 73);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Text = "سعر بيع الوحدة:";
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new System.Drawing.Point(140, 69);
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.Size = new System.Drawing.Size(120, 24);
            this.txtUnitPrice.TabIndex = 4;
            // 
            // lblUnitGomla
            // 
            this.lblUnitGomla.Location = new System.Drawing.Point(280, 73);
            this.lblUnitGomla.Name = "lblUnitGomla";
            this.lblUnitGomla.Text = "سعر جملة الوحدة:";
            // 
            // txtUnitGomla
            // 
            this.txtUnitGomla.Location = new System.Drawing.Point(410, 69);
            this.txtUnitGomla.Name = "txtUnitGomla";
            this.txtUnitGomla.Size = new System.Drawing.Size(120, 24);
            this.txtUnitGomla.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(15, 112);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 34);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "إضافة";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(125, 112);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 34);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "تعديل";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(235, 112);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 34);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(345, 112);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 34);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "جديد";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gcUnits
            // 
            this.gcUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnits.MainView = this.gvUnits;
            this.gcUnits.Name = "gcUnits";
            this.gcUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnits});
            // 
            // gvUnits
            // 
            this.gvUnits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUnitName,
            this.colQtyInMain,
            this.colBarCode,
            this.colUnitSale,
            this.colTotalSale});
            this.gvUnits.GridControl = this.gcUnits;
            this.gvUnits.Name = "gvUnits";
            this.gvUnits.OptionsBehavior.Editable = false;
            this.gvUnits.OptionsView.ShowGroupPanel = false;
            this.gvUnits.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvUnits_RowClick);
            this.colUnitName.Caption = "الوحدة";
            this.colUnitName.FieldName = "Unit_Name";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 0;
            this.colQtyInMain.Caption = "المعامل";
            this.colQtyInMain.FieldName = "QtyInMain";
            this.colQtyInMain.Name = "colQtyInMain";
            this.colQtyInMain.Visible = true;
            this.colQtyInMain.VisibleIndex = 1;
            this.colBarCode.Caption = "الباركود";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.Visible = true;
            this.colBarCode.VisibleIndex = 2;
            this.colUnitSale.Caption = "سعر البيع";
            this.colUnitSale.FieldName = "UnitSale_Price";
            this.colUnitSale.Name = "colUnitSale";
            this.colUnitSale.Visible = true;
            this.colUnitSale.VisibleIndex = 3;
            this.colTotalSale.Caption = "سعر الجملة";
            this.colTotalSale.FieldName = "TotalSale_Price";
            this.colTotalSale.Name = "colTotalSale";
            this.colTotalSale.Visible = true;
            this.colTotalSale.VisibleIndex = 4;
            // 
            // frmProductUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gcUnits);
            this.Controls.Add(this.grpUnit);
            this.Controls.Add(this.grpProduct);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.Name = "frmProductUnits";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "وحدات الصنف";
            this.Load += new System.EventHandler(this.frmProductUnits_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpProduct)).EndInit();
            this.grpProduct.ResumeLayout(false);
            this.grpProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductIDView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGomla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUnit)).EndInit();
            this.grpUnit.ResumeLayout(false);
            this.grpUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitGomla.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUnits)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
