using System.Drawing;

namespace DrataLio.Forms.Invoices
{
    partial class frmLast5Sale
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraGrid.GridControl gridLast;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLast;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPartyName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colBillTotal;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnOpen;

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
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridLast = new DevExpress.XtraGrid.GridControl();
            this.gridViewLast = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = Color.DarkSlateGray;
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(760, 50);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeaderTitle.Appearance.ForeColor = Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Location = new System.Drawing.Point(500, 12);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(248, 26);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "آخر 5 فواتير مبيعات";
            // 
            // gridLast
            // 
            this.gridLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLast.Location = new System.Drawing.Point(0, 50);
            this.gridLast.MainView = this.gridViewLast;
            this.gridLast.Name = "gridLast";
            this.gridLast.Size = new System.Drawing.Size(760, 230);
            this.gridLast.TabIndex = 1;
            this.gridLast.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLast});
            // 
            // gridViewLast
            // 
            this.gridViewLast.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.gridViewLast.Appearance.HeaderPanel.ForeColor = Color.DarkSlateGray;
            this.gridViewLast.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewLast.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewLast.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold);
            this.gridViewLast.Appearance.Row.Options.UseFont = true;
            this.gridViewLast.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderId,
            this.colOrderDate,
            this.colPartyName,
            this.colUserName,
            this.colBillTotal});
            this.gridViewLast.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewLast.GridControl = this.gridLast;
            this.gridViewLast.Name = "gridViewLast";
            this.gridViewLast.OptionsBehavior.Editable = false;
            this.gridViewLast.OptionsBehavior.ReadOnly = true;
            this.gridViewLast.OptionsView.ShowGroupPanel = false;
            this.gridViewLast.OptionsView.ShowIndicator = false;
            this.gridViewLast.RowHeight = 34;
            this.gridViewLast.DoubleClick += new System.EventHandler(this.gridViewLast_DoubleClick);
            // 
            // colOrderId
            // 
            this.colOrderId.Caption = "رقم الفاتورة";
            this.colOrderId.FieldName = "Order_ID";
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.Visible = true;
            this.colOrderId.VisibleIndex = 0;
            this.colOrderId.Width = 110;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "التاريخ";
            this.colOrderDate.FieldName = "Order_Date";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 1;
            this.colOrderDate.Width = 140;
            // 
            // colPartyName
            // 
            this.colPartyName.Caption = "الزبون";
            this.colPartyName.FieldName = "Party_Name";
            this.colPartyName.Name = "colPartyName";
            this.colPartyName.Visible = true;
            this.colPartyName.VisibleIndex = 2;
            this.colPartyName.Width = 220;
            // 
            // colUserName
            // 
            this.colUserName.Caption = "المستخدم";
            this.colUserName.FieldName = "User_Name";
            this.colUserName.Name = "colUserName";
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 3;
            this.colUserName.Width = 130;
            // 
            // colBillTotal
            // 
            this.colBillTotal.Caption = "إجمالي الفاتورة";
            this.colBillTotal.DisplayFormat.FormatString = "N2";
            this.colBillTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBillTotal.FieldName = "BillTotal";
            this.colBillTotal.Name = "colBillTotal";
            this.colBillTotal.Visible = true;
            this.colBillTotal.VisibleIndex = 4;
            this.colBillTotal.Width = 140;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = Color.FromArgb(241, 245, 249);
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.btnClose);
            this.pnlFooter.Controls.Add(this.btnPrint);
            this.pnlFooter.Controls.Add(this.btnOpen);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 280);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(760, 55);
            this.pnlFooter.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(20, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 35);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "إغلاق (Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.BackColor = Color.FromArgb(99, 102, 241);
            this.btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Appearance.ForeColor = Color.White;
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Appearance.Options.UseForeColor = true;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.Location = new System.Drawing.Point(360, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(180, 35);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "🖨️ إعادة طباعة";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Appearance.BackColor = Color.FromArgb(16, 185, 129);
            this.btnOpen.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnOpen.Appearance.ForeColor = Color.White;
            this.btnOpen.Appearance.Options.UseBackColor = true;
            this.btnOpen.Appearance.Options.UseFont = true;
            this.btnOpen.Appearance.Options.UseForeColor = true;
            this.btnOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpen.Location = new System.Drawing.Point(560, 10);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(180, 35);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "✏️ فتح للتعديل";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // frmLast5Sale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(760, 335);
            this.Controls.Add(this.gridLast);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLast5Sale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آخر 5 فواتير مبيعات";
            this.Load += new System.EventHandler(this.frmLast5Sale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
