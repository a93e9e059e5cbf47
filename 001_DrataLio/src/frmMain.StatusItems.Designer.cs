namespace DrataLio
{
    public partial class frmMain
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrataLio.frmMain));
            this.btnOpen_frmExpectedProfits_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmExpectedProfits_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmExpectedProfits_2.Name = "btnOpen_frmExpectedProfits_2";
            this.btnOpen_frmExpectedProfits_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmExpectedProfits_2_ItemClick);
            // 
            // btnOpen_frmRealyGardReport
            // 
            this.btnOpen_frmRealyGardReport.Caption = "تقرير الجرد الفعلي للمخزن";
            this.btnOpen_frmRealyGardReport.Id = 197;
            this.btnOpen_frmRealyGardReport.ImageOptions.Image = global::DrataLio.Properties.Resources.decline_16px;
            this.btnOpen_frmRealyGardReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmRealyGardReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmRealyGardReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmRealyGardReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmRealyGardReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmRealyGardReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmRealyGardReport.Name = "btnOpen_frmRealyGardReport";
            this.btnOpen_frmRealyGardReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmRealyGardReport_ItemClick);
            // 
            // btnOpen_frmTotallyInPeriod
            // 
            this.btnOpen_frmTotallyInPeriod.Caption = "تقرير اجمالي الفترة";
            this.btnOpen_frmTotallyInPeriod.Id = 188;
            this.btnOpen_frmTotallyInPeriod.ImageOptions.Image = global::DrataLio.Properties.Resources.sigma_16px;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmTotallyInPeriod.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTotallyInPeriod.Name = "btnOpen_frmTotallyInPeriod";
            this.btnOpen_frmTotallyInPeriod.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmTotallyInPeriod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmTotallyInPeriod_ItemClick);
            // 
            // barButtonItem75
            // 
            this.barButtonItem75.Caption = "sdfsfs";
            this.barButtonItem75.Id = 87;
            this.barButtonItem75.Name = "barButtonItem75";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "جرد المخزن";
            this.barSubItem5.Id = 91;
            this.barSubItem5.ImageOptions.Image = global::DrataLio.Properties.Resources.estimate_32px;
            this.barSubItem5.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barSubItem5.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem5.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barSubItem5.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem5.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem5.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem5.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem5.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem5.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem5.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barSubItem5.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmGardValues
            // 
            this.btnOpen_frmGardValues.Caption = "جرد قيم";
            this.btnOpen_frmGardValues.Id = 92;
            this.btnOpen_frmGardValues.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmGardValues.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmGardValues.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmGardValues.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmGardValues.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmGardValues.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmGardValues.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmGardValues.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmGardValues.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmGardValues.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmGardValues.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmGardValues.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmGardValues.Name = "btnOpen_frmGardValues";
            // 
            // barButtonItem116
            // 
            this.barButtonItem116.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem116.Caption = "barButtonItem116";
            this.barButtonItem116.Id = 149;
            this.barButtonItem116.Name = "barButtonItem116";
            // 
            // barButtonItem117
            // 
            this.barButtonItem117.Caption = "barButtonItem117";
            this.barButtonItem117.Id = 150;
            this.barButtonItem117.Name = "barButtonItem117";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "I-Connect POS برنامج المبيعات الشامل       |";
            this.barStaticItem2.Id = 151;
            this.barStaticItem2.ImageOptions.Image = global::DrataLio.Properties.Resources.demand;
            
            this.barStaticItem2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barStaticItem2.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem2.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "التاريخ";
            this.barStaticItem3.Id = 153;
            this.barStaticItem3.ImageOptions.Image = global::DrataLio.Properties.Resources.calendar_week14_16px;
            
            this.barStaticItem3.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barStaticItem3.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem3.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem3.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem4.Caption = "اسم المستخدم";
            this.barStaticItem4.Id = 154;
            this.barStaticItem4.ImageOptions.Image = global::DrataLio.Properties.Resources.name_16px;
            
            this.barStaticItem4.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barStaticItem4.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem4.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem4.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem118
            // 
            this.barButtonItem118.Caption = "للدعم الفني";
            this.barButtonItem118.Id = 157;
            this.barButtonItem118.ImageOptions.Image = global::DrataLio.Properties.Resources.technical_support_16px;
            
            this.barButtonItem118.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barButtonItem118.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem118.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barButtonItem118.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem118.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barButtonItem118.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem118.Name = "barButtonItem118";
            // 
            // barButtonItem119_Misc
            // 
            this.barButtonItem119_Misc.Caption = "WhatsAPP";
            this.barButtonItem119_Misc.Id = 159;
            this.barButtonItem119_Misc.ImageOptions.Image = global::DrataLio.Properties.Resources.whatsapp_16px;
            
            this.barButtonItem119_Misc.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barButtonItem119_Misc.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem119_Misc.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barButtonItem119_Misc.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem119_Misc.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barButtonItem119_Misc.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem119_Misc.Name = "barButtonItem119_Misc";
            this.barButtonItem119_Misc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem119_Misc_ItemClick);
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "للدعم الفني";
            this.barStaticItem5.Id = 161;
            this.barStaticItem5.ImageOptions.Image = global::DrataLio.Properties.Resources.technical_support_16px;
            
            this.barStaticItem5.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barStaticItem5.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem5.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem5.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem5.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barStaticItem5.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnOpen_frmINV_ReturnSale
            // 
            this.btnOpen_frmINV_ReturnSale.Caption = " مرتجع مبيعات";
            this.btnOpen_frmINV_ReturnSale.Id = 174;
            this.btnOpen_frmINV_ReturnSale.ImageOptions.Image = global::DrataLio.Properties.Resources.ReturnPurchase;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmINV_ReturnSale.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmINV_ReturnSale.Name = "btnOpen_frmINV_ReturnSale";
            this.btnOpen_frmINV_ReturnSale.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmINV_ReturnSale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmINV_ReturnSale_ItemClick);
            // 
            // btnOpen_frmINV_ReturnPurchase
            // 
            this.btnOpen_frmINV_ReturnPurchase.Caption = "مرتجع مشتريات";
            this.btnOpen_frmINV_ReturnPurchase.Id = 176;
            this.btnOpen_frmINV_ReturnPurchase.ImageOptions.Image = global::DrataLio.Properties.Resources.SaleReturn;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmINV_ReturnPurchase.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmINV_ReturnPurchase.Name = "btnOpen_frmINV_ReturnPurchase";
            this.btnOpen_frmINV_ReturnPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmINV_ReturnPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmINV_ReturnPurchase_ItemClick);
            // 
            // barButtonItem124
            // 
            this.barButtonItem124.Caption = " مردود مبيعات بدون فاتورة";
            this.barButtonItem124.Id = 174;
            this.barButtonItem124.ImageOptions.Image = global::DrataLio.Properties.Resources.return_purchase_32px;
            this.barButtonItem124.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barButtonItem124.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem124.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barButtonItem124.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem124.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barButtonItem124.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem124.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem124.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem124.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barButtonItem124.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem124.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barButtonItem124.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem124.Name = "barButtonItem124";
            this.barButtonItem124.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonItem125
            // 
            this.barButtonItem125.Caption = " مردود مبيعات بدون فاتورة";
            this.barButtonItem125.Id = 174;
            this.barButtonItem125.ImageOptions.Image = global::DrataLio.Properties.Resources.return_purchase_32px;
            this.barButtonItem125.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barButtonItem125.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem125.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barButtonItem125.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem125.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barButtonItem125.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem125.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem125.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem125.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barButtonItem125.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem125.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barButtonItem125.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem125.Name = "barButtonItem125";
            this.barButtonItem125.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmSaleNetReport
            // 
            this.btnOpen_frmSaleNetReport.Caption = "صافي المبيعات";
            this.btnOpen_frmSaleNetReport.Id = 178;
            this.btnOpen_frmSaleNetReport.ImageOptions.Image = global::DrataLio.Properties.Resources.total_sales_32px;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmSaleNetReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSaleNetReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSaleNetReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmSaleNetReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSaleNetReport.Name = "btnOpen_frmSaleNetReport";
            this.btnOpen_frmSaleNetReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmSaleNetReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnOpen_frmSaleNetReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSaleNetReport_ItemClick);
            // 
            // btnOpen_frmSupplyOrderCashier
            // 
            this.btnOpen_frmSupplyOrderCashier.Caption = "طلب شراء جديد";
            this.btnOpen_frmSupplyOrderCashier.Id = 181;
            this.btnOpen_frmSupplyOrderCashier.ImageOptions.Image = global::DrataLio.Properties.Resources.delivered_32px;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmSupplyOrderCashier.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplyOrderCashier.Name = "btnOpen_frmSupplyOrderCashier";
            this.btnOpen_frmSupplyOrderCashier.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmSupplyOrderCashier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSupplyOrderCashier_ItemClick);
            // 
            // btnOpen_frmSupplyOrderReport
            // 
            this.btnOpen_frmSupplyOrderReport.Caption = "ادارة طلبات الشراء";
            this.btnOpen_frmSupplyOrderReport.Id = 183;
            this.btnOpen_frmSupplyOrderReport.ImageOptions.Image = global::DrataLio.Properties.Resources.order_history_32px;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmSupplyOrderReport.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplyOrderReport.Name = "btnOpen_frmSupplyOrderReport";
            this.btnOpen_frmSupplyOrderReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmSupplyOrderReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSupplyOrderReport_ItemClick);
            // 
            // btnOpen_frmRealyGard
            // 
            this.btnOpen_frmRealyGard.Caption = "جرد المخزون الفعلي والتدقيق";
            this.btnOpen_frmRealyGard.Id = 194;
            this.btnOpen_frmRealyGard.ImageOptions.Image = global::DrataLio.Properties.Resources.candlestick_chart_32px;
            this.btnOpen_frmRealyGard.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmRealyGard.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmRealyGard.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmRealyGard.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmRealyGard.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmRealyGard.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmRealyGard.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmRealyGard.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmRealyGard.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmRealyGard.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmRealyGard.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmRealyGard.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmRealyGard.Name = "btnOpen_frmRealyGard";
            this.btnOpen_frmRealyGard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmRealyGard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmRealyGard_ItemClick);
            // 
            // btnOpen_frmEditProducts
            // 
            this.btnOpen_frmEditProducts.Caption = "تعديل واعادة التسعير";
            this.btnOpen_frmEditProducts.Id = 250;
            this.btnOpen_frmEditProducts.ImageOptions.Image = global::DrataLio.Properties.Resources.icons8_price_32;
            this.btnOpen_frmEditProducts.ItemAppearance.Disabled.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmEditProducts.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmEditProducts.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmEditProducts.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmEditProducts.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmEditProducts.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmEditProducts.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmEditProducts.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmEditProducts.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmEditProducts.Name = "btnOpen_frmEditProducts";
            this.btnOpen_frmEditProducts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmEditProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmEditProducts_ItemClick);
            // 
            // btnOpen_frmImportFirstTirmExcell
            // 
            this.btnOpen_frmImportFirstTirmExcell.Caption = "استيراد بضاعة اول مدة";
            this.btnOpen_frmImportFirstTirmExcell.Id = 303;
            this.btnOpen_frmImportFirstTirmExcell.ImageOptions.Image = global::DrataLio.Properties.Resources.microsoft_excel_2019_32px;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Disabled.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmImportFirstTirmExcell.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmImportFirstTirmExcell.Name = "btnOpen_frmImportFirstTirmExcell";
            this.btnOpen_frmImportFirstTirmExcell.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmCustomerTrans_2
            // 
            this.btnOpen_frmCustomerTrans_2.Caption = "كشف حساب زبون";
            this.btnOpen_frmCustomerTrans_2.Id = 355;
            this.btnOpen_frmCustomerTrans_2.ImageOptions.Image = global::DrataLio.Properties.Resources.formatastable_32x32;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmCustomerTrans_2.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmCustomerTrans_2.Name = "btnOpen_frmCustomerTrans_2";
            this.btnOpen_frmCustomerTrans_2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmCustomerTrans_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmCustomerTrans_2_ItemClick);
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barStaticItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem6.Caption = "V 1.9.2";
            this.barStaticItem6.Id = 369;
            this.barStaticItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItem6.ImageOptions.SvgImage")));
            this.barStaticItem6.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barStaticItem6.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // bstVer
            // 
            this.bstVer.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bstVer.Id = 371;
            this.bstVer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bstVer.ImageOptions.SvgImage")));
            this.bstVer.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
        }
    }
}
