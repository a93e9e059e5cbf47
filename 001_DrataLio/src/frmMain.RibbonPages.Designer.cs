namespace DrataLio
{
    using System.ComponentModel;
    using System.Drawing;

    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart10()
        {
            var rb = new ComponentResourceManager(typeof(frmMain));
            this.bstVer.ItemAppearance.Normal.Options.UseFont = true;
            this.bstVer.ItemInMenuAppearance.Normal.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.bstVer.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.bstVer.Name = "bstVer";
            this.bstVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 372;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // btnOpen_frmSaleReturn
            // 
            this.btnOpen_frmSaleReturn.Caption = "مرتجعات";
            this.btnOpen_frmSaleReturn.Enabled = false;
            this.btnOpen_frmSaleReturn.Id = 385;
            this.btnOpen_frmSaleReturn.ImageOptions.Image = global::DrataLio.Properties.Resources._18389637891643303452_128;
            this.btnOpen_frmSaleReturn.ImageOptions.LargeImage = global::DrataLio.Properties.Resources._18389637891643303452_128;
            this.btnOpen_frmSaleReturn.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen_frmSaleReturn.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSaleReturn.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSaleReturn.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSaleReturn.Name = "btnOpen_frmSaleReturn";
            this.btnOpen_frmSaleReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnOpen_frmSaleReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSaleReturn_ItemClick);
            // 
            // barButtonItem144_Misc
            // 
            this.barButtonItem144_Misc.Caption = "Check For Updates";
            this.barButtonItem144_Misc.Id = 397;
            this.barButtonItem144_Misc.ImageOptions.Image = global::DrataLio.Properties.Resources.SystemUpdate;
            this.barButtonItem144_Misc.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem144_Misc.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem144_Misc.ItemAppearance.Hovered.Font = new Font("29LT Bukra Bold", 7.799999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem144_Misc.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem144_Misc.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barButtonItem144_Misc.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem144_Misc.ItemAppearance.Normal.Font = new Font("29LT Bukra Bold", 7.799999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem144_Misc.ItemAppearance.Normal.FontStyleDelta = (FontStyle.Bold);
            this.barButtonItem144_Misc.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem144_Misc.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem144_Misc.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem144_Misc.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barButtonItem144_Misc.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem144_Misc.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barButtonItem144_Misc.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem144_Misc.Name = "barButtonItem144_Misc";
            this.barButtonItem144_Misc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem144_Misc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem144_Misc_ItemClick);
            // 
            // btnOpen_frmSupplierTrans_2
            // 
            this.btnOpen_frmSupplierTrans_2.Caption = "كشف حساب مورد";
            this.btnOpen_frmSupplierTrans_2.Id = 411;
            this.btnOpen_frmSupplierTrans_2.ImageOptions.Image = global::DrataLio.Properties.Resources.supplier;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Disabled.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnOpen_frmSupplierTrans_2.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen_frmSupplierTrans_2.Name = "btnOpen_frmSupplierTrans_2";
            this.btnOpen_frmSupplierTrans_2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOpen_frmSupplierTrans_2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_frmSupplierTrans_2_ItemClick);
            // 
            // barbtn_SaleOffers
            // 
            this.barbtn_SaleOffers.Caption = "ادارة عروضات الاسعار";
            this.barbtn_SaleOffers.Id = 419;
            this.barbtn_SaleOffers.ImageOptions.Image = ((global::System.Drawing.Image)(rb.GetObject("barbtn_SaleOffers.ImageOptions.Image")));
            this.barbtn_SaleOffers.ItemAppearance.Disabled.Font = new Font("29LT Bukra Regular", 8F, FontStyle.Bold);
            this.barbtn_SaleOffers.ItemAppearance.Disabled.Options.UseFont = true;
            this.barbtn_SaleOffers.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.barbtn_SaleOffers.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            this.barbtn_SaleOffers.ItemAppearance.Hovered.Options.UseFont = true;
            this.barbtn_SaleOffers.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barbtn_SaleOffers.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_SaleOffers.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            this.barbtn_SaleOffers.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtn_SaleOffers.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barbtn_SaleOffers.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_SaleOffers.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            this.barbtn_SaleOffers.ItemAppearance.Pressed.Options.UseFont = true;
            this.barbtn_SaleOffers.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barbtn_SaleOffers.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtn_SaleOffers.Name = "barbtn_SaleOffers";
            this.barbtn_SaleOffers.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtn_SaleOffers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtn_SaleOffers_ItemClick);
            // 
            // btnSOfferEdit
            // 
            this.btnSOfferEdit.Caption = "ادارة عروضات الاسعار";
            this.btnSOfferEdit.Id = 421;
            this.btnSOfferEdit.ImageOptions.Image = global::DrataLio.Properties.Resources.SaleOfferEdit96;
            this.btnSOfferEdit.ItemAppearance.Disabled.Font = new Font("29LT Bukra Regular", 9F);
            this.btnSOfferEdit.ItemAppearance.Disabled.Options.UseFont = true;
            this.btnSOfferEdit.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSOfferEdit.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F, FontStyle.Bold);
            this.btnSOfferEdit.ItemAppearance.Hovered.Options.UseFont = true;
            this.btnSOfferEdit.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btnSOfferEdit.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSOfferEdit.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            this.btnSOfferEdit.ItemAppearance.Normal.Options.UseFont = true;
            this.btnSOfferEdit.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnSOfferEdit.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSOfferEdit.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            this.btnSOfferEdit.ItemAppearance.Pressed.Options.UseFont = true;
            this.btnSOfferEdit.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btnSOfferEdit.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSOfferEdit.Name = "btnSOfferEdit";
            this.btnSOfferEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_RetPurchase
            // 
            this.btn_RetPurchase.Caption = "مرتجع مشتريات";
            this.btn_RetPurchase.Id = 441;
            this.btn_RetPurchase.ImageOptions.Image = global::DrataLio.Properties.Resources.ReturnPurchase;
            this.btn_RetPurchase.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            this.btn_RetPurchase.ItemAppearance.Hovered.Options.UseFont = true;
            this.btn_RetPurchase.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btn_RetPurchase.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_RetPurchase.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            this.btn_RetPurchase.ItemAppearance.Normal.Options.UseFont = true;
            this.btn_RetPurchase.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btn_RetPurchase.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_RetPurchase.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            this.btn_RetPurchase.ItemAppearance.Pressed.Options.UseFont = true;
            this.btn_RetPurchase.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btn_RetPurchase.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_RetPurchase.Name = "btn_RetPurchase";
            this.btn_RetPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_RetPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RetPurchase_ItemClick);
            // 
            // barbtnNewPOS
            // 
            this.barbtnNewPOS.Caption = "NEW POS";
            this.barbtnNewPOS.Id = 459;
            this.barbtnNewPOS.ImageOptions.Image = global::DrataLio.Properties.Resources.sell1111;
            this.barbtnNewPOS.Name = "barbtnNewPOS";
            this.barbtnNewPOS.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btn_INV_SALE
            // 
            this.btn_INV_SALE.Caption = "فاتورة مبيعات";
            this.btn_INV_SALE.Id = 464;
            this.btn_INV_SALE.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(rb.GetObject("btn_INV_SALE.ImageOptions.SvgImage")));
            this.btn_INV_SALE.ItemAppearance.Hovered.Font = new Font("29LT Bukra Bold", 7.799999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_INV_SALE.ItemAppearance.Hovered.Options.UseFont = true;
            this.btn_INV_SALE.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_INV_SALE.ItemAppearance.Normal.Options.UseFont = true;
            this.btn_INV_SALE.ItemAppearance.Pressed.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_INV_SALE.ItemAppearance.Pressed.Options.UseFont = true;
            this.btn_INV_SALE.Name = "btn_INV_SALE";
            this.btn_INV_SALE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_INV_SALE_ItemClick);
            // 
            // btn_INV_PURCHASE
            // 
            this.btn_INV_PURCHASE.Caption = "فاتورة مشتريات";
            this.btn_INV_PURCHASE.Id = 472;
            this.btn_INV_PURCHASE.ImageOptions.Image = global::DrataLio.Properties.Resources.PurchaseInvoice;
            this.btn_INV_PURCHASE.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_INV_PURCHASE.ItemAppearance.Hovered.Options.UseFont = true;
            this.btn_INV_PURCHASE.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btn_INV_PURCHASE.ItemAppearance.Normal.Options.UseFont = true;
            this.btn_INV_PURCHASE.ItemAppearance.Pressed.Font = new Font("29LT Bukra Bold", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_INV_PURCHASE.ItemAppearance.Pressed.Options.UseFont = true;
            this.btn_INV_PURCHASE.Name = "btn_INV_PURCHASE";
            this.btn_INV_PURCHASE.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_INV_PURCHASE.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_INV_PURCHASE_ItemClick);
            // 
            // btn_RetSale
            // 
            this.btn_RetSale.Caption = "مرتجع مبيعات";
            this.btn_RetSale.Id = 474;
            this.btn_RetSale.ImageOptions.Image = global::DrataLio.Properties.Resources.SaleReturn;
            this.btn_RetSale.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            this.btn_RetSale.ItemAppearance.Hovered.Options.UseFont = true;
            this.btn_RetSale.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.btn_RetSale.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_RetSale.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            this.btn_RetSale.ItemAppearance.Normal.Options.UseFont = true;
            this.btn_RetSale.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btn_RetSale.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_RetSale.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            this.btn_RetSale.ItemAppearance.Pressed.Options.UseFont = true;
            this.btn_RetSale.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.btn_RetSale.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_RetSale.Name = "btn_RetSale";
            this.btn_RetSale.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btn_RetSale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_RetSale_ItemClick);
            // 
            // bBiSaleReports
            // 
            this.bBiSaleReports.Caption = "تفاصيل المبيعات";
            this.bBiSaleReports.Id = 486;
            this.bBiSaleReports.Name = "bBiSaleReports";
            // 
            // barbtnInventoryValuation
            // 
            this.barbtnInventoryValuation.Caption = "تقييم المخزون";
            this.barbtnInventoryValuation.Id = 696;
            this.barbtnInventoryValuation.ImageOptions.Image = global::DrataLio.Properties.Resources.estimate_32px;
            this.barbtnInventoryValuation.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            this.barbtnInventoryValuation.ItemAppearance.Hovered.Options.UseFont = true;
            this.barbtnInventoryValuation.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.barbtnInventoryValuation.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtnInventoryValuation.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.barbtnInventoryValuation.ItemAppearance.Normal.Options.UseFont = true;
            this.barbtnInventoryValuation.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barbtnInventoryValuation.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtnInventoryValuation.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            this.barbtnInventoryValuation.ItemAppearance.Pressed.Options.UseFont = true;
            this.barbtnInventoryValuation.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.barbtnInventoryValuation.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barbtnInventoryValuation.Name = "barbtnInventoryValuation";
            this.barbtnInventoryValuation.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnInventoryValuation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnInventoryValuation_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage2.Appearance.Options.UseFont = true;
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup17,
            this.ribbonPageGroup16,
            this.ribbonPageGroup51,
            this.ribbonPageGroup55});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "المبيعات";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btn_INV_SALE);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnOpen_frmPOS);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "عملية المبيعات";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.btnOpen_frmSaleReports);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnOpen_frmSaleNetReport);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "تقارير المبيعات";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.btnOpen_frmProfitsReport);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "أرباح المبيعات";
            // 
            // ribbonPageGroup51
            // 
            this.ribbonPageGroup51.ItemLinks.Add(this.btn_RetSale);
            this.ribbonPageGroup51.Name = "ribbonPageGroup51";
            this.ribbonPageGroup51.Text = "مرتجع المبيعات";
            // 
            // ribbonPageGroup55
            // 
            this.ribbonPageGroup55.ItemLinks.Add(this.barbtn_SaleOffers);
            this.ribbonPageGroup55.Name = "ribbonPageGroup55";
            this.ribbonPageGroup55.Text = "عرض اسعار";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage3.Appearance.Options.UseFont = true;
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup56,
            this.ribbonPageGroup57});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "المشتريات";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btn_INV_PURCHASE);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOpen_frmPurchaseReports);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "عملية الشراء";
            // 
            // ribbonPageGroup56
            // 
            this.ribbonPageGroup56.ItemLinks.Add(this.btn_RetPurchase);
            this.ribbonPageGroup56.Name = "ribbonPageGroup56";
            this.ribbonPageGroup56.Text = "مرتجع المشتريات";
            // 
            // ribbonPageGroup57
            // 
            this.ribbonPageGroup57.ItemLinks.Add(this.btnOpen_frmSupplyOrderCashier);
            this.ribbonPageGroup57.ItemLinks.Add(this.btnOpen_frmSupplyOrderReport);
            this.ribbonPageGroup57.Name = "ribbonPageGroup57";
            this.ribbonPageGroup57.Text = "طلبات الشراء";
            // 
            // ribbonPage9
            // 
            this.ribbonPage9.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage9.Appearance.Options.UseFont = true;
            this.ribbonPage9.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup19,
            this.ribbonPageGroup23});
            this.ribbonPage9.Name = "ribbonPage9";
            this.ribbonPage9.Text = "المرتجعات";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.btnOpen_frmReturnsRep);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.btnOpen_frmINV_ReturnPurchase, true);
            this.ribbonPageGroup23.ItemLinks.Add(this.btnOpen_frmINV_ReturnSale, true);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.Text = "ادارة المرتجعات بدون فاتورة";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage4.Appearance.Options.UseFont = true;
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup52});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "الزبائن";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnOpen_frmCustomers);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup52
            // 
            this.ribbonPageGroup52.ItemLinks.Add(this.btnOpen_frmCustomerTrans_2);
            this.ribbonPageGroup52.Name = "ribbonPageGroup52";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage5.Appearance.Options.UseFont = true;
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup54});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "الموردين";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOpen_frmSuppliers);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup54
            // 
            this.ribbonPageGroup54.ItemLinks.Add(this.btnOpen_frmSupplierTrans_2);
            this.ribbonPageGroup54.Name = "ribbonPageGroup54";
            // 
            // ribbonPage15
            // 
            this.ribbonPage15.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage15.Appearance.Options.UseFont = true;
            this.ribbonPage15.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup42});
            this.ribbonPage15.Name = "ribbonPage15";
            this.ribbonPage15.Text = "السندات";
            // 
            // ribbonPageGroup42
            // 
            this.ribbonPageGroup42.ItemLinks.Add(this.btnOpen_frmReceiptVoucherEdit, true);
            this.ribbonPageGroup42.ItemLinks.Add(this.btnOpen_frmPaymentVoucherEdit, true);
            this.ribbonPageGroup42.ItemLinks.Add(this.btnOpen_frmVouchersReprot, true);
            this.ribbonPageGroup42.Name = "ribbonPageGroup42";
            this.ribbonPageGroup42.Text = "سندات القبض والصرف";
            // 
            // ribbonPage12
            // 
            this.ribbonPage12.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage12.Appearance.Options.UseFont = true;
            this.ribbonPage12.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup44,
            this.ribbonPageGroup45,
            this.ribbonPageGroup46,
            this.ribbonPageGroup47,
            this.ribbonPageGroup26,
            this.ribbonPageGroup49});
            this.ribbonPage12.Name = "ribbonPage12";
            this.ribbonPage12.Text = "المخازن";
            // 
            // ribbonPageGroup44
            // 
            this.ribbonPageGroup44.ItemLinks.Add(this.btnOpen_frmStore);
            this.ribbonPageGroup44.Name = "ribbonPageGroup44";
            // 
            // ribbonPageGroup45
            // 
            this.ribbonPageGroup45.ItemLinks.Add(this.btnOpen_frmProductsView, true);
            this.ribbonPageGroup45.ItemLinks.Add(this.btnOpen_frmItemsFirstTermCasheir, true);
            this.ribbonPageGroup45.ItemLinks.Add(this.btnOpen_frmProductTransaction, true);
            this.ribbonPageGroup45.ItemLinks.Add(this.btnOpen_frmEditProducts);
            this.ribbonPageGroup45.Name = "ribbonPageGroup45";
            this.ribbonPageGroup45.Text = "بيانات المنتجات";
            // 
            // ribbonPageGroup46
            // 
            this.ribbonPageGroup46.ItemLinks.Add(this.btnOpen_frmTransfirProductsStore, true);
            this.ribbonPageGroup46.Name = "ribbonPageGroup46";
            this.ribbonPageGroup46.Text = "تحويل المنتجات";
            // 
            // ribbonPageGroup47
            // 
            this.ribbonPageGroup47.ItemLinks.Add(this.btnOpen_frmFailProductsStore, true);
            this.ribbonPageGroup47.Name = "ribbonPageGroup47";
            this.ribbonPageGroup47.Text = "المنتجات التالفة";
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.btnOpen_frmRealyGard, true);
            this.ribbonPageGroup26.ItemLinks.Add(this.barbtnInventoryValuation);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            this.ribbonPageGroup26.Text = "جرد المخزن";
            // 
            // ribbonPageGroup49
            // 
            this.ribbonPageGroup49.ItemLinks.Add(this.barSubItem4);
            this.ribbonPageGroup49.Name = "ribbonPageGroup49";
            this.ribbonPageGroup49.Text = "التقارير";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage6.Appearance.Options.UseFont = true;
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup21,
            this.ribbonPageGroup22,
            this.ribbonPageGroup43});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "المصروفات والضرائب";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnExpenseTypes);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.btnExpenses);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.btnExpenseReport);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "تقارير المصروفات";
            // 
            // ribbonPageGroup43
            // 
            this.ribbonPageGroup43.AllowTextClipping = false;
            this.ribbonPageGroup43.ItemLinks.Add(this.btnOpen_frmTaxesReport);
            this.ribbonPageGroup43.Name = "ribbonPageGroup43";
            // 
            // ribbonPage10
            // 
            this.ribbonPage10.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage10.Appearance.Options.UseFont = true;
            this.ribbonPage10.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup30,
            this.ribbonPageGroup31,
            this.ribbonPageGroup32,
            this.ribbonPageGroup33,
            this.ribbonPageGroup34});
            this.ribbonPage10.Name = "ribbonPage10";
            this.ribbonPage10.Text = "الخزائن والبنوك";
            // 
            // ribbonPageGroup30
            // 
            this.ribbonPageGroup30.AllowTextClipping = false;
            this.ribbonPageGroup30.ItemLinks.Add(this.btnOpen_frmAddSafeMoney);
            this.ribbonPageGroup30.Name = "ribbonPageGroup30";
            // 
            // ribbonPageGroup31
            // 
            this.ribbonPageGroup31.ItemLinks.Add(this.btnOpen_frmAddMoneyInSafe, true);
            this.ribbonPageGroup31.Name = "ribbonPageGroup31";
            this.ribbonPageGroup31.Text = "ايداع رصيد";
            // 
            // ribbonPageGroup32
            // 
            this.ribbonPageGroup32.ItemLinks.Add(this.btnOpen_frmCashOutMoneyFromSafe, true);
            this.ribbonPageGroup32.Name = "ribbonPageGroup32";
            this.ribbonPageGroup32.Text = "سحب رصيد";
            // 
            // ribbonPageGroup33
            // 
            this.ribbonPageGroup33.ItemLinks.Add(this.btnOpen_frmTransfirMoneySafe, true);
            this.ribbonPageGroup33.ItemLinks.Add(this.btnOpen_frmTransfirMoneySafeBank, true);
            this.ribbonPageGroup33.Name = "ribbonPageGroup33";
            this.ribbonPageGroup33.Text = "تحويل رصيد";
            // 
            // ribbonPageGroup34
            // 
            this.ribbonPageGroup34.AllowTextClipping = false;
            this.ribbonPageGroup34.ItemLinks.Add(this.btnOpen_frmShowBalance);
            this.ribbonPageGroup34.Name = "ribbonPageGroup34";
            // 
            // ribbonPage11
            // 
            this.ribbonPage11.Appearance.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.ribbonPage11.Appearance.Options.UseFont = true;
            this.ribbonPage11.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup36,
            this.ribbonPageGroup37,
            this.ribbonPageGroup39,
            this.ribbonPageGroup41,
            this.ribbonPageGroup38,
            this.ribbonPageGroup40});
            this.ribbonPage11.Name = "ribbonPage11";
            this.ribbonPage11.Text = "الموظفين";
            // 
            // ribbonPageGroup36
            // 
            this.ribbonPageGroup36.AllowTextClipping = false;
            this.ribbonPageGroup36.ItemLinks.Add(this.btnOpen_frmAddEmployee);
            this.ribbonPageGroup36.Name = "ribbonPageGroup36";
            // 
            // ribbonPageGroup37
            // 
            this.ribbonPageGroup37.ItemLinks.Add(this.btnOpen_frmEmployeeBorrowed);
            this.ribbonPageGroup37.Name = "ribbonPageGroup37";
            // 
            // ribbonPageGroup39
            // 
            this.ribbonPageGroup39.ItemLinks.Add(this.btnOpen_frmEmployeeSolfa);
            this.ribbonPageGroup39.Name = "ribbonPageGroup39";
        }
    }
}
