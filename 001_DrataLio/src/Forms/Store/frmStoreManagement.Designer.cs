namespace DrataLio.Forms.Store
{
    partial class frmStoreManagement
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl grpInput;
        private DevExpress.XtraEditors.LabelControl lblID;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit chkDefault;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraGrid.GridControl gcStores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStores;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreID;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQty;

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
            this.grpInput = new DevExpress.XtraEditors.GroupControl();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkDefault = new DevExpress.XtraEditors.CheckEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.gcStores = new DevExpress.XtraGrid.GridControl();
            this.gvStores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQty = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStores)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInput
            // 
            this.grpInput.Controls.Add(this.lblID);
            this.grpInput.Controls.Add(this.txtID);
            this.grpInput.Controls.Add(this.lblName);
            this.grpInput.Controls.Add(this.txtName);
            this.grpInput.Controls.Add(this.chkDefault);
            this.grpInput.Controls.Add(this.btnAdd);
            this.grpInput.Controls.Add(this.btnEdit);
            this.grpInput.Controls.Add(this.btnDelete);
            this.grpInput.Controls.Add(this.btnClear);
            this.grpInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInput.Name = "grpInput";
            this.grpInput.Size = new System.Drawing.Size(700, 130);
            this.grpInput.Text = "بيانات المخزن";
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(20, 40);
            this.lblID.Name = "lblID";
            this.lblID.Text = "رقم المخزن:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(120, 36);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(100, 24);
            this.txtID.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(240, 40);
            this.lblName.Name = "lblName";
            this.lblName.Text = "اسم المخزن:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(340, 36);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 24);
            this.txtName.TabIndex = 0;
            // 
            // chkDefault
            // 
            this.chkDefault.Location = new System.Drawing.Point(575, 36);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Properties.Caption = "المخزن الافتراضي";
            this.chkDefault.Size = new System.Drawing.Size(115, 24);
            this.chkDefault.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(20, 80);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 34);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "إضافة";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(140, 80);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(110, 34);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "تعديل";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(260, 80);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 34);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(380, 80);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(110, 34);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "جديد";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // gcStores
            // 
            this.gcStores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStores.MainView = this.gvStores;
            this.gcStores.Name = "gcStores";
            this.gcStores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStores});
            // 
            // gvStores
            // 
            this.gvStores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreID,
            this.colStoreName,
            this.colIsDefault,
            this.colTotalQty});
            this.gvStores.GridControl = this.gcStores;
            this.gvStores.Name = "gvStores";
            this.gvStores.OptionsBehavior.Editable = false;
            this.gvStores.OptionsView.ShowGroupPanel = false;
            this.gvStores.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvStores_RowClick);
            this.gvStores.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvStores_CustomColumnDisplayText);
            // 
            // colStoreID
            // 
            this.colStoreID.Caption = "رقم المخزن";
            this.colStoreID.FieldName = "Store_ID";
            this.colStoreID.Name = "colStoreID";
            this.colStoreID.Visible = true;
            this.colStoreID.VisibleIndex = 0;
            this.colStoreID.Width = 90;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "اسم المخزن";
            this.colStoreName.FieldName = "Store_Name";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 1;
            this.colStoreName.Width = 300;
            // 
            // colIsDefault
            // 
            this.colIsDefault.Caption = "افتراضي";
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 2;
            this.colIsDefault.Width = 90;
            // 
            // colTotalQty
            // 
            this.colTotalQty.Caption = "إجمالي الكميات";
            this.colTotalQty.DisplayFormat.FormatString = "N2";
            this.colTotalQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalQty.FieldName = "TotalQty";
            this.colTotalQty.Name = "colTotalQty";
            this.colTotalQty.Visible = true;
            this.colTotalQty.VisibleIndex = 3;
            this.colTotalQty.Width = 130;
            // 
            // frmStoreManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 480);
            this.Controls.Add(this.gcStores);
            this.Controls.Add(this.grpInput);
            this.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.Name = "frmStoreManagement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة المخازن";
            this.Load += new System.EventHandler(this.frmStoreManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStores)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
