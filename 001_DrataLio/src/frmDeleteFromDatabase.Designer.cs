namespace DrataLio
{
    partial class frmDeleteFromDatabase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteFromDatabase));
            groupBox2 = new System.Windows.Forms.GroupBox();
            chkBCurrency = new System.Windows.Forms.CheckBox();
            chkBZeroQty = new System.Windows.Forms.CheckBox();
            chkBExpenses = new System.Windows.Forms.CheckBox();
            chkBInfo = new System.Windows.Forms.CheckBox();
            chkBEmployees = new System.Windows.Forms.CheckBox();
            chkBStores = new System.Windows.Forms.CheckBox();
            chkBSafes = new System.Windows.Forms.CheckBox();
            chkBBanks = new System.Windows.Forms.CheckBox();
            chkBSuppliers = new System.Windows.Forms.CheckBox();
            chkBCustomers = new System.Windows.Forms.CheckBox();
            chkBGroups = new System.Windows.Forms.CheckBox();
            chkBProducts = new System.Windows.Forms.CheckBox();
            chkBUsers = new System.Windows.Forms.CheckBox();
            chkBUserPermisions = new System.Windows.Forms.CheckBox();
            chkBExtraOptions = new System.Windows.Forms.CheckBox();
            btnDeleteData = new DevExpress.XtraEditors.SimpleButton();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox2.Controls.Add(chkBCurrency);
            groupBox2.Controls.Add(chkBZeroQty);
            groupBox2.Controls.Add(chkBExpenses);
            groupBox2.Controls.Add(chkBInfo);
            groupBox2.Controls.Add(chkBEmployees);
            groupBox2.Controls.Add(chkBStores);
            groupBox2.Controls.Add(chkBSafes);
            groupBox2.Controls.Add(chkBBanks);
            groupBox2.Controls.Add(chkBSuppliers);
            groupBox2.Controls.Add(chkBCustomers);
            groupBox2.Controls.Add(chkBGroups);
            groupBox2.Controls.Add(chkBProducts);
            groupBox2.Controls.Add(chkBUsers);
            groupBox2.Controls.Add(chkBUserPermisions);
            groupBox2.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            groupBox2.ForeColor = System.Drawing.Color.SteelBlue;
            groupBox2.Location = new System.Drawing.Point(12, 47);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(943, 265);
            groupBox2.TabIndex = 54;
            groupBox2.TabStop = false;
            groupBox2.Text = "خيارات اضافية";
            // 
            // chkBCurrency
            // 
            chkBCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkBCurrency.AutoSize = true;
            chkBCurrency.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBCurrency.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBCurrency.Location = new System.Drawing.Point(725, 213);
            chkBCurrency.Name = "chkBCurrency";
            chkBCurrency.Size = new System.Drawing.Size(212, 30);
            chkBCurrency.TabIndex = 69;
            chkBCurrency.Text = "حذف جميع العملات";
            chkBCurrency.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBCurrency.UseVisualStyleBackColor = true;
            // 
            // chkBZeroQty
            // 
            chkBZeroQty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkBZeroQty.AutoSize = true;
            chkBZeroQty.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBZeroQty.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBZeroQty.Location = new System.Drawing.Point(650, 32);
            chkBZeroQty.Name = "chkBZeroQty";
            chkBZeroQty.Size = new System.Drawing.Size(287, 30);
            chkBZeroQty.TabIndex = 68;
            chkBZeroQty.Text = "تصفير كميات جميع الأصناف";
            chkBZeroQty.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBZeroQty.UseVisualStyleBackColor = true;
            chkBZeroQty.CheckedChanged += chkBZeroQty_CheckedChanged;
            // 
            // chkBExpenses
            // 
            chkBExpenses.AutoSize = true;
            chkBExpenses.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBExpenses.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBExpenses.Location = new System.Drawing.Point(27, 177);
            chkBExpenses.Name = "chkBExpenses";
            chkBExpenses.Size = new System.Drawing.Size(328, 30);
            chkBExpenses.TabIndex = 67;
            chkBExpenses.Text = "حذف جميع المصروفات وارصدتها";
            chkBExpenses.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBExpenses.UseVisualStyleBackColor = true;
            // 
            // chkBInfo
            // 
            chkBInfo.AutoSize = true;
            chkBInfo.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBInfo.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBInfo.Location = new System.Drawing.Point(63, 208);
            chkBInfo.Name = "chkBInfo";
            chkBInfo.Size = new System.Drawing.Size(292, 30);
            chkBInfo.TabIndex = 66;
            chkBInfo.Text = "حذف جميع بيانات المؤسسة";
            chkBInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBInfo.UseVisualStyleBackColor = true;
            // 
            // chkBEmployees
            // 
            chkBEmployees.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkBEmployees.AutoSize = true;
            chkBEmployees.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBEmployees.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBEmployees.Location = new System.Drawing.Point(593, 182);
            chkBEmployees.Name = "chkBEmployees";
            chkBEmployees.Size = new System.Drawing.Size(344, 30);
            chkBEmployees.TabIndex = 65;
            chkBEmployees.Text = "حذف جميع الموظفين وتفاصيلهم";
            chkBEmployees.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBEmployees.UseVisualStyleBackColor = true;
            // 
            // chkBStores
            // 
            chkBStores.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkBStores.AutoSize = true;
            chkBStores.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBStores.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBStores.Location = new System.Drawing.Point(654, 58);
            chkBStores.Name = "chkBStores";
            chkBStores.Size = new System.Drawing.Size(283, 30);
            chkBStores.TabIndex = 63;
            chkBStores.Text = "حذف جميع المخازن وبياناتها";
            chkBStores.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBStores.UseVisualStyleBackColor = true;
            // 
            // chkBSafes
            // 
            chkBSafes.AutoSize = true;
            chkBSafes.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBSafes.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBSafes.Location = new System.Drawing.Point(28, 84);
            chkBSafes.Name = "chkBSafes";
            chkBSafes.Size = new System.Drawing.Size(327, 30);
            chkBSafes.TabIndex = 62;
            chkBSafes.Text = "حذف جميع بيانات الخزن وارصدتها";
            chkBSafes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBSafes.UseVisualStyleBackColor = true;
            // 
            // chkBBanks
            // 
            chkBBanks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkBBanks.AutoSize = true;
            chkBBanks.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBBanks.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBBanks.Location = new System.Drawing.Point(600, 89);
            chkBBanks.Name = "chkBBanks";
            chkBBanks.Size = new System.Drawing.Size(337, 30);
            chkBBanks.TabIndex = 61;
            chkBBanks.Text = "حذف جميع بيانات البنوك وارصدتها";
            chkBBanks.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBBanks.UseVisualStyleBackColor = true;
            // 
            // chkBSuppliers
            // 
            chkBSuppliers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkBSuppliers.AutoSize = true;
            chkBSuppliers.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBSuppliers.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBSuppliers.Location = new System.Drawing.Point(619, 120);
            chkBSuppliers.Name = "chkBSuppliers";
            chkBSuppliers.Size = new System.Drawing.Size(318, 30);
            chkBSuppliers.TabIndex = 60;
            chkBSuppliers.Text = "حذف جميع الموردين وارصدتهم";
            chkBSuppliers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBSuppliers.UseVisualStyleBackColor = true;
            // 
            // chkBCustomers
            // 
            chkBCustomers.AutoSize = true;
            chkBCustomers.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBCustomers.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBCustomers.Location = new System.Drawing.Point(47, 115);
            chkBCustomers.Name = "chkBCustomers";
            chkBCustomers.Size = new System.Drawing.Size(308, 30);
            chkBCustomers.TabIndex = 59;
            chkBCustomers.Text = "حذف جميع العملاء وارصدتهم";
            chkBCustomers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBCustomers.UseVisualStyleBackColor = true;
            // 
            // chkBGroups
            // 
            chkBGroups.AutoSize = true;
            chkBGroups.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBGroups.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBGroups.Location = new System.Drawing.Point(52, 53);
            chkBGroups.Name = "chkBGroups";
            chkBGroups.Size = new System.Drawing.Size(303, 30);
            chkBGroups.TabIndex = 58;
            chkBGroups.Text = "حذف جميع مجموعات الأصناف";
            chkBGroups.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBGroups.UseVisualStyleBackColor = true;
            // 
            // chkBProducts
            // 
            chkBProducts.AutoSize = true;
            chkBProducts.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBProducts.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBProducts.Location = new System.Drawing.Point(146, 22);
            chkBProducts.Name = "chkBProducts";
            chkBProducts.Size = new System.Drawing.Size(209, 30);
            chkBProducts.TabIndex = 57;
            chkBProducts.Text = "حذف جميع الأصناف";
            chkBProducts.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBProducts.UseVisualStyleBackColor = true;
            // 
            // chkBUsers
            // 
            chkBUsers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkBUsers.AutoSize = true;
            chkBUsers.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBUsers.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBUsers.Location = new System.Drawing.Point(622, 151);
            chkBUsers.Name = "chkBUsers";
            chkBUsers.Size = new System.Drawing.Size(315, 30);
            chkBUsers.TabIndex = 56;
            chkBUsers.Text = "حذف جميع مستخدمين النظام";
            chkBUsers.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBUsers.UseVisualStyleBackColor = true;
            chkBUsers.CheckedChanged += chkBUsers_CheckedChanged;
            // 
            // chkBUserPermisions
            // 
            chkBUserPermisions.AutoSize = true;
            chkBUserPermisions.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBUserPermisions.ForeColor = System.Drawing.Color.DarkSlateGray;
            chkBUserPermisions.Location = new System.Drawing.Point(69, 146);
            chkBUserPermisions.Name = "chkBUserPermisions";
            chkBUserPermisions.Size = new System.Drawing.Size(286, 30);
            chkBUserPermisions.TabIndex = 55;
            chkBUserPermisions.Text = "حذف صلاحيات المستخدمين";
            chkBUserPermisions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBUserPermisions.UseVisualStyleBackColor = true;
            // 
            // chkBExtraOptions
            // 
            chkBExtraOptions.AutoSize = true;
            chkBExtraOptions.Font = new System.Drawing.Font("29LT Bukra Regular", 12F);
            chkBExtraOptions.ForeColor = System.Drawing.Color.OrangeRed;
            chkBExtraOptions.Location = new System.Drawing.Point(12, 16);
            chkBExtraOptions.Name = "chkBExtraOptions";
            chkBExtraOptions.Size = new System.Drawing.Size(221, 30);
            chkBExtraOptions.TabIndex = 56;
            chkBExtraOptions.Text = "تفعيل خيارات اضافية";
            chkBExtraOptions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            chkBExtraOptions.UseVisualStyleBackColor = true;
            chkBExtraOptions.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // btnDeleteData
            // 
            btnDeleteData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnDeleteData.Appearance.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnDeleteData.Appearance.Options.UseFont = true;
            btnDeleteData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnDeleteData.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDeleteData.ImageOptions.Image");
            btnDeleteData.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnDeleteData.Location = new System.Drawing.Point(392, 331);
            btnDeleteData.LookAndFeel.SkinName = "DevExpress Style";
            btnDeleteData.LookAndFeel.UseDefaultLookAndFeel = false;
            btnDeleteData.Name = "btnDeleteData";
            btnDeleteData.Size = new System.Drawing.Size(265, 47);
            btnDeleteData.TabIndex = 70;
            btnDeleteData.Text = "تصفير جميع البيانات";
            btnDeleteData.Click += btnDeleteData_Click;
            // 
            // frmDeleteFromDatabase
            // 
            Appearance.BackColor = System.Drawing.Color.White;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(967, 390);
            Controls.Add(btnDeleteData);
            Controls.Add(chkBExtraOptions);
            Controls.Add(groupBox2);
            Font = new System.Drawing.Font("29LT Bukra Regular", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmDeleteFromDatabase.IconOptions.SvgImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDeleteFromDatabase";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تصفير قاعدة البيانات";
            Load += frmDeleteFromDatabase_Load;
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkBExpenses;
        private System.Windows.Forms.CheckBox chkBInfo;
        private System.Windows.Forms.CheckBox chkBEmployees;
        private System.Windows.Forms.CheckBox chkBStores;
        private System.Windows.Forms.CheckBox chkBSafes;
        private System.Windows.Forms.CheckBox chkBBanks;
        private System.Windows.Forms.CheckBox chkBSuppliers;
        private System.Windows.Forms.CheckBox chkBCustomers;
        private System.Windows.Forms.CheckBox chkBGroups;
        private System.Windows.Forms.CheckBox chkBProducts;
        private System.Windows.Forms.CheckBox chkBUsers;
        private System.Windows.Forms.CheckBox chkBUserPermisions;
        private System.Windows.Forms.CheckBox chkBExtraOptions;
        private DevExpress.XtraEditors.SimpleButton btnDeleteData;
        private System.Windows.Forms.CheckBox chkBZeroQty;
        private System.Windows.Forms.CheckBox chkBCurrency;
    }
}
