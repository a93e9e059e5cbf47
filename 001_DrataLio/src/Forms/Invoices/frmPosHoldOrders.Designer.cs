using System.Drawing;

namespace DrataLio.Forms.Invoices
{
    partial class frmPosHoldOrders
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderCount;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraGrid.GridControl gridHoldOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHoldOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldId;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGrandTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn colHoldNote;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnRecall;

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
            this.lblHeaderCount = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridHoldOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewHoldOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHoldId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoldNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoldDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrandTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoldNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnRecall = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHoldOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHoldOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = Color.DarkSlateGray;
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblHeaderCount);
            this.pnlHeader.Controls.Add(this.lblHeaderSubtitle);
            this.pnlHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(999, 65);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeaderCount
            // 
            this.lblHeaderCount.Appearance.BackColor = Color.FromArgb(245, 158, 11);
            this.lblHeaderCount.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.lblHeaderCount.Appearance.ForeColor = Color.White;
            this.lblHeaderCount.Appearance.Options.UseBackColor = true;
            this.lblHeaderCount.Appearance.Options.UseFont = true;
            this.lblHeaderCount.Appearance.Options.UseForeColor = true;
            this.lblHeaderCount.Appearance.Options.UseTextOptions = true;
            this.lblHeaderCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHeaderCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHeaderCount.Location = new System.Drawing.Point(12, 12);
            this.lblHeaderCount.Name = "lblHeaderCount";
            this.lblHeaderCount.Size = new System.Drawing.Size(170, 41);
            this.lblHeaderCount.TabIndex = 2;
            this.lblHeaderCount.Text = "0 فواتير معلقة";
            // 
            // lblHeaderSubtitle
            // 
            this.lblHeaderSubtitle.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.lblHeaderSubtitle.Appearance.ForeColor = Color.White;
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(685, 41);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(302, 18);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "عرض واسترجاع أو حذف الفواتير المحفوظة مؤقتاً لنقطة البيع";
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Location = new System.Drawing.Point(720, 12);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(267, 26);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "الفواتير المعلقة (On-Hold)";
            // 
            // gridHoldOrders
            // 
            this.gridHoldOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHoldOrders.Location = new System.Drawing.Point(0, 65);
            this.gridHoldOrders.MainView = this.gridViewHoldOrders;
            this.gridHoldOrders.Name = "gridHoldOrders";
            this.gridHoldOrders.Size = new System.Drawing.Size(999, 420);
            this.gridHoldOrders.TabIndex = 1;
            this.gridHoldOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHoldOrders});
            // 
            // gridViewHoldOrders
            // 
            this.gridViewHoldOrders.Appearance.Empty.BorderColor = Color.White;
            this.gridViewHoldOrders.Appearance.Empty.Options.UseBorderColor = true;
            this.gridViewHoldOrders.Appearance.FocusedCell.BackColor = Color.FromArgb(0, 192, 192);
            this.gridViewHoldOrders.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewHoldOrders.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.HotTrack;
            this.gridViewHoldOrders.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.gridViewHoldOrders.Appearance.FocusedRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHoldOrders.Appearance.FocusedRow.ForeColor = Color.White;
            this.gridViewHoldOrders.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewHoldOrders.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewHoldOrders.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewHoldOrders.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.gridViewHoldOrders.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            this.gridViewHoldOrders.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewHoldOrders.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewHoldOrders.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewHoldOrders.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewHoldOrders.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewHoldOrders.Appearance.HideSelectionRow.BackColor = Color.White;
            this.gridViewHoldOrders.Appearance.HideSelectionRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewHoldOrders.Appearance.HideSelectionRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHoldOrders.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewHoldOrders.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewHoldOrders.Appearance.Row.BackColor = Color.White;
            this.gridViewHoldOrders.Appearance.Row.BorderColor = Color.Black;
            this.gridViewHoldOrders.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.gridViewHoldOrders.Appearance.Row.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHoldOrders.Appearance.Row.ForeColor = Color.Black;
            this.gridViewHoldOrders.Appearance.Row.Options.UseBackColor = true;
            this.gridViewHoldOrders.Appearance.Row.Options.UseBorderColor = true;
            this.gridViewHoldOrders.Appearance.Row.Options.UseFont = true;
            this.gridViewHoldOrders.Appearance.Row.Options.UseForeColor = true;
            this.gridViewHoldOrders.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewHoldOrders.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewHoldOrders.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewHoldOrders.Appearance.TopNewRow.BackColor = Color.White;
            this.gridViewHoldOrders.Appearance.TopNewRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridViewHoldOrders.Appearance.TopNewRow.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewHoldOrders.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewHoldOrders.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewHoldOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHoldId,
            this.colHoldNumber,
            this.colHoldDate,
            this.colCustomerName,
            this.colItemsCount,
            this.colGrandTotal,
            this.colCurrencyName,
            this.colHoldNote});
            this.gridViewHoldOrders.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewHoldOrders.GridControl = this.gridHoldOrders;
            this.gridViewHoldOrders.Name = "gridViewHoldOrders";
            this.gridViewHoldOrders.OptionsBehavior.Editable = false;
            this.gridViewHoldOrders.OptionsBehavior.ReadOnly = true;
            this.gridViewHoldOrders.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHoldOrders.OptionsView.ShowGroupPanel = false;
            this.gridViewHoldOrders.OptionsView.ShowIndicator = false;
            this.gridViewHoldOrders.RowHeight = 34;
            this.gridViewHoldOrders.DoubleClick += new System.EventHandler(this.gridViewHoldOrders_DoubleClick);
            // 
            // colHoldId
            // 
            this.colHoldId.Caption = "المعرف";
            this.colHoldId.FieldName = "HoldId";
            this.colHoldId.Name = "colHoldId";
            // 
            // colHoldNumber
            // 
            this.colHoldNumber.Caption = "رقم التعليق";
            this.colHoldNumber.FieldName = "HoldNumber";
            this.colHoldNumber.Name = "colHoldNumber";
            this.colHoldNumber.Visible = true;
            this.colHoldNumber.VisibleIndex = 0;
            this.colHoldNumber.Width = 289;
            // 
            // colHoldDate
            // 
            this.colHoldDate.Caption = "تاريخ ووقت التعليق";
            this.colHoldDate.DisplayFormat.FormatString = "yyyy-MM-dd hh:mm tt";
            this.colHoldDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHoldDate.FieldName = "HoldDate";
            this.colHoldDate.Name = "colHoldDate";
            this.colHoldDate.Visible = true;
            this.colHoldDate.VisibleIndex = 1;
            this.colHoldDate.Width = 414;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AppearanceCell.Options.UseTextOptions = true;
            this.colCustomerName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCustomerName.Caption = "اسم الزبون";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 379;
            // 
            // colItemsCount
            // 
            this.colItemsCount.Caption = "عدد الأصناف";
            this.colItemsCount.FieldName = "ItemsCount";
            this.colItemsCount.Name = "colItemsCount";
            this.colItemsCount.Visible = true;
            this.colItemsCount.VisibleIndex = 3;
            this.colItemsCount.Width = 236;
            // 
            // colGrandTotal
            // 
            this.colGrandTotal.Caption = "إجمالي الفاتورة";
            this.colGrandTotal.DisplayFormat.FormatString = "N2";
            this.colGrandTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrandTotal.FieldName = "GrandTotal";
            this.colGrandTotal.Name = "colGrandTotal";
            this.colGrandTotal.Visible = true;
            this.colGrandTotal.VisibleIndex = 4;
            this.colGrandTotal.Width = 184;
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.Caption = "العملة";
            this.colCurrencyName.FieldName = "CurrencyName";
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.Visible = true;
            this.colCurrencyName.VisibleIndex = 5;
            this.colCurrencyName.Width = 119;
            // 
            // colHoldNote
            // 
            this.colHoldNote.Caption = "ملاحظات";
            this.colHoldNote.AppearanceCell.Options.UseTextOptions = true;
            this.colHoldNote.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHoldNote.FieldName = "HoldNote";
            this.colHoldNote.Name = "colHoldNote";
            this.colHoldNote.Width = 97;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.btnClose);
            this.pnlFooter.Controls.Add(this.btnDelete);
            this.pnlFooter.Controls.Add(this.btnRecall);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 485);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(999, 55);
            this.pnlFooter.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnClose.Appearance.ForeColor = Color.FromArgb(71, 85, 105);
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(20, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 35);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "إغلاق (Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = Color.FromArgb(239, 68, 68);
            this.btnDelete.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.ForeColor = Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Location = new System.Drawing.Point(513, 11);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(180, 35);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "🗑️ حذف المعلقة (Del)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnRecall
            // 
            this.btnRecall.Appearance.BackColor = Color.FromArgb(99, 102, 241);
            this.btnRecall.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnRecall.Appearance.ForeColor = Color.White;
            this.btnRecall.Appearance.Options.UseBackColor = true;
            this.btnRecall.Appearance.Options.UseFont = true;
            this.btnRecall.Appearance.Options.UseForeColor = true;
            this.btnRecall.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnRecall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecall.Location = new System.Drawing.Point(728, 10);
            this.btnRecall.Name = "btnRecall";
            this.btnRecall.Size = new System.Drawing.Size(259, 35);
            this.btnRecall.TabIndex = 0;
            this.btnRecall.Text = "⚡ استرجاع الفاتورة (Enter)";
            this.btnRecall.Click += new System.EventHandler(this.btnRecall_Click);
            // 
            // frmPosHoldOrders
            // 
            this.AcceptButton = this.btnRecall;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(999, 540);
            this.Controls.Add(this.gridHoldOrders);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPosHoldOrders";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "الفواتير المعلقة";
            this.Load += new System.EventHandler(this.frmPosHoldOrders_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPosHoldOrders_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHoldOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHoldOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
