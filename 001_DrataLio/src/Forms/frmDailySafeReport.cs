/*
 * Shows a small fixed-size dialog where the user picks one safe from a searchable lookup and
 * prints that safe's daily report. On load, clsFillData.FillSafe fills the lookup and the
 * selection is set to 1. The print button, which is also the form's AcceptButton, sends the chosen
 * value as an int to clsFillData.PrintDailyReport.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace DrataLio.Forms
{
    public class frmDailySafeReport : Form
    {
        private IContainer components;

        private SimpleButton btnPrint;

        private LayoutControl frmDailySafeReportlayoutControl1ConvertedLayout;

        private SearchLookUpEdit SL_Safe;

        private GridView searchLookUpEdit1View;

        private GridColumn Safe_ID;

        private GridColumn Safe_Name;

        private LayoutControlGroup layoutControlGroup1;

        private LayoutControlItem btnPrintitem;

        private LayoutControlItem layoutControlItem1;

        private EmptySpaceItem emptySpaceItem1;

        public frmDailySafeReport()
        {
            InitializeComponent();
        }

        private void frmDailySafeReport_Load(object sender, EventArgs e)
        {
            clsFillData.FillSafe(SL_Safe);
            // This is set after FillSafe so the value 1 is applied once the lookup has its rows.
            SL_Safe.EditValue = 1;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // If the lookup is cleared, EditValue is null, and Convert.ToInt32 turns it into 0,
            // which is passed on unchanged.
            clsFillData.PrintDailyReport(Convert.ToInt32(SL_Safe.EditValue));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DrataLio.Forms.frmDailySafeReport));
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            frmDailySafeReportlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            SL_Safe = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            Safe_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            Safe_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnPrintitem = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)frmDailySafeReportlayoutControl1ConvertedLayout).BeginInit();
            frmDailySafeReportlayoutControl1ConvertedLayout.SuspendLayout();
            ((ISupportInitialize)SL_Safe.Properties).BeginInit();
            ((ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)btnPrintitem).BeginInit();
            SuspendLayout();
            btnPrint.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 18f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPrint.Appearance.ForeColor = System.Drawing.Color.Blue;
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Appearance.Options.UseForeColor = true;
            btnPrint.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Bold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPrint.AppearanceHovered.ForeColor = System.Drawing.Color.Aqua;
            btnPrint.AppearanceHovered.Options.UseFont = true;
            btnPrint.AppearanceHovered.Options.UseForeColor = true;
            btnPrint.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPrint.AppearancePressed.ForeColor = System.Drawing.Color.Blue;
            btnPrint.AppearancePressed.Options.UseFont = true;
            btnPrint.AppearancePressed.Options.UseForeColor = true;
            btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)componentResourceManager.GetObject("btnPrint.ImageOptions.SvgImage");
            btnPrint.Location = new System.Drawing.Point(14, 94);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(451, 75);
            btnPrint.StyleController = frmDailySafeReportlayoutControl1ConvertedLayout;
            btnPrint.TabIndex = 1;
            btnPrint.Text = "طباعة";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            frmDailySafeReportlayoutControl1ConvertedLayout.Controls.Add(SL_Safe);
            frmDailySafeReportlayoutControl1ConvertedLayout.Controls.Add(btnPrint);
            frmDailySafeReportlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            frmDailySafeReportlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            frmDailySafeReportlayoutControl1ConvertedLayout.Name = "frmDailySafeReportlayoutControl1ConvertedLayout";
            frmDailySafeReportlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(558, 216, 812, 500);
            frmDailySafeReportlayoutControl1ConvertedLayout.OptionsView.RightToLeftMirroringApplied = true;
            frmDailySafeReportlayoutControl1ConvertedLayout.Root = layoutControlGroup1;
            frmDailySafeReportlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(479, 183);
            frmDailySafeReportlayoutControl1ConvertedLayout.TabIndex = 3;
            SL_Safe.Location = new System.Drawing.Point(14, 14);
            SL_Safe.Name = "SL_Safe";
            SL_Safe.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            SL_Safe.Properties.Appearance.Options.UseFont = true;
            SL_Safe.Properties.AutoHeight = false;
            SL_Safe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            SL_Safe.Properties.PopupView = searchLookUpEdit1View;
            SL_Safe.Size = new System.Drawing.Size(340, 32);
            SL_Safe.StyleController = frmDailySafeReportlayoutControl1ConvertedLayout;
            SL_Safe.TabIndex = 4;
            searchLookUpEdit1View.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            searchLookUpEdit1View.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("29LT Bukra Bold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEdit1View.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Red;
            searchLookUpEdit1View.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            searchLookUpEdit1View.Appearance.ColumnFilterButton.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            searchLookUpEdit1View.Appearance.EvenRow.Font = new System.Drawing.Font("29LT Bukra Bold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEdit1View.Appearance.EvenRow.ForeColor = System.Drawing.Color.Blue;
            searchLookUpEdit1View.Appearance.EvenRow.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.EvenRow.Options.UseForeColor = true;
            searchLookUpEdit1View.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            searchLookUpEdit1View.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEdit1View.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Blue;
            searchLookUpEdit1View.Appearance.FocusedRow.Options.UseBackColor = true;
            searchLookUpEdit1View.Appearance.FocusedRow.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.FocusedRow.Options.UseForeColor = true;
            searchLookUpEdit1View.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            searchLookUpEdit1View.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEdit1View.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseBackColor = true;
            searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.HeaderPanel.Options.UseForeColor = true;
            searchLookUpEdit1View.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEdit1View.Appearance.Row.ForeColor = System.Drawing.Color.Blue;
            searchLookUpEdit1View.Appearance.Row.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.Row.Options.UseForeColor = true;
            searchLookUpEdit1View.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            searchLookUpEdit1View.Appearance.SelectedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            searchLookUpEdit1View.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Blue;
            searchLookUpEdit1View.Appearance.SelectedRow.Options.UseBackColor = true;
            searchLookUpEdit1View.Appearance.SelectedRow.Options.UseFont = true;
            searchLookUpEdit1View.Appearance.SelectedRow.Options.UseForeColor = true;
            searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[2] { Safe_ID, Safe_Name });
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            Safe_ID.Caption = "ID";
            Safe_ID.FieldName = "Safe_ID";
            Safe_ID.Name = "Safe_ID";
            Safe_ID.OptionsColumn.AllowEdit = false;
            Safe_ID.OptionsColumn.ReadOnly = true;
            Safe_Name.Caption = "الخزنة";
            Safe_Name.FieldName = "Safe_Name";
            Safe_Name.Name = "Safe_Name";
            Safe_Name.OptionsColumn.AllowEdit = false;
            Safe_Name.OptionsColumn.ReadOnly = true;
            Safe_Name.Visible = true;
            Safe_Name.VisibleIndex = 0;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[3] { layoutControlItem1, emptySpaceItem1, btnPrintitem });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(479, 183);
            layoutControlGroup1.TextVisible = false;
            layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("29LT Bukra Bold", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem1.Control = SL_Safe;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(455, 36);
            layoutControlItem1.Text = "اختر الخزنة";
            layoutControlItem1.TextSize = new System.Drawing.Size(96, 26);
            emptySpaceItem1.Location = new System.Drawing.Point(0, 36);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(455, 44);
            btnPrintitem.Control = btnPrint;
            btnPrintitem.Location = new System.Drawing.Point(0, 80);
            btnPrintitem.MinSize = new System.Drawing.Size(174, 60);
            btnPrintitem.Name = "btnPrintitem";
            btnPrintitem.Size = new System.Drawing.Size(455, 79);
            btnPrintitem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            btnPrintitem.TextVisible = false;
            base.AcceptButton = btnPrint;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(479, 183);
            base.Controls.Add(frmDailySafeReportlayoutControl1ConvertedLayout);
            base.MaximizeBox = false;
            base.MaximumSize = new System.Drawing.Size(497, 230);
            base.MinimizeBox = false;
            base.MinimumSize = new System.Drawing.Size(497, 230);
            base.Name = "frmDailySafeReport";
            base.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            base.RightToLeftLayout = true;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "طباعة تقرير الخزنة اليومي";
            base.Load += new System.EventHandler(frmDailySafeReport_Load);
            ((ISupportInitialize)frmDailySafeReportlayoutControl1ConvertedLayout).EndInit();
            frmDailySafeReportlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((ISupportInitialize)SL_Safe.Properties).EndInit();
            ((ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)btnPrintitem).EndInit();
            ResumeLayout(false);
        }
    }
}
