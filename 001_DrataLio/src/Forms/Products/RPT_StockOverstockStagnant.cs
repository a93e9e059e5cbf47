/*
 * Fills the report whose bands are laid out in the designer part, then binds its rows. LoadData
 * runs in four steps. First it reads one company record into the header labels and logo. Next it
 * writes print-context text into the metadata row. Then it walks the supplied table once to total
 * the KPI ribbon. Last it sets that table as the data source, from which the detail cells and
 * footer summaries take their values. The caller constructs the report, calls LoadData, and only
 * then previews or prints it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DrataLio.CLS;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace DrataLio.Forms.Products
{
    public partial class RPT_StockOverstockStagnant : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_StockOverstockStagnant()
        {
            InitializeComponent();
        }

        /// <summary>
        /// factor is only printed in the currency caption; no quantity or cost in dt is scaled by
        /// it here.
        /// </summary>
        public void LoadData(DataTable dt, string currencyName, decimal factor, string userName, string searchFilter)
        {
            try
            {
                // 1) تحميل واستكمال بيانات الشركة ديناميكياً من قاعدة البيانات مع الشعار والعنوان الرسمي
                Database db = new Database();
                // A separate try block lets a failed company lookup be logged without skipping the
                // metadata, KPI and binding steps; the designer's placeholder header text then
                // stays as it is.
                try
                {
                    DataTable dtComp = db.GetData("SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info", null);
                    if (dtComp != null && dtComp.Rows.Count > 0)
                    {
                        var row = dtComp.Rows[0];
                        // A DBNull name or address leaves the placeholder text in place instead of
                        // blanking the label.
                        if (row["Comp_Name"] != DBNull.Value)
                        {
                            lblCompName.Text = row["Comp_Name"].ToString();
                        }
                        if (row["Comp_Address"] != DBNull.Value)
                        {
                            lblCompAddress.Text = row["Comp_Address"].ToString();
                        }
                        
                        string p1 = row["Comp_Phone1"] != DBNull.Value ? row["Comp_Phone1"].ToString().Trim() : "";
                        string p2 = row["Comp_Phone2"] != DBNull.Value ? row["Comp_Phone2"].ToString().Trim() : "";
                        // U+202A and U+202C enclose each number in a left-to-right embedding, so
                        // the digits keep their order inside the right-to-left layout.
                        string lp1 = !string.IsNullOrEmpty(p1) ? "\u202A" + p1 + "\u202C" : "";
                        string lp2 = !string.IsNullOrEmpty(p2) ? "\u202A" + p2 + "\u202C" : "";
                        
                        // Example: if Phone1 is blank and Phone2 is set, only the third branch
                        // matches and the label shows just Phone2; if both are blank, the label is
                        // emptied.
                        if (!string.IsNullOrEmpty(lp1) && !string.IsNullOrEmpty(lp2))
                        {
                            lblCompPhone.Text = "هاتف: " + lp1 + "  |  " + lp2;
                        }
                        else if (!string.IsNullOrEmpty(lp1))
                        {
                            lblCompPhone.Text = "هاتف: " + lp1;
                        }
                        else if (!string.IsNullOrEmpty(lp2))
                        {
                            lblCompPhone.Text = "هاتف: " + lp2;
                        }
                        else
                        {
                            lblCompPhone.Text = "";
                        }

                        if (row["Comp_Logo"] != DBNull.Value)
                        {
                            // The 'as' cast yields null for a non-binary value, so such a value is
                            // skipped rather than throwing.
                            byte[] logoBytes = row["Comp_Logo"] as byte[];
                            if (logoBytes != null && logoBytes.Length > 0)
                            {
                                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(logoBytes))
                                {
                                    using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                                    {
                                        // The image is copied into a new Bitmap because
                                        // Image.FromStream needs its stream kept open; the copy
                                        // stays valid after both using blocks dispose the stream
                                        // and source image.
                                        picCompanyLogo.Image = new System.Drawing.Bitmap(img);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exComp)
                {
                    Logger.LogException("RPT_StockOverstockStagnant", "LoadCompanyInfo", exComp);
                }

                // 2) تعبئة بيانات الإصدار والسياق (Metadata)
                lblPrintDate.Text = string.Format("تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}", DateTime.Now);
                lblUserName.Text = "المستخدم: " + (string.IsNullOrWhiteSpace(userName) ? "النظام" : userName);
                lblCurrency.Text = string.Format("العملة: {0} (سعر الصرف: {1:N3})", currencyName, factor);
                lblFilter.Text = string.IsNullOrWhiteSpace(searchFilter) ? "تصفية البحث: كافة الأصناف الفائضة والراكدة" : "تصفية البحث: '" + searchFilter + "'";

                // 3) حساب الإجماليات الشريطية (KPI Ribbon) برمجياً
                int itemsCount = dt?.Rows.Count ?? 0;
                decimal totalStockQty = 0m;
                decimal totalCapital = 0m;

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Checking the column first means a table without it adds nothing instead
                        // of throwing. Example: Prod_Qty values 5, DBNull and 3 total 8.
                        if (row.Table.Columns.Contains("Prod_Qty") && row["Prod_Qty"] != DBNull.Value)
                        {
                            totalStockQty += Convert.ToDecimal(row["Prod_Qty"]);
                        }
                        if (row.Table.Columns.Contains("TotalCost") && row["TotalCost"] != DBNull.Value)
                        {
                            totalCapital += Convert.ToDecimal(row["TotalCost"]);
                        }
                    }
                }

                lblKpiTotalOverItems.Text = string.Format("{0:N0} صنف", itemsCount);
                lblKpiTotalUnits.Text = string.Format("{0:N0} وحدة", totalStockQty);
                lblKpiTotalCapital.Text = string.Format("{0:N2} {1}", totalCapital, currencyName);

                // 4) تعيين مصدر البيانات وربطه بالتقرير
                this.DataSource = dt;
                // An empty DataMember binds the DataTable itself, so the bracketed field names in
                // the designer bindings resolve to its columns.
                this.DataMember = "";
            }
            catch (Exception ex)
            {
                // Any other failure is only logged, so the report can be left partly filled or
                // unbound.
                Logger.LogException("RPT_StockOverstockStagnant", "LoadData", ex);
            }
        }
    }
}
