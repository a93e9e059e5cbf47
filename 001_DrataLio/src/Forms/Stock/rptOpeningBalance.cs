/*
 * Builds the printed opening-balance voucher from one stored-procedure call whose result sets are
 * read by position. Set 0 supplies company identity and logo, set 1 the voucher header and its
 * precomputed totals, and set 2 the item rows. LoadData must be called after construction and
 * before the report is previewed or printed. It writes the header labels directly and binds set 2
 * as the DataSource, which the detail cells read through expression bindings such as [Prod_Name]
 * and [Entered_Qty]. Any exception is logged and swallowed, so the report can still render with
 * whichever labels were filled before the failure.
 */
using DevExpress.XtraReports.UI;
using DrataLio;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;

namespace DrataLio.Forms.Stock
{
    public partial class rptOpeningBalance : DevExpress.XtraReports.UI.XtraReport
    {
        private readonly Database db = new Database();

        public rptOpeningBalance()
        {
            // InitializeComponent creates every band, cell and label that LoadData writes to, so
            // it must run first.
            InitializeComponent();
        }

        /// <summary>
        /// جلب بيانات سند بضاعة أول المدة باستخدام Stored Procedure متخصصة للطباعة، وتعبئة الحقول بالخصائص العربية.
        /// </summary>
        public void LoadData(long openingId)
        {
            // Failures anywhere below are only logged; the caller gets no exception and no status
            // back.
            try
            {
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@Opening_ID", openingId)
                };

                DataSet ds = new DataSet();

                using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
                {
                    using (SqlCommand cmd = new SqlCommand("dbo.sp_RPT_OpeningBalance", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddRange(parameters);
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            // Fill creates one DataTable per result set, in the order the
                            // procedure returns them, and the indexes 0, 1 and 2 below depend on
                            // that order.
                            da.Fill(ds);
                        }
                    }
                }

                if (ds != null && ds.Tables.Count > 0)
                {
                    // 1. تعبئة حاوية هوية المؤسسة ولوغو الشركة
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow compRow = ds.Tables[0].Rows[0];

                        // A DBNull column becomes an empty string through ToString, so missing
                        // company fields show as blank labels.
                        this.lblCompName.Text = compRow["Comp_Name"]?.ToString() ?? "";
                        this.lblCompAddress.Text = compRow["Comp_Address"]?.ToString() ?? "";

                        // دعم هاتفين مع تغليف صارم لتحسين الخطوط العربية
                        string p1 = compRow["Comp_Phone1"]?.ToString().Trim() ?? "";
                        string p2 = compRow["Comp_Phone2"]?.ToString().Trim() ?? "";

                        // U+202A and U+202C are the Unicode left-to-right embedding and pop marks.
                        // Wrapping each number keeps its digits and signs in left-to-right order
                        // inside the right-to-left layout, and an empty number stays empty so the
                        // branches below can choose the label text.
                        string wrapP1 = !string.IsNullOrEmpty(p1) ? "\u202A" + p1 + "\u202C" : "";
                        string wrapP2 = !string.IsNullOrEmpty(p2) ? "\u202A" + p2 + "\u202C" : "";

                        // When both numbers are present they are joined by a bar, when only one is
                        // present just that one is shown, and when neither is present the label is
                        // cleared rather than showing the prefix alone.
                        if (!string.IsNullOrEmpty(wrapP1) && !string.IsNullOrEmpty(wrapP2))
                        {
                            this.lblCompPhone.Text = "هاتف: " + wrapP1 + "  |  " + wrapP2;
                        }
                        else if (!string.IsNullOrEmpty(wrapP1))
                        {
                            this.lblCompPhone.Text = "هاتف: " + wrapP1;
                        }
                        else if (!string.IsNullOrEmpty(wrapP2))
                        {
                            this.lblCompPhone.Text = "هاتف: " + wrapP2;
                        }
                        else
                        {
                            this.lblCompPhone.Text = "";
                        }

                        // تحميل صورة شعار المؤسسة من قاعدة البيانات
                        if (compRow["Comp_Logo"] != DBNull.Value && compRow["Comp_Logo"] != null)
                        {
                            try
                            {
                                byte[] logoBytes = (byte[])compRow["Comp_Logo"];
                                if (logoBytes.Length > 0)
                                {
                                    using (MemoryStream ms = new MemoryStream(logoBytes))
                                    {
                                        using (Image img = Image.FromStream(ms))
                                        {
                                            // Copying into a new Bitmap detaches the image from
                                            // the MemoryStream, which GDI+ otherwise needs kept
                                            // open for the image's lifetime; the stream and the
                                            // source image are both disposed after the copy.
                                            this.picLogo.Image = new Bitmap(img);
                                        }
                                    }
                                }
                            }
                            catch (Exception exImg)
                            {
                                // A bad or non-image blob only drops the logo, and the rest of the
                                // report still loads.
                                Logger.LogException("rptOpeningBalance", "LoadLogo", exImg);
                                this.picLogo.Image = null;
                            }
                        }
                    }

                    // 2. تعبئة كروت مؤشرات البيانات التجميعية (KPIs) وحاوية بيانات السند
                    if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                    {
                        DataRow headRow = ds.Tables[1].Rows[0];

                        string status = headRow["Status"]?.ToString() ?? "DRAFT";
                        string storeName = headRow["Store_Name"]?.ToString() ?? "";
                        // Opening_Date and the four totals are converted without a null check. A
                        // DBNull in any of them throws and jumps to the outer catch, leaving the
                        // meta, KPI, footer and print-date labels unset.
                        DateTime openDate = Convert.ToDateTime(headRow["Opening_Date"]);
                        string serialNo = headRow["Created_By_User"]?.ToString() ?? SessionManager.UserName;
                        string notes = headRow["Notes"]?.ToString() ?? "";

                        int totalItems = Convert.ToInt32(headRow["Total_Items"]);
                        decimal totalQty = Convert.ToDecimal(headRow["Total_Quantity"]);
                        decimal totalCostVal = Convert.ToDecimal(headRow["Total_Cost_Value"]);
                        decimal totalRetailVal = Convert.ToDecimal(headRow["Total_Retail_Value"]);

                        // تعبئة الحقول بناءً على الخصائص العربية الفعلية في المصمم XRLabel
                        this.lblSessionID.Text = $"رقم السند: #{openingId}";
                        this.lblStoreName.Text = "المستودع: " + storeName;
                        this.lblOpeningDate.Text = $"التاريخ: {openDate:yyyy-MM-dd HH:mm}";
                        this.lblUserName.Text = "المسؤول: " + serialNo;
                        this.lblNotes.Text = "الملاحظات: " + (string.IsNullOrWhiteSpace(notes) ? "لا توجد ملاحظات" : notes);

                        // تطبيق ألوان الحالة المعتمدة في الخلفية والنصوص
                        if (status == "POSTED")
                        {
                            this.lblStatusBadge.Text = "معتمد ومرحل (POSTED)";
                            this.lblStatusBadge.BackColor = Color.FromArgb(16, 185, 129); // Emerald Green
                            this.lblStatusBadge.ForeColor = Color.White;
                        }
                        else
                        {
                            this.lblStatusBadge.Text = "مسودة (DRAFT)";
                            this.lblStatusBadge.BackColor = Color.FromArgb(245, 158, 11); // Amber Orange
                            this.lblStatusBadge.ForeColor = Color.White;
                        }

                        // مؤشرات الأداء العلويه (KPIs)
                        this.lblTotalItemsVal.Text = totalItems.ToString("N0");
                        this.lblTotalQuantityVal.Text = totalQty.ToString("N2");
                        this.lblTotalCostVal.Text = totalCostVal.ToString("N2");
                        this.lblTotalRetailVal.Text = totalRetailVal.ToString("N2");

                        // 3. ربط جدول الأصناف التفصيلي بالتقرير وتحديث قيم خلايا التذييل السفلي
                        if (ds.Tables.Count > 2)
                        {
                            DataTable detailTable = ds.Tables[2];
                            // Setting DataSource makes the Detail band repeat once per row in this
                            // table; an empty table prints the headers and totals with no item
                            // lines.
                            this.DataSource = detailTable;

                            // The footer reuses the totals from set 1 rather than summing the
                            // detail rows, so it matches the KPI cards.
                            this.cellF_Qty.Text = totalQty.ToString("N2");
                            this.cellF_TotalCost.Text = totalCostVal.ToString("N2");
                            this.cellF_TotalRetail.Text = totalRetailVal.ToString("N2");
                        }
                    }
                }

                // This line is set last, so it is skipped whenever an earlier step threw.
                this.lblPrintDate.Text = $"تاريخ الطباعة: {DateTime.Now:yyyy-MM-dd HH:mm:ss} | المستخدم: {SessionManager.UserName}";
            }
            catch (Exception ex)
            {
                Logger.LogException("rptOpeningBalance", "LoadData", ex);
            }
        }
    }
}
