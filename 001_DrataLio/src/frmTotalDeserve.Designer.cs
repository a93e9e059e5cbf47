using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;

namespace DrataLio
{
    partial class frmTotalDeserve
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTotalDeserve));
            panel1 = new System.Windows.Forms.Panel();
            materialCard1 = new MaterialSkin.Controls.MaterialCard();
            LC1 = new DevExpress.XtraEditors.LabelControl();
            lblTotal = new DevExpress.XtraEditors.LabelControl();
            label12 = new System.Windows.Forms.Label();
            dgvSearch = new System.Windows.Forms.DataGridView();
            label2 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rbtnOneDeserve = new System.Windows.Forms.RadioButton();
            rbtnAllDeserved = new System.Windows.Forms.RadioButton();
            btnPrintAll = new DevExpress.XtraEditors.SimpleButton();
            cbxType = new System.Windows.Forms.ComboBox();
            dtpTo = new System.Windows.Forms.DateTimePicker();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            label1 = new System.Windows.Forms.Label();
            dtpFrom = new System.Windows.Forms.DateTimePicker();
            label4 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            materialCard1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSearch).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.Controls.Add(materialCard1);
            panel1.Location = new System.Drawing.Point(12, 437);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1142, 75);
            panel1.TabIndex = 88;
            // 
            // materialCard1
            // 
            materialCard1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            materialCard1.Controls.Add(LC1);
            materialCard1.Controls.Add(lblTotal);
            materialCard1.Controls.Add(label12);
            materialCard1.Depth = 0;
            materialCard1.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            materialCard1.Location = new System.Drawing.Point(6, 4);
            materialCard1.Margin = new System.Windows.Forms.Padding(14);
            materialCard1.MouseState = MaterialSkin.MouseState.HOVER;
            materialCard1.Name = "materialCard1";
            materialCard1.Padding = new System.Windows.Forms.Padding(14);
            materialCard1.Size = new System.Drawing.Size(275, 65);
            materialCard1.TabIndex = 57;
            // 
            // LC1
            // 
            LC1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            LC1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            LC1.Appearance.Options.UseFont = true;
            LC1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            LC1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            LC1.IndentBetweenImageAndText = 20;
            LC1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            LC1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            LC1.LineVisible = true;
            LC1.Location = new System.Drawing.Point(15, 29);
            LC1.Name = "LC1";
            LC1.Size = new System.Drawing.Size(32, 29);
            LC1.TabIndex = 49;
            LC1.Text = "L.L";
            // 
            // lblTotal
            // 
            lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblTotal.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            lblTotal.Appearance.Options.UseFont = true;
            lblTotal.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblTotal.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblTotal.IndentBetweenImageAndText = 20;
            lblTotal.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblTotal.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblTotal.LineVisible = true;
            lblTotal.Location = new System.Drawing.Point(63, 29);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(48, 29);
            lblTotal.TabIndex = 48;
            lblTotal.Text = "0.00";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("29LT Bukra Bold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.DarkSlateGray;
            label12.Location = new System.Drawing.Point(87, 4);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(184, 24);
            label12.TabIndex = 47;
            label12.Text = "اجمالي المصروفات";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvSearch
            // 
            dgvSearch.AllowUserToAddRows = false;
            dgvSearch.AllowUserToDeleteRows = false;
            dgvSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dgvSearch.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dgvSearch.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSearch.Location = new System.Drawing.Point(12, 154);
            dgvSearch.Name = "dgvSearch";
            dgvSearch.ReadOnly = true;
            dgvSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dgvSearch.RowHeadersWidth = 51;
            dgvSearch.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgvSearch.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FloralWhite;
            dgvSearch.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            dgvSearch.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            dgvSearch.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dgvSearch.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dgvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSearch.Size = new System.Drawing.Size(1142, 277);
            dgvSearch.TabIndex = 87;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("29LT Bukra Bold", 19.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.SteelBlue;
            label2.Location = new System.Drawing.Point(369, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(458, 43);
            label2.TabIndex = 86;
            label2.Text = "مجموع المصروفات في فترة";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox1.Controls.Add(rbtnOneDeserve);
            groupBox1.Controls.Add(rbtnAllDeserved);
            groupBox1.Controls.Add(btnPrintAll);
            groupBox1.Controls.Add(cbxType);
            groupBox1.Controls.Add(dtpTo);
            groupBox1.Controls.Add(btnSearch);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(dtpFrom);
            groupBox1.Controls.Add(label4);
            groupBox1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            groupBox1.Location = new System.Drawing.Point(12, 40);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(1142, 108);
            groupBox1.TabIndex = 85;
            groupBox1.TabStop = false;
            // 
            // rbtnOneDeserve
            // 
            rbtnOneDeserve.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbtnOneDeserve.AutoSize = true;
            rbtnOneDeserve.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rbtnOneDeserve.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbtnOneDeserve.ForeColor = System.Drawing.Color.DarkSlateGray;
            rbtnOneDeserve.Location = new System.Drawing.Point(965, 66);
            rbtnOneDeserve.Name = "rbtnOneDeserve";
            rbtnOneDeserve.Size = new System.Drawing.Size(165, 30);
            rbtnOneDeserve.TabIndex = 32;
            rbtnOneDeserve.Text = "مصروف محدد";
            rbtnOneDeserve.UseVisualStyleBackColor = true;
            // 
            // rbtnAllDeserved
            // 
            rbtnAllDeserved.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            rbtnAllDeserved.AutoSize = true;
            rbtnAllDeserved.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            rbtnAllDeserved.Checked = true;
            rbtnAllDeserved.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            rbtnAllDeserved.ForeColor = System.Drawing.Color.DarkSlateGray;
            rbtnAllDeserved.Location = new System.Drawing.Point(955, 27);
            rbtnAllDeserved.Name = "rbtnAllDeserved";
            rbtnAllDeserved.Size = new System.Drawing.Size(175, 30);
            rbtnAllDeserved.TabIndex = 31;
            rbtnAllDeserved.TabStop = true;
            rbtnAllDeserved.Text = "كل المصروفات";
            rbtnAllDeserved.UseVisualStyleBackColor = true;
            // 
            // btnPrintAll
            // 
            btnPrintAll.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            btnPrintAll.Appearance.Options.UseFont = true;
            btnPrintAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnPrintAll.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPrintAll.ImageOptions.Image");
            btnPrintAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnPrintAll.Location = new System.Drawing.Point(16, 42);
            btnPrintAll.LookAndFeel.SkinName = "DevExpress Style";
            btnPrintAll.LookAndFeel.UseDefaultLookAndFeel = false;
            btnPrintAll.Name = "btnPrintAll";
            btnPrintAll.Size = new System.Drawing.Size(220, 37);
            btnPrintAll.TabIndex = 29;
            btnPrintAll.Text = "طباعة تقرير مفصل";
            btnPrintAll.Click += btnPrintAll_Click;
            // 
            // cbxType
            // 
            cbxType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbxType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbxType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxType.FormattingEnabled = true;
            cbxType.Location = new System.Drawing.Point(671, 66);
            cbxType.Name = "cbxType";
            cbxType.Size = new System.Drawing.Size(293, 38);
            cbxType.TabIndex = 15;
            // 
            // dtpTo
            // 
            dtpTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpTo.Location = new System.Drawing.Point(401, 65);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(198, 37);
            dtpTo.TabIndex = 14;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSearch.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnSearch.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnSearch.ImageOptions.Image");
            btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            btnSearch.Location = new System.Drawing.Point(276, 39);
            btnSearch.LookAndFeel.SkinName = "DevExpress Style";
            btnSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(119, 40);
            btnSearch.TabIndex = 15;
            btnSearch.Text = "بحث";
            btnSearch.Click += btnSearch_Click;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            label1.Location = new System.Drawing.Point(611, 69);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(48, 26);
            label1.TabIndex = 13;
            label1.Text = "الى";
            // 
            // dtpFrom
            // 
            dtpFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFrom.Location = new System.Drawing.Point(401, 28);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new System.Drawing.Size(198, 37);
            dtpFrom.TabIndex = 12;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            label4.Location = new System.Drawing.Point(611, 32);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(41, 26);
            label4.TabIndex = 6;
            label4.Text = "من";
            // 
            // frmTotalDeserve
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1166, 515);
            Controls.Add(panel1);
            Controls.Add(dgvSearch);
            Controls.Add(label2);
            Controls.Add(groupBox1);
            Font = new System.Drawing.Font("29LT Bukra Regular", 14.25F);
            Name = "frmTotalDeserve";
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "مجموع المصروفات في فترة";
            Load += frmTotalDeserve_Load;
            panel1.ResumeLayout(false);
            materialCard1.ResumeLayout(false);
            materialCard1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvSearch).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private MaterialSkin.Controls.MaterialCard materialCard1;
        private DevExpress.XtraEditors.LabelControl LC1;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnOneDeserve;
        private System.Windows.Forms.RadioButton rbtnAllDeserved;
        private DevExpress.XtraEditors.SimpleButton btnPrintAll;
        private System.Windows.Forms.ComboBox cbxType;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label4;
    }
}
