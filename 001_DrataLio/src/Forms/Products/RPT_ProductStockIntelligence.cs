/*
 * Fills a landscape, right-to-left stock report at runtime. LoadReportData reads one company row
 * for the header, writes the caller's title, user, currency, filter and KPI counts into fixed
 * labels, then relabels and rebinds three detail columns for the chosen mode. It attaches the
 * DataTable last. A failure in the company lookup is logged and the report carries on; any other
 * failure is logged and swallowed, so the caller never sees an exception.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.Forms.Products
{
    public partial class RPT_ProductStockIntelligence : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_ProductStockIntelligence()
        {
            // Creates every band and cell, so it must run before LoadReportData touches any label.
            InitializeComponent();
        }

        public void LoadReportData(DataTable dtSource, string reportMode, string reportTitle, string currencyName, decimal factor, string userName, string filterSearch,
                                   int lowCount, int zeroCount, int overCount, string totalCostStr)
        {
            try
            {
                Database db = new Database();

                try
                {
                    // Reads only the first Company_Info row. Null columns, or no row at all, leave
                    // the designer's placeholder texts in place.
                    string sqlComp = "SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info";
                    DataTable dtComp = db.GetData(sqlComp);
                    if (dtComp != null && dtComp.Rows.Count > 0)
                    {
                        DataRow drComp = dtComp.Rows[0];
                        if (drComp["Comp_Name"] != DBNull.Value) lblCompName.Text = drComp["Comp_Name"].ToString();
                        if (drComp["Comp_Address"] != DBNull.Value) lblCompAddress.Text = drComp["Comp_Address"].ToString();

                        string p1 = drComp["Comp_Phone1"] != DBNull.Value ? drComp["Comp_Phone1"].ToString().Trim() : "";
                        string p2 = drComp["Comp_Phone2"] != DBNull.Value ? drComp["Comp_Phone2"].ToString().Trim() : "";
                        // Each number is wrapped in Unicode left-to-right embedding and pop marks
                        // so its digits stay in order inside the right-to-left report. With "111"
                        // and an empty second phone, only the first branch below applies.
                        string sp1 = !string.IsNullOrEmpty(p1) ? "\u202A" + p1 + "\u202C" : "";
                        string sp2 = !string.IsNullOrEmpty(p2) ? "\u202A" + p2 + "\u202C" : "";

                        if (!string.IsNullOrEmpty(sp1) && !string.IsNullOrEmpty(sp2)) lblCompPhone.Text = "هاتف: " + sp1 + "  |  " + sp2;
                        else if (!string.IsNullOrEmpty(sp1)) lblCompPhone.Text = "هاتف: " + sp1;
                        else if (!string.IsNullOrEmpty(sp2)) lblCompPhone.Text = "هاتف: " + sp2;
                        else lblCompPhone.Text = "";

                        if (drComp["Comp_Logo"] != DBNull.Value)
                        {
                            byte[] imgData = drComp["Comp_Logo"] as byte[];
                            if (imgData != null && imgData.Length > 0)
                            {
                                // GDI+ needs the source stream open for as long as the image
                                // lives; the copy into a new Bitmap outlives both disposed
                                // objects.
                                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imgData))
                                using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                                {
                                    picCompanyLogo.Image = new System.Drawing.Bitmap(img);
                                }
                            }
                        }
                    }
                }
                catch (Exception exComp)
                {
                    // Only logged, so a broken logo or a missing table still lets the rest of the
                    // report load.
                    Logger.LogException("RPT_ProductStockIntelligence", "LoadCompanyInfo", exComp);
                }

                lblReportTitle.Text = reportTitle;
                // Uses the load time, not the print time, to the minute.
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}", DateTime.Now);
                lblUserName.Text = "المستخدم: " + (string.IsNullOrWhiteSpace(userName) ? "النظام" : userName);
                // The factor is shown with three decimals, so 1 prints as "1.000".
                lblCurrency.Text = string.Format("العملة: {0} (سعر الصرف: {1:N3})", currencyName, factor);

                if (!string.IsNullOrWhiteSpace(filterSearch))
                {
                    lblFilter.Text = "تصفية البحث: '" + filterSearch + "'";
                    lblFilter.Visible = true;
                }
                else
                {
                    lblFilter.Text = "تصفية البحث: كافة الأصناف";
                    lblFilter.Visible = true;
                }

                // 🎯 تعبئة شريط الـ KPIs العلوي
                lblKpiLowVal.Text = string.Format("{0:N0} صنف", lowCount);
                // N0 adds group separators, so 1234 shows as "1,234" under a culture that uses
                // commas.
                lblKpiZeroVal.Text = string.Format("{0:N0} صنف", zeroCount);
                lblKpiOverVal.Text = string.Format("{0:N0} صنف", overCount);
                // totalCostStr is shown as passed, so the caller must format it.
                lblKpiCostVal.Text = totalCostStr + " " + currencyName;

                // 🎯 تعديل أسماء الأعمدة ومجموعات الربط البرمجي على حسب التبويب المفتوح ديناميكياً
                if (reportMode == "ZeroStock")
                {
                    // The match is exact and case-sensitive; any other value, null included, falls
                    // to the shortage layout. Here the suggested column shows the same fixed text
                    // on every row.
                    thVariance.Text = "سعر البيع"; cellVariance.DataBindings.Clear(); cellVariance.DataBindings.Add("Text", null, "Sale_Price", "{0:N2}");
                    thSuggested.Text = "حالة الرصيد"; cellSuggested.DataBindings.Clear(); cellSuggested.Text = "رصيد منعدم";
                    thTotalCost.Text = "سعر الشراء"; cellTotalCost.DataBindings.Clear(); cellTotalCost.DataBindings.Add("Text", null, "Buy_Price", "{0:N2}");
                }
                else if (reportMode == "OverStock")
                {
                    // Shows the reorder limit and total value instead of shortage figures.
                    thVariance.Text = "حد الطلب"; cellVariance.DataBindings.Clear(); cellVariance.DataBindings.Add("Text", null, "MiniQty", "{0:N0}");
                    thSuggested.Text = "حالة الصنف"; cellSuggested.DataBindings.Clear(); cellSuggested.Text = "فائض / راكد";
                    thTotalCost.Text = "القيمة الإجمالية"; cellTotalCost.DataBindings.Clear(); cellTotalCost.DataBindings.Add("Text", null, "TotalCost", "{0:N2}");
                }
                else
                {
                    thVariance.Text = "كمية النقص"; cellVariance.DataBindings.Clear(); cellVariance.DataBindings.Add("Text", null, "ShortageQty", "{0:N0}");
                    thSuggested.Text = "الطلب المقترح"; cellSuggested.DataBindings.Clear(); cellSuggested.DataBindings.Add("Text", null, "SuggestedReorderQty", "{0:N0}");
                    thTotalCost.Text = "التكلفة التقديرية"; cellTotalCost.DataBindings.Clear(); cellTotalCost.DataBindings.Add("Text", null, "EstimatedReorderCost", "{0:N2}");
                }

                // Set after the bindings are rebuilt; an empty DataMember binds the table itself.
                this.DataSource = dtSource;
                this.DataMember = "";
            }
            catch (Exception ex)
            {
                // Swallowed after logging, so the report may be left half filled with designer
                // defaults.
                Logger.LogException("RPT_ProductStockIntelligence", "LoadReportData", ex);
            }
        }
    }
}
