namespace DrataLio.Forms.AdminTools
{
    partial class frmPriceChoiceDialog
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnlContainer;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblHeaderTitle;
        private DevExpress.XtraEditors.LabelControl lblHeaderSubtitle;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        private DevExpress.XtraEditors.PanelControl pnlInfoCard;
        private DevExpress.XtraEditors.LabelControl lblProductName;
        private DevExpress.XtraEditors.LabelControl lblProductDetails;

        private DevExpress.XtraEditors.PanelControl pnlCardsContainer;
        
        private DevExpress.XtraEditors.PanelControl pnlMasterCard;
        private DevExpress.XtraEditors.LabelControl lblMasterBadge;
        private DevExpress.XtraEditors.LabelControl lblMasterPrice;
        private DevExpress.XtraEditors.LabelControl lblMasterDetail;
        private DevExpress.XtraEditors.SimpleButton btnChooseMaster;

        private DevExpress.XtraEditors.PanelControl pnlOtherCard;
        private DevExpress.XtraEditors.LabelControl lblOtherBadge;
        private DevExpress.XtraEditors.LabelControl lblOtherPrice;
        private DevExpress.XtraEditors.LabelControl lblOtherDetail;
        private DevExpress.XtraEditors.SimpleButton btnChooseOther;

        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblShortcutHint;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlCardsContainer = new DevExpress.XtraEditors.PanelControl();
            this.pnlOtherCard = new DevExpress.XtraEditors.PanelControl();
            this.btnChooseOther = new DevExpress.XtraEditors.SimpleButton();
            this.lblOtherDetail = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherBadge = new DevExpress.XtraEditors.LabelControl();
            this.pnlMasterCard = new DevExpress.XtraEditors.PanelControl();
            this.btnChooseMaster = new DevExpress.XtraEditors.SimpleButton();
            this.lblMasterDetail = new DevExpress.XtraEditors.LabelControl();
            this.lblMasterPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblMasterBadge = new DevExpress.XtraEditors.LabelControl();
            this.pnlInfoCard = new DevExpress.XtraEditors.PanelControl();
            this.lblProductDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblShortcutHint = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblHeaderSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblHeaderTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).BeginInit();
            this.pnlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardsContainer)).BeginInit();
            this.pnlCardsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherCard)).BeginInit();
            this.pnlOtherCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMasterCard)).BeginInit();
            this.pnlMasterCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoCard)).BeginInit();
            this.pnlInfoCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainer
            // 
            this.pnlContainer.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlContainer.Appearance.BorderColor = System.Drawing.Color.FromArgb(27, 54, 93);
            this.pnlContainer.Appearance.Options.UseBackColor = true;
            this.pnlContainer.Appearance.Options.UseBorderColor = true;
            this.pnlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlContainer.Controls.Add(this.pnlCardsContainer);
            this.pnlContainer.Controls.Add(this.pnlInfoCard);
            this.pnlContainer.Controls.Add(this.pnlBottom);
            this.pnlContainer.Controls.Add(this.pnlHeader);
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(680, 420);
            this.pnlContainer.TabIndex = 0;
            // 
            // pnlCardsContainer
            // 
            this.pnlCardsContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlCardsContainer.Appearance.Options.UseBackColor = true;
            this.pnlCardsContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCardsContainer.Controls.Add(this.pnlOtherCard);
            this.pnlCardsContainer.Controls.Add(this.pnlMasterCard);
            this.pnlCardsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCardsContainer.Location = new System.Drawing.Point(2, 142);
            this.pnlCardsContainer.Name = "pnlCardsContainer";
            this.pnlCardsContainer.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.pnlCardsContainer.Size = new System.Drawing.Size(676, 218);
            this.pnlCardsContainer.TabIndex = 2;
            // 
            // pnlOtherCard
            // 
            this.pnlOtherCard.Appearance.BackColor = System.Drawing.Color.FromArgb(236, 253, 245);
            this.pnlOtherCard.Appearance.BorderColor = System.Drawing.Color.FromArgb(16, 185, 129);
            this.pnlOtherCard.Appearance.Options.UseBackColor = true;
            this.pnlOtherCard.Appearance.Options.UseBorderColor = true;
            this.pnlOtherCard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlOtherCard.Controls.Add(this.btnChooseOther);
            this.pnlOtherCard.Controls.Add(this.lblOtherDetail);
            this.pnlOtherCard.Controls.Add(this.lblOtherPrice);
            this.pnlOtherCard.Controls.Add(this.lblOtherBadge);
            this.pnlOtherCard.Location = new System.Drawing.Point(16, 10);
            this.pnlOtherCard.Name = "pnlOtherCard";
            this.pnlOtherCard.Padding = new System.Windows.Forms.Padding(14);
            this.pnlOtherCard.Size = new System.Drawing.Size(312, 198);
            this.pnlOtherCard.TabIndex = 1;
            // 
            // btnChooseOther
            // 
            this.btnChooseOther.Appearance.BackColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.btnChooseOther.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.btnChooseOther.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnChooseOther.Appearance.Options.UseBackColor = true;
            this.btnChooseOther.Appearance.Options.UseFont = true;
            this.btnChooseOther.Appearance.Options.UseForeColor = true;
            this.btnChooseOther.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChooseOther.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnChooseOther.Location = new System.Drawing.Point(16, 140);
            this.btnChooseOther.Name = "btnChooseOther";
            this.btnChooseOther.Size = new System.Drawing.Size(280, 42);
            this.btnChooseOther.TabIndex = 3;
            this.btnChooseOther.Text = "اعتماد سعر الوحدة [2]";
            this.btnChooseOther.Click += new System.EventHandler(this.btnChooseOther_Click);
            // 
            // lblOtherDetail
            // 
            this.lblOtherDetail.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblOtherDetail.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblOtherDetail.Appearance.Options.UseFont = true;
            this.lblOtherDetail.Appearance.Options.UseForeColor = true;
            this.lblOtherDetail.Appearance.Options.UseTextOptions = true;
            this.lblOtherDetail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOtherDetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOtherDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOtherDetail.Location = new System.Drawing.Point(16, 92);
            this.lblOtherDetail.Name = "lblOtherDetail";
            this.lblOtherDetail.Size = new System.Drawing.Size(280, 38);
            this.lblOtherDetail.TabIndex = 2;
            this.lblOtherDetail.Text = "المصدر: جدول الوحدات (Product_Unit)";
            // 
            // lblOtherPrice
            // 
            this.lblOtherPrice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 17F);
            this.lblOtherPrice.Appearance.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.lblOtherPrice.Appearance.Options.UseFont = true;
            this.lblOtherPrice.Appearance.Options.UseForeColor = true;
            this.lblOtherPrice.Appearance.Options.UseTextOptions = true;
            this.lblOtherPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOtherPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOtherPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOtherPrice.Location = new System.Drawing.Point(16, 44);
            this.lblOtherPrice.Name = "lblOtherPrice";
            this.lblOtherPrice.Size = new System.Drawing.Size(280, 48);
            this.lblOtherPrice.TabIndex = 1;
            this.lblOtherPrice.Text = "0.00";
            // 
            // lblOtherBadge
            // 
            this.lblOtherBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.lblOtherBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(6, 95, 70);
            this.lblOtherBadge.Appearance.Options.UseFont = true;
            this.lblOtherBadge.Appearance.Options.UseForeColor = true;
            this.lblOtherBadge.Appearance.Options.UseTextOptions = true;
            this.lblOtherBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOtherBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOtherBadge.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOtherBadge.Location = new System.Drawing.Point(16, 16);
            this.lblOtherBadge.Name = "lblOtherBadge";
            this.lblOtherBadge.Size = new System.Drawing.Size(280, 28);
            this.lblOtherBadge.TabIndex = 0;
            this.lblOtherBadge.Text = "سعر جدول الوحدات";
            // 
            // pnlMasterCard
            // 
            this.pnlMasterCard.Appearance.BackColor = System.Drawing.Color.FromArgb(239, 246, 255);
            this.pnlMasterCard.Appearance.BorderColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.pnlMasterCard.Appearance.Options.UseBackColor = true;
            this.pnlMasterCard.Appearance.Options.UseBorderColor = true;
            this.pnlMasterCard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlMasterCard.Controls.Add(this.btnChooseMaster);
            this.pnlMasterCard.Controls.Add(this.lblMasterDetail);
            this.pnlMasterCard.Controls.Add(this.lblMasterPrice);
            this.pnlMasterCard.Controls.Add(this.lblMasterBadge);
            this.pnlMasterCard.Location = new System.Drawing.Point(348, 10);
            this.pnlMasterCard.Name = "pnlMasterCard";
            this.pnlMasterCard.Padding = new System.Windows.Forms.Padding(14);
            this.pnlMasterCard.Size = new System.Drawing.Size(312, 198);
            this.pnlMasterCard.TabIndex = 0;
            // 
            // btnChooseMaster
            // 
            this.btnChooseMaster.Appearance.BackColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.btnChooseMaster.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 10F);
            this.btnChooseMaster.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnChooseMaster.Appearance.Options.UseBackColor = true;
            this.btnChooseMaster.Appearance.Options.UseFont = true;
            this.btnChooseMaster.Appearance.Options.UseForeColor = true;
            this.btnChooseMaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChooseMaster.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnChooseMaster.Location = new System.Drawing.Point(16, 140);
            this.btnChooseMaster.Name = "btnChooseMaster";
            this.btnChooseMaster.Size = new System.Drawing.Size(280, 42);
            this.btnChooseMaster.TabIndex = 3;
            this.btnChooseMaster.Text = "اعتماد سعر الكرت [1]";
            this.btnChooseMaster.Click += new System.EventHandler(this.btnChooseMaster_Click);
            // 
            // lblMasterDetail
            // 
            this.lblMasterDetail.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblMasterDetail.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblMasterDetail.Appearance.Options.UseFont = true;
            this.lblMasterDetail.Appearance.Options.UseForeColor = true;
            this.lblMasterDetail.Appearance.Options.UseTextOptions = true;
            this.lblMasterDetail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMasterDetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMasterDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMasterDetail.Location = new System.Drawing.Point(16, 92);
            this.lblMasterDetail.Name = "lblMasterDetail";
            this.lblMasterDetail.Size = new System.Drawing.Size(280, 38);
            this.lblMasterDetail.TabIndex = 2;
            this.lblMasterDetail.Text = "المصدر: جدول المنتجات الأساسي (Products)";
            // 
            // lblMasterPrice
            // 
            this.lblMasterPrice.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 17F);
            this.lblMasterPrice.Appearance.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.lblMasterPrice.Appearance.Options.UseFont = true;
            this.lblMasterPrice.Appearance.Options.UseForeColor = true;
            this.lblMasterPrice.Appearance.Options.UseTextOptions = true;
            this.lblMasterPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMasterPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMasterPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMasterPrice.Location = new System.Drawing.Point(16, 44);
            this.lblMasterPrice.Name = "lblMasterPrice";
            this.lblMasterPrice.Size = new System.Drawing.Size(280, 48);
            this.lblMasterPrice.TabIndex = 1;
            this.lblMasterPrice.Text = "0.00";
            // 
            // lblMasterBadge
            // 
            this.lblMasterBadge.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.lblMasterBadge.Appearance.ForeColor = System.Drawing.Color.FromArgb(30, 64, 175);
            this.lblMasterBadge.Appearance.Options.UseFont = true;
            this.lblMasterBadge.Appearance.Options.UseForeColor = true;
            this.lblMasterBadge.Appearance.Options.UseTextOptions = true;
            this.lblMasterBadge.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMasterBadge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMasterBadge.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMasterBadge.Location = new System.Drawing.Point(16, 16);
            this.lblMasterBadge.Name = "lblMasterBadge";
            this.lblMasterBadge.Size = new System.Drawing.Size(280, 28);
            this.lblMasterBadge.TabIndex = 0;
            this.lblMasterBadge.Text = "سعر كرت الصنف (الرئيسي)";
            // 
            // pnlInfoCard
            // 
            this.pnlInfoCard.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlInfoCard.Appearance.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.pnlInfoCard.Appearance.Options.UseBackColor = true;
            this.pnlInfoCard.Appearance.Options.UseBorderColor = true;
            this.pnlInfoCard.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlInfoCard.Controls.Add(this.lblProductDetails);
            this.pnlInfoCard.Controls.Add(this.lblProductName);
            this.pnlInfoCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfoCard.Location = new System.Drawing.Point(2, 68);
            this.pnlInfoCard.Name = "pnlInfoCard";
            this.pnlInfoCard.Padding = new System.Windows.Forms.Padding(16, 10, 16, 10);
            this.pnlInfoCard.Size = new System.Drawing.Size(676, 74);
            this.pnlInfoCard.TabIndex = 1;
            // 
            // lblProductDetails
            // 
            this.lblProductDetails.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblProductDetails.Appearance.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblProductDetails.Appearance.Options.UseFont = true;
            this.lblProductDetails.Appearance.Options.UseForeColor = true;
            this.lblProductDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductDetails.Location = new System.Drawing.Point(18, 36);
            this.lblProductDetails.Name = "lblProductDetails";
            this.lblProductDetails.Size = new System.Drawing.Size(459, 18);
            this.lblProductDetails.TabIndex = 1;
            this.lblProductDetails.Text = "تم رصد اختلاف بين سعر بطاقة الصنف وسعر الوحدة/المخزن المقابل.";
            // 
            // lblProductName
            // 
            this.lblProductName.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F);
            this.lblProductName.Appearance.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblProductName.Appearance.Options.UseFont = true;
            this.lblProductName.Appearance.Options.UseForeColor = true;
            this.lblProductName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductName.Location = new System.Drawing.Point(18, 12);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(112, 24);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "اسم الصنف";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlBottom.Appearance.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlBottom.Appearance.Options.UseBackColor = true;
            this.pnlBottom.Appearance.Options.UseBorderColor = true;
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnlBottom.Controls.Add(this.lblShortcutHint);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 360);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new System.Windows.Forms.Padding(16, 8, 16, 8);
            this.pnlBottom.Size = new System.Drawing.Size(676, 58);
            this.pnlBottom.TabIndex = 3;
            // 
            // lblShortcutHint
            // 
            this.lblShortcutHint.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.lblShortcutHint.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.lblShortcutHint.Appearance.Options.UseFont = true;
            this.lblShortcutHint.Appearance.Options.UseForeColor = true;
            this.lblShortcutHint.Location = new System.Drawing.Point(170, 20);
            this.lblShortcutHint.Name = "lblShortcutHint";
            this.lblShortcutHint.Size = new System.Drawing.Size(553, 18);
            this.lblShortcutHint.TabIndex = 1;
            this.lblShortcutHint.Text = "💡 اختصارات سريعة: اضغط [1] لسعر الكرت | [2] لسعر الوحدة/المخزن | [Esc] للإلغاء";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(100, 116, 139);
            this.btnCancel.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 9.5F);
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(16, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 36);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "إلغاء الأمر (Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Appearance.BackColor = System.Drawing.Color.FromArgb(27, 54, 93);
            this.pnlHeader.Appearance.Options.UseBackColor = true;
            this.pnlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlHeader.Controls.Add(this.btnClose);
            this.pnlHeader.Controls.Add(this.lblHeaderSubtitle);
            this.pnlHeader.Controls.Add(this.lblHeaderTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(2, 2);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Padding = new System.Windows.Forms.Padding(16, 10, 16, 10);
            this.pnlHeader.Size = new System.Drawing.Size(676, 66);
            this.pnlHeader.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11F);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(12, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "✕";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHeaderSubtitle
            // 
            this.lblHeaderSubtitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 8.5F);
            this.lblHeaderSubtitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.lblHeaderSubtitle.Appearance.Options.UseFont = true;
            this.lblHeaderSubtitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderSubtitle.Location = new System.Drawing.Point(111, 36);
            this.lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            this.lblHeaderSubtitle.Size = new System.Drawing.Size(562, 18);
            this.lblHeaderSubtitle.TabIndex = 1;
            this.lblHeaderSubtitle.Text = "يرجى تحديد السعر المطلوب اعتماده لتحديث السجلات ومطابقة الفروق بين الجداول";
            // 
            // lblHeaderTitle
            // 
            this.lblHeaderTitle.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 11.5F);
            this.lblHeaderTitle.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblHeaderTitle.Appearance.Options.UseFont = true;
            this.lblHeaderTitle.Appearance.Options.UseForeColor = true;
            this.lblHeaderTitle.Location = new System.Drawing.Point(353, 4);
            this.lblHeaderTitle.Name = "lblHeaderTitle";
            this.lblHeaderTitle.Size = new System.Drawing.Size(320, 26);
            this.lblHeaderTitle.TabIndex = 0;
            this.lblHeaderTitle.Text = "⚖️ اختيار السعر المعتمد للتصحيح";
            // 
            // frmPriceChoiceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 420);
            this.Controls.Add(this.pnlContainer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPriceChoiceDialog";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اختيار السعر المعتمد";
            ((System.ComponentModel.ISupportInitialize)(this.pnlContainer)).EndInit();
            this.pnlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCardsContainer)).EndInit();
            this.pnlCardsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherCard)).EndInit();
            this.pnlOtherCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMasterCard)).EndInit();
            this.pnlMasterCard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoCard)).EndInit();
            this.pnlInfoCard.ResumeLayout(false);
            this.pnlInfoCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
