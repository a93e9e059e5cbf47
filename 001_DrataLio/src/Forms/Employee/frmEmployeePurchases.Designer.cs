using System.Drawing;

namespace DrataLio.Forms.Employee
{
    partial class frmEmployeePurchases
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl pnlFields;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.LabelControl lblStore;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.LabelControl lblQty;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.LookUpEdit lkpEmployee;
        private DevExpress.XtraEditors.LookUpEdit lkpStore;
        private DevExpress.XtraEditors.DateEdit dtpDate;
        private DevExpress.XtraEditors.TextEdit txtNotes;
        private DevExpress.XtraEditors.SearchLookUpEdit slkProduct;
        private DevExpress.XtraEditors.LookUpEdit lkpUnit;
        private DevExpress.XtraEditors.SpinEdit spnQty;
        private DevExpress.XtraEditors.SpinEdit spnPrice;
        private DevExpress.XtraEditors.SimpleButton btnAddLine;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLine;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView slkProductView;
        private DevExpress.XtraGrid.GridControl gcLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLines;
        private DevExpress.XtraGrid.Columns.GridColumn colProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;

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
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblEmployee = new DevExpress.XtraEditors.LabelControl();
            this.lblStore = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.lkpEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpStore = new DevExpress.XtraEditors.LookUpEdit();
            this.dtpDate = new DevExpress.XtraEditors.DateEdit();
            this.txtNotes = new DevExpress.XtraEditors.TextEdit();
            this.slkProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lkpUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.spnQty = new DevExpress.XtraEditors.SpinEdit();
            this.spnPrice = new DevExpress.XtraEditors.SpinEdit();
            this.btnAddLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.slkProductView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLines = new DevExpress.XtraGrid.GridControl();
            this.gvLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).BeginInit();
            this.pnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).BeginInit();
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
            this.lblTitle.Text = "مسحوبات الموظفين";
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.Add(this.lblEmployee);
            this.pnlFields.Controls.Add(this.lkpEmployee);
            this.pnlFields.Controls.Add(this.lblStore);
            this.pnlFields.Controls.Add(this.lkpStore);
            this.pnlFields.Controls.Add(this.lblDate);
            this.pnlFields.Controls.Add(this.dtpDate);
            this.pnlFields.Controls.Add(this.lblNotes);
            this.pnlFields.Controls.Add(this.txtNotes);
            this.pnlFields.Controls.Add(this.lblProduct);
            this.pnlFields.Controls.Add(this.slkProduct);
            this.pnlFields.Controls.Add(this.lblUnit);
            this.pnlFields.Controls.Add(this.lkpUnit);
            this.pnlFields.Controls.Add(this.lblQty);
            this.pnlFields.Controls.Add(this.spnQty);
            this.pnlFields.Controls.Add(this.lblPrice);
            this.pnlFields.Controls.Add(this.spnPrice);
            this.pnlFields.Controls.Add(this.btnAddLine);
            this.pnlFields.Controls.Add(this.btnRemoveLine);
            this.pnlFields.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFields.Location = new System.Drawing.Point(0, 50);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(900, 190);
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
            // 
            // lblStore
            // 
            this.lblStore.Location = new System.Drawing.Point(440, 18);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(80, 20);
            this.lblStore.TabIndex = 2;
            this.lblStore.Text = "المخزن :";
            // 
            // lkpStore
            // 
            this.lkpStore.Location = new System.Drawing.Point(530, 14);
            this.lkpStore.Name = "lkpStore";
            this.lkpStore.Properties.NullText = "اختر المخزن";
            this.lkpStore.Size = new System.Drawing.Size(240, 28);
            this.lkpStore.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(20, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(80, 20);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "التاريخ :";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(110, 54);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dtpDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpDate.Size = new System.Drawing.Size(160, 28);
            this.dtpDate.TabIndex = 5;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(440, 58);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(80, 20);
            this.lblNotes.TabIndex = 6;
            this.lblNotes.Text = "ملاحظات :";
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(530, 54);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(340, 28);
            this.txtNotes.TabIndex = 7;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(20, 108);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(80, 20);
            this.lblProduct.TabIndex = 8;
            this.lblProduct.Text = "الصنف :";
            // 
            // slkProduct
            // 
            this.slkProduct.Location = new System.Drawing.Point(110, 104);
            this.slkProduct.Name = "slkProduct";
            this.slkProduct.Properties.PopupView = this.slkProductView;
            this.slkProduct.EditValueChanged += new System.EventHandler(this.slkProduct_EditValueChanged);
            this.slkProduct.Size = new System.Drawing.Size(300, 28);
            this.slkProduct.TabIndex = 9;
            // 
            // slkProductView
            // 
            this.slkProductView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.slkProductView.Name = "slkProductView";
            this.slkProductView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.slkProductView.OptionsView.ShowGroupPanel = false;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(440, 108);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(80, 20);
            this.lblUnit.TabIndex = 10;
            this.lblUnit.Text = "الوحدة :";
            // 
            // lkpUnit
            // 
            this.lkpUnit.Location = new System.Drawing.Point(530, 104);
            this.lkpUnit.Name = "lkpUnit";
            this.lkpUnit.Properties.NullText = "";
            this.lkpUnit.EditValueChanged += new System.EventHandler(this.lkpUnit_EditValueChanged);
            this.lkpUnit.Size = new System.Drawing.Size(240, 28);
            this.lkpUnit.TabIndex = 11;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(20, 148);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(80, 20);
            this.lblQty.TabIndex = 12;
            this.lblQty.Text = "الكمية :";
            // 
            // spnQty
            // 
            this.spnQty.Location = new System.Drawing.Point(110, 144);
            this.spnQty.Name = "spnQty";
            this.spnQty.Properties.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.spnQty.Size = new System.Drawing.Size(120, 28);
            this.spnQty.TabIndex = 13;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(250, 148);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(80, 20);
            this.lblPrice.TabIndex = 14;
            this.lblPrice.Text = "السعر :";
            // 
            // spnPrice
            // 
            this.spnPrice.Location = new System.Drawing.Point(320, 144);
            this.spnPrice.Name = "spnPrice";
            this.spnPrice.Properties.MaxValue = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.spnPrice.Size = new System.Drawing.Size(120, 28);
            this.spnPrice.TabIndex = 15;
            // 
            // btnAddLine
            // 
            this.btnAddLine.Appearance.BackColor = Color.FromArgb(37, 99, 235);
            this.btnAddLine.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnAddLine.Appearance.ForeColor = Color.White;
            this.btnAddLine.Appearance.Options.UseBackColor = true;
            this.btnAddLine.Appearance.Options.UseFont = true;
            this.btnAddLine.Appearance.Options.UseForeColor = true;
            this.btnAddLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddLine.Location = new System.Drawing.Point(530, 140);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(160, 36);
            this.btnAddLine.TabIndex = 20;
            this.btnAddLine.Text = "إضافة الصنف";
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Appearance.BackColor = Color.FromArgb(220, 38, 38);
            this.btnRemoveLine.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnRemoveLine.Appearance.ForeColor = Color.White;
            this.btnRemoveLine.Appearance.Options.UseBackColor = true;
            this.btnRemoveLine.Appearance.Options.UseFont = true;
            this.btnRemoveLine.Appearance.Options.UseForeColor = true;
            this.btnRemoveLine.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemoveLine.Location = new System.Drawing.Point(700, 140);
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(170, 36);
            this.btnRemoveLine.TabIndex = 21;
            this.btnRemoveLine.Text = "حذف السطر المحدد";
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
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
            this.btnSave.Location = new System.Drawing.Point(700, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(170, 36);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "حفظ المسحوبات";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblTotal);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 540);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(900, 60);
            this.pnlBottom.TabIndex = 3;
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(20, 18);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(300, 24);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "الإجمالي : 0.00";
            // 
            // gcLines
            // 
            this.gcLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLines.Location = new System.Drawing.Point(0, 240);
            this.gcLines.MainView = this.gvLines;
            this.gcLines.Name = "gcLines";
            this.gcLines.Size = new System.Drawing.Size(900, 300);
            this.gcLines.TabIndex = 2;
            this.gcLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLines});
            // 
            // gvLines
            // 
            this.gvLines.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.gvLines.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProduct,
            this.colUnit,
            this.colQty,
            this.colPrice,
            this.colTotal});
            this.gvLines.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvLines.GridControl = this.gcLines;
            this.gvLines.Name = "gvLines";
            this.gvLines.OptionsBehavior.Editable = false;
            this.gvLines.OptionsView.ShowGroupPanel = false;
            this.gvLines.OptionsView.ShowIndicator = false;
            // 
            // colProduct
            // 
            this.colProduct.Caption = "الصنف";
            this.colProduct.FieldName = "Prod_Name";
            this.colProduct.Name = "colProduct";
            this.colProduct.Visible = true;
            this.colProduct.VisibleIndex = 0;
            this.colProduct.Width = 280;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "الوحدة";
            this.colUnit.FieldName = "Unit_Name";
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.VisibleIndex = 1;
            this.colUnit.Width = 120;
            // 
            // colQty
            // 
            this.colQty.Caption = "الكمية";
            this.colQty.DisplayFormat.FormatString = "N2";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 2;
            this.colQty.Width = 100;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "السعر";
            this.colPrice.DisplayFormat.FormatString = "N2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.Width = 110;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "الإجمالي";
            this.colTotal.DisplayFormat.FormatString = "N2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            this.colTotal.Width = 130;
            // 
            // frmEmployeePurchases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gcLines);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.IconOptions.ShowIcon = false;
            this.Name = "frmEmployeePurchases";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مسحوبات الموظفين";
            this.Load += new System.EventHandler(this.frmEmployeePurchases_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFields)).EndInit();
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slkProductView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLines)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
