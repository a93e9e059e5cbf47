namespace DrataLio.Forms
{
    partial class frmBarcode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcode));
            this.TxtProdName = new DevExpress.XtraEditors.TextEdit();
            this.TxtProdBarcode = new DevExpress.XtraEditors.TextEdit();
            this.TxtProdPrice = new DevExpress.XtraEditors.TextEdit();
            this.cbxCurrency = new System.Windows.Forms.ComboBox();
            this.PicBarcode = new System.Windows.Forms.PictureBox();
            this.pblRight = new System.Windows.Forms.Panel();
            this.chkCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrice = new DevExpress.XtraEditors.CheckEdit();
            this.chkProductName = new DevExpress.XtraEditors.CheckEdit();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.btnResetSize = new DevExpress.XtraEditors.SimpleButton();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.txtFactor = new DevExpress.XtraEditors.TextEdit();
            this.sl_Product = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label4 = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.cmbBarcodeType = new System.Windows.Forms.ComboBox();
            this.virtualServerModeSource1 = new DevExpress.Data.VirtualServerModeSource(this.components);
            this.PanelBarcodeView = new System.Windows.Forms.Panel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.numNCopies = new System.Windows.Forms.NumericUpDown();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateBarcode = new DevExpress.XtraEditors.SimpleButton();
            this.colProdID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Prod_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPriceByTax = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProdName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProdBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProdPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBarcode)).BeginInit();
            this.pblRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualServerModeSource1)).BeginInit();
            this.PanelBarcodeView.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtProdName
            // 
            this.TxtProdName.Location = new System.Drawing.Point(26, 94);
            this.TxtProdName.Name = "TxtProdName";
            this.TxtProdName.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtProdName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtProdName.Properties.Appearance.Options.UseFont = true;
            this.TxtProdName.Properties.Appearance.Options.UseForeColor = true;
            this.TxtProdName.Properties.AutoHeight = false;
            this.TxtProdName.Size = new System.Drawing.Size(256, 30);
            this.TxtProdName.TabIndex = 1;
            // 
            // TxtProdBarcode
            // 
            this.TxtProdBarcode.EditValue = "";
            this.TxtProdBarcode.Location = new System.Drawing.Point(26, 143);
            this.TxtProdBarcode.Name = "TxtProdBarcode";
            this.TxtProdBarcode.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtProdBarcode.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.TxtProdBarcode.Properties.Appearance.Options.UseFont = true;
            this.TxtProdBarcode.Properties.Appearance.Options.UseForeColor = true;
            this.TxtProdBarcode.Properties.AutoHeight = false;
            this.TxtProdBarcode.Size = new System.Drawing.Size(256, 30);
            this.TxtProdBarcode.TabIndex = 2;
            // 
            // TxtProdPrice
            // 
            this.TxtProdPrice.Location = new System.Drawing.Point(26, 198);
            this.TxtProdPrice.Name = "TxtProdPrice";
            this.TxtProdPrice.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold);
            this.TxtProdPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtProdPrice.Properties.Appearance.Options.UseFont = true;
            this.TxtProdPrice.Properties.Appearance.Options.UseForeColor = true;
            this.TxtProdPrice.Properties.AutoHeight = false;
            this.TxtProdPrice.Size = new System.Drawing.Size(256, 30);
            this.TxtProdPrice.TabIndex = 3;
            // 
            // cbxCurrency
            // 
            this.cbxCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCurrency.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCurrency.ForeColor = System.Drawing.Color.Firebrick;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Location = new System.Drawing.Point(196, 246);
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.Size = new System.Drawing.Size(86, 28);
            this.cbxCurrency.TabIndex = 96;
            this.cbxCurrency.SelectedValueChanged += new System.EventHandler(this.cbxCurrency_SelectedValueChanged);
            // 
            // PicBarcode
            // 
            this.PicBarcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicBarcode.Location = new System.Drawing.Point(12, 12);
            this.PicBarcode.Name = "PicBarcode";
            this.PicBarcode.Size = new System.Drawing.Size(215, 94);
            this.PicBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicBarcode.TabIndex = 1;
            this.PicBarcode.TabStop = false;
            this.PicBarcode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicBarcode_MouseDown);
            this.PicBarcode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicBarcode_MouseMove);
            // 
            // pblRight
            // 
            this.pblRight.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pblRight.Controls.Add(this.chkCurrency);
            this.pblRight.Controls.Add(this.chkPrice);
            this.pblRight.Controls.Add(this.chkProductName);
            this.pblRight.Controls.Add(this.numHeight);
            this.pblRight.Controls.Add(this.numWidth);
            this.pblRight.Controls.Add(this.btnResetSize);
            this.pblRight.Controls.Add(this.lblHeight);
            this.pblRight.Controls.Add(this.lblWidth);
            this.pblRight.Controls.Add(this.lblCurrency);
            this.pblRight.Controls.Add(this.txtFactor);
            this.pblRight.Controls.Add(this.sl_Product);
            this.pblRight.Controls.Add(this.label4);
            this.pblRight.Controls.Add(this.lblPrice);
            this.pblRight.Controls.Add(this.lblBarcode);
            this.pblRight.Controls.Add(this.lblProductName);
            this.pblRight.Controls.Add(this.cmbBarcodeType);
            this.pblRight.Controls.Add(this.cbxCurrency);
            this.pblRight.Controls.Add(this.TxtProdName);
            this.pblRight.Controls.Add(this.TxtProdPrice);
            this.pblRight.Controls.Add(this.TxtProdBarcode);
            this.pblRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pblRight.Location = new System.Drawing.Point(752, 0);
            this.pblRight.Name = "pblRight";
            this.pblRight.Size = new System.Drawing.Size(432, 524);
            this.pblRight.TabIndex = 97;
            // 
            // chkCurrency
            // 
            this.chkCurrency.Location = new System.Drawing.Point(288, 250);
            this.chkCurrency.Name = "chkCurrency";
            this.chkCurrency.Properties.AutoWidth = true;
            this.chkCurrency.Properties.Caption = "";
            this.chkCurrency.Size = new System.Drawing.Size(21, 21);
            this.chkCurrency.TabIndex = 116;
            // 
            // chkPrice
            // 
            this.chkPrice.Location = new System.Drawing.Point(288, 201);
            this.chkPrice.Name = "chkPrice";
            this.chkPrice.Properties.AutoWidth = true;
            this.chkPrice.Properties.Caption = "";
            this.chkPrice.Size = new System.Drawing.Size(21, 21);
            this.chkPrice.TabIndex = 115;
            this.chkPrice.CheckedChanged += new System.EventHandler(this.chkPrice_CheckedChanged);
            // 
            // chkProductName
            // 
            this.chkProductName.Location = new System.Drawing.Point(288, 96);
            this.chkProductName.Name = "chkProductName";
            this.chkProductName.Properties.AutoWidth = true;
            this.chkProductName.Properties.Caption = "";
            this.chkProductName.Size = new System.Drawing.Size(21, 21);
            this.chkProductName.TabIndex = 114;
            // 
            // numHeight
            // 
            this.numHeight.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold);
            this.numHeight.ForeColor = System.Drawing.Color.Red;
            this.numHeight.Location = new System.Drawing.Point(90, 379);
            this.numHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(91, 28);
            this.numHeight.TabIndex = 113;
            this.numHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numHeight.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numHeight.ValueChanged += new System.EventHandler(this.numHeight_ValueChanged);
            // 
            // numWidth
            // 
            this.numWidth.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold);
            this.numWidth.ForeColor = System.Drawing.Color.Red;
            this.numWidth.Location = new System.Drawing.Point(191, 379);
            this.numWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(91, 28);
            this.numWidth.TabIndex = 112;
            this.numWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numWidth.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.numWidth.ValueChanged += new System.EventHandler(this.numWidth_ValueChanged);
            // 
            // btnResetSize
            // 
            this.btnResetSize.Location = new System.Drawing.Point(26, 377);
            this.btnResetSize.Name = "btnResetSize";
            this.btnResetSize.Size = new System.Drawing.Size(58, 30);
            this.btnResetSize.TabIndex = 111;
            this.btnResetSize.Text = "Reset";
            this.btnResetSize.Click += new System.EventHandler(this.btnResetSize_Click);
            // 
            // lblHeight
            // 
            this.lblHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeight.BackColor = System.Drawing.Color.Transparent;
            this.lblHeight.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeight.ForeColor = System.Drawing.Color.Bisque;
            this.lblHeight.Location = new System.Drawing.Point(84, 344);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(72, 30);
            this.lblHeight.TabIndex = 110;
            this.lblHeight.Text = "Height";
            // 
            // lblWidth
            // 
            this.lblWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblWidth.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWidth.ForeColor = System.Drawing.Color.Bisque;
            this.lblWidth.Location = new System.Drawing.Point(187, 344);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(73, 30);
            this.lblWidth.TabIndex = 109;
            this.lblWidth.Text = "Width";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrency.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.ForeColor = System.Drawing.Color.White;
            this.lblCurrency.Location = new System.Drawing.Point(285, 246);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(135, 30);
            this.lblCurrency.TabIndex = 106;
            this.lblCurrency.Text = "العملة";
            // 
            // txtFactor
            // 
            this.txtFactor.Location = new System.Drawing.Point(26, 246);
            this.txtFactor.Name = "txtFactor";
            this.txtFactor.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtFactor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtFactor.Properties.Appearance.Options.UseFont = true;
            this.txtFactor.Properties.Appearance.Options.UseForeColor = true;
            this.txtFactor.Properties.AutoHeight = false;
            this.txtFactor.Size = new System.Drawing.Size(137, 30);
            this.txtFactor.TabIndex = 105;
            // 
            // sl_Product
            // 
            this.sl_Product.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sl_Product.Location = new System.Drawing.Point(20, 22);
            this.sl_Product.MaximumSize = new System.Drawing.Size(353, 35);
            this.sl_Product.MinimumSize = new System.Drawing.Size(353, 35);
            this.sl_Product.Name = "sl_Product";
            this.sl_Product.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sl_Product.Properties.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sl_Product.Properties.Appearance.Options.UseFont = true;
            this.sl_Product.Properties.AutoHeight = false;
            this.sl_Product.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sl_Product.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sl_Product.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sl_Product.Properties.LookAndFeel.SkinName = "McSkin";
            this.sl_Product.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.sl_Product.Properties.PopupFormSize = new System.Drawing.Size(800, 500);
            this.sl_Product.Properties.PopupView = this.gridView1;
            this.sl_Product.Size = new System.Drawing.Size(353, 35);
            this.sl_Product.TabIndex = 104;
            this.sl_Product.EditValueChanged += new System.EventHandler(this.sl_Product_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.DetailTip.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F);
            this.gridView1.Appearance.DetailTip.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gridView1.Appearance.FocusedRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.FocusedRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupButton.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Red;
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(128, 255, 255);
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.ColumnPanelRowHeight = 2;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProdID,
            this.Prod_Barcode,
            this.Prod_Name,
            this.ColPriceByTax});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 850;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsPrint.PrintFilterInfo = true;
            this.gridView1.OptionsPrint.PrintFooter = false;
            this.gridView1.OptionsPrint.PrintSelectedRowsOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(285, 447);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 30);
            this.label4.TabIndex = 102;
            this.label4.Text = "نوع الباركود";
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrice.BackColor = System.Drawing.Color.Transparent;
            this.lblPrice.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.ForeColor = System.Drawing.Color.White;
            this.lblPrice.Location = new System.Drawing.Point(285, 198);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(135, 30);
            this.lblPrice.TabIndex = 101;
            this.lblPrice.Text = "السعر";
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBarcode.BackColor = System.Drawing.Color.Transparent;
            this.lblBarcode.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarcode.ForeColor = System.Drawing.Color.White;
            this.lblBarcode.Location = new System.Drawing.Point(285, 141);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(135, 30);
            this.lblBarcode.TabIndex = 100;
            this.lblBarcode.Text = "باركود";
            // 
            // lblProductName
            // 
            this.lblProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProductName.BackColor = System.Drawing.Color.Transparent;
            this.lblProductName.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductName.ForeColor = System.Drawing.Color.White;
            this.lblProductName.Location = new System.Drawing.Point(285, 92);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(135, 30);
            this.lblProductName.TabIndex = 99;
            this.lblProductName.Text = "اسم الصنف";
            // 
            // cmbBarcodeType
            // 
            this.cmbBarcodeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBarcodeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBarcodeType.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.cmbBarcodeType.FormattingEnabled = true;
            this.cmbBarcodeType.Location = new System.Drawing.Point(26, 447);
            this.cmbBarcodeType.Name = "cmbBarcodeType";
            this.cmbBarcodeType.Size = new System.Drawing.Size(256, 30);
            this.cmbBarcodeType.TabIndex = 97;
            this.cmbBarcodeType.SelectedIndexChanged += new System.EventHandler(this.cmbBarcodeType_SelectedIndexChanged);
            // 
            // PanelBarcodeView
            // 
            this.PanelBarcodeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelBarcodeView.Controls.Add(this.PicBarcode);
            this.PanelBarcodeView.Location = new System.Drawing.Point(0, 0);
            this.PanelBarcodeView.Name = "PanelBarcodeView";
            this.PanelBarcodeView.Size = new System.Drawing.Size(746, 413);
            this.PanelBarcodeView.TabIndex = 98;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.numNCopies);
            this.pnlFooter.Controls.Add(this.btnPrint);
            this.pnlFooter.Controls.Add(this.btnCreateBarcode);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 411);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(752, 113);
            this.pnlFooter.TabIndex = 99;
            // 
            // numNCopies
            // 
            this.numNCopies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numNCopies.Font = new System.Drawing.Font("Times New Roman", 10.8F, System.Drawing.FontStyle.Bold);
            this.numNCopies.ForeColor = System.Drawing.Color.Red;
            this.numNCopies.Location = new System.Drawing.Point(640, 40);
            this.numNCopies.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numNCopies.Name = "numNCopies";
            this.numNCopies.Size = new System.Drawing.Size(91, 28);
            this.numNCopies.TabIndex = 113;
            this.numNCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numNCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnPrint.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Location = new System.Drawing.Point(475, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(135, 50);
            this.btnPrint.TabIndex = 100;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCreateBarcode
            // 
            this.btnCreateBarcode.Appearance.Font = new System.Drawing.Font("Times New Roman", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreateBarcode.Appearance.Options.UseFont = true;
            this.btnCreateBarcode.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnCreateBarcode.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnCreateBarcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateBarcode.ImageOptions.SvgImage")));
            this.btnCreateBarcode.Location = new System.Drawing.Point(12, 24);
            this.btnCreateBarcode.Name = "btnCreateBarcode";
            this.btnCreateBarcode.Size = new System.Drawing.Size(135, 50);
            this.btnCreateBarcode.TabIndex = 99;
            this.btnCreateBarcode.Text = "Create";
            this.btnCreateBarcode.Click += new System.EventHandler(this.btnCreateBarcode_Click);
            // 
            // colProdID
            // 
            this.colProdID.Caption = "رقم الصنف";
            this.colProdID.FieldName = "Prod_ID";
            this.colProdID.Name = "colProdID";
            this.colProdID.Visible = true;
            this.colProdID.VisibleIndex = 0;
            // 
            // Prod_Barcode
            // 
            this.Prod_Barcode.Caption = "باركود";
            this.Prod_Barcode.FieldName = "Prod_Barcode";
            this.Prod_Barcode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Prod_Barcode.ImageOptions.SvgImage")));
            this.Prod_Barcode.Name = "Prod_Barcode";
            this.Prod_Barcode.OptionsColumn.AllowEdit = false;
            this.Prod_Barcode.OptionsColumn.AllowShowHide = false;
            this.Prod_Barcode.Visible = true;
            this.Prod_Barcode.VisibleIndex = 1;
            this.Prod_Barcode.Width = 221;
            // 
            // Prod_Name
            // 
            this.Prod_Name.Caption = "اسم الصنف";
            this.Prod_Name.FieldName = "Prod_Name";
            this.Prod_Name.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Prod_Name.ImageOptions.SvgImage")));
            this.Prod_Name.Name = "Prod_Name";
            this.Prod_Name.OptionsColumn.AllowEdit = false;
            this.Prod_Name.OptionsColumn.AllowShowHide = false;
            this.Prod_Name.Visible = true;
            this.Prod_Name.VisibleIndex = 2;
            this.Prod_Name.Width = 478;
            // 
            // ColPriceByTax
            // 
            this.ColPriceByTax.Caption = "السعر";
            this.ColPriceByTax.FieldName = "Sale_PriceByTax";
            this.ColPriceByTax.Name = "ColPriceByTax";
            this.ColPriceByTax.Visible = true;
            this.ColPriceByTax.VisibleIndex = 3;
            // 
            // frmBarcode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1184, 524);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.PanelBarcodeView);
            this.Controls.Add(this.pblRight);
            this.Name = "frmBarcode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "طباعة الباركود";
            this.Load += new System.EventHandler(this.frmBarcode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtProdName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProdBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProdPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBarcode)).EndInit();
            this.pblRight.ResumeLayout(false);
            this.pblRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_Product.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.virtualServerModeSource1)).EndInit();
            this.PanelBarcodeView.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numNCopies)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit TxtProdPrice;
        private DevExpress.XtraEditors.TextEdit TxtProdBarcode;
        private DevExpress.XtraEditors.TextEdit TxtProdName;
        public System.Windows.Forms.ComboBox cbxCurrency;
        private System.Windows.Forms.PictureBox PicBarcode;
        private System.Windows.Forms.Panel pblRight;
        public System.Windows.Forms.ComboBox cmbBarcodeType;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label lblProductName;
        private DevExpress.Data.VirtualServerModeSource virtualServerModeSource1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel PanelBarcodeView;
        private DevExpress.XtraEditors.SearchLookUpEdit sl_Product;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProdID;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn Prod_Name;
        private DevExpress.XtraGrid.Columns.GridColumn ColPriceByTax;
        private DevExpress.XtraEditors.TextEdit txtFactor;
        private System.Windows.Forms.Label lblCurrency;
        private DevExpress.XtraEditors.SimpleButton btnResetSize;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.NumericUpDown numHeight;
        private DevExpress.XtraEditors.CheckEdit chkCurrency;
        private DevExpress.XtraEditors.CheckEdit chkPrice;
        private DevExpress.XtraEditors.CheckEdit chkProductName;
        private System.Windows.Forms.Panel pnlFooter;
        private DevExpress.XtraEditors.SimpleButton btnCreateBarcode;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.NumericUpDown numNCopies;
    }
}
