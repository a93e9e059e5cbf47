/*
 * Fills the tax report's header, KPI strip and page footer with run-time values and binds its
 * detail rows to a table supplied by the caller. A caller constructs the report, then calls
 * BindReport before rendering. BindReport first loads company details from Company_Info through
 * LoadCompanyInfo, then replaces the placeholder texts set in the designer. The detail cells and
 * footer sums read columns such as Order_ID, Total_Tax and Total_ByTax by name, so the supplied
 * table must contain them. Exceptions in either method are logged and not rethrown, so any label
 * not yet set keeps its designer text.
 */
using System;
using System.Data;

namespace DrataLio.Forms.Others
{
    public partial class rptTaxesDetailed : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Created with the report and used only by LoadCompanyInfo.
        /// </summary>
        private readonly Database _db = new Database();

        public rptTaxesDetailed()
        {
            InitializeComponent();
        }

        public void BindReport(DataTable dtTaxes, DateTime fromDate, DateTime toDate, 
                               decimal salesTax, decimal buyTax, decimal netTax, decimal volume, string currencySymbol = "ج.م")
        {
            try
            {
                // 1. تحميل بيانات الشركة الديناميكية
                LoadCompanyInfo();

                // 2. ربط نص التواريخ وتوقيت الطباعة والمستخدم
                lblDateRange.Text = string.Format("الفترة من: {0:yyyy-MM-dd}   إلى: {1:yyyy-MM-dd}", fromDate, toDate);
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy-MM-dd  hh:mm tt}", DateTime.Now);
                // Uses clsFillData.GetUser when the session user name is null, empty or
                // whitespace.
                string userName = !string.IsNullOrWhiteSpace(SessionManager.UserName) ? SessionManager.UserName : clsFillData.GetUser();
                lblUserPrint.Text = "المستخدم: " + userName;

                // 3. ربط المؤشرات اللونية العلوية
                lblKpiSalesTax.Text = string.Format("ضريبة المبيعات (المخرجات)\r\n{0:N2} {1}", salesTax, currencySymbol);
                // KPI values are printed exactly as passed in, and net tax is not derived here
                // from the sales and buy figures. With N2 in a culture that uses comma grouping,
                // 1234.5 becomes "1,234.50" followed by the currency symbol.
                lblKpiBuyTax.Text = string.Format("ضريبة المشتريات (المدخلات)\r\n{0:N2} {1}", buyTax, currencySymbol);
                lblKpiNetTax.Text = string.Format("صافي الضريبة المستحقة\r\n{0:N2} {1}", netTax, currencySymbol);
                lblKpiVolume.Text = string.Format("إجمالي المعاملات شامل الضريبة\r\n{0:N2} {1}", volume, currencySymbol);

                // 4. تعيين الـ DataSource وربطه بالجدول الرئيسي
                if (dtTaxes != null)
                {
                    // A null table leaves DataSource unchanged, but the header and KPI texts set
                    // above still apply.
                    this.DataSource = dtTaxes;
                    this.DataMember = dtTaxes.TableName;
                }
            }
            catch (Exception ex)
            {
                DrataLio.CLS.Logger.LogException("rptTaxesDetailed", "BindReport", ex);
            }
        }

        private void LoadCompanyInfo()
        {
            try
            {
                // TOP 1 reads at most one company row. An empty result leaves every company label
                // and the logo as the designer set them.
                DataTable dt = _db.GetData("SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Comp_Logo FROM dbo.Company_Info", null, false, null);

                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];

                    lblCompName.Text = row["Comp_Name"] != DBNull.Value ? row["Comp_Name"].ToString() : "";
                    lblCompAddress.Text = row["Comp_Address"] != DBNull.Value ? row["Comp_Address"].ToString() : "";

                    // رقما الهاتف الأول والثاني
                    string p1 = row["Comp_Phone1"] != DBNull.Value ? row["Comp_Phone1"].ToString().Trim() : "";
                    string p2 = row["Comp_Phone2"] != DBNull.Value ? row["Comp_Phone2"].ToString().Trim() : "";

                    // تغليف الأرقام بـ LRE و PDF لمنع عكس الترتيب (Bidi)
                    string lroP1 = !string.IsNullOrEmpty(p1) ? "\u202A" + p1 + "\u202C" : "";
                    string lroP2 = !string.IsNullOrEmpty(p2) ? "\u202A" + p2 + "\u202C" : "";

                    // Example: with p1 "0100" and p2 empty, only the second branch matches and the
                    // label shows the first number alone. If both are empty, the label is cleared.
                    if (!string.IsNullOrEmpty(lroP1) && !string.IsNullOrEmpty(lroP2))
                    {
                        lblCompPhone.Text = "هاتف: " + lroP1 + "  |  " + lroP2;
                    }
                    else if (!string.IsNullOrEmpty(lroP1))
                    {
                        lblCompPhone.Text = "هاتف: " + lroP1;
                    }
                    else if (!string.IsNullOrEmpty(lroP2))
                    {
                        lblCompPhone.Text = "هاتف: " + lroP2;
                    }
                    else
                    {
                        lblCompPhone.Text = "";
                    }

                    // تحميل اللوجو
                    if (row["Comp_Logo"] != DBNull.Value && row["Comp_Logo"] != null)
                    {
                        byte[] imgBytes = (byte[])row["Comp_Logo"];
                        if (imgBytes.Length > 0)
                        {
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imgBytes))
                            using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                            {
                                // Copying into a new Bitmap keeps the logo valid after the using
                                // blocks dispose the stream and the decoded image.
                                picLogo.Image = new System.Drawing.Bitmap(img);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Labels filled before the failure keep their new values, and BindReport goes on
                // with its remaining steps.
                DrataLio.CLS.Logger.LogException("rptTaxesDetailed", "LoadCompanyInfo", ex);
            }
        }
    }
}
