using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.Forms.Expenses {
    partial class frmExpenseReports {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpenseReports));
            panelTop = new DevExpress.XtraEditors.PanelControl();
            lblFrom = new DevExpress.XtraEditors.LabelControl();
            dateFrom = new DevExpress.XtraEditors.DateEdit();
            lblTo = new DevExpress.XtraEditors.LabelControl();
            dateTo = new DevExpress.XtraEditors.DateEdit();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            panelFill = new DevExpress.XtraEditors.PanelControl();
            GC_ExpenseReports = new DevExpress.XtraGrid.GridControl();
            GV_ExpenseReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            ExpenseID = new DevExpress.XtraGrid.Columns.GridColumn();
            ExpenseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ExpenseTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            Notes = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelTop).BeginInit();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelFill).BeginInit();
            panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GC_ExpenseReports).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GV_ExpenseReports).BeginInit();
            SuspendLayout();
            // 
            // panelTop
            // 
            panelTop.Controls.Add(lblFrom);
            panelTop.Controls.Add(dateFrom);
            panelTop.Controls.Add(lblTo);
            panelTop.Controls.Add(dateTo);
            panelTop.Controls.Add(btnSearch);
            panelTop.Controls.Add(btnPrint);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(1268, 109);
            panelTop.TabIndex = 0;
            // 
            // lblFrom
            // 
            lblFrom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblFrom.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFrom.Appearance.Options.UseFont = true;
            lblFrom.Location = new Point(1164, 17);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(85, 26);
            lblFrom.TabIndex = 0;
            lblFrom.Text = "من تاريخ:";
            // 
            // dateFrom
            // 
            dateFrom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dateFrom.EditValue = new DateTime(2026, 8, 23, 0, 0, 0, 0);
            dateFrom.Location = new Point(962, 15);
            dateFrom.Name = "dateFrom";
            dateFrom.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dateFrom.Properties.Appearance.Options.UseFont = true;
            dateFrom.Size = new Size(191, 32);
            dateFrom.TabIndex = 1;
            // 
            // lblTo
            // 
            lblTo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblTo.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTo.Appearance.Options.UseFont = true;
            lblTo.Location = new Point(1164, 59);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(92, 26);
            lblTo.TabIndex = 2;
            lblTo.Text = "إلى تاريخ:";
            // 
            // dateTo
            // 
            dateTo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dateTo.EditValue = new DateTime(2026, 8, 23, 0, 0, 0, 0);
            dateTo.Location = new Point(962, 56);
            dateTo.Name = "dateTo";
            dateTo.Properties.Appearance.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dateTo.Properties.Appearance.Options.UseFont = true;
            dateTo.Size = new Size(191, 32);
            dateTo.TabIndex = 3;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSearch.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSearch.ImageOptions.SvgImage");
            btnSearch.Location = new Point(824, 12);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(116, 76);
            btnSearch.TabIndex = 4;
            btnSearch.Text = "بحث";
            btnSearch.Click += btnSearch_Click;
            // 
            // btnPrint
            // 
            btnPrint.Appearance.Font = new Font("29LT Bukra Bold", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrint.ImageOptions.SvgImage");
            btnPrint.Location = new Point(12, 17);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(112, 43);
            btnPrint.TabIndex = 5;
            btnPrint.Text = "طباعة";
            btnPrint.Click += btnPrint_Click;
            // 
            // panelFill
            // 
            panelFill.Controls.Add(GC_ExpenseReports);
            panelFill.Dock = DockStyle.Fill;
            panelFill.Location = new Point(0, 109);
            panelFill.Name = "panelFill";
            panelFill.Size = new Size(1268, 452);
            panelFill.TabIndex = 1;
            // 
            // GC_ExpenseReports
            // 
            GC_ExpenseReports.Dock = DockStyle.Fill;
            GC_ExpenseReports.Location = new Point(2, 2);
            GC_ExpenseReports.MainView = GV_ExpenseReports;
            GC_ExpenseReports.Name = "GC_ExpenseReports";
            GC_ExpenseReports.Size = new Size(1264, 448);
            GC_ExpenseReports.TabIndex = 0;
            GC_ExpenseReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GV_ExpenseReports });
            // 
            // GV_ExpenseReports
            // 
            GV_ExpenseReports.Appearance.DetailTip.BackColor = Color.Black;
            GV_ExpenseReports.Appearance.DetailTip.Font = new Font("29LT Bukra Bold", 10.2F, FontStyle.Bold);
            GV_ExpenseReports.Appearance.DetailTip.ForeColor = Color.White;
            GV_ExpenseReports.Appearance.DetailTip.Options.UseBackColor = true;
            GV_ExpenseReports.Appearance.DetailTip.Options.UseFont = true;
            GV_ExpenseReports.Appearance.DetailTip.Options.UseForeColor = true;
            GV_ExpenseReports.Appearance.FocusedCell.BackColor = Color.Bisque;
            GV_ExpenseReports.Appearance.FocusedCell.Options.UseBackColor = true;
            GV_ExpenseReports.Appearance.FocusedRow.BackColor = Color.Bisque;
            GV_ExpenseReports.Appearance.FocusedRow.Font = new Font("29LT Bukra Regular", 13F, FontStyle.Bold);
            GV_ExpenseReports.Appearance.FocusedRow.FontStyleDelta = FontStyle.Bold;
            GV_ExpenseReports.Appearance.FocusedRow.ForeColor = Color.Black;
            GV_ExpenseReports.Appearance.FocusedRow.Options.UseBackColor = true;
            GV_ExpenseReports.Appearance.FocusedRow.Options.UseFont = true;
            GV_ExpenseReports.Appearance.FocusedRow.Options.UseForeColor = true;
            GV_ExpenseReports.Appearance.FocusedRow.Options.UseTextOptions = true;
            GV_ExpenseReports.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GV_ExpenseReports.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GV_ExpenseReports.Appearance.FooterPanel.BackColor = Color.FromArgb(192, 255, 255);
            GV_ExpenseReports.Appearance.FooterPanel.Font = new Font("29LT Bukra Bold", 7.8F, FontStyle.Bold);
            GV_ExpenseReports.Appearance.FooterPanel.FontStyleDelta = FontStyle.Bold;
            GV_ExpenseReports.Appearance.FooterPanel.ForeColor = Color.Red;
            GV_ExpenseReports.Appearance.FooterPanel.Options.UseBackColor = true;
            GV_ExpenseReports.Appearance.FooterPanel.Options.UseFont = true;
            GV_ExpenseReports.Appearance.FooterPanel.Options.UseForeColor = true;
            GV_ExpenseReports.Appearance.FooterPanel.Options.UseTextOptions = true;
            GV_ExpenseReports.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GV_ExpenseReports.Appearance.FooterPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GV_ExpenseReports.Appearance.GroupRow.Font = new Font("29LT Bukra Bold", 10.2F, FontStyle.Bold);
            GV_ExpenseReports.Appearance.GroupRow.FontStyleDelta = FontStyle.Bold;
            GV_ExpenseReports.Appearance.GroupRow.ForeColor = Color.Blue;
            GV_ExpenseReports.Appearance.GroupRow.Options.UseFont = true;
            GV_ExpenseReports.Appearance.GroupRow.Options.UseForeColor = true;
            GV_ExpenseReports.Appearance.HeaderPanel.BackColor = Color.FromArgb(192, 255, 192);
            GV_ExpenseReports.Appearance.HeaderPanel.Font = new Font("29LT Bukra Bold", 10.2F, FontStyle.Bold);
            GV_ExpenseReports.Appearance.HeaderPanel.ForeColor = Color.DarkCyan;
            GV_ExpenseReports.Appearance.HeaderPanel.Options.UseBackColor = true;
            GV_ExpenseReports.Appearance.HeaderPanel.Options.UseFont = true;
            GV_ExpenseReports.Appearance.HeaderPanel.Options.UseForeColor = true;
            GV_ExpenseReports.Appearance.HeaderPanel.Options.UseTextOptions = true;
            GV_ExpenseReports.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GV_ExpenseReports.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GV_ExpenseReports.Appearance.Row.Font = new Font("29LT Bukra Regular", 12F, FontStyle.Bold);
            GV_ExpenseReports.Appearance.Row.FontStyleDelta = FontStyle.Bold;
            GV_ExpenseReports.Appearance.Row.ForeColor = Color.Black;
            GV_ExpenseReports.Appearance.Row.Options.UseFont = true;
            GV_ExpenseReports.Appearance.Row.Options.UseForeColor = true;
            GV_ExpenseReports.Appearance.Row.Options.UseTextOptions = true;
            GV_ExpenseReports.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GV_ExpenseReports.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GV_ExpenseReports.Appearance.SelectedRow.Font = new Font("29LT Bukra Regular", 10.2F);
            GV_ExpenseReports.Appearance.SelectedRow.Options.UseFont = true;
            GV_ExpenseReports.Appearance.SelectedRow.Options.UseTextOptions = true;
            GV_ExpenseReports.Appearance.SelectedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GV_ExpenseReports.Appearance.SelectedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GV_ExpenseReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ExpenseID, ExpenseDate, ExpenseTypeName, Amount, colCurrencyName, Notes });
            GV_ExpenseReports.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            GV_ExpenseReports.GridControl = GC_ExpenseReports;
            GV_ExpenseReports.LevelIndent = 0;
            GV_ExpenseReports.Name = "GV_ExpenseReports";
            GV_ExpenseReports.OptionsView.RowAutoHeight = true;
            GV_ExpenseReports.OptionsView.ShowFooter = true;
            GV_ExpenseReports.OptionsView.ShowGroupPanel = false;
            GV_ExpenseReports.OptionsView.ShowIndicator = false;
            GV_ExpenseReports.PreviewIndent = 0;
            GV_ExpenseReports.RowHeight = 40;
            //
            // ExpenseID
            //
            ExpenseID.AppearanceCell.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            ExpenseID.AppearanceCell.Options.UseFont = true;
            ExpenseID.AppearanceCell.Options.UseTextOptions = true;
            ExpenseID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ExpenseID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ExpenseID.Caption = "الرقم";
            ExpenseID.FieldName = "ExpenseID";
            ExpenseID.Name = "ExpenseID";
            ExpenseID.OptionsColumn.AllowEdit = false;
            ExpenseID.OptionsColumn.AllowFocus = false;
            ExpenseID.OptionsColumn.AllowSize = false;
            ExpenseID.OptionsColumn.ReadOnly = true;
            ExpenseID.Visible = true;
            ExpenseID.VisibleIndex = 0;
            ExpenseID.Width = 116;
            //
            // ExpenseDate
            //
            ExpenseDate.AppearanceCell.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            ExpenseDate.AppearanceCell.Options.UseFont = true;
            ExpenseDate.AppearanceCell.Options.UseTextOptions = true;
            ExpenseDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ExpenseDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ExpenseDate.Caption = "التاريخ";
            ExpenseDate.FieldName = "ExpenseDate";
            ExpenseDate.Name = "ExpenseDate";
            ExpenseDate.OptionsColumn.AllowEdit = false;
            ExpenseDate.OptionsColumn.AllowFocus = false;
            ExpenseDate.OptionsColumn.AllowSize = false;
            ExpenseDate.OptionsColumn.ReadOnly = true;
            ExpenseDate.Visible = true;
            ExpenseDate.VisibleIndex = 1;
            ExpenseDate.Width = 123;
            //
            // ExpenseTypeName
            //
            ExpenseTypeName.AppearanceCell.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            ExpenseTypeName.AppearanceCell.Options.UseFont = true;
            ExpenseTypeName.AppearanceCell.Options.UseTextOptions = true;
            ExpenseTypeName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ExpenseTypeName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ExpenseTypeName.Caption = "نوع المصروف";
            ExpenseTypeName.FieldName = "ExpenseTypeName";
            ExpenseTypeName.Name = "ExpenseTypeName";
            ExpenseTypeName.OptionsColumn.AllowEdit = false;
            ExpenseTypeName.OptionsColumn.AllowFocus = false;
            ExpenseTypeName.OptionsColumn.AllowSize = false;
            ExpenseTypeName.OptionsColumn.ReadOnly = true;
            ExpenseTypeName.Visible = true;
            ExpenseTypeName.VisibleIndex = 2;
            ExpenseTypeName.Width = 313;
            //
            // Amount
            //
            Amount.AppearanceCell.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            Amount.AppearanceCell.Options.UseFont = true;
            Amount.AppearanceCell.Options.UseTextOptions = true;
            Amount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Amount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            Amount.Caption = "المبلغ";
            Amount.DisplayFormat.FormatString = "N3";
            Amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Amount.FieldName = "Amount";
            Amount.Name = "Amount";
            Amount.OptionsColumn.AllowEdit = false;
            Amount.OptionsColumn.AllowFocus = false;
            Amount.OptionsColumn.AllowSize = false;
            Amount.OptionsColumn.ReadOnly = true;
            Amount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "الإجمالي = {0:N3}")});
            Amount.Visible = true;
            Amount.VisibleIndex = 3;
            Amount.Width = 158;
            //
            // colCurrencyName
            //
            colCurrencyName.AppearanceCell.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            colCurrencyName.AppearanceCell.ForeColor = Color.RoyalBlue;
            colCurrencyName.AppearanceCell.Options.UseFont = true;
            colCurrencyName.AppearanceCell.Options.UseForeColor = true;
            colCurrencyName.AppearanceCell.Options.UseTextOptions = true;
            colCurrencyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCurrencyName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colCurrencyName.Caption = "العملة";
            colCurrencyName.FieldName = "CurrencyName";
            colCurrencyName.MinWidth = 25;
            colCurrencyName.Name = "colCurrencyName";
            colCurrencyName.OptionsColumn.AllowEdit = false;
            colCurrencyName.OptionsColumn.AllowFocus = false;
            colCurrencyName.OptionsColumn.AllowMove = false;
            colCurrencyName.OptionsColumn.AllowShowHide = false;
            colCurrencyName.OptionsColumn.ReadOnly = true;
            colCurrencyName.Visible = true;
            colCurrencyName.VisibleIndex = 4;
            colCurrencyName.Width = 94;
            //
            // Notes
            // 
            Notes.AppearanceCell.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            Notes.AppearanceCell.Options.UseFont = true;
            Notes.AppearanceCell.Options.UseTextOptions = true;
            Notes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Notes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            Notes.Caption = "ملاحظات";
            Notes.FieldName = "Notes";
            Notes.Name = "Notes";
            Notes.OptionsColumn.AllowEdit = false;
            Notes.OptionsColumn.AllowFocus = false;
            Notes.OptionsColumn.AllowSize = false;
            Notes.OptionsColumn.ReadOnly = true;
            Notes.Visible = true;
            Notes.VisibleIndex = 5;
            Notes.Width = 284;
            // 
            // frmExpenseReports
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1268, 561);
            Controls.Add(panelFill);
            Controls.Add(panelTop);
            Name = "frmExpenseReports";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تقارير المصروفات";
            Load += frmExpenseReports_Load;
            ((System.ComponentModel.ISupportInitialize)panelTop).EndInit();
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelFill).EndInit();
            panelFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GC_ExpenseReports).EndInit();
            ((System.ComponentModel.ISupportInitialize)GV_ExpenseReports).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelFill;
        private DevExpress.XtraGrid.GridControl GC_ExpenseReports;
        private DevExpress.XtraGrid.Views.Grid.GridView GV_ExpenseReports;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseID;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseDate;
        private DevExpress.XtraGrid.Columns.GridColumn ExpenseTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn Notes;
        private DevExpress.XtraGrid.Columns.GridColumn Amount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
    }
}
