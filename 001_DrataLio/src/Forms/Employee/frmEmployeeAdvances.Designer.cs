using System.Drawing;

namespace DrataLio.Forms.Employee
{
    partial class frmEmployeeAdvances
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl pnlFields;
        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.LookUpEdit lkpEmployee;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private DevExpress.XtraEditors.LabelControl lblSafe;
        private DevExpress.XtraEditors.LookUpEdit lkpSafe;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.SpinEdit spnAmount;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.TextEdit txtNotes;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gcAdvances;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdvances;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colSafe;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;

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
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlFields = new DevExpress.XtraEditors.PanelControl();
            this.lblEmployee = new DevExpress.XtraEditors.LabelControl();
            this.lkpEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.lblSafe = new DevExpress.XtraEditors.LabelControl();
            this.lkpSafe = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.spnAmount = new DevExpress.XtraEditors.SpinEdit();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.txtNotes = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gcAdvances = new DevExpress.XtraGrid.GridControl();
            this.gvAdvances = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).BeginInit();
            this.pnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSafe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvances)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = Color.DarkSlateGray;
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(900, 50);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = Color.White;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(260, 26);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "سلف الموظفين";
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.Add(this.lblEmployee);
            this.pnlFields.Controls.Add(this.lkpEmployee);
            this.pnlFields.Controls.Add(this.lblDate);
            this.pnlFields.Controls.Add(this.dtpDate);
            this.pnlFields.Controls.Add(this.lblSafe);
            this.pnlFields.Controls.Add(this.lkpSafe);
            this.pnlFields.Controls.Add(this.lblAmount);
            this.pnlFields.Controls.Add(this.spnAmount);
            this.pnlFields.Controls.Add(this.lblNotes);
            this.pnlFields.Controls.Add(this.txtNotes);
            this.pnlFields.Controls.Add(this.btnSave);
            this.pnlFields.Controls.Add(this.btnDelete);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Location = new System.Drawing.Point(0, 50);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(900, 150);
            this.pnlFields.TabIndex = 1;
            // 
            // lblEmployee
            // 
            this.lblEmployee.Location = new System.Drawing.Point(20, 18);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(80, 20);
            this.lblEmployee.TabIndex = 0;
            this.lblEmployee.Text = "الموظف :";
            // 
            // lkpEmployee
            // 
            this.lkpEmployee.Location = new System.Drawing.Point(110, 14);
            this.lkpEmployee.Name = "lkpEmployee";
            this.lkpEmployee.Properties.NullText = "اختر الموظف";
            this.lkpEmployee.Size = new System.Drawing.Size(300, 28);
            this.lkpEmployee.TabIndex = 1;
            this.lkpEmployee.EditValueChanged += new System.EventHandler(this.lkpEmployee_EditValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(440, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(80, 20);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "التاريخ :";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(530, 14);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDate.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dtpDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDate.Size = new System.Drawing.Size(160, 28);
            this.dtpDate.TabIndex = 3;
            // 
            // lblSafe
            // 
            this.lblSafe.Location = new System.Drawing.Point(20, 58);
            this.lblSafe.Name = "lblSafe";
            this.lblSafe.Size = new System.Drawing.Size(80, 20);
            this.lblSafe.TabIndex = 4;
            this.lblSafe.Text = "الخزنة :";
            // 
            // lkpSafe
            // 
            this.lkpSafe.Location = new System.Drawing.Point(110, 54);
            this.lkpSafe.Name = "lkpSafe";
            this.lkpSafe.Properties.NullText = "اختر الخزنة";
            this.lkpSafe.Size = new System.Drawing.Size(300, 28);
            this.lkpSafe.TabIndex = 5;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(440, 58);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(80, 20);
            this.lblAmount.TabIndex = 6;
            this.lblAmount.Text = "المبلغ :";
            // 
            // spnAmount
            // 
            this.spnAmount.Location = new System.Drawing.Point(530, 54);
            this.spnAmount.Name = "spnAmount";
            this.spnAmount.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.spnAmount.Size = new System.Drawing.Size(160, 28);
            this.spnAmount.TabIndex = 7;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(20, 98);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(80, 20);
            this.lblNotes.TabIndex = 8;
            this.lblNotes.Text = "ملاحظات :";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(110, 94);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(580, 28);
            this.txtNotes.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.FromArgb(16, 185, 129);
            this.btnSave.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(720, 14);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(160, 40);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "صرف السلفة";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = Color.FromArgb(220, 38, 38);
            this.btnDelete.Appearance.ForeColor = Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Location = new System.Drawing.Point(720, 64);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(160, 40);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "حذف السلفة المحددة";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gcAdvances
            // 
            this.gcAdvances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAdvances.Location = new System.Drawing.Point(0, 200);
            this.gcAdvances.MainView = this.gvAdvances;
            this.gcAdvances.Name = "gcAdvances";
            this.gcAdvances.Size = new System.Drawing.Size(900, 360);
            this.gcAdvances.TabIndex = 2;
            this.gcAdvances.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdvances});
            // 
            // gvAdvances
            // 
            this.gvAdvances.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvAdvances.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvAdvances.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colDate,
            this.colEmployee,
            this.colAmount,
            this.colSafe,
            this.colStatus,
            this.colNotes});
            this.gvAdvances.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvAdvances.GridControl = this.gcAdvances;
            this.gvAdvances.Name = "gvAdvances";
            this.gvAdvances.OptionsBehavior.Editable = false;
            this.gvAdvances.OptionsView.ShowFooter = true;
            this.gvAdvances.OptionsView.ShowGroupPanel = false;
            this.gvAdvances.OptionsView.ShowIndicator = false;
            // 
            // colID
            // 
            this.colID.Caption = "رقم السلفة";
            this.colID.FieldName = "Advance_ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Caption = "التاريخ";
            this.colDate.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "Advance_Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 100;
            // 
            // colEmployee
            // 
            this.colEmployee.Caption = "الموظف";
            this.colEmployee.FieldName = "Employee_Name";
            this.colEmployee.Name = "colEmployee";
            this.colEmployee.Visible = true;
            this.colEmployee.VisibleIndex = 2;
            this.colEmployee.Width = 180;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "المبلغ";
            this.colAmount.DisplayFormat.FormatString = "N2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:N2}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 110;
            // 
            // colSafe
            // 
            this.colSafe.Caption = "الخزنة";
            this.colSafe.FieldName = "Safe_Name";
            this.colSafe.Name = "colSafe";
            this.colSafe.Visible = true;
            this.colSafe.VisibleIndex = 4;
            this.colSafe.Width = 130;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "الحالة";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 5;
            this.colStatus.Width = 110;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "ملاحظات";
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 6;
            this.colNotes.Width = 190;
            // 
            // frmEmployeeAdvances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.gcAdvances);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmEmployeeAdvances";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سلف الموظفين";
            this.Load += new System.EventHandler(this.frmEmployeeAdvances_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).EndInit();
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSafe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdvances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdvances)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
