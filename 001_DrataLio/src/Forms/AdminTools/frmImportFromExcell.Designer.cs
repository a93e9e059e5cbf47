namespace DrataLio.Forms.AdminTools
{
    partial class frmImportFromExcell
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportFromExcell));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.btnImportFromExcell = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportExcell = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveData = new DevExpress.XtraEditors.SimpleButton();
            this.cboSheet = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblCboSheet = new DevExpress.XtraEditors.LabelControl();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.QTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUSID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUSNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OLDBALANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.lblcbxStores = new DevExpress.XtraEditors.LabelControl();
            this.cbxStores = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PRODID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRODNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BARCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOMLAPRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNITID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNITNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PTAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PREF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GROUPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLSIMPORTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cLSIMPORTBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilename
            // 
            this.txtFilename.Location = new System.Drawing.Point(3, 12);
            this.txtFilename.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFilename.Multiline = true;
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.ReadOnly = true;
            this.txtFilename.Size = new System.Drawing.Size(281, 35);
            this.txtFilename.TabIndex = 0;
            this.txtFilename.DoubleClick += new System.EventHandler(this.txtFilename_DoubleClick);
            // 
            // btnImportFromExcell
            // 
            this.btnImportFromExcell.Appearance.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnImportFromExcell.Appearance.BorderColor = System.Drawing.Color.Green;
            this.btnImportFromExcell.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.btnImportFromExcell.Appearance.Options.UseBackColor = true;
            this.btnImportFromExcell.Appearance.Options.UseBorderColor = true;
            this.btnImportFromExcell.Appearance.Options.UseFont = true;
            this.btnImportFromExcell.Appearance.Options.UseTextOptions = true;
            this.btnImportFromExcell.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnImportFromExcell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImportFromExcell.ImageOptions.Image = global::DrataLio.Properties.Resources.excel_32px;
            this.btnImportFromExcell.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnImportFromExcell.ImageOptions.ImageToTextIndent = 30;
            this.btnImportFromExcell.Location = new System.Drawing.Point(288, 12);
            this.btnImportFromExcell.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnImportFromExcell.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnImportFromExcell.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnImportFromExcell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnImportFromExcell.Name = "btnImportFromExcell";
            this.btnImportFromExcell.Size = new System.Drawing.Size(36, 34);
            this.btnImportFromExcell.TabIndex = 17;
            this.btnImportFromExcell.Click += new System.EventHandler(this.btnImportFromExcell_Click);
            // 
            // btnExportExcell
            // 
            this.btnExportExcell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportExcell.Appearance.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnExportExcell.Appearance.BorderColor = System.Drawing.Color.Green;
            this.btnExportExcell.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.btnExportExcell.Appearance.Options.UseBackColor = true;
            this.btnExportExcell.Appearance.Options.UseBorderColor = true;
            this.btnExportExcell.Appearance.Options.UseFont = true;
            this.btnExportExcell.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportExcell.ImageOptions.Image = global::DrataLio.Properties.Resources.insert_row_above_32px;
            this.btnExportExcell.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExportExcell.ImageOptions.ImageToTextIndent = 30;
            this.btnExportExcell.Location = new System.Drawing.Point(1253, 12);
            this.btnExportExcell.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnExportExcell.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnExportExcell.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnExportExcell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExportExcell.Name = "btnExportExcell";
            this.btnExportExcell.Size = new System.Drawing.Size(165, 46);
            this.btnExportExcell.TabIndex = 18;
            this.btnExportExcell.Text = "تصدير نموذج";
            // 
            // btnSaveData
            // 
            this.btnSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveData.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnSaveData.Appearance.BorderColor = System.Drawing.Color.Green;
            this.btnSaveData.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.btnSaveData.Appearance.Options.UseBackColor = true;
            this.btnSaveData.Appearance.Options.UseBorderColor = true;
            this.btnSaveData.Appearance.Options.UseFont = true;
            this.btnSaveData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSaveData.ImageOptions.Image = global::DrataLio.Properties.Resources.downloading_updates_32px;
            this.btnSaveData.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaveData.ImageOptions.ImageToTextIndent = 20;
            this.btnSaveData.Location = new System.Drawing.Point(3, 17);
            this.btnSaveData.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnSaveData.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnSaveData.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSaveData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(197, 42);
            this.btnSaveData.TabIndex = 56;
            this.btnSaveData.Text = "حفظ البيانات";
            this.btnSaveData.Click += new System.EventHandler(this.btnSaveData_Click);
            // 
            // cboSheet
            // 
            this.cboSheet.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSheet.ForeColor = System.Drawing.Color.Red;
            this.cboSheet.FormattingEnabled = true;
            this.cboSheet.Location = new System.Drawing.Point(341, 24);
            this.cboSheet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboSheet.Name = "cboSheet";
            this.cboSheet.Size = new System.Drawing.Size(134, 25);
            this.cboSheet.TabIndex = 59;
            this.cboSheet.SelectedIndexChanged += new System.EventHandler(this.cboSheet_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.progressBar);
            this.panel1.Controls.Add(this.btnSaveData);
            this.panel1.Location = new System.Drawing.Point(10, 587);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1412, 74);
            this.panel1.TabIndex = 60;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Appearance.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnClear.Appearance.BorderColor = System.Drawing.Color.Green;
            this.btnClear.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseBorderColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnClear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClear.ImageOptions.ImageToTextIndent = 30;
            this.btnClear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClear.ImageOptions.SvgImage")));
            this.btnClear.Location = new System.Drawing.Point(351, 14);
            this.btnClear.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.btnClear.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.btnClear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnClear.Size = new System.Drawing.Size(66, 46);
            this.btnClear.TabIndex = 58;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(423, 24);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(976, 32);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 57;
            this.progressBar.Visible = false;
            // 
            // lblCboSheet
            // 
            this.lblCboSheet.Appearance.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCboSheet.Appearance.Options.UseFont = true;
            this.lblCboSheet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCboSheet.Location = new System.Drawing.Point(359, 2);
            this.lblCboSheet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCboSheet.Name = "lblCboSheet";
            this.lblCboSheet.Size = new System.Drawing.Size(93, 20);
            this.lblCboSheet.TabIndex = 62;
            this.lblCboSheet.Text = ": Select Sheet";
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeight = 29;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PRODID,
            this.PRODNAME,
            this.BARCODE,
            this.COST,
            this.PRICE,
            this.GOMLAPRICE,
            this.QTY,
            this.UNITID,
            this.UNITNAME,
            this.PTAX,
            this.PREF,
            this.GROUPID,
            this.CUSID,
            this.CUSNAME,
            this.OLDBALANCE});
            this.dgvData.DataSource = this.cLSIMPORTBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Location = new System.Drawing.Point(0, 75);
            this.dgvData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvData.Name = "dgvData";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersWidth = 51;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Teal;
            this.dgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.RowTemplate.Height = 26;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvData.Size = new System.Drawing.Size(1432, 599);
            this.dgvData.TabIndex = 61;
            // 
            // QTY
            // 
            this.QTY.DataPropertyName = "QTY";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Teal;
            this.QTY.DefaultCellStyle = dataGridViewCellStyle5;
            this.QTY.HeaderText = "QTY";
            this.QTY.MinimumWidth = 6;
            this.QTY.Name = "QTY";
            this.QTY.Width = 70;
            // 
            // CUSID
            // 
            this.CUSID.DataPropertyName = "CUSID";
            this.CUSID.HeaderText = "CUSID";
            this.CUSID.Name = "CUSID";
            // 
            // CUSNAME
            // 
            this.CUSNAME.DataPropertyName = "CUSNAME";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CUSNAME.DefaultCellStyle = dataGridViewCellStyle6;
            this.CUSNAME.HeaderText = "CUSNAME";
            this.CUSNAME.MinimumWidth = 6;
            this.CUSNAME.Name = "CUSNAME";
            this.CUSNAME.Width = 325;
            // 
            // OLDBALANCE
            // 
            this.OLDBALANCE.DataPropertyName = "OLDBALANCE";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.OLDBALANCE.DefaultCellStyle = dataGridViewCellStyle7;
            this.OLDBALANCE.HeaderText = "OLDBALANCE";
            this.OLDBALANCE.MinimumWidth = 6;
            this.OLDBALANCE.Name = "OLDBALANCE";
            this.OLDBALANCE.Width = 125;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.lblcbxStores);
            this.TopPanel.Controls.Add(this.cbxStores);
            this.TopPanel.Controls.Add(this.lblCboSheet);
            this.TopPanel.Controls.Add(this.labelControl1);
            this.TopPanel.Controls.Add(this.cboSheet);
            this.TopPanel.Controls.Add(this.btnExportExcell);
            this.TopPanel.Controls.Add(this.txtFilename);
            this.TopPanel.Controls.Add(this.btnImportFromExcell);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1432, 71);
            this.TopPanel.TabIndex = 62;
            // 
            // lblcbxStores
            // 
            this.lblcbxStores.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10.2F, System.Drawing.FontStyle.Bold);
            this.lblcbxStores.Appearance.Options.UseFont = true;
            this.lblcbxStores.Location = new System.Drawing.Point(1120, 12);
            this.lblcbxStores.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblcbxStores.Name = "lblcbxStores";
            this.lblcbxStores.Size = new System.Drawing.Size(45, 18);
            this.lblcbxStores.TabIndex = 107;
            this.lblcbxStores.Text = "المخزن";
            // 
            // cbxStores
            // 
            this.cbxStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxStores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStores.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.cbxStores.FormattingEnabled = true;
            this.cbxStores.Location = new System.Drawing.Point(1066, 33);
            this.cbxStores.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbxStores.Name = "cbxStores";
            this.cbxStores.Size = new System.Drawing.Size(151, 24);
            this.cbxStores.TabIndex = 106;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(508, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(525, 39);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "اضافة الوحدات والاصناف والكميات الى قاعدة البيانات";
            // 
            // PRODID
            // 
            this.PRODID.DataPropertyName = "PRODID";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PRODID.DefaultCellStyle = dataGridViewCellStyle8;
            this.PRODID.HeaderText = "PRODID";
            this.PRODID.MinimumWidth = 6;
            this.PRODID.Name = "PRODID";
            this.PRODID.Width = 70;
            // 
            // PRODNAME
            // 
            this.PRODNAME.DataPropertyName = "PRODNAME";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PRODNAME.DefaultCellStyle = dataGridViewCellStyle9;
            this.PRODNAME.HeaderText = "PRODNAME";
            this.PRODNAME.MinimumWidth = 6;
            this.PRODNAME.Name = "PRODNAME";
            this.PRODNAME.Width = 325;
            // 
            // BARCODE
            // 
            this.BARCODE.DataPropertyName = "BARCODE";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BARCODE.DefaultCellStyle = dataGridViewCellStyle10;
            this.BARCODE.HeaderText = "BARCODE";
            this.BARCODE.MinimumWidth = 6;
            this.BARCODE.Name = "BARCODE";
            this.BARCODE.Width = 225;
            // 
            // COST
            // 
            this.COST.DataPropertyName = "COST";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.COST.DefaultCellStyle = dataGridViewCellStyle11;
            this.COST.HeaderText = "COST";
            this.COST.MinimumWidth = 6;
            this.COST.Name = "COST";
            this.COST.Width = 125;
            // 
            // PRICE
            // 
            this.PRICE.DataPropertyName = "PRICE";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PRICE.DefaultCellStyle = dataGridViewCellStyle12;
            this.PRICE.HeaderText = "PRICE";
            this.PRICE.MinimumWidth = 6;
            this.PRICE.Name = "PRICE";
            this.PRICE.Width = 125;
            // 
            // GOMLAPRICE
            // 
            this.GOMLAPRICE.DataPropertyName = "GOMLAPRICE";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GOMLAPRICE.DefaultCellStyle = dataGridViewCellStyle13;
            this.GOMLAPRICE.HeaderText = "GOMLA";
            this.GOMLAPRICE.MinimumWidth = 6;
            this.GOMLAPRICE.Name = "GOMLAPRICE";
            this.GOMLAPRICE.Width = 125;
            // 
            // UNITID
            // 
            this.UNITID.DataPropertyName = "UNITID";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UNITID.DefaultCellStyle = dataGridViewCellStyle14;
            this.UNITID.HeaderText = "UID";
            this.UNITID.MinimumWidth = 6;
            this.UNITID.Name = "UNITID";
            this.UNITID.Width = 70;
            // 
            // UNITNAME
            // 
            this.UNITNAME.DataPropertyName = "UNITNAME";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UNITNAME.DefaultCellStyle = dataGridViewCellStyle15;
            this.UNITNAME.HeaderText = "UNAME";
            this.UNITNAME.MinimumWidth = 6;
            this.UNITNAME.Name = "UNITNAME";
            this.UNITNAME.Width = 70;
            // 
            // PTAX
            // 
            this.PTAX.DataPropertyName = "PTAX";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PTAX.DefaultCellStyle = dataGridViewCellStyle16;
            this.PTAX.HeaderText = "PTAX";
            this.PTAX.MinimumWidth = 6;
            this.PTAX.Name = "PTAX";
            this.PTAX.Width = 70;
            // 
            // PREF
            // 
            this.PREF.DataPropertyName = "PREF";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PREF.DefaultCellStyle = dataGridViewCellStyle17;
            this.PREF.HeaderText = "PREF";
            this.PREF.MinimumWidth = 6;
            this.PREF.Name = "PREF";
            this.PREF.Width = 225;
            // 
            // GROUPID
            // 
            this.GROUPID.DataPropertyName = "GROUPID";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GROUPID.DefaultCellStyle = dataGridViewCellStyle18;
            this.GROUPID.HeaderText = "GROUPID";
            this.GROUPID.MinimumWidth = 6;
            this.GROUPID.Name = "GROUPID";
            this.GROUPID.Width = 70;
            // 
            // cLSIMPORTBindingSource
            // 
            this.cLSIMPORTBindingSource.DataSource = typeof(DrataLio.CLS.CLS_IMPORT);
            // 
            // frmImportFromExcell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1432, 674);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmImportFromExcell";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "Import Data From Excell Sheets";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmImportFromExcell_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cLSIMPORTBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox txtFilename;
        private DevExpress.XtraEditors.SimpleButton btnImportFromExcell;
        private DevExpress.XtraEditors.SimpleButton btnExportExcell;
        private DevExpress.XtraEditors.SimpleButton btnSaveData;
        private System.Windows.Forms.ComboBox cboSheet;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvData;
        private DevExpress.XtraEditors.LabelControl lblCboSheet;
        private System.Windows.Forms.Panel TopPanel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource cLSIMPORTBindingSource;
        private System.Windows.Forms.ProgressBar progressBar;
        public System.Windows.Forms.ComboBox cbxStores;
        private DevExpress.XtraEditors.LabelControl lblcbxStores;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRODID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRODNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn BARCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn COST;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOMLAPRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QTY;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNITID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNITNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn PREF;
        private System.Windows.Forms.DataGridViewTextBoxColumn GROUPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUSID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUSNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn OLDBALANCE;
    }
}
