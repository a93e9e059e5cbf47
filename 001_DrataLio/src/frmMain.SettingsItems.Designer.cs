namespace DrataLio
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.TileItemFrame tileItemFrame0 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame1 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame2 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileElement0 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame3 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame4 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame5 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileElement3 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            //
            // tileItem6
            //
            tileItemFrame0.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.Fade;
            tileItemFrame0.Appearance.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame0.Appearance.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame0.Appearance.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame0.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemFrame0.Appearance.Options.UseBackColor = true;
            tileItemFrame0.Appearance.Options.UseBorderColor = true;
            tileItemFrame0.Appearance.Options.UseFont = true;
            tileItemElement1.ImageOptions.Image = global::DrataLio.Properties.Resources.sell1111;
            tileItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement1.Text = "فاتورة مبيعات";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemFrame0.Elements.Add(tileItemElement1);
            tileItemFrame0.Image = global::DrataLio.Properties.Resources.sell1111;
            tileItemFrame1.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.RandomSegmentedFade;
            tileItemFrame1.Appearance.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame1.Appearance.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemFrame1.Appearance.Options.UseBackColor = true;
            tileItemFrame1.Appearance.Options.UseBorderColor = true;
            tileItemFrame1.Appearance.Options.UseFont = true;
            tileItemElement3.ImageOptions.Image = global::DrataLio.Properties.Resources.sell1111;
            tileItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement3.Text = "فاتورة مبيعات";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemFrame1.Elements.Add(tileItemElement3);
            tileItemFrame1.Image = global::DrataLio.Properties.Resources.sell1111;
            tileItemFrame2.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.SegmentedFade;
            tileItemFrame2.Appearance.BackColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame2.Appearance.BorderColor = System.Drawing.Color.FromArgb(48, 63, 159);
            tileItemFrame2.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemFrame2.Appearance.Options.UseBackColor = true;
            tileItemFrame2.Appearance.Options.UseBorderColor = true;
            tileItemFrame2.Appearance.Options.UseFont = true;
            tileItemElement5.ImageOptions.Image = global::DrataLio.Properties.Resources.sell1111;
            tileItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileItemElement5.Text = "فاتورة مبيعات";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileItemFrame2.Elements.Add(tileItemElement5);
            tileItemFrame2.Image = global::DrataLio.Properties.Resources.sell1111;
            this.tileItem6.Frames.Add(tileItemFrame0);
            this.tileItem6.Frames.Add(tileItemFrame1);
            this.tileItem6.Frames.Add(tileItemFrame2);
            this.tileItem6.Id = 5;
            this.tileItem6.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem6.Name = "tileItem6";
            //
            // tileItem2
            //
            tileItem2.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Hovered.BackColor2 = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Hovered.BorderColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Hovered.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileItem2.AppearanceItem.Hovered.Options.UseBackColor = true;
            tileItem2.AppearanceItem.Hovered.Options.UseBorderColor = true;
            tileItem2.AppearanceItem.Hovered.Options.UseFont = true;
            tileItem2.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Normal.BackColor2 = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Normal.Font = new System.Drawing.Font("29LT Bukra Bold", 9.749999F, System.Drawing.FontStyle.Bold);
            tileItem2.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItem2.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItem2.AppearanceItem.Normal.Options.UseFont = true;
            tileItem2.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Pressed.BackColor2 = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Pressed.BorderColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Pressed.Font = new System.Drawing.Font("29LT Bukra Bold", 9.749999F, System.Drawing.FontStyle.Bold);
            tileItem2.AppearanceItem.Pressed.Options.UseBackColor = true;
            tileItem2.AppearanceItem.Pressed.Options.UseBorderColor = true;
            tileItem2.AppearanceItem.Pressed.Options.UseFont = true;
            tileItem2.AppearanceItem.Selected.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Selected.BackColor2 = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Selected.BorderColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItem2.AppearanceItem.Selected.Font = new System.Drawing.Font("29LT Bukra Bold", 9F, System.Drawing.FontStyle.Bold);
            tileItem2.AppearanceItem.Selected.Options.UseBackColor = true;
            tileItem2.AppearanceItem.Selected.Options.UseBorderColor = true;
            tileItem2.AppearanceItem.Selected.Options.UseFont = true;
            tileElement0.ImageOptions.Image = global::DrataLio.Properties.Resources.supplier;
            tileElement0.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileElement0.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Stretch;
            tileElement0.Text = "حسابات الموردين";
            tileElement0.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItem2.Elements.Add(tileElement0);
            tileItemFrame3.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.ScrollTop;
            tileItemFrame3.Appearance.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame3.Appearance.BorderColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame3.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            tileItemFrame3.Appearance.Options.UseBackColor = true;
            tileItemFrame3.Appearance.Options.UseBorderColor = true;
            tileItemFrame3.Appearance.Options.UseFont = true;
            tileElement1.ImageOptions.Image = global::DrataLio.Properties.Resources.supplier;
            tileElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Stretch;
            tileElement1.Text = "حسابات الموردين";
            tileElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemFrame3.Elements.Add(tileElement1);
            tileItemFrame3.Image = global::DrataLio.Properties.Resources.supplier;
            tileItemFrame4.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.SegmentedFade;
            tileItemFrame4.Appearance.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame4.Appearance.BackColor2 = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame4.Appearance.BorderColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame4.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            tileItemFrame4.Appearance.Options.UseBackColor = true;
            tileItemFrame4.Appearance.Options.UseBorderColor = true;
            tileItemFrame4.Appearance.Options.UseFont = true;
            tileElement2.ImageOptions.Image = global::DrataLio.Properties.Resources.supplier;
            tileElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Stretch;
            tileElement2.Text = "حسابات الموردين";
            tileElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemFrame4.Elements.Add(tileElement2);
            tileItemFrame4.Image = global::DrataLio.Properties.Resources.supplier;
            tileItemFrame5.Animation = DevExpress.XtraEditors.TileItemContentAnimationType.RandomSegmentedFade;
            tileItemFrame5.Appearance.BackColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame5.Appearance.BackColor2 = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame5.Appearance.BorderColor = System.Drawing.Color.FromArgb(121, 85, 72);
            tileItemFrame5.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 12F, System.Drawing.FontStyle.Bold);
            tileItemFrame5.Appearance.Options.UseBackColor = true;
            tileItemFrame5.Appearance.Options.UseBorderColor = true;
            tileItemFrame5.Appearance.Options.UseFont = true;
            tileElement3.ImageOptions.Image = global::DrataLio.Properties.Resources.supplier;
            tileElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Stretch;
            tileElement3.Text = "حسابات الموردين";
            tileElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemFrame5.Elements.Add(tileElement3);
            tileItemFrame5.Image = global::DrataLio.Properties.Resources.supplier;
            tileItem2.Frames.Add(tileItemFrame3);
            tileItem2.Frames.Add(tileItemFrame4);
            tileItem2.Frames.Add(tileItemFrame5);
            tileItem2.Id = 1;
            tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            tileItem2.Name = "tileItem2";
            //
            // ribbonPage8
            //
            ribbonPage8.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            ribbonPage8.Appearance.Options.UseFont = true;
            ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup8});
            ribbonPage8.Name = "ribbonPage8";
            ribbonPage8.Text = "النسخ الاحتياطية";
            //
            // ribbonPageGroup8
            //
            ribbonPageGroup8.ItemLinks.Add(btnOpen_frmBackup);
            ribbonPageGroup8.ItemLinks.Add(btnOpen_frmDeleteFromDatabase);
            ribbonPageGroup8.Name = "ribbonPageGroup8";
            //
            // btnOpen_frmBackup
            //
            btnOpen_frmBackup.Caption = "النسخ الاحتياطي والاستعادة";
            btnOpen_frmBackup.Id = 29;
            btnOpen_frmBackup.ImageOptions.Image = global::DrataLio.Properties.Resources.BackUpRestore;
            btnOpen_frmBackup.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmBackup.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmBackup.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmBackup.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmBackup.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmBackup.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmBackup.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmBackup.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmBackup.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            btnOpen_frmBackup.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmBackup.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmBackup.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmBackup.Name = "btnOpen_frmBackup";
            btnOpen_frmBackup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmBackup_ItemClick);
            //
            // ribbonPage1
            //
            ribbonPage1.Appearance.Font = new System.Drawing.Font("29LT Bukra Bold", 8F, System.Drawing.FontStyle.Bold);
            ribbonPage1.Appearance.Options.UseFont = true;
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup9,
            ribbonPageGroup10,
            ribbonPageGroup7,
            ribbonPageGroup18,
            TempFix});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "اعدادات";
            //
            // ribbonPageGroup1
            //
            ribbonPageGroup1.AllowTextClipping = false;
            ribbonPageGroup1.ItemLinks.Add(btnOpen_frmGeneralSettings);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "الاعدادات";
            //
            // btnOpen_frmGeneralSettings
            //
            btnOpen_frmGeneralSettings.Caption = "الاعدادت الرئيسية";
            btnOpen_frmGeneralSettings.Id = 1;
            btnOpen_frmGeneralSettings.ImageOptions.Image = global::DrataLio.Properties.Resources.Settings;
            btnOpen_frmGeneralSettings.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmGeneralSettings.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmGeneralSettings.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmGeneralSettings.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmGeneralSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmGeneralSettings.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmGeneralSettings.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmGeneralSettings.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmGeneralSettings.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmGeneralSettings.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmGeneralSettings.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmGeneralSettings.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Normal.Options.UseFont = true;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmGeneralSettings.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmGeneralSettings.Name = "btnOpen_frmGeneralSettings";
            btnOpen_frmGeneralSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmGeneralSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmGeneralSettings_ItemClick);
            //
            // ribbonPageGroup9
            //
            ribbonPageGroup9.AllowTextClipping = false;
            ribbonPageGroup9.ItemLinks.Add(btnOpen_frmNewUser);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            ribbonPageGroup9.Text = "المستخدمين";
            //
            // btnOpen_frmNewUser
            //
            btnOpen_frmNewUser.Caption = "اعدادات المستخدمين";
            btnOpen_frmNewUser.Id = 2;
            btnOpen_frmNewUser.ImageOptions.Image = global::DrataLio.Properties.Resources.SettingsUser;
            btnOpen_frmNewUser.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmNewUser.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmNewUser.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmNewUser.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmNewUser.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmNewUser.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmNewUser.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmNewUser.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmNewUser.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmNewUser.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmNewUser.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmNewUser.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmNewUser.Name = "btnOpen_frmNewUser";
            btnOpen_frmNewUser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmNewUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_frmNewUser_ItemClick);
            //
            // ribbonPageGroup10
            //
            ribbonPageGroup10.AllowTextClipping = false;
            ribbonPageGroup10.ItemLinks.Add(barSubItem15, true);
            ribbonPageGroup10.ItemLinks.Add(btnOpen_frmCurrency, true);
            ribbonPageGroup10.Name = "ribbonPageGroup10";
            ribbonPageGroup10.Text = "اعدادات المنتجات";
            //
            // barSubItem15
            //
            barSubItem15.Caption = "ادراة الاصناف";
            barSubItem15.Id = 270;
            barSubItem15.ImageOptions.Image = global::DrataLio.Properties.Resources.Products;
            barSubItem15.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            barSubItem15.ItemAppearance.Hovered.Options.UseFont = true;
            barSubItem15.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barSubItem15.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barSubItem15.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barSubItem15.ItemAppearance.Normal.Options.UseFont = true;
            barSubItem15.ItemAppearance.Normal.Options.UseTextOptions = true;
            barSubItem15.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barSubItem15.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barSubItem15.ItemAppearance.Pressed.Options.UseFont = true;
            barSubItem15.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barSubItem15.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            barSubItem15.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmProducts),
            new DevExpress.XtraBars.LinkPersistInfo(barbtnProductUnits),
            new DevExpress.XtraBars.LinkPersistInfo(barbtnProductGroups),
            new DevExpress.XtraBars.LinkPersistInfo(barbtnBarcode)});
            barSubItem15.Name = "barSubItem15";
            barSubItem15.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            //
            // btnOpen_frmProducts
            //
            btnOpen_frmProducts.Caption = "بيانات الصنف";
            btnOpen_frmProducts.Id = 3;
            btnOpen_frmProducts.ImageOptions.Image = global::DrataLio.Properties.Resources.icons8_details_32;
            btnOpen_frmProducts.ImageOptions.LargeImage = global::DrataLio.Properties.Resources.icons8_details_32;
            btnOpen_frmProducts.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmProducts.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmProducts.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmProducts.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProducts.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmProducts.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmProducts.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmProducts.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProducts.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmProducts.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmProducts.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmProducts.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProducts.Name = "btnOpen_frmProducts";
            btnOpen_frmProducts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmProducts_ItemClick);
            //
            // barbtnProductUnits
            //
            barbtnProductUnits.Caption = "ادراة وحدات الاصناف";
            barbtnProductUnits.Id = 695;
            barbtnProductUnits.ImageOptions.Image = global::DrataLio.Properties.Resources.ProductUnits32;
            barbtnProductUnits.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            barbtnProductUnits.ItemAppearance.Hovered.Options.UseFont = true;
            barbtnProductUnits.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            barbtnProductUnits.ItemAppearance.Normal.Options.UseFont = true;
            barbtnProductUnits.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barbtnProductUnits.ItemAppearance.Pressed.Options.UseFont = true;
            barbtnProductUnits.Name = "barbtnProductUnits";
            barbtnProductUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtnProductUnits_ItemClick);
            //
            // barbtnProductGroups
            //
            barbtnProductGroups.Caption = "ادارة مجموعات الاصناف";
            barbtnProductGroups.Id = 694;
            barbtnProductGroups.ImageOptions.Image = global::DrataLio.Properties.Resources.ProductGroups32;
            barbtnProductGroups.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            barbtnProductGroups.ItemAppearance.Hovered.Options.UseFont = true;
            barbtnProductGroups.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barbtnProductGroups.ItemAppearance.Normal.Options.UseFont = true;
            barbtnProductGroups.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barbtnProductGroups.ItemAppearance.Pressed.Options.UseFont = true;
            barbtnProductGroups.Name = "barbtnProductGroups";
            barbtnProductGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtnProductGroups_ItemClick);
            //
            // barbtnBarcode
            //
            barbtnBarcode.Caption = "طباعة الباركود";
            barbtnBarcode.Id = 538;
            barbtnBarcode.ImageOptions.Image = global::DrataLio.Properties.Resources.barcode_32px;
            barbtnBarcode.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            barbtnBarcode.ItemAppearance.Hovered.Options.UseFont = true;
            barbtnBarcode.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barbtnBarcode.ItemAppearance.Normal.Options.UseFont = true;
            barbtnBarcode.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            barbtnBarcode.ItemAppearance.Pressed.Options.UseFont = true;
            barbtnBarcode.Name = "barbtnBarcode";
            barbtnBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barbtnBarcode_ItemClick);
            //
            // btnOpen_frmCurrency
            //
            btnOpen_frmCurrency.Caption = "اعدادات العملات";
            btnOpen_frmCurrency.Id = 272;
            btnOpen_frmCurrency.ImageOptions.Image = global::DrataLio.Properties.Resources.withdrawal_32;
            btnOpen_frmCurrency.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmCurrency.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmCurrency.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmCurrency.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCurrency.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmCurrency.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmCurrency.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmCurrency.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCurrency.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmCurrency.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmCurrency.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmCurrency.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCurrency.Name = "btnOpen_frmCurrency";
            btnOpen_frmCurrency.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmCurrency.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmCurrency_ItemClick);
            //
            // ribbonPageGroup7
            //
            ribbonPageGroup7.ItemLinks.Add(btnOpen_frmRegister);
            ribbonPageGroup7.Name = "ribbonPageGroup7";
            ribbonPageGroup7.Text = "تفعيل البرنامج";
            //
            // btnOpen_frmRegister
            //
            btnOpen_frmRegister.Caption = "تفعيل النسخة";
            btnOpen_frmRegister.Id = 162;
            btnOpen_frmRegister.ImageOptions.Image = global::DrataLio.Properties.Resources.padlock_32px;
            btnOpen_frmRegister.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmRegister.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmRegister.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmRegister.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmRegister.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmRegister.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmRegister.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmRegister.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmRegister.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmRegister.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmRegister.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmRegister.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmRegister.Name = "btnOpen_frmRegister";
            btnOpen_frmRegister.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmRegister.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmRegister_ItemClick);
            //
            // ribbonPageGroup18
            //
            ribbonPageGroup18.ItemLinks.Add(btnOpen_frmLoginToServer);
            ribbonPageGroup18.Name = "ribbonPageGroup18";
            ribbonPageGroup18.Text = "اعدادات قاعدة البيانات";
            //
            // btnOpen_frmLoginToServer
            //
            btnOpen_frmLoginToServer.Caption = "اعدادات الاتصال بالسيرفر";
            btnOpen_frmLoginToServer.Id = 165;
            btnOpen_frmLoginToServer.ImageOptions.Image = global::DrataLio.Properties.Resources.database_administrator_32px;
            btnOpen_frmLoginToServer.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmLoginToServer.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmLoginToServer.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmLoginToServer.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmLoginToServer.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmLoginToServer.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmLoginToServer.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmLoginToServer.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmLoginToServer.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmLoginToServer.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmLoginToServer.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmLoginToServer.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmLoginToServer.Name = "btnOpen_frmLoginToServer";
            btnOpen_frmLoginToServer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmLoginToServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_frmLoginToServer_ItemClick);
            //
            // TempFix
            //
            TempFix.ItemLinks.Add(btnOpen_frmAdminToolsDashboard);
            TempFix.Name = "TempFix";
            TempFix.Text = "أدوات الإدارة";
            //
            // btnOpen_frmAdminToolsDashboard
            //
            btnOpen_frmAdminToolsDashboard.Caption = "Admin Dashboard";
            btnOpen_frmAdminToolsDashboard.Id = 750;
            btnOpen_frmAdminToolsDashboard.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOpen_frmAdminToolsDashboard.ImageOptions.SvgImage");
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F, System.Drawing.FontStyle.Bold);
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmAdminToolsDashboard.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmAdminToolsDashboard.Name = "btnOpen_frmAdminToolsDashboard";
            btnOpen_frmAdminToolsDashboard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmAdminToolsDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmAdminToolsDashboard_ItemClick);
            //
            // btnOpen_frmDeleteFromDatabase
            //
            btnOpen_frmDeleteFromDatabase.Caption = "تصفير البيانات";
            btnOpen_frmDeleteFromDatabase.Id = 200;
            btnOpen_frmDeleteFromDatabase.ImageOptions.Image = global::DrataLio.Properties.Resources.delete_database_32px;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmDeleteFromDatabase.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmDeleteFromDatabase.Name = "btnOpen_frmDeleteFromDatabase";
            btnOpen_frmDeleteFromDatabase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmDeleteFromDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_frmDeleteFromDatabase_ItemClick);
            //
            // btnOpen_frmImportFromExcell
            //
            btnOpen_frmImportFromExcell.Caption = "اضافة من اكسيل";
            btnOpen_frmImportFromExcell.Id = 78;
            btnOpen_frmImportFromExcell.ImageOptions.Image = global::DrataLio.Properties.Resources.microsoft_excel_2019_32px;
            btnOpen_frmImportFromExcell.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmImportFromExcell.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmImportFromExcell.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmImportFromExcell.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmImportFromExcell.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmImportFromExcell.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmImportFromExcell.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmImportFromExcell.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmImportFromExcell.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            btnOpen_frmImportFromExcell.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmImportFromExcell.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmImportFromExcell.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmImportFromExcell.Name = "btnOpen_frmImportFromExcell";
            btnOpen_frmImportFromExcell.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            //
            // btnOpen_frmUnitsType
            //
            btnOpen_frmUnitsType.Caption = "الوحدات";
            btnOpen_frmUnitsType.Id = 61;
            btnOpen_frmUnitsType.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            btnOpen_frmUnitsType.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmUnitsType.ItemAppearance.Hovered.Options.UseTextOptions = true;
        }

        #endregion
    }
}
