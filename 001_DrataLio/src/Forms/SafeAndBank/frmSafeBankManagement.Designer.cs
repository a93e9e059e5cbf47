namespace DrataLio.Forms.SafeAndBank
{
    partial class frmSafeBankManagement
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.GroupControl grpInput;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblType;
        private System.Windows.Forms.ComboBox cboType;
        private DevExpress.XtraEditors.LabelControl lblOpening;
        private DevExpress.XtraEditors.SpinEdit spnOpening;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gcAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccounts;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;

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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblOpening = new DevExpress.XtraEditors.LabelControl();
            this.spnOpening = new DevExpress.XtraEditors.SpinEdit();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gcAccounts = new DevExpress.XtraGrid.GridControl();
            this.gvAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).BeginInit();
            this.grpInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInput
            // 
            this.grpInput.Controls.Add(this.lblName);
            this.grpInput.Controls.Add(this.txtName);
            this.grpInput.Controls.Add(this.lblType);
            this.grpInput.Controls.Add(this.cboType);
            this.grpInput.Controls.Add(this.lblOpening);
            this.grpInput.Controls.Add(this.spnOpening);
            this.grpInput.Controls.Add(this.btnNew);
            this.grpInput.Controls.Add(this.btnSave);
            this.grpInput.Controls.Add(this.btnDelete);
            this.grpInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInput.Name = "grpInput";
            this.grpInput.Size = new System.Drawing.Size(760, 140);
            this.grpInput.Text = "بيانات الخزنة / البنك";
            this.lblName.Location = new System.Drawing.Point(660, 44);
            this.lblName.Name = "lblName";
            this.lblName.Text = "الاسم:";
            this.txtName.Location = new System.Drawing.Point(420, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(230, 28);
            this.lblType.Location = new System.Drawing.Point(350, 44);
            this.lblType.Name = "lblType";
            this.lblType.Text = "النوع:";
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Location = new System.Drawing.Point(200, 40);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(140, 28);
            this.lblOpening.Location = new System.Drawing.Point(660, 88);
            this.lblOpening.Name = "lblOpening";
            this.lblOpening.Text = "الرصيد الافتتاحي:";
            this.spnOpening.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spnOpening.Location = new System.Drawing.Point(420, 84);
            this.spnOpening.Name = "spnOpening";
            this.spnOpening.Size = new System.Drawing.Size(230, 28);
            this.btnNew.Location = new System.Drawing.Point(290, 84);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(100, 34);
            this.btnNew.Text = "جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(180, 84);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 34);
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(70, 84);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 34);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gcAccounts
            // 
            this.gcAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccounts.MainView = this.gvAccounts;
            this.gcAccounts.Name = "gcAccounts";
            this.gcAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAccounts });
            this.gvAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colID, this.colName, this.colType, this.colMoney });
            this.gvAccounts.GridControl = this.gcAccounts;
            this.gvAccounts.Name = "gvAccounts";
            this.gvAccounts.OptionsBehavior.Editable = false;
            this.gvAccounts.OptionsView.ShowGroupPanel = false;
            this.gvAccounts.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAccounts_FocusedRowChanged);
            this.colID.Caption = "الرقم";
            this.colID.FieldName = "Safe_ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colName.Caption = "الاسم";
            this.colName.FieldName = "Safe_Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colType.Caption = "النوع";
            this.colType.FieldName = "AccountTypeName";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            this.colMoney.Caption = "الرصيد";
            this.colMoney.DisplayFormat.FormatString = "N2";
            this.colMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoney.FieldName = "Safe_Money";
            this.colMoney.Name = "colMoney";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 3;
            // 
            // frmSafeBankManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gcAccounts);
            this.Controls.Add(this.grpInput);
            this.Name = "frmSafeBankManagement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "إدارة الخزائن والبنوك";
            this.Load += new System.EventHandler(this.frmSafeBankManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpInput)).EndInit();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
