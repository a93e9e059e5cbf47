using DevExpress.XtraBars;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DrataLio
{
    public partial class frmMain
    {
        /// <summary>
        /// Menu entries appear in LinksPersistInfo order; items set to Visibility.Never stay linked
        /// but hidden.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ((DevExpress.XtraBars.BarLinkContainerItem)(this.barSubItem13)).LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmProductTransaction_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmGardQuantity_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmGardValues_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmFirstTermReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmTransfirProductsStoreReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmFailedProductsStoreReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmProductsDetails_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmStoredCost_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmExpectedProfits_3),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmRealyGardReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmTotallyInPeriod_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem16)});
            this.barSubItem13.Name = "barSubItem13";
            this.barSubItem13.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmProductTransaction_2
            // 
            this.btnOpen_frmProductTransaction_2.Caption = "تقرير حركة الأصناف";
            this.btnOpen_frmProductTransaction_2.Id = 124;
            this.btnOpen_frmProductTransaction_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmProductTransaction_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmProductTransaction_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmProductTransaction_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmProductTransaction_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmProductTransaction_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmProductTransaction_2.Name = "btnOpen_frmProductTransaction_2";
            this.btnOpen_frmProductTransaction_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmProductTransaction_2_ItemClick);
            // 
            // btnOpen_frmGardQuantity_2
            // 
            this.btnOpen_frmGardQuantity_2.Caption = "تقرير جرد المخزن - كميات";
            this.btnOpen_frmGardQuantity_2.Id = 125;
            this.btnOpen_frmGardQuantity_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmGardQuantity_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmGardQuantity_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmGardQuantity_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmGardQuantity_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmGardQuantity_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmGardQuantity_2.Name = "btnOpen_frmGardQuantity_2";
            this.btnOpen_frmGardQuantity_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmGardQuantity_2_ItemClick);
            // 
            // btnOpen_frmGardValues_2
            // 
            this.btnOpen_frmGardValues_2.Caption = "تقرير جرد المخزن - قيم";
            this.btnOpen_frmGardValues_2.Id = 126;
            this.btnOpen_frmGardValues_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmGardValues_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmGardValues_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmGardValues_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmGardValues_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmGardValues_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmGardValues_2.Name = "btnOpen_frmGardValues_2";
            this.btnOpen_frmGardValues_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmGardValues_2_ItemClick);
            // 
            // btnOpen_frmFirstTermReport_2
            // 
            this.btnOpen_frmFirstTermReport_2.Caption = "تقرير بضاعة أول المدة";
            this.btnOpen_frmFirstTermReport_2.Id = 127;
            this.btnOpen_frmFirstTermReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFirstTermReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmFirstTermReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFirstTermReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmFirstTermReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFirstTermReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmFirstTermReport_2.Name = "btnOpen_frmFirstTermReport_2";
            this.btnOpen_frmFirstTermReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmFirstTermReport_2_ItemClick);
            // 
            // btnOpen_frmTransfirProductsStoreReport_2
            // 
            this.btnOpen_frmTransfirProductsStoreReport_2.Caption = "تقرير تحويل المنتجات";
            this.btnOpen_frmTransfirProductsStoreReport_2.Id = 128;
            this.btnOpen_frmTransfirProductsStoreReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirProductsStoreReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStoreReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirProductsStoreReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStoreReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTransfirProductsStoreReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTransfirProductsStoreReport_2.Name = "btnOpen_frmTransfirProductsStoreReport_2";
            this.btnOpen_frmTransfirProductsStoreReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmTransfirProductsStoreReport_2_ItemClick);
            // 
            // btnOpen_frmFailedProductsStoreReport_2
            // 
            this.btnOpen_frmFailedProductsStoreReport_2.Caption = "تقرير اخراج المنتجات التالفة";
            this.btnOpen_frmFailedProductsStoreReport_2.Id = 129;
            this.btnOpen_frmFailedProductsStoreReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFailedProductsStoreReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmFailedProductsStoreReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFailedProductsStoreReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmFailedProductsStoreReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmFailedProductsStoreReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmFailedProductsStoreReport_2.Name = "btnOpen_frmFailedProductsStoreReport_2";
            this.btnOpen_frmFailedProductsStoreReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmFailedProductsStoreReport_2_ItemClick);
            // 
            // btnOpen_frmProductsDetails_2
            // 
            this.btnOpen_frmProductsDetails_2.Caption = "تقرير تفاصيل المنتجات";
            this.btnOpen_frmProductsDetails_2.Id = 130;
            this.btnOpen_frmProductsDetails_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmProductsDetails_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmProductsDetails_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmProductsDetails_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmProductsDetails_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmProductsDetails_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmProductsDetails_2.Name = "btnOpen_frmProductsDetails_2";
            this.btnOpen_frmProductsDetails_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmProductsDetails_2_ItemClick);
            // 
            // btnOpen_frmStoredCost_2
            // 
            this.btnOpen_frmStoredCost_2.Caption = "تقرير اجمالي تكلفة المخزون";
            this.btnOpen_frmStoredCost_2.Id = 131;
            this.btnOpen_frmStoredCost_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmStoredCost_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmStoredCost_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmStoredCost_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmStoredCost_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmStoredCost_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmStoredCost_2.Name = "btnOpen_frmStoredCost_2";
            this.btnOpen_frmStoredCost_2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnOpen_frmStoredCost_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmStoredCost_2_ItemClick);
            // 
            // btnOpen_frmExpectedProfits_3
            // 
            this.btnOpen_frmExpectedProfits_3.Caption = "تقرير اجمالي الارباح المتوقعة للمخزون";
            this.btnOpen_frmExpectedProfits_3.Id = 132;
            this.btnOpen_frmExpectedProfits_3.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmExpectedProfits_3.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmExpectedProfits_3.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmExpectedProfits_3.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmExpectedProfits_3.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmExpectedProfits_3.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmExpectedProfits_3.Name = "btnOpen_frmExpectedProfits_3";
            this.btnOpen_frmExpectedProfits_3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnOpen_frmExpectedProfits_3.ItemClick += new ItemClickEventHandler(this.btnOpen_frmExpectedProfits_3_ItemClick);
            // 
            // btnOpen_frmRealyGardReport_2
            // 
            this.btnOpen_frmRealyGardReport_2.Caption = "تقرير الجرد الفعلي للمخزن";
            this.btnOpen_frmRealyGardReport_2.Id = 205;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmRealyGardReport_2.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmRealyGardReport_2.Name = "btnOpen_frmRealyGardReport_2";
            this.btnOpen_frmRealyGardReport_2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmRealyGardReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmRealyGardReport_2_ItemClick);
            // 
            // btnOpen_frmTotallyInPeriod_2
            // 
            this.btnOpen_frmTotallyInPeriod_2.Caption = "تقرير إجمالي الفترة";
            this.btnOpen_frmTotallyInPeriod_2.Id = 206;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmTotallyInPeriod_2.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmTotallyInPeriod_2.Name = "btnOpen_frmTotallyInPeriod_2";
            this.btnOpen_frmTotallyInPeriod_2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmTotallyInPeriod_2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnOpen_frmTotallyInPeriod_2.VisibleInSearchMenu = false;
            this.btnOpen_frmTotallyInPeriod_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmTotallyInPeriod_2_ItemClick);
            // 
            // barSubItem16
            // 
            this.barSubItem16.Caption = "تقارير الاصناف تحت حد الطلب";
            this.barSubItem16.Id = 554;
            this.barSubItem16.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem16.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem16.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barSubItem16.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem16.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barSubItem16.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem16.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem16.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem16.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barSubItem16.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem16.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barSubItem16.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem16.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_LowStockAll),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_LowStock0),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_LowStockG0)});
            this.barSubItem16.Name = "barSubItem16";
            // 
            // barbtn_LowStockAll
            // 
            this.barbtn_LowStockAll.Caption = "الكل";
            this.barbtn_LowStockAll.Id = 555;
            this.barbtn_LowStockAll.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barbtn_LowStockAll.ItemAppearance.Hovered.Options.UseFont = true;
            this.barbtn_LowStockAll.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barbtn_LowStockAll.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStockAll.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_LowStockAll.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtn_LowStockAll.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barbtn_LowStockAll.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStockAll.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_LowStockAll.ItemAppearance.Pressed.Options.UseFont = true;
            this.barbtn_LowStockAll.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barbtn_LowStockAll.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStockAll.Name = "barbtn_LowStockAll";
            this.barbtn_LowStockAll.ItemClick += new ItemClickEventHandler(this.barbtn_LowStockAll_ItemClick);
            // 
            // barbtn_LowStock0
            // 
            this.barbtn_LowStock0.Caption = "الكمية = 0";
            this.barbtn_LowStock0.Id = 556;
            this.barbtn_LowStock0.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barbtn_LowStock0.ItemAppearance.Hovered.Options.UseFont = true;
            this.barbtn_LowStock0.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barbtn_LowStock0.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStock0.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_LowStock0.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtn_LowStock0.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barbtn_LowStock0.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStock0.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_LowStock0.ItemAppearance.Pressed.Options.UseFont = true;
            this.barbtn_LowStock0.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barbtn_LowStock0.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStock0.Name = "barbtn_LowStock0";
            this.barbtn_LowStock0.ItemClick += new ItemClickEventHandler(this.barbtn_LowStock0_ItemClick);
            // 
            // barbtn_LowStockG0
            // 
            this.barbtn_LowStockG0.Caption = "الكمية اكبر من 0";
            this.barbtn_LowStockG0.Id = 557;
            this.barbtn_LowStockG0.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barbtn_LowStockG0.ItemAppearance.Hovered.Options.UseFont = true;
            this.barbtn_LowStockG0.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barbtn_LowStockG0.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStockG0.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_LowStockG0.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtn_LowStockG0.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barbtn_LowStockG0.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStockG0.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_LowStockG0.ItemAppearance.Pressed.Options.UseFont = true;
            this.barbtn_LowStockG0.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barbtn_LowStockG0.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_LowStockG0.Name = "barbtn_LowStockG0";
            this.barbtn_LowStockG0.ItemClick += new ItemClickEventHandler(this.barbtn_LowStockG0_ItemClick);
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.barSubItem14, true);
            this.ribbonPageGroup27.ItemLinks.Add(this.barSubItem6, true);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            this.ribbonPageGroup27.Text = "التقارير المالية";
            // 
            // barSubItem14
            // 
            this.barSubItem14.Caption = "تقارير المصروفات";
            this.barSubItem14.Id = 112;
            this.barSubItem14.ImageOptions.Image = DrataLio.Properties.Resources.pay_wall_32px;
            this.barSubItem14.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barSubItem14.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem14.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barSubItem14.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem14.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem14.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem14.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem14.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem14.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem14.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem14.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barSubItem14.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem14.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnExpensesReport),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmVouchersReprot_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmTaxesReport_2)});
            this.barSubItem14.Name = "barSubItem14";
            this.barSubItem14.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnExpensesReport
            // 
            this.btnExpensesReport.Caption = "تقارير المصروفات ( عام )";
            this.btnExpensesReport.Id = 133;
            this.btnExpensesReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnExpensesReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnExpensesReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnExpensesReport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnExpensesReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnExpensesReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnExpensesReport.Name = "btnExpensesReport";
            this.btnExpensesReport.ItemClick += new ItemClickEventHandler(this.btnExpensesReport_ItemClick);
            // 
            // btnOpen_frmVouchersReprot_2
            // 
            this.btnOpen_frmVouchersReprot_2.Caption = "تقرير سندات القبض والصرف";
            this.btnOpen_frmVouchersReprot_2.Id = 134;
            this.btnOpen_frmVouchersReprot_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmVouchersReprot_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmVouchersReprot_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmVouchersReprot_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmVouchersReprot_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmVouchersReprot_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmVouchersReprot_2.Name = "btnOpen_frmVouchersReprot_2";
            this.btnOpen_frmVouchersReprot_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmVouchersReprot_2_ItemClick);
            // 
            // btnOpen_frmTaxesReport_2
            // 
            this.btnOpen_frmTaxesReport_2.Caption = "الاقرار الضريبي ( تفصيلي / ملخص )";
            this.btnOpen_frmTaxesReport_2.Id = 135;
            this.btnOpen_frmTaxesReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTaxesReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmTaxesReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTaxesReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmTaxesReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmTaxesReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmTaxesReport_2.Name = "btnOpen_frmTaxesReport_2";
            this.btnOpen_frmTaxesReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmTaxesReport_2_ItemClick);
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "تقارير الخزن والبنوك";
            this.barSubItem6.Id = 98;
            this.barSubItem6.ImageOptions.Image = DrataLio.Properties.Resources.bank_32px;
            this.barSubItem6.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barSubItem6.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem6.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barSubItem6.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem6.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem6.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem6.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem6.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem6.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem6.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem6.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barSubItem6.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmAddMoneyInSafeReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmSafeTransactions),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmDailySafeReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barbtn_DailyTransactionReport)});
            this.barSubItem6.Name = "barSubItem6";
            this.barSubItem6.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmAddMoneyInSafeReport_2
            // 
            this.btnOpen_frmAddMoneyInSafeReport_2.Caption = "تقرير ايداع /  سحب / تحويل";
            this.btnOpen_frmAddMoneyInSafeReport_2.Id = 136;
            this.btnOpen_frmAddMoneyInSafeReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmAddMoneyInSafeReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmAddMoneyInSafeReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmAddMoneyInSafeReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmAddMoneyInSafeReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmAddMoneyInSafeReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmAddMoneyInSafeReport_2.Name = "btnOpen_frmAddMoneyInSafeReport_2";
            this.btnOpen_frmAddMoneyInSafeReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmAddMoneyInSafeReport_2_ItemClick);
            // 
            // btnOpen_frmSafeTransactions
            // 
            this.btnOpen_frmSafeTransactions.Caption = "تقرير حركة الخزن";
            this.btnOpen_frmSafeTransactions.Id = 139;
            this.btnOpen_frmSafeTransactions.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmSafeTransactions.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSafeTransactions.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmSafeTransactions.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSafeTransactions.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmSafeTransactions.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSafeTransactions.Name = "btnOpen_frmSafeTransactions";
            this.btnOpen_frmSafeTransactions.ItemClick += new ItemClickEventHandler(this.btnOpen_frmSafeTransactions_ItemClick);
            // 
            // btnOpen_frmDailySafeReport_2
            // 
            this.btnOpen_frmDailySafeReport_2.Caption = "تقرير الحركة اليومية للخزنة";
            this.btnOpen_frmDailySafeReport_2.Id = 457;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmDailySafeReport_2.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmDailySafeReport_2.Name = "btnOpen_frmDailySafeReport_2";
            this.btnOpen_frmDailySafeReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmDailySafeReport_2_ItemClick);
            // 
            // barbtn_DailyTransactionReport
            // 
            this.barbtn_DailyTransactionReport.Caption = "تقرير الحركة اليومية مفصل";
            this.barbtn_DailyTransactionReport.Id = 677;
            this.barbtn_DailyTransactionReport.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barbtn_DailyTransactionReport.ItemAppearance.Hovered.Options.UseFont = true;
            this.barbtn_DailyTransactionReport.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_DailyTransactionReport.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtn_DailyTransactionReport.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.barbtn_DailyTransactionReport.ItemAppearance.Pressed.Options.UseFont = true;
            this.barbtn_DailyTransactionReport.Name = "barbtn_DailyTransactionReport";
            this.barbtn_DailyTransactionReport.ItemClick += new ItemClickEventHandler(this.barbtn_DailyTransactionReport_ItemClick);
            // 
            // ribbonPageGroup50
            // 
            this.ribbonPageGroup50.ItemLinks.Add(this.barSubItem12);
            this.ribbonPageGroup50.Name = "ribbonPageGroup50";
            this.ribbonPageGroup50.Text = "الموظفين";
            // 
            // barSubItem12
            // 
            this.barSubItem12.Caption = "تقارير الموظفين";
            this.barSubItem12.Id = 110;
            this.barSubItem12.ImageOptions.Image = DrataLio.Properties.Resources.profile_32px;
            this.barSubItem12.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 8F);
            this.barSubItem12.ItemAppearance.Hovered.Options.UseFont = true;
            this.barSubItem12.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barSubItem12.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem12.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem12.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem12.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem12.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem12.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 9F);
            this.barSubItem12.ItemAppearance.Pressed.Options.UseFont = true;
            this.barSubItem12.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barSubItem12.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmEmployeeSalaryDeductionReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmEmployeeSalaryReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmEmployeeSolfaReport_2),
                    new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen_frmEmployeeBorrowItemsReport_2)});
            this.barSubItem12.Name = "barSubItem12";
            this.barSubItem12.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnOpen_frmEmployeeSalaryDeductionReport_2
            // 
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.Caption = "تقرير المرتبات المستحقة";
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.Id = 144;
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.ItemAppearance.Hovered.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.ItemAppearance.Normal.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.ItemAppearance.Pressed.Font = new System.Drawing.Font("29LT Bukra Regular", 10F);
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.Name = "btnOpen_frmEmployeeSalaryDeductionReport_2";
            this.btnOpen_frmEmployeeSalaryDeductionReport_2.ItemClick += new ItemClickEventHandler(this.btnOpen_frmEmployeeSalaryDeductionReport_2_ItemClick);
        }
    }
}
