namespace DrataLio.Forms
{
    partial class frmStockCostRPT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockCostRPT));
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlFormTitle = new System.Windows.Forms.Panel();
            this.lbltitle = new System.Windows.Forms.Label();
            this.tglPriceType = new DevExpress.XtraEditors.ToggleSwitch();
            this.btnReq = new DevExpress.XtraEditors.SimpleButton();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblProductsCount = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.LabelTotal = new System.Windows.Forms.Label();
            this.gcStock = new DevExpress.XtraGrid.GridControl();
            this.cLSProductStockValuationBS = new System.Windows.Forms.BindingSource(this.components);
            this.gvStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProd_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSmall_UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProd_Qty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyPricePerSmallUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSale_PriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlHeader.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tglPriceType.Properties)).BeginInit();
            this.pnlFooter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSProductStockValuationBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlHeader.Controls.Add(this.pnlFormTitle);
            this.pnlHeader.Controls.Add(this.tglPriceType);
            this.pnlHeader.Controls.Add(this.btnReq);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1478, 114);
            this.pnlHeader.TabIndex = 1;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Controls.Add(this.lbltitle);
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFormTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlFormTitle.Name = "pnlFormTitle";
            this.pnlFormTitle.Size = new System.Drawing.Size(577, 114);
            this.pnlFormTitle.TabIndex = 116;
            // 
            // lbltitle
            // 
            this.lbltitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltitle.Font = new System.Drawing.Font("29LT Bukra Bold", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbltitle.Location = new System.Drawing.Point(0, 0);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(577, 114);
            this.lbltitle.TabIndex = 115;
            this.lbltitle.Text = "تقرير قيمة المخزن حسب سعر الشراء";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tglPriceType
            // 
            this.tglPriceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tglPriceType.Location = new System.Drawing.Point(1285, 41);
            this.tglPriceType.Name = "tglPriceType";
            this.tglPriceType.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tglPriceType.Properties.Appearance.ForeColor = System.Drawing.Color.Honeydew;
            this.tglPriceType.Properties.Appearance.Options.UseFont = true;
            this.tglPriceType.Properties.Appearance.Options.UseForeColor = true;
            this.tglPriceType.Properties.AutoWidth = true;
            this.tglPriceType.Properties.OffText = "شراء";
            this.tglPriceType.Properties.OnText = "بيع";
            this.tglPriceType.Size = new System.Drawing.Size(162, 36);
            this.tglPriceType.TabIndex = 114;
            this.tglPriceType.Toggled += new System.EventHandler(this.tglPriceType_Toggled);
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
            this.btnReq.Location = new System.Drawing.Point(1213, 43);
            this.btnReq.LookAndFeel.SkinName = "McSkin";
            this.btnReq.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnReq.Name = "btnReq";
            this.btnReq.Size = new System.Drawing.Size(53, 40);
            this.btnReq.TabIndex = 113;
            this.btnReq.ToolTip = "Refresh";
            this.btnReq.Click += new System.EventHandler(this.btnReq_Click);
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.CornflowerBlue;
            this.pnlFooter.Controls.Add(this.panel1);
            this.pnlFooter.Controls.Add(this.pnlTotals);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 729);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1478, 89);
            this.pnlFooter.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblProductsCount);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(309, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(206, 89);
            this.panel1.TabIndex = 65;
            // 
            // lblProductsCount
            // 
            this.lblProductsCount.Appearance.Font = new System.Drawing.Font("Times New Roman", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductsCount.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.lblProductsCount.Appearance.Options.UseFont = true;
            this.lblProductsCount.Appearance.Options.UseForeColor = true;
            this.lblProductsCount.Appearance.Options.UseTextOptions = true;
            this.lblProductsCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblProductsCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblProductsCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblProductsCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblProductsCount.Location = new System.Drawing.Point(0, 48);
            this.lblProductsCount.Name = "lblProductsCount";
            this.lblProductsCount.Size = new System.Drawing.Size(204, 39);
            this.lblProductsCount.TabIndex = 0;
            this.lblProductsCount.Text = "0.00";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Honeydew;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 37);
            this.label1.TabIndex = 47;
            this.label1.Text = "عدد الاصناف";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTotals
            // 
            this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotals.Controls.Add(this.lblTotal);
            this.pnlTotals.Controls.Add(this.LabelTotal);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTotals.Location = new System.Drawing.Point(0, 0);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(309, 89);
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
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotal.Location = new System.Drawing.Point(0, 48);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(307, 39);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "0.00";
            // 
            // LabelTotal
            // 
            this.LabelTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelTotal.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTotal.ForeColor = System.Drawing.Color.Honeydew;
            this.LabelTotal.Location = new System.Drawing.Point(0, 0);
            this.LabelTotal.Name = "LabelTotal";
            this.LabelTotal.Size = new System.Drawing.Size(307, 37);
            this.LabelTotal.TabIndex = 47;
            this.LabelTotal.Text = "الاجمالي";
            this.LabelTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gcStock
            // 
            this.gcStock.DataSource = this.cLSProductStockValuationBS;
            this.gcStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStock.Location = new System.Drawing.Point(0, 114);
            this.gcStock.LookAndFeel.SkinName = "McSkin";
            this.gcStock.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcStock.MainView = this.gvStock;
            this.gcStock.Name = "gcStock";
            this.gcStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gcStock.Size = new System.Drawing.Size(1478, 615);
            this.gcStock.TabIndex = 3;
            this.gcStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStock});
            // 
            // cLSProductStockValuationBS
            // 
            this.cLSProductStockValuationBS.DataSource = typeof(DrataLio.CLS.CLS_ProductStockValuation);
            // 
            // gvStock
            // 
            this.gvStock.Appearance.FocusedRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gvStock.Appearance.FocusedRow.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gvStock.Appearance.FocusedRow.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gvStock.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvStock.Appearance.FocusedRow.Options.UseFont = true;
            this.gvStock.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvStock.Appearance.HeaderPanel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.gvStock.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.gvStock.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvStock.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvStock.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvStock.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvStock.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gvStock.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvStock.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gvStock.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvStock.Appearance.Row.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.gvStock.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvStock.Appearance.Row.Options.UseFont = true;
            this.gvStock.Appearance.Row.Options.UseForeColor = true;
            this.gvStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProd_ID,
            this.colProd_Name,
            this.colBuy_UnitName,
            this.colSmall_UnitName,
            this.colProd_Qty,
            this.colBuyPricePerSmallUnit,
            this.colSale_PriceByTax,
            this.colTotalValue});
            this.gvStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvStock.GridControl = this.gcStock;
            this.gvStock.Name = "gvStock";
            this.gvStock.OptionsView.ShowIndicator = false;
            // 
            // colProd_ID
            // 
            this.colProd_ID.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colProd_ID.AppearanceCell.Options.UseForeColor = true;
            this.colProd_ID.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_ID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_ID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colProd_ID.Caption = "رقم الصنف";
            this.colProd_ID.FieldName = "Prod_ID";
            this.colProd_ID.MinWidth = 25;
            this.colProd_ID.Name = "colProd_ID";
            this.colProd_ID.OptionsColumn.AllowFocus = false;
            this.colProd_ID.OptionsColumn.ReadOnly = true;
            this.colProd_ID.Visible = true;
            this.colProd_ID.VisibleIndex = 0;
            this.colProd_ID.Width = 170;
            // 
            // colProd_Name
            // 
            this.colProd_Name.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Name.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Name.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colProd_Name.Caption = "اسم الصنف";
            this.colProd_Name.FieldName = "Prod_Name";
            this.colProd_Name.MinWidth = 25;
            this.colProd_Name.Name = "colProd_Name";
            this.colProd_Name.OptionsColumn.AllowFocus = false;
            this.colProd_Name.OptionsColumn.ReadOnly = true;
            this.colProd_Name.Visible = true;
            this.colProd_Name.VisibleIndex = 1;
            this.colProd_Name.Width = 491;
            // 
            // colBuy_UnitName
            // 
            this.colBuy_UnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colBuy_UnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuy_UnitName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBuy_UnitName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBuy_UnitName.Caption = "وحدة الشراء";
            this.colBuy_UnitName.FieldName = "Buy_UnitName";
            this.colBuy_UnitName.MinWidth = 25;
            this.colBuy_UnitName.Name = "colBuy_UnitName";
            this.colBuy_UnitName.OptionsColumn.AllowFocus = false;
            this.colBuy_UnitName.OptionsColumn.ReadOnly = true;
            this.colBuy_UnitName.Visible = true;
            this.colBuy_UnitName.VisibleIndex = 2;
            this.colBuy_UnitName.Width = 234;
            // 
            // colSmall_UnitName
            // 
            this.colSmall_UnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colSmall_UnitName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSmall_UnitName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSmall_UnitName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSmall_UnitName.Caption = "الوحدة الصغرى";
            this.colSmall_UnitName.FieldName = "Small_UnitName";
            this.colSmall_UnitName.MinWidth = 25;
            this.colSmall_UnitName.Name = "colSmall_UnitName";
            this.colSmall_UnitName.OptionsColumn.AllowFocus = false;
            this.colSmall_UnitName.OptionsColumn.ReadOnly = true;
            this.colSmall_UnitName.Visible = true;
            this.colSmall_UnitName.VisibleIndex = 3;
            this.colSmall_UnitName.Width = 234;
            // 
            // colProd_Qty
            // 
            this.colProd_Qty.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.colProd_Qty.AppearanceCell.Options.UseForeColor = true;
            this.colProd_Qty.AppearanceCell.Options.UseTextOptions = true;
            this.colProd_Qty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProd_Qty.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProd_Qty.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colProd_Qty.Caption = "الكيمة بالوحدة الصغرى";
            this.colProd_Qty.DisplayFormat.FormatString = "N0";
            this.colProd_Qty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProd_Qty.FieldName = "Prod_Qty";
            this.colProd_Qty.MinWidth = 25;
            this.colProd_Qty.Name = "colProd_Qty";
            this.colProd_Qty.OptionsColumn.AllowFocus = false;
            this.colProd_Qty.OptionsColumn.ReadOnly = true;
            this.colProd_Qty.Visible = true;
            this.colProd_Qty.VisibleIndex = 4;
            this.colProd_Qty.Width = 234;
            // 
            // colBuyPricePerSmallUnit
            // 
            this.colBuyPricePerSmallUnit.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colBuyPricePerSmallUnit.AppearanceCell.Options.UseForeColor = true;
            this.colBuyPricePerSmallUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colBuyPricePerSmallUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBuyPricePerSmallUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBuyPricePerSmallUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colBuyPricePerSmallUnit.Caption = "سعر الشراء بالوحدة الصغرى";
            this.colBuyPricePerSmallUnit.DisplayFormat.FormatString = "N3";
            this.colBuyPricePerSmallUnit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBuyPricePerSmallUnit.FieldName = "BuyPricePerSmallUnit";
            this.colBuyPricePerSmallUnit.MinWidth = 25;
            this.colBuyPricePerSmallUnit.Name = "colBuyPricePerSmallUnit";
            this.colBuyPricePerSmallUnit.OptionsColumn.AllowFocus = false;
            this.colBuyPricePerSmallUnit.OptionsColumn.ReadOnly = true;
            this.colBuyPricePerSmallUnit.Visible = true;
            this.colBuyPricePerSmallUnit.VisibleIndex = 5;
            this.colBuyPricePerSmallUnit.Width = 234;
            // 
            // colSale_PriceByTax
            // 
            this.colSale_PriceByTax.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.colSale_PriceByTax.AppearanceCell.Options.UseForeColor = true;
            this.colSale_PriceByTax.AppearanceCell.Options.UseTextOptions = true;
            this.colSale_PriceByTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSale_PriceByTax.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSale_PriceByTax.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSale_PriceByTax.Caption = "سعر البيع";
            this.colSale_PriceByTax.DisplayFormat.FormatString = "N3";
            this.colSale_PriceByTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSale_PriceByTax.FieldName = "Sale_PriceByTax";
            this.colSale_PriceByTax.MinWidth = 25;
            this.colSale_PriceByTax.Name = "colSale_PriceByTax";
            this.colSale_PriceByTax.OptionsColumn.AllowFocus = false;
            this.colSale_PriceByTax.OptionsColumn.ReadOnly = true;
            this.colSale_PriceByTax.Width = 234;
            // 
            // colTotalValue
            // 
            this.colTotalValue.AppearanceCell.ForeColor = System.Drawing.Color.DarkGreen;
            this.colTotalValue.AppearanceCell.Options.UseForeColor = true;
            this.colTotalValue.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalValue.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalValue.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colTotalValue.Caption = "المجموع";
            this.colTotalValue.DisplayFormat.FormatString = "N3";
            this.colTotalValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalValue.FieldName = "TotalValue";
            this.colTotalValue.MinWidth = 25;
            this.colTotalValue.Name = "colTotalValue";
            this.colTotalValue.OptionsColumn.AllowFocus = false;
            this.colTotalValue.OptionsColumn.ReadOnly = true;
            this.colTotalValue.Visible = true;
            this.colTotalValue.VisibleIndex = 6;
            this.colTotalValue.Width = 242;
            // 
            // frmStockCostRPT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1478, 818);
            this.Controls.Add(this.gcStock);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.Name = "frmStockCostRPT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تقرير تكلفة المخزون";
            this.Shown += new System.EventHandler(this.frmStockCostRPT_Shown);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tglPriceType.Properties)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cLSProductStockValuationBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlFormTitle;
        private System.Windows.Forms.Label lbltitle;
        private DevExpress.XtraEditors.ToggleSwitch tglPriceType;
        private DevExpress.XtraEditors.SimpleButton btnReq;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblProductsCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlTotals;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private System.Windows.Forms.Label LabelTotal;
        private DevExpress.XtraGrid.GridControl gcStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStock;
        private System.Windows.Forms.BindingSource cLSProductStockValuationBS;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_ID;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colBuy_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colSmall_UnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colProd_Qty;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyPricePerSmallUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colSale_PriceByTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalValue;
    }
}
