namespace DrataLio.Forms
{
    partial class frmVouchersReprot
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVouchersReprot));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlFormTitle = new System.Windows.Forms.Panel();
            this.lbltitle = new System.Windows.Forms.Label();
            this.tglVoucherType = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnReq = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.gcVouchers = new DevExpress.XtraGrid.GridControl();
            this.cLSVouchersReportBS = new System.Windows.Forms.BindingSource(this.components);
            this.gvVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVoucherID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoucherDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCusOrSupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSafeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlHeader.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglVoucherType.Properties)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSVouchersReportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlHeader.Controls.Add(this.pnlFormTitle);
            this.pnlHeader.Controls.Add(this.tglVoucherType);
            this.pnlHeader.Controls.Add(this.btnReq);
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Controls.Add(this.dtpFrom);
            this.pnlHeader.Controls.Add(this.label3);
            this.pnlHeader.Controls.Add(this.dtpTo);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1489, 114);
            this.pnlHeader.TabIndex = 0;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Controls.Add(this.lbltitle);
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFormTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlFormTitle.Name = "pnlFormTitle";
            this.pnlFormTitle.Size = new System.Drawing.Size(444, 114);
            this.pnlFormTitle.TabIndex = 116;
            // 
            // lbltitle
            // 
            this.lbltitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltitle.Font = new System.Drawing.Font("29LT Bukra Bold", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbltitle.Location = new System.Drawing.Point(0, 0);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(444, 114);
            this.lbltitle.TabIndex = 115;
            this.lbltitle.Text = "تقرير سندات القبض خلال فترة";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tglVoucherType
            // 
            this.tglVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tglVoucherType.Location = new System.Drawing.Point(848, 40);
            this.tglVoucherType.Name = "tglVoucherType";
            this.tglVoucherType.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tglVoucherType.Properties.Appearance.ForeColor = System.Drawing.Color.Honeydew;
            this.tglVoucherType.Properties.Appearance.Options.UseFont = true;
            this.tglVoucherType.Properties.Appearance.Options.UseForeColor = true;
            this.tglVoucherType.Properties.AutoWidth = true;
            this.tglVoucherType.Properties.OffText = "قبض";
            this.tglVoucherType.Properties.OnText = "صرف";
            this.tglVoucherType.Size = new System.Drawing.Size(169, 36);
            this.tglVoucherType.TabIndex = 114;
            this.tglVoucherType.Toggled += new System.EventHandler(this.tglVoucherType_Toggled);
            // 
            // btnReq
            // 
            this.btnReq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReq.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReq.Appearance.Options.UseFont = true;
            this.btnReq.AppearanceHovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReq.AppearanceHovered.Options.UseFont = true;
            this.btnReq.AppearancePressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.btnReq.AppearancePressed.Options.UseFont = true;
            this.btnReq.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnReq.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReq.ImageOptions.SvgImage")));
            this.btnReq.Location = new System.Drawing.Point(1037, 21);
            this.btnReq.MaximumSize = new System.Drawing.Size(98, 80);
            this.btnReq.MinimumSize = new System.Drawing.Size(98, 80);
            this.btnReq.Name = "btnReq";
            this.btnReq.Size = new System.Drawing.Size(98, 80);
            this.btnReq.TabIndex = 113;
            this.btnReq.Text = "Refresh";
            this.btnReq.Click += new System.EventHandler(this.btnReq_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Honeydew;
            this.label2.Location = new System.Drawing.Point(1431, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 26);
            this.label2.TabIndex = 112;
            this.label2.Text = "من";
            // 
            // dtpFrom
            // 
            this.dtpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpFrom.CalendarFont = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.CalendarForeColor = System.Drawing.SystemColors.HotTrack;
            this.dtpFrom.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(1141, 21);
            this.dtpFrom.MaximumSize = new System.Drawing.Size(280, 34);
            this.dtpFrom.MinimumSize = new System.Drawing.Size(280, 34);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(280, 34);
            this.dtpFrom.TabIndex = 111;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Honeydew;
            this.label3.Location = new System.Drawing.Point(1430, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 26);
            this.label3.TabIndex = 110;
            this.label3.Text = "الى";
            // 
            // dtpTo
            // 
            this.dtpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpTo.CalendarFont = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold);
            this.dtpTo.CalendarForeColor = System.Drawing.SystemColors.HotTrack;
            this.dtpTo.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(1141, 66);
            this.dtpTo.MaximumSize = new System.Drawing.Size(280, 34);
            this.dtpTo.MinimumSize = new System.Drawing.Size(280, 34);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(280, 34);
            this.dtpTo.TabIndex = 109;
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlFooter.Controls.Add(this.pnlTotals);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 826);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1489, 89);
            this.pnlFooter.TabIndex = 1;
            // 
            // pnlTotals
            // 
            this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotals.Controls.Add(this.lblTotal);
            this.pnlTotals.Controls.Add(this.label5);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTotals.Location = new System.Drawing.Point(0, 0);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(191, 89);
            this.pnlTotals.TabIndex = 64;
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Appearance.Options.UseTextOptions = true;
            this.lblTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Location = new System.Drawing.Point(0, 48);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(189, 39);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "0.00";
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Honeydew;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(189, 37);
            this.label5.TabIndex = 47;
            this.label5.Text = "مجموع السندات";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcVouchers
            // 
            this.gcVouchers.DataSource = this.cLSVouchersReportBS;
            this.gcVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVouchers.Location = new System.Drawing.Point(0, 114);
            this.gcVouchers.LookAndFeel.SkinName = "McSkin";
            this.gcVouchers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcVouchers.MainView = this.gvVouchers;
            this.gcVouchers.Name = "gcVouchers";
            this.gcVouchers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcVouchers.Size = new System.Drawing.Size(1489, 712);
            this.gcVouchers.TabIndex = 2;
            this.gcVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVouchers});
            // 
            // cLSVouchersReportBS
            // 
            this.cLSVouchersReportBS.DataSource = typeof(DrataLio.CLS.CLS_VouchersReport);
            // 
            // gvVouchers
            // 
            this.gvVouchers.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gvVouchers.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gvVouchers.Appearance.FocusedRow.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gvVouchers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvVouchers.Appearance.FocusedRow.Options.UseFont = true;
            this.gvVouchers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvVouchers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gvVouchers.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.gvVouchers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvVouchers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvVouchers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvVouchers.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvVouchers.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvVouchers.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gvVouchers.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvVouchers.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gvVouchers.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvVouchers.Appearance.Row.Options.UseFont = true;
            this.gvVouchers.Appearance.Row.Options.UseForeColor = true;
            this.gvVouchers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVoucherID,
            this.colOrderID,
            this.colVoucherDate,
            this.colCusOrSupName,
            this.colReason,
            this.colAmount,
            this.colCurrencyName,
            this.colSafeName,
            this.colUser,
            this.colCurrencyID,
            this.colCurrencyFactor,
            this.colSafeID});
            this.gvVouchers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvVouchers.GridControl = this.gcVouchers;
            this.gvVouchers.Name = "gvVouchers";
            this.gvVouchers.OptionsView.ShowIndicator = false;
            this.gvVouchers.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvVouchers_PopupMenuShowing);
            this.gvVouchers.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvVouchers_CustomDrawEmptyForeground);
            // 
            // colVoucherID
            // 
            this.colVoucherID.AppearanceCell.Options.UseTextOptions = true;
            this.colVoucherID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVoucherID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colVoucherID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colVoucherID.Caption = "ID";
            this.colVoucherID.FieldName = "VoucherID";
            this.colVoucherID.MinWidth = 25;
            this.colVoucherID.Name = "colVoucherID";
            this.colVoucherID.OptionsColumn.AllowFocus = false;
            this.colVoucherID.OptionsColumn.ReadOnly = true;
            this.colVoucherID.Visible = true;
            this.colVoucherID.VisibleIndex = 0;
            // 
            // colOrderID
            // 
            this.colOrderID.AppearanceCell.Options.UseTextOptions = true;
            this.colOrderID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrderID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrderID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colOrderID.Caption = "رقم الفاتورة";
            this.colOrderID.FieldName = "OrderID";
            this.colOrderID.MinWidth = 25;
            this.colOrderID.Name = "colOrderID";
            this.colOrderID.OptionsColumn.AllowFocus = false;
            this.colOrderID.OptionsColumn.ReadOnly = true;
            this.colOrderID.Visible = true;
            this.colOrderID.VisibleIndex = 1;
            this.colOrderID.Width = 84;
            // 
            // colVoucherDate
            // 
            this.colVoucherDate.Caption = "تاريخ السند";
            this.colVoucherDate.FieldName = "VoucherDate";
            this.colVoucherDate.MinWidth = 25;
            this.colVoucherDate.Name = "colVoucherDate";
            this.colVoucherDate.OptionsColumn.AllowFocus = false;
            this.colVoucherDate.OptionsColumn.ReadOnly = true;
            this.colVoucherDate.Visible = true;
            this.colVoucherDate.VisibleIndex = 2;
            this.colVoucherDate.Width = 81;
            // 
            // colCusOrSupName
            // 
            this.colCusOrSupName.Caption = "اسم الزبون";
            this.colCusOrSupName.FieldName = "CusOrSupName";
            this.colCusOrSupName.MinWidth = 25;
            this.colCusOrSupName.Name = "colCusOrSupName";
            this.colCusOrSupName.OptionsColumn.AllowFocus = false;
            this.colCusOrSupName.OptionsColumn.ReadOnly = true;
            this.colCusOrSupName.Visible = true;
            this.colCusOrSupName.VisibleIndex = 3;
            this.colCusOrSupName.Width = 210;
            // 
            // colReason
            // 
            this.colReason.Caption = "الوصف";
            this.colReason.FieldName = "Reason";
            this.colReason.MinWidth = 25;
            this.colReason.Name = "colReason";
            this.colReason.OptionsColumn.AllowFocus = false;
            this.colReason.OptionsColumn.ReadOnly = true;
            this.colReason.Visible = true;
            this.colReason.VisibleIndex = 4;
            this.colReason.Width = 198;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAmount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAmount.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colAmount.Caption = "القيمة";
            this.colAmount.DisplayFormat.FormatString = "N2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 25;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowFocus = false;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 106;
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrencyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrencyName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCurrencyName.Caption = "العملة";
            this.colCurrencyName.FieldName = "CurrencyName";
            this.colCurrencyName.MinWidth = 25;
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.OptionsColumn.AllowFocus = false;
            this.colCurrencyName.OptionsColumn.ReadOnly = true;
            this.colCurrencyName.Visible = true;
            this.colCurrencyName.VisibleIndex = 6;
            this.colCurrencyName.Width = 66;
            // 
            // colSafeName
            // 
            this.colSafeName.Caption = "الخزنة";
            this.colSafeName.FieldName = "SafeName";
            this.colSafeName.MinWidth = 25;
            this.colSafeName.Name = "colSafeName";
            this.colSafeName.OptionsColumn.AllowFocus = false;
            this.colSafeName.OptionsColumn.ReadOnly = true;
            this.colSafeName.Visible = true;
            this.colSafeName.VisibleIndex = 7;
            this.colSafeName.Width = 97;
            // 
            // colUser
            // 
            this.colUser.AppearanceCell.Options.UseTextOptions = true;
            this.colUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUser.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUser.Caption = "المستخدم";
            this.colUser.FieldName = "User";
            this.colUser.MinWidth = 25;
            this.colUser.Name = "colUser";
            this.colUser.OptionsColumn.AllowFocus = false;
            this.colUser.OptionsColumn.ReadOnly = true;
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 8;
            this.colUser.Width = 96;
            // 
            // colCurrencyID
            // 
            this.colCurrencyID.FieldName = "CurrencyID";
            this.colCurrencyID.MinWidth = 25;
            this.colCurrencyID.Name = "colCurrencyID";
            this.colCurrencyID.Width = 94;
            // 
            // colCurrencyFactor
            // 
            this.colCurrencyFactor.FieldName = "CurrencyFactor";
            this.colCurrencyFactor.MinWidth = 25;
            this.colCurrencyFactor.Name = "colCurrencyFactor";
            this.colCurrencyFactor.Width = 94;
            // 
            // colSafeID
            // 
            this.colSafeID.FieldName = "SafeID";
            this.colSafeID.MinWidth = 25;
            this.colSafeID.Name = "colSafeID";
            this.colSafeID.Width = 94;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "edittask_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "preview_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "printarea_32x32.png");
            // 
            // frmVouchersReprot
            // 
            this.AcceptButton = this.btnReq;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1489, 915);
            this.Controls.Add(this.gcVouchers);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "frmVouchersReprot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير السندات";
            this.Load += new System.EventHandler(this.frmVouchersReprot_Load);
            this.Shown += new System.EventHandler(this.frmVouchersReprot_Shown);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tglVoucherType.Properties)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSVouchersReportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlFooter;
        private DevExpress.XtraGrid.GridControl gcVouchers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVouchers;
        private DevExpress.XtraEditors.ToggleSwitch tglVoucherType;
        private DevExpress.XtraEditors.SimpleButton btnReq;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.BindingSource cLSVouchersReportBS;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherID;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCusOrSupName;
        private DevExpress.XtraGrid.Columns.GridColumn colVoucherDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colReason;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyID;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyFactor;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeID;
        private DevExpress.XtraGrid.Columns.GridColumn colSafeName;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel pnlFormTitle;
        private System.Windows.Forms.Panel pnlTotals;
    }
}
