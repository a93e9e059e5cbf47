#region

using System.Drawing;
using DrataLio.Properties;

#endregion

namespace DrataLio
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Sets captions, fonts, icons and click handlers; some items start disabled.
        /// </summary>
        private void InitializeComponentPart8()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            ((DevExpress.Utils.ImageOptions)btnOpen_frmCustomers.ImageOptions).Image = Resources.Customers1;
            btnOpen_frmCustomers.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            btnOpen_frmCustomers.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmCustomers.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmCustomers.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomers.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmCustomers.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmCustomers.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmCustomers.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomers.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmCustomers.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmCustomers.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmCustomers.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomers.Name = "btnOpen_frmCustomers";
            btnOpen_frmCustomers.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmCustomers.ItemClick += btnOpen_frmCustomers_ItemClick;

            //
            // btnOpen_frmCustomersMoney
            //
            btnOpen_frmCustomersMoney.Caption = "حسابات الزبائن - آجل";
            btnOpen_frmCustomersMoney.Enabled = false;
            btnOpen_frmCustomersMoney.Id = 6;
            btnOpen_frmCustomersMoney.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            btnOpen_frmCustomersMoney.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmCustomersMoney.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmCustomersMoney.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomersMoney.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmCustomersMoney.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmCustomersMoney.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmCustomersMoney.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomersMoney.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmCustomersMoney.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmCustomersMoney.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmCustomersMoney.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomersMoney.Name = "btnOpen_frmCustomersMoney";
            btnOpen_frmCustomersMoney.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmCustomersMoney.ItemClick += btnOpen_frmCustomersMoney_ItemClick;
            //
            // btnOpen_frmCustomersPaid
            //
            btnOpen_frmCustomersPaid.Caption = "حسابات الزبائن - كاش";
            btnOpen_frmCustomersPaid.Enabled = false;
            btnOpen_frmCustomersPaid.Id = 7;
            btnOpen_frmCustomersPaid.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            btnOpen_frmCustomersPaid.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmCustomersPaid.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmCustomersPaid.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomersPaid.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmCustomersPaid.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmCustomersPaid.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmCustomersPaid.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomersPaid.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmCustomersPaid.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmCustomersPaid.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmCustomersPaid.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmCustomersPaid.Name = "btnOpen_frmCustomersPaid";
            btnOpen_frmCustomersPaid.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmCustomersPaid.ItemClick += btnOpen_frmCustomersPaid_ItemClick;

            //
            // btnOpen_frmReturnsRep
            //
            btnOpen_frmReturnsRep.Caption = "ادارة المرتجعات";
            btnOpen_frmReturnsRep.Id = 17;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmReturnsRep.ImageOptions).Image = Resources.Returns;
            btnOpen_frmReturnsRep.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            btnOpen_frmReturnsRep.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmReturnsRep.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmReturnsRep.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmReturnsRep.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmReturnsRep.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmReturnsRep.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmReturnsRep.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmReturnsRep.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmReturnsRep.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmReturnsRep.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmReturnsRep.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmReturnsRep.Name = "btnOpen_frmReturnsRep";
            btnOpen_frmReturnsRep.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmReturnsRep.ItemClick += btnOpen_frmReturnsRep_ItemClick;


            // 
            // btnOpen_frmReturnsReport
            // 
            btnOpen_frmReturnsReport.Caption = "تقارير المرتجعات ( مبيعات / مشتريات )";
            btnOpen_frmReturnsReport.Enabled = false;
            btnOpen_frmReturnsReport.Id = 18;
            btnOpen_frmReturnsReport.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            btnOpen_frmReturnsReport.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmReturnsReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmReturnsReport.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmReturnsReport.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmReturnsReport.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmReturnsReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmReturnsReport.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmReturnsReport.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmReturnsReport.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmReturnsReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmReturnsReport.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmReturnsReport.Name = "btnOpen_frmReturnsReport";
            btnOpen_frmReturnsReport.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmReturnsReport.Visibility =
                DevExpress.XtraBars.BarItemVisibility.Never;
            btnOpen_frmReturnsReport.ItemClick += btnOpen_frmReturnsReport_ItemClick;

            //
            // btnOpen_frmPurchaseReports
            //
            btnOpen_frmPurchaseReports.Caption = "تفاصيل المشتريات";
            btnOpen_frmPurchaseReports.Id = 12;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmPurchaseReports.ImageOptions).Image = Resources.PurchaseDetails;
            btnOpen_frmPurchaseReports.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            btnOpen_frmPurchaseReports.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmPurchaseReports.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmPurchaseReports.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmPurchaseReports.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmPurchaseReports.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmPurchaseReports.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmPurchaseReports.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmPurchaseReports.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmPurchaseReports.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmPurchaseReports.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmPurchaseReports.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmPurchaseReports.Name = "btnOpen_frmPurchaseReports";
            btnOpen_frmPurchaseReports.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmPurchaseReports.ItemClick +=
                btnOpen_frmPurchaseReports_ItemClick;

            //
            // btnOpen_frmPOS
            //
            btnOpen_frmPOS.Caption = "POS";
            btnOpen_frmPOS.Id = 74;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmPOS.ImageOptions).Image = Resources.icons8_pos_terminal;
            btnOpen_frmPOS.ItemAppearance.Hovered.Font = new Font("29LT Bukra Regular", 8F);
            btnOpen_frmPOS.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmPOS.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmPOS.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmPOS.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmPOS.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmPOS.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmPOS.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmPOS.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Bold", 9F, FontStyle.Bold);
            btnOpen_frmPOS.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmPOS.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmPOS.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmPOS.Name = "btnOpen_frmPOS";
            btnOpen_frmPOS.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmPOS.ItemClick += btnOpen_frmPOS_ItemClick;
            //
            // btnOpen_frmProfitsReport
            //
            btnOpen_frmProfitsReport.Caption = "ارباح المبيعات";
            btnOpen_frmProfitsReport.Id = 14;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmProfitsReport.ImageOptions).Image = Resources.Profit;
            btnOpen_frmProfitsReport.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            btnOpen_frmProfitsReport.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmProfitsReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmProfitsReport.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProfitsReport.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmProfitsReport.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmProfitsReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmProfitsReport.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProfitsReport.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmProfitsReport.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmProfitsReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmProfitsReport.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProfitsReport.Name = "btnOpen_frmProfitsReport";
            btnOpen_frmProfitsReport.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmProfitsReport.ItemClick +=
                btnOpen_frmProfitsReport_ItemClick;

            //
            // btnOpen_frmSaleReports
            //
            btnOpen_frmSaleReports.Caption = "تفاصيل المبيعات";
            btnOpen_frmSaleReports.Id = 15;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmSaleReports.ImageOptions).Image = Resources.SaleDetails;
            btnOpen_frmSaleReports.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            btnOpen_frmSaleReports.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmSaleReports.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmSaleReports.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmSaleReports.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmSaleReports.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmSaleReports.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmSaleReports.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmSaleReports.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            btnOpen_frmSaleReports.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmSaleReports.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmSaleReports.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmSaleReports.Name = "btnOpen_frmSaleReports";
            btnOpen_frmSaleReports.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmSaleReports.ItemClick +=
                btnOpen_frmSaleReports_ItemClick;

            //
            // btnOpen_frmExpectedProfits
            //
            btnOpen_frmExpectedProfits.Caption = "الارباح المتوقعة للمخزون";
            btnOpen_frmExpectedProfits.Id = 16;
            btnOpen_frmExpectedProfits.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmExpectedProfits.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmExpectedProfits.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmExpectedProfits.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmExpectedProfits.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmExpectedProfits.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmExpectedProfits.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmExpectedProfits.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmExpectedProfits.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmExpectedProfits.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmExpectedProfits.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmExpectedProfits.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmExpectedProfits.Name = "btnOpen_frmExpectedProfits";
            btnOpen_frmExpectedProfits.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmExpectedProfits.ItemClick += btnOpen_frmExpectedProfits_ItemClick;

            //
            // skinPaletteDropDownButtonItem1
            //
            skinPaletteDropDownButtonItem1.Id = 39;
            skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            //
            // barButtonItem59_Misc
            //
            barButtonItem59_Misc.Caption = "مجموعات الاصناف";
            barButtonItem59_Misc.Id = 62;
            barButtonItem59_Misc.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 11F);
            barButtonItem59_Misc.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem59_Misc.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem59_Misc.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barButtonItem59_Misc.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 12F);
            barButtonItem59_Misc.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem59_Misc.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem59_Misc.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barButtonItem59_Misc.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 12F);
            barButtonItem59_Misc.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem59_Misc.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem59_Misc.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barButtonItem59_Misc.Name = "barButtonItem59_Misc";
            barButtonItem59_Misc.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            //
            // barStaticItem1
            //
            barStaticItem1.Caption = "اسم المستخدم :";
            barStaticItem1.Id = 75;
            ((DevExpress.Utils.ImageOptions)barStaticItem1.ImageOptions).Image = (Image)componentResourceManager.GetObject("barStaticItem1.ImageOptions.Image");
            barStaticItem1.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            barStaticItem1.ItemAppearance.Hovered.Options.UseFont = true;
            barStaticItem1.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 8.25F);
            barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            barStaticItem1.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 8.25F);
            barStaticItem1.ItemAppearance.Pressed.Options.UseFont = true;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.PaintStyle =
                DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            //
            // barStaticUsername
            //
            barStaticUsername.Caption = "...";
            barStaticUsername.Id = 76;
            barStaticUsername.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Bold", 8.25F);
            barStaticUsername.ItemAppearance.Hovered.Options.UseFont = true;
            barStaticUsername.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 8.25F);
            barStaticUsername.ItemAppearance.Normal.Options.UseFont = true;
            barStaticUsername.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 8.25F);
            barStaticUsername.ItemAppearance.Pressed.Options.UseFont = true;
            barStaticUsername.Name = "barStaticUsername";
            //
            // barButtonItem71
            //
            barButtonItem71.Caption = "تعديل الأسعار";
            barButtonItem71.Id = 79;
            ((DevExpress.Utils.ImageOptions)barButtonItem71.ImageOptions).Image = Resources.exchange_32px;
            barButtonItem71.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 9F);
            barButtonItem71.ItemAppearance.Hovered.Options.UseFont = true;
            barButtonItem71.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barButtonItem71.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barButtonItem71.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 10F);
            barButtonItem71.ItemAppearance.Normal.Options.UseFont = true;
            barButtonItem71.ItemAppearance.Normal.Options.UseTextOptions = true;
            barButtonItem71.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barButtonItem71.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 10F);
            barButtonItem71.ItemAppearance.Pressed.Options.UseFont = true;
            barButtonItem71.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barButtonItem71.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barButtonItem71.Name = "barButtonItem71";
            barButtonItem71.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;

            //
            // barBtnLogOut
            //
            barBtnLogOut.Alignment =
                DevExpress.XtraBars.BarItemLinkAlignment.Right;
            barBtnLogOut.Caption = "تسجيل الخروج";
            barBtnLogOut.Id = 83;
            barBtnLogOut.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            barBtnLogOut.ItemAppearance.Hovered.Options.UseFont = true;
            barBtnLogOut.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 9F);
            barBtnLogOut.ItemAppearance.Normal.Options.UseFont = true;
            barBtnLogOut.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 9F);
            barBtnLogOut.ItemAppearance.Pressed.Options.UseFont = true;
            barBtnLogOut.Name = "barBtnLogOut";
            barBtnLogOut.ItemClick += barBtnLogOut_ItemClick;
            //
            // btnOpen_frmProductTransaction
            //
            btnOpen_frmProductTransaction.Caption = "حركة الأصناف";
            btnOpen_frmProductTransaction.Id = 84;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmProductTransaction.ImageOptions).Image = Resources.timeline_32px;
            btnOpen_frmProductTransaction.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            btnOpen_frmProductTransaction.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmProductTransaction.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmProductTransaction.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProductTransaction.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmProductTransaction.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmProductTransaction.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmProductTransaction.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProductTransaction.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmProductTransaction.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmProductTransaction.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmProductTransaction.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProductTransaction.Name = "btnOpen_frmProductTransaction";
            btnOpen_frmProductTransaction.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmProductTransaction.ItemClick +=
                btnOpen_frmProductTransaction_ItemClick;
            //
            // btnOpen_frmItemsFirstTermCasheir
            //
            btnOpen_frmItemsFirstTermCasheir.Caption = "بضاعة أول المدة";
            btnOpen_frmItemsFirstTermCasheir.Id = 85;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmItemsFirstTermCasheir.ImageOptions).Image = Resources.product_32px;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmItemsFirstTermCasheir.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmItemsFirstTermCasheir.Name = "btnOpen_frmItemsFirstTermCasheir";
            btnOpen_frmItemsFirstTermCasheir.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmItemsFirstTermCasheir.ItemClick += btnOpen_frmItemsFirstTermCasheir_ItemClick;

            //
            // barSubItem4
            //
            barSubItem4.Caption = "تقارير المخازن";
            barSubItem4.Id = 86;
            ((DevExpress.Utils.ImageOptions)barSubItem4.ImageOptions).Image = Resources.accounting_32px;
            barSubItem4.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 8F);
            barSubItem4.ItemAppearance.Hovered.Options.UseFont = true;
            barSubItem4.ItemAppearance.Hovered.Options.UseTextOptions = true;
            barSubItem4.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barSubItem4.ItemAppearance.Normal.Font = new Font("29LT Bukra Regular", 9F);
            barSubItem4.ItemAppearance.Normal.Options.UseFont = true;
            barSubItem4.ItemAppearance.Normal.Options.UseTextOptions = true;
            barSubItem4.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barSubItem4.ItemAppearance.Pressed.Font = new Font("29LT Bukra Regular", 9F);
            barSubItem4.ItemAppearance.Pressed.Options.UseFont = true;
            barSubItem4.ItemAppearance.Pressed.Options.UseTextOptions = true;
            barSubItem4.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
            {
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmFirstTermReport),
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmTransfirProductsStoreReport),
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmProductsDetails),
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmStoredCost),
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmExpectedProfits_2),
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmRealyGardReport),
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen_frmTotallyInPeriod)
            });
            barSubItem4.Name = "barSubItem4";
            barSubItem4.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            //
            // btnOpen_frmFirstTermReport
            //
            btnOpen_frmFirstTermReport.Caption = "تقرير بضاعة أول المدة";
            btnOpen_frmFirstTermReport.Id = 88;
            btnOpen_frmFirstTermReport.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmFirstTermReport.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmFirstTermReport.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmFirstTermReport.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmFirstTermReport.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmFirstTermReport.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmFirstTermReport.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmFirstTermReport.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmFirstTermReport.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmFirstTermReport.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmFirstTermReport.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmFirstTermReport.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmFirstTermReport.Name = "btnOpen_frmFirstTermReport";
            btnOpen_frmFirstTermReport.RibbonStyle =
                DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            btnOpen_frmFirstTermReport.ItemClick += btnOpen_frmFirstTermReport_ItemClick;

            // 
            // btnOpen_frmProductsDetails
            // 
            btnOpen_frmProductsDetails.Caption = "تقرير تفاصيل المنتجات";
            btnOpen_frmProductsDetails.Id = 93;
            btnOpen_frmProductsDetails.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmProductsDetails.ItemAppearance.Hovered.Options.UseFont = true;
            btnOpen_frmProductsDetails.ItemAppearance.Hovered.Options.UseTextOptions = true;
            btnOpen_frmProductsDetails.ItemAppearance.Hovered.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProductsDetails.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmProductsDetails.ItemAppearance.Normal.Options.UseFont = true;
            btnOpen_frmProductsDetails.ItemAppearance.Normal.Options.UseTextOptions = true;
            btnOpen_frmProductsDetails.ItemAppearance.Normal.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProductsDetails.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmProductsDetails.ItemAppearance.Pressed.Options.UseFont = true;
            btnOpen_frmProductsDetails.ItemAppearance.Pressed.Options.UseTextOptions = true;
            btnOpen_frmProductsDetails.ItemAppearance.Pressed.TextOptions.WordWrap =
                DevExpress.Utils.WordWrap.Wrap;
            btnOpen_frmProductsDetails.Name = "btnOpen_frmProductsDetails";
            btnOpen_frmProductsDetails.ItemClick += btnOpen_frmProductsDetails_ItemClick;


            // 
            // btnOpen_frmStoredCost
            // 
            btnOpen_frmStoredCost.Caption =
                "تقرير إجمالي تكلفة المخزون";
            btnOpen_frmStoredCost.Id = 89;
            ((DevExpress.Utils.ImageOptions)btnOpen_frmStoredCost.ImageOptions).Image =
                Resources.expensive_price_16px;
            btnOpen_frmStoredCost.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmStoredCost.ItemAppearance.Hovered.Options.UseFont =
                true;
            btnOpen_frmStoredCost.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmStoredCost.ItemAppearance.Normal.Options.UseFont =
                true;
            btnOpen_frmStoredCost.ItemAppearance.Pressed.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmStoredCost.ItemAppearance.Pressed.Options.UseFont =
                true;
            btnOpen_frmStoredCost.Name = "btnOpen_frmStoredCost";
            btnOpen_frmStoredCost.ItemClick += btnOpen_frmStoredCost_ItemClick;


            // 
            // btnOpen_frmExpectedProfits_2
            // 
            btnOpen_frmExpectedProfits_2.Caption =
                "تقرير اجمالي الأرباح المتوقعة للمخزون";
            btnOpen_frmExpectedProfits_2.Id = 90;
            btnOpen_frmExpectedProfits_2.ItemAppearance.Hovered.Font =
                new Font("29LT Bukra Regular", 9F);
            btnOpen_frmExpectedProfits_2.ItemAppearance.Hovered.Options.UseFont =
                true;
            btnOpen_frmExpectedProfits_2.ItemAppearance.Normal.Font =
                new Font("29LT Bukra Regular", 10F);
            btnOpen_frmExpectedProfits_2.ItemAppearance.Normal.Options.UseFont =
                true;
        }
    }
}
