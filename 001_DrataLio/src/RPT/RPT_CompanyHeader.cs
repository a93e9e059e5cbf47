using System;
using System.Data;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.RPT
{
    /// <summary>
    /// The letterhead every plain document report prints (the first Company_Info row), and the
    /// narrowing of an A4 layout onto an 8 cm receipt roll.
    /// </summary>
    internal static class RPT_CompanyHeader
    {
        /// <summary>
        /// Puts the company name in lblName and "address | phone: p1 | p2" in lblInfo. A failure
        /// is logged and leaves both labels as they were, so the document still prints.
        /// </summary>
        public static void Fill(XRLabel lblName, XRLabel lblInfo)
        {
            try
            {
                DataTable dt = new Database().GetData("SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info", null, false);
                if (dt == null || dt.Rows.Count == 0) return;
                DataRow r = dt.Rows[0];
                lblName.Text = r["Comp_Name"]?.ToString() ?? "";

                // U+202A / U+202C keep each phone number left to right inside the Arabic line.
                string phones = "";
                foreach (string col in new[] { "Comp_Phone1", "Comp_Phone2" })
                {
                    string ph = r[col]?.ToString().Trim() ?? "";
                    if (ph.Length > 0) phones += (phones.Length > 0 ? " / " : "") + "\u202A" + ph + "\u202C";
                }
                string info = r["Comp_Address"]?.ToString().Trim() ?? "";
                if (phones.Length > 0) info += (info.Length > 0 ? "  |  " : "") + "هاتف: " + phones;
                lblInfo.Text = info;
            }
            catch (Exception ex)
            {
                Logger.LogException("RPT_CompanyHeader", "Fill", ex);
            }
        }

        /// <summary>
        /// Lays an A4 layout (747 units wide) onto an 8 cm roll: 80 mm paper, 3 mm margins, every
        /// control's left edge and width scaled by the same factor and fonts made smaller.
        /// </summary>
        public static void FitToReceipt(XtraReport report)
        {
            const float content = 291f;
            float k = content / 747f;
            report.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            report.RollPaper = true;
            report.PageWidth = 315;
            report.PageHeight = 1169;
            report.Margins = new DevExpress.Drawing.DXMargins(12, 12, 10, 10);
            foreach (Band band in report.Bands)
            {
                foreach (XRControl c in band.Controls)
                {
                    c.LocationFloat = new DevExpress.Utils.PointFloat(c.LocationFloat.X * k, c.LocationFloat.Y);
                    c.WidthF = c.WidthF * k;
                    c.Font = new DevExpress.Drawing.DXFont(c.Font.Name, Math.Max(6.5f, c.Font.Size - 2f), c.Font.Style);
                }
            }
        }
    }
}
