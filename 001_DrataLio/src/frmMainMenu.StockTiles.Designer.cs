using DevExpress.XtraRichEdit;
using MaterialSkin;
using MaterialSkin.Controls;
using System.Data.OleDb;
using System.Drawing;



namespace DrataLio
{
    public partial class frmMainMenu : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame9 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame10 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame1 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame2 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame13 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame14 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            //
            // materialCard5
            //
            materialCard5.Depth = 0;
            materialCard5.ForeColor = System.Drawing.Color.FromArgb(222, 0, 0, 0);
            materialCard5.Location = new System.Drawing.Point(16, 12);
            materialCard5.Margin = new System.Windows.Forms.Padding(16, 17, 16, 17);
            materialCard5.MouseState = MouseState.HOVER;
            materialCard5.Name = "materialCard5";
            materialCard5.Padding = new System.Windows.Forms.Padding(16, 17, 16, 17);
            materialCard5.Size = new System.Drawing.Size(288, 254);
            materialCard5.TabIndex = 10;
            materialCard5.Click += materialCard5_Click;
            //
            // panel15
            //
            panel15.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel15.Controls.Add(lblCountHigh);
            panel15.Location = new System.Drawing.Point(8, 210);
            panel15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(272, 33);
            panel15.TabIndex = 24;
            //
            // lblCountHigh
            //
            lblCountHigh.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblCountHigh.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            lblCountHigh.Appearance.ForeColor = System.Drawing.Color.Crimson;
            lblCountHigh.Appearance.Options.UseFont = true;
            lblCountHigh.Appearance.Options.UseForeColor = true;
            lblCountHigh.Appearance.Options.UseTextOptions = true;
            lblCountHigh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCountHigh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            lblCountHigh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblCountHigh.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblCountHigh.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblCountHigh.IndentBetweenImageAndText = 20;
            lblCountHigh.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblCountHigh.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblCountHigh.LineVisible = true;
            lblCountHigh.Location = new System.Drawing.Point(7, 5);
            lblCountHigh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblCountHigh.Name = "lblCountHigh";
            lblCountHigh.Size = new System.Drawing.Size(253, 20);
            lblCountHigh.TabIndex = 18;
            lblCountHigh.Text = "50 صنف آخر";
            //
            // materialDivider12
            //
            materialDivider12.Anchor = System.Windows.Forms.AnchorStyles.None;
            materialDivider12.BackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            materialDivider12.Depth = 0;
            materialDivider12.Location = new System.Drawing.Point(7, 202);
            materialDivider12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            materialDivider12.MouseState = MouseState.HOVER;
            materialDivider12.Name = "materialDivider12";
            materialDivider12.Size = new System.Drawing.Size(274, 2);
            materialDivider12.TabIndex = 21;
            materialDivider12.Text = "materialDivider12";
            //
            // materialDivider11
            //
            materialDivider11.Anchor = System.Windows.Forms.AnchorStyles.None;
            materialDivider11.BackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            materialDivider11.Depth = 0;
            materialDivider11.Location = new System.Drawing.Point(7, 160);
            materialDivider11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            materialDivider11.MouseState = MouseState.HOVER;
            materialDivider11.Name = "materialDivider11";
            materialDivider11.Size = new System.Drawing.Size(274, 2);
            materialDivider11.TabIndex = 21;
            materialDivider11.Text = "materialDivider11";
            //
            // panel13
            //
            panel13.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel13.Controls.Add(panel14);
            panel13.Controls.Add(lblHighQty4);
            panel13.Controls.Add(lblHigh4);
            panel13.Location = new System.Drawing.Point(8, 164);
            panel13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(272, 33);
            panel13.TabIndex = 22;
            //
            // panel14
            //
            panel14.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel14.Controls.Add(labelControl26);
            panel14.Controls.Add(labelControl27);
            panel14.Controls.Add(labelControl28);
            panel14.Location = new System.Drawing.Point(0, 49);
            panel14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(272, 33);
            panel14.TabIndex = 23;
            //
            // labelControl26
            //
            labelControl26.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            labelControl26.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl26.Appearance.Options.UseFont = true;
            labelControl26.Appearance.Options.UseForeColor = true;
            labelControl26.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            labelControl26.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            labelControl26.IndentBetweenImageAndText = 20;
            labelControl26.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl26.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl26.LineVisible = true;
            labelControl26.Location = new System.Drawing.Point(7, 5);
            labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(29, 21);
            labelControl26.TabIndex = 16;
            labelControl26.Text = "جنيه";
            //
            // labelControl27
            //
            labelControl27.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            labelControl27.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            labelControl27.Appearance.Options.UseFont = true;
            labelControl27.Appearance.Options.UseForeColor = true;
            labelControl27.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            labelControl27.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            labelControl27.IndentBetweenImageAndText = 20;
            labelControl27.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl27.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl27.LineVisible = true;
            labelControl27.Location = new System.Drawing.Point(40, 5);
            labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(29, 22);
            labelControl27.TabIndex = 15;
            labelControl27.Text = "250";
            //
            // labelControl28
            //
            labelControl28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            labelControl28.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            labelControl28.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 155, 170);
            labelControl28.Appearance.Options.UseFont = true;
            labelControl28.Appearance.Options.UseForeColor = true;
            labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl28.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            labelControl28.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            labelControl28.IndentBetweenImageAndText = 20;
            labelControl28.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl28.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl28.LineVisible = true;
            labelControl28.Location = new System.Drawing.Point(70, 5);
            labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(191, 21);
            labelControl28.TabIndex = 14;
            labelControl28.Text = "مخزون 1";
            //
            // lblHighQty4
            //
            lblHighQty4.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7F);
            lblHighQty4.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            lblHighQty4.Appearance.Options.UseFont = true;
            lblHighQty4.Appearance.Options.UseForeColor = true;
            lblHighQty4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHighQty4.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHighQty4.IndentBetweenImageAndText = 20;
            lblHighQty4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHighQty4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHighQty4.LineVisible = true;
            lblHighQty4.Location = new System.Drawing.Point(5, 7);
            lblHighQty4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHighQty4.Name = "lblHighQty4";
            lblHighQty4.Size = new System.Drawing.Size(24, 19);
            lblHighQty4.TabIndex = 15;
            lblHighQty4.Text = "000";
            //
            // lblHigh4
            //
            lblHigh4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblHigh4.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7F);
            lblHigh4.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 155, 170);
            lblHigh4.Appearance.Options.UseFont = true;
            lblHigh4.Appearance.Options.UseForeColor = true;
            lblHigh4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblHigh4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHigh4.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHigh4.IndentBetweenImageAndText = 20;
            lblHigh4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHigh4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHigh4.LineVisible = true;
            lblHigh4.Location = new System.Drawing.Point(43, 4);
            lblHigh4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHigh4.Name = "lblHigh4";
            lblHigh4.Size = new System.Drawing.Size(225, 18);
            lblHigh4.TabIndex = 14;
            lblHigh4.Text = "مخزون 1";
            //
            // materialDivider10
            //
            materialDivider10.Anchor = System.Windows.Forms.AnchorStyles.None;
            materialDivider10.BackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            materialDivider10.Depth = 0;
            materialDivider10.Location = new System.Drawing.Point(7, 119);
            materialDivider10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            materialDivider10.MouseState = MouseState.HOVER;
            materialDivider10.Name = "materialDivider10";
            materialDivider10.Size = new System.Drawing.Size(274, 2);
            materialDivider10.TabIndex = 21;
            materialDivider10.Text = "materialDivider10";
            //
            // panel12
            //
            panel12.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel12.Controls.Add(lblHighQty3);
            panel12.Controls.Add(lblHigh3);
            panel12.Location = new System.Drawing.Point(8, 123);
            panel12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(272, 33);
            panel12.TabIndex = 22;
            //
            // lblHighQty3
            //
            lblHighQty3.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7F);
            lblHighQty3.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            lblHighQty3.Appearance.Options.UseFont = true;
            lblHighQty3.Appearance.Options.UseForeColor = true;
            lblHighQty3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHighQty3.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHighQty3.IndentBetweenImageAndText = 20;
            lblHighQty3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHighQty3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHighQty3.LineVisible = true;
            lblHighQty3.Location = new System.Drawing.Point(5, 7);
            lblHighQty3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHighQty3.Name = "lblHighQty3";
            lblHighQty3.Size = new System.Drawing.Size(24, 19);
            lblHighQty3.TabIndex = 15;
            lblHighQty3.Text = "000";
            //
            // lblHigh3
            //
            lblHigh3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblHigh3.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7F);
            lblHigh3.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 155, 170);
            lblHigh3.Appearance.Options.UseFont = true;
            lblHigh3.Appearance.Options.UseForeColor = true;
            lblHigh3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblHigh3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHigh3.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHigh3.IndentBetweenImageAndText = 20;
            lblHigh3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHigh3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHigh3.LineVisible = true;
            lblHigh3.Location = new System.Drawing.Point(43, 4);
            lblHigh3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHigh3.Name = "lblHigh3";
            lblHigh3.Size = new System.Drawing.Size(225, 18);
            lblHigh3.TabIndex = 14;
            lblHigh3.Text = "مخزون 1";
            //
            // materialDivider9
            //
            materialDivider9.Anchor = System.Windows.Forms.AnchorStyles.None;
            materialDivider9.BackColor = System.Drawing.Color.FromArgb(30, 0, 0, 0);
            materialDivider9.Depth = 0;
            materialDivider9.Location = new System.Drawing.Point(7, 79);
            materialDivider9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            materialDivider9.MouseState = MouseState.HOVER;
            materialDivider9.Name = "materialDivider9";
            materialDivider9.Size = new System.Drawing.Size(274, 2);
            materialDivider9.TabIndex = 19;
            materialDivider9.Text = "materialDivider9";
            //
            // panel11
            //
            panel11.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel11.Controls.Add(lblHighQty2);
            panel11.Controls.Add(lblHigh2);
            panel11.Location = new System.Drawing.Point(8, 82);
            panel11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(272, 33);
            panel11.TabIndex = 22;
            //
            // lblHighQty2
            //
            lblHighQty2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7F);
            lblHighQty2.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            lblHighQty2.Appearance.Options.UseFont = true;
            lblHighQty2.Appearance.Options.UseForeColor = true;
            lblHighQty2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHighQty2.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHighQty2.IndentBetweenImageAndText = 20;
            lblHighQty2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHighQty2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHighQty2.LineVisible = true;
            lblHighQty2.Location = new System.Drawing.Point(5, 7);
            lblHighQty2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHighQty2.Name = "lblHighQty2";
            lblHighQty2.Size = new System.Drawing.Size(24, 19);
            lblHighQty2.TabIndex = 15;
            lblHighQty2.Text = "000";
            //
            // lblHigh2
            //
            lblHigh2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblHigh2.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7F);
            lblHigh2.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 155, 170);
            lblHigh2.Appearance.Options.UseFont = true;
            lblHigh2.Appearance.Options.UseForeColor = true;
            lblHigh2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblHigh2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHigh2.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHigh2.IndentBetweenImageAndText = 20;
            lblHigh2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHigh2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHigh2.LineVisible = true;
            lblHigh2.Location = new System.Drawing.Point(43, 4);
            lblHigh2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHigh2.Name = "lblHigh2";
            lblHigh2.Size = new System.Drawing.Size(225, 18);
            lblHigh2.TabIndex = 14;
            lblHigh2.Text = "مخزون 1";
            //
            // labelControl14
            //
            labelControl14.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            labelControl14.Appearance.Options.UseFont = true;
            labelControl14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            labelControl14.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            labelControl14.IndentBetweenImageAndText = 15;
            labelControl14.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl14.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl14.LineVisible = true;
            labelControl14.Location = new System.Drawing.Point(170, 10);
            labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(114, 29);
            labelControl14.TabIndex = 1;
            labelControl14.Text = "أصناف وفيرة";
            //
            // panel10
            //
            panel10.Anchor = System.Windows.Forms.AnchorStyles.None;
            panel10.Controls.Add(lblHighQty1);
            panel10.Controls.Add(lblHigh1);
            panel10.Location = new System.Drawing.Point(8, 42);
            panel10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(272, 33);
            panel10.TabIndex = 20;
            //
            // lblHighQty1
            //
            lblHighQty1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7F);
            lblHighQty1.Appearance.ForeColor = System.Drawing.Color.DodgerBlue;
            lblHighQty1.Appearance.Options.UseFont = true;
            lblHighQty1.Appearance.Options.UseForeColor = true;
            lblHighQty1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHighQty1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHighQty1.IndentBetweenImageAndText = 20;
            lblHighQty1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHighQty1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHighQty1.LineVisible = true;
            lblHighQty1.Location = new System.Drawing.Point(5, 7);
            lblHighQty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHighQty1.Name = "lblHighQty1";
            lblHighQty1.Size = new System.Drawing.Size(24, 19);
            lblHighQty1.TabIndex = 15;
            lblHighQty1.Text = "000";
            //
            // lblHigh1
            //
            lblHigh1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblHigh1.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 7F);
            lblHigh1.Appearance.ForeColor = System.Drawing.Color.FromArgb(153, 155, 170);
            lblHigh1.Appearance.Options.UseFont = true;
            lblHigh1.Appearance.Options.UseForeColor = true;
            lblHigh1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblHigh1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lblHigh1.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopRight;
            lblHigh1.IndentBetweenImageAndText = 20;
            lblHigh1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            lblHigh1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            lblHigh1.LineVisible = true;
            lblHigh1.Location = new System.Drawing.Point(43, 4);
            lblHigh1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblHigh1.Name = "lblHigh1";
            lblHigh1.Size = new System.Drawing.Size(225, 18);
            lblHigh1.TabIndex = 14;
            lblHigh1.Text = "مخزون 1";
            //
            // pictureBox1
            //
            pictureBox1.Location = new System.Drawing.Point(14, 744);
            pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(117, 62);
            pictureBox1.TabIndex = 36;
            pictureBox1.TabStop = false;
            //
            // dtpFrom
            //
            dtpFrom.CalendarFont = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpFrom.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFrom.Location = new System.Drawing.Point(14, 748);
            dtpFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtpFrom.Name = "dtpFrom";
            dtpFrom.Size = new System.Drawing.Size(100, 24);
            dtpFrom.TabIndex = 35;
            //
            // dtpTo
            //
            dtpTo.CalendarFont = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpTo.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpTo.Location = new System.Drawing.Point(14, 782);
            dtpTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(98, 24);
            dtpTo.TabIndex = 34;
            //
            // tileControl2
            //
            tileControl2.BackColor = System.Drawing.Color.Transparent;
            tileControl2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            tileControl2.Groups.Add(tileGroup1);
            tileControl2.Groups.Add(tileGroup4);
            tileControl2.IndentBetweenGroups = 5;
            tileControl2.IndentBetweenItems = 5;
            tileControl2.ItemSize = 105;
            tileControl2.Location = new System.Drawing.Point(6, 6);
            tileControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tileControl2.MaxId = 12;
            tileControl2.Name = "tileControl2";
            tileControl2.Orientation = System.Windows.Forms.Orientation.Vertical;
            tileControl2.Padding = new System.Windows.Forms.Padding(21, 22, 21, 22);
            tileControl2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tileControl2.SelectionColor = System.Drawing.Color.Transparent;
            tileControl2.Size = new System.Drawing.Size(421, 734);
            tileControl2.TabIndex = 7;
            tileControl2.Text = "tileControl2";
            //
            // tileGroup1
            //
            tileGroup1.Items.Add(tileItem9);
            tileGroup1.Items.Add(tileItem5);
            tileGroup1.Items.Add(tileItem13);
            tileGroup1.Items.Add(tileItem8);
            tileGroup1.Items.Add(tileItem7);
            tileGroup1.Name = "tileGroup1";
            //
            // tileItem9
            //
            tileItem9.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 11F, System.Drawing.FontStyle.Bold);
            tileItem9.AppearanceItem.Hovered.Options.UseBackColor = true;
            tileItem9.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tileItem9.AppearanceItem.Hovered.Options.UseFont = true;
            tileItem9.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            tileItem9.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItem9.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItem9.AppearanceItem.Normal.Options.UseFont = true;
            tileItem9.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Pressed.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Pressed.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            tileItem9.AppearanceItem.Pressed.Options.UseBackColor = true;
            tileItem9.AppearanceItem.Pressed.Options.UseBorderColor = true;
            tileItem9.AppearanceItem.Pressed.Options.UseFont = true;
            tileItem9.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Selected.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Selected.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItem9.AppearanceItem.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            tileItem9.AppearanceItem.Selected.Options.UseBackColor = true;
            tileItem9.AppearanceItem.Selected.Options.UseBorderColor = true;
            tileItem9.AppearanceItem.Selected.Options.UseFont = true;
            tileItem9.CurrentFrameIndex = 1;
            tileItem9.Elements.Add(tileItemElement18);
            tileItem9.Frames.Add(tileItemFrame9);
            tileItem9.Frames.Add(tileItemFrame10);
            tileItem9.Id = 5;
            tileItem9.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItem9.Name = "tileItem9";
            tileItem9.ItemClick += tileItem9_ItemClick;
            //
            // tileItemElement18
            //
            tileItemElement18.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement18.Appearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement18.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement18.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement18.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement18.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement18.Text = "أحصل على فاتورة مبيعات نقدية أو آجلة";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            //
            // tileItemFrame9
            //
            tileItemFrame9.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollTop;
            tileItemFrame9.Appearance.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame9.Appearance.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame9.Appearance.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame9.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileItemFrame9.Appearance.Options.UseBackColor = true;
            tileItemFrame9.Appearance.Options.UseBorderColor = true;
            tileItemFrame9.Appearance.Options.UseFont = true;
            tileItemFrame9.Elements.Add(tileItemElement19);
            tileItemFrame9.Image = Properties.Resources.low_price_90px;
            //
            // tileItemElement19
            //
            tileItemElement19.ImageOptions.Image = Properties.Resources.low_price_90px;
            tileItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement19.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileItemElement19.Text = "فاتورة مبيعات";
            tileItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            //
            // tileItemFrame10
            //
            tileItemFrame10.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollLeft;
            tileItemFrame10.Appearance.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame10.Appearance.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame10.Appearance.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame10.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileItemFrame10.Appearance.Options.UseBackColor = true;
            tileItemFrame10.Appearance.Options.UseBorderColor = true;
            tileItemFrame10.Appearance.Options.UseFont = true;
            tileItemFrame10.Elements.Add(tileItemElement20);
            //
            // tileItemElement20
            //
            tileItemElement20.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement20.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement20.Appearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement20.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement20.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement20.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement20.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement20.Appearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement20.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement20.Appearance.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement20.Text = "أحصل على فاتورة مبيعات نقدية أو آجلة";
            tileItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            //
            // tileItem5
            //
            tileItem5.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            tileItem5.AppearanceItem.Hovered.Options.UseBackColor = true;
            tileItem5.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tileItem5.AppearanceItem.Hovered.Options.UseFont = true;
            tileItem5.AppearanceItem.Hovered.Options.UseTextOptions = true;
            tileItem5.AppearanceItem.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItem5.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            tileItem5.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItem5.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItem5.AppearanceItem.Normal.Options.UseFont = true;
            tileItem5.AppearanceItem.Normal.Options.UseTextOptions = true;
            tileItem5.AppearanceItem.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItem5.AppearanceItem.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            tileItem5.AppearanceItem.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItem5.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Pressed.BackColor2 = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Pressed.BorderColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            tileItem5.AppearanceItem.Pressed.Options.UseBackColor = true;
            tileItem5.AppearanceItem.Pressed.Options.UseBorderColor = true;
            tileItem5.AppearanceItem.Pressed.Options.UseFont = true;
            tileItem5.AppearanceItem.Pressed.Options.UseTextOptions = true;
            tileItem5.AppearanceItem.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItem5.AppearanceItem.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItem5.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Selected.BackColor2 = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Selected.BorderColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItem5.AppearanceItem.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            tileItem5.AppearanceItem.Selected.Options.UseBackColor = true;
            tileItem5.AppearanceItem.Selected.Options.UseBorderColor = true;
            tileItem5.AppearanceItem.Selected.Options.UseFont = true;
            tileItem5.AppearanceItem.Selected.Options.UseTextOptions = true;
            tileItem5.AppearanceItem.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItem5.AppearanceItem.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItem5.BackgroundImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItem5.CurrentFrameIndex = 1;
            tileItem5.Elements.Add(tileItemElement1);
            tileItem5.Frames.Add(tileItemFrame1);
            tileItem5.Frames.Add(tileItemFrame2);
            tileItem5.Id = 0;
            tileItem5.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            tileItem5.Name = "tileItem5";
            tileItem5.ItemClick += tileItem5_ItemClick;
            //
            // tileItemElement1
            //
            tileItemElement1.AnchorIndent = 0;
            tileItemElement1.Text = "يمكنك اضافة صلاحيات للمستخدمين الحاليين";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            //
            // tileItemFrame1
            //
            tileItemFrame1.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollDown;
            tileItemFrame1.Appearance.BackColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItemFrame1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItemFrame1.Appearance.BorderColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItemFrame1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7F, System.Drawing.FontStyle.Bold);
            tileItemFrame1.Appearance.Options.UseBackColor = true;
            tileItemFrame1.Appearance.Options.UseBorderColor = true;
            tileItemFrame1.Appearance.Options.UseFont = true;
            tileItemFrame1.Appearance.Options.UseTextOptions = true;
            tileItemFrame1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemFrame1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemFrame1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemFrame1.Elements.Add(tileItemElement2);
            tileItemFrame1.Image = Properties.Resources.disclaimer_60px;
            //
            // tileItemElement2
            //
            tileItemElement2.ImageOptions.Image = Properties.Resources.disclaimer_60px;
            tileItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileItemElement2.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement2.ImageOptions.ImageToTextIndent = 0;
            tileItemElement2.Text = "صلاحيات المستخدمين";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            //
            // tileItemFrame2
            //
            tileItemFrame2.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollRight;
            tileItemFrame2.Appearance.BackColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItemFrame2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItemFrame2.Appearance.BorderColor = System.Drawing.Color.FromArgb(80, 147, 255);
            tileItemFrame2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 7F, System.Drawing.FontStyle.Bold);
            tileItemFrame2.Appearance.Options.UseBackColor = true;
            tileItemFrame2.Appearance.Options.UseBorderColor = true;
            tileItemFrame2.Appearance.Options.UseFont = true;
            tileItemFrame2.Appearance.Options.UseTextOptions = true;
            tileItemFrame2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemFrame2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemFrame2.Elements.Add(tileItemElement3);
            //
            // tileItemElement3
            //
            tileItemElement3.AnchorIndent = 0;
            tileItemElement3.Text = "يمكنك اضافة صلاحيات للمستخدمين الحاليين";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            //
            // tileItem13
            //
            tileItem13.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileItem13.AppearanceItem.Hovered.Options.UseBackColor = true;
            tileItem13.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tileItem13.AppearanceItem.Hovered.Options.UseFont = true;
            tileItem13.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tileItem13.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItem13.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItem13.AppearanceItem.Normal.Options.UseFont = true;
            tileItem13.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Pressed.BackColor2 = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Pressed.BorderColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tileItem13.AppearanceItem.Pressed.Options.UseBackColor = true;
            tileItem13.AppearanceItem.Pressed.Options.UseBorderColor = true;
            tileItem13.AppearanceItem.Pressed.Options.UseFont = true;
            tileItem13.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Selected.BackColor2 = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Selected.BorderColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItem13.AppearanceItem.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 10F, System.Drawing.FontStyle.Bold);
            tileItem13.AppearanceItem.Selected.Options.UseBackColor = true;
            tileItem13.AppearanceItem.Selected.Options.UseBorderColor = true;
            tileItem13.AppearanceItem.Selected.Options.UseFont = true;
            tileItem13.CurrentFrameIndex = 1;
            tileItem13.Elements.Add(tileItemElement26);
            tileItem13.Frames.Add(tileItemFrame13);
            tileItem13.Frames.Add(tileItemFrame14);
            tileItem13.Id = 8;
            tileItem13.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            tileItem13.Name = "tileItem13";
            tileItem13.ItemClick += tileItem13_ItemClick;
            //
            // tileItemElement26
            //
            tileItemElement26.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement26.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement26.Appearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement26.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement26.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement26.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement26.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement26.Appearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement26.Appearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement26.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement26.Appearance.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement26.Appearance.Selected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement26.Text = "قم بعمل فاتورة مرتجعات مشتريات أو مبيعات";
            tileItemElement26.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            //
            // tileItemFrame13
            //
            tileItemFrame13.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollRight;
            tileItemFrame13.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItemFrame13.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItemFrame13.Appearance.BorderColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItemFrame13.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileItemFrame13.Appearance.Options.UseBackColor = true;
            tileItemFrame13.Appearance.Options.UseBorderColor = true;
            tileItemFrame13.Appearance.Options.UseFont = true;
            tileItemFrame13.Elements.Add(tileItemElement27);
            tileItemFrame13.Image = Properties.Resources.return_purchase_60px;
            //
            // tileItemElement27
            //
            tileItemElement27.ImageOptions.Image = Properties.Resources.return_purchase_60px;
            tileItemElement27.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement27.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileItemElement27.Text = "مرتجعات";
            tileItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            //
            // tileItemFrame14
            //
            tileItemFrame14.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollLeft;
            tileItemFrame14.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItemFrame14.Appearance.BackColor2 = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItemFrame14.Appearance.BorderColor = System.Drawing.Color.FromArgb(0, 188, 212);
            tileItemFrame14.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileItemFrame14.Appearance.Options.UseBackColor = true;
            tileItemFrame14.Appearance.Options.UseBorderColor = true;
            tileItemFrame14.Appearance.Options.UseFont = true;
            tileItemFrame14.Elements.Add(tileItemElement28);
            //
            // tileItemElement28
            //
            tileItemElement28.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement28.Appearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement28.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement28.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement28.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement28.Appearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement28.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement28.Appearance.Selected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement28.Text = "قم بعمل فاتورة مرتجعات مشتريات أو مبيعات";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            //
            // tileItem8
            //
            tileItem8.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 8F);
            tileItem8.AppearanceItem.Hovered.Options.UseBackColor = true;
            tileItem8.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tileItem8.AppearanceItem.Hovered.Options.UseFont = true;
            tileItem8.AppearanceItem.Hovered.Options.UseTextOptions = true;
            tileItem8.AppearanceItem.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItem8.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            tileItem8.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItem8.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItem8.AppearanceItem.Normal.Options.UseFont = true;
            tileItem8.AppearanceItem.Normal.Options.UseTextOptions = true;
            tileItem8.AppearanceItem.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItem8.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Pressed.BackColor2 = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Pressed.BorderColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            tileItem8.AppearanceItem.Pressed.Options.UseBackColor = true;
            tileItem8.AppearanceItem.Pressed.Options.UseBorderColor = true;
            tileItem8.AppearanceItem.Pressed.Options.UseFont = true;
            tileItem8.AppearanceItem.Pressed.Options.UseTextOptions = true;
            tileItem8.AppearanceItem.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItem8.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Selected.BackColor2 = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Selected.BorderColor = System.Drawing.Color.FromArgb(230, 74, 25);
            tileItem8.AppearanceItem.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F);
            tileItem8.AppearanceItem.Selected.Options.UseBackColor = true;
            tileItem8.AppearanceItem.Selected.Options.UseBorderColor = true;
            tileItem8.AppearanceItem.Selected.Options.UseFont = true;
            tileItem8.AppearanceItem.Selected.Options.UseTextOptions = true;
            tileItem8.AppearanceItem.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItem8.CurrentFrameIndex = 1;
            tileItem8.Elements.Add(tileItemElement13);
            //
            // tileItemElement13
            //
            tileItemElement13.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement13.Appearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement13.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement13.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement13.Appearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement13.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement13.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement13.Appearance.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement13.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement13.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Selected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tileItemElement13.Appearance.Selected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tileItemElement13.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement13.Text = "قم باضافة منتج جديد الى قاعدة المنتجات الآن";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
        }

    }

}
