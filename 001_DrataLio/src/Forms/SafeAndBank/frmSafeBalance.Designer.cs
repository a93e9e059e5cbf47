namespace DrataLio.Forms.SafeAndBank
{
    partial class frmSafeBalance
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gcBalances;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBalances;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colMoney;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;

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
            this.gcBalances = new DevExpress.XtraGrid.GridControl();
            this.gvBalances = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSafeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalances)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcBalances
            // 
            this.gcBalances.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBalances.MainView = this.gvBalances;
            this.gcBalances.Name = "gcBalances";
            this.gcBalances.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvBalances });
            // 
            // gvBalances
            // 
            this.gvBalances.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.gvBalances.Appearance.Row.Options.UseFont = true;
            this.gvBalances.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSafeName, this.colType, this.colMoney });
            this.gvBalances.GridControl = this.gcBalances;
            this.gvBalances.Name = "gvBalances";
            this.gvBalances.OptionsBehavior.Editable = false;
            this.gvBalances.OptionsView.ShowGroupPanel = false;
            this.colSafeName.Caption = "الخزنة / البنك";
            this.colSafeName.FieldName = "Safe_Name";
            this.colSafeName.Name = "colSafeName";
            this.colSafeName.Visible = true;
            this.colSafeName.VisibleIndex = 0;
            this.colType.Caption = "النوع";
            this.colType.FieldName = "AccountTypeName";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            this.colMoney.Caption = "الرصيد الحالي";
            this.colMoney.DisplayFormat.FormatString = "N2";
            this.colMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMoney.FieldName = "Safe_Money";
            this.colMoney.Name = "colMoney";
            this.colMoney.Visible = true;
            this.colMoney.VisibleIndex = 2;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblTotal);
            this.pnlBottom.Controls.Add(this.btnRefresh);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(560, 56);
            this.lblTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Location = new System.Drawing.Point(200, 16);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "إجمالي الأرصدة:";
            this.btnRefresh.Location = new System.Drawing.Point(12, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 36);
            this.btnRefresh.Text = "تحديث";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmSafeBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.gcBalances);
            this.Controls.Add(this.pnlBottom);
            this.Name = "frmSafeBalance";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "أرصدة الخزائن والبنوك";
            this.Load += new System.EventHandler(this.frmSafeBalance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalances)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
