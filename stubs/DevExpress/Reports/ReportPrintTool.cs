// Part of the DevExpress XtraReports stand-in, written from this project's calls: the print tool
// (preview windows listing the rendition, printing through System.Drawing.Printing).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : IDisposable
    {
        /// <summary>True when DRATALIO_NONINTERACTIVE=1: previews only build the document.</summary>
        public static bool NonInteractive => Environment.GetEnvironmentVariable("DRATALIO_NONINTERACTIVE") == "1";

        public ReportPrintTool(XtraReport report) : this(report, true) { }
        public ReportPrintTool(XtraReport report, bool useDefaultPrintingSystem)
        {
            Report = report;
            PrinterSettings = new PrinterSettings();
        }

        public XtraReport Report { get; }
        /// <summary>
        /// This flag is stored but never read, so no parameters panel appears in this stub, unlike
        /// DevExpress, which can show one automatically in the preview.
        /// </summary>
        public bool AutoShowParametersPanel { get; set; } = true;
        public PrinterSettings PrinterSettings { get; }
        public DevExpress.XtraPrinting.PrintingSystemBase PrintingSystem => Report.PrintingSystem;

        public void ShowPreview() => Show(false);
        /// <summary>
        /// ShowRibbonPreview opens the same plain window as ShowPreview in this stub, whereas
        /// DevExpress shows its ribbon-style preview form.
        /// </summary>
        public void ShowRibbonPreview() => Show(false);
        public void ShowPreviewDialog() => Show(true);
        public void ShowRibbonPreviewDialog() => Show(true);

        void Show(bool modal)
        {
            Report.CreateDocument();
            if (NonInteractive) return;
            // The window only lists each printed band's text as a line, whereas the DevExpress
            // preview draws the rendered pages.
            var form = new ReportPreviewForm(Report);
            if (modal) form.ShowDialog(); else form.Show();
        }

        public void Print() => Print(null);

        /// <summary>Sends the rendition to the printer (given, else the report's, else the default).</summary>
        public void Print(string printerName)
        {
            if (Report.Rendition == null) Report.CreateDocument();
            var doc = Report.Rendition;
            using (var pd = new PrintDocument())
            {
                pd.PrinterSettings = PrinterSettings;
                string name = !string.IsNullOrEmpty(printerName) ? printerName : Report.PrinterName;
                bool installed;
                try { installed = PrinterSettings.InstalledPrinters.Cast<string>().Any(p => string.IsNullOrEmpty(name) || string.Equals(p, name, StringComparison.OrdinalIgnoreCase)); }
                catch (Exception) { installed = false; }
                if (!installed) throw new InvalidPrinterException(new PrinterSettings());
                if (!string.IsNullOrEmpty(name)) pd.PrinterSettings.PrinterName = name;
                pd.DocumentName = doc.Title ?? "";
                pd.OriginAtMargins = false;
                int index = 0;
                pd.PrintPage += (s, e) =>
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;   // Mono lays out aligned text wrongly in the printer's 1/100 inch unit
                    if (index < doc.Pages.Count) ReportPreviewPage.Paint(e.Graphics, doc.Pages[index], 1f);
                    index++;
                    e.HasMorePages = index < doc.Pages.Count;
                };
                pd.Print();
            }
        }

        /// <summary>Shows the print dialog and prints on OK; null when not shown.</summary>
        public bool? PrintDialog()
        {
            if (NonInteractive) return false;
            using (var dlg = new System.Windows.Forms.PrintDialog { PrinterSettings = PrinterSettings, UseEXDialog = true })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return false;
                Print(PrinterSettings.PrinterName);
                return true;
            }
        }

        public void Dispose() { }
    }

    /// <summary>Lists a report's rendition: one line per printed band, grouped by page.</summary>
    public class ReportPreviewList : ListBox
    {
        public ReportPreviewList()
        {
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            HorizontalScrollbar = true;
            IntegralHeight = false;
        }

        public void Show(XtraReport report)
        {
            BeginUpdate();
            Items.Clear();
            var doc = report?.Rendition;
            if (doc != null)
                foreach (var page in doc.Pages)
                {
                    Items.Add("— صفحة " + page.Number + " / " + doc.Pages.Count + " —");
                    foreach (var b in page.Bands.Where(b => b.Items.Any(i => !string.IsNullOrEmpty(i.Text)))) Items.Add(b.ToLine());
                }
            EndUpdate();
        }
    }

    /// <summary>Plain preview window: the listed rendition with print and PDF export buttons.</summary>
    public class ReportPreviewForm : Form
    {
        public ReportPreviewForm(XtraReport report)
        {
            Report = report;
            Text = "معاينة: " + (report.Rendition?.Title ?? report.GetType().Name);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            Size = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            var list = new ReportPreviewList { Dock = DockStyle.Fill };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            var print = new Button { Text = "طباعة", AutoSize = true };
            var pdf = new Button { Text = "تصدير PDF", AutoSize = true };
            print.Click += (s, e) =>
            {
                try { new ReportPrintTool(report).PrintDialog(); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "طباعة"); }
            };
            pdf.Click += (s, e) =>
            {
                using (var sfd = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = (report.Name ?? "report") + ".pdf" })
                    if (sfd.ShowDialog(this) == DialogResult.OK) report.ExportToPdf(sfd.FileName);
            };
            bar.Controls.Add(print); bar.Controls.Add(pdf);
            Controls.Add(list); Controls.Add(bar);
            list.Show(report);
        }

        public XtraReport Report { get; }
    }

    /// <summary>Draws a rendered page with GDI+ (used for printing).</summary>
    internal static class ReportPreviewPage
    {
        public static void Paint(Graphics g, ReportPage page, float scale)
        {
            foreach (var b in page.Bands)
                foreach (var it in b.Items)
                {
                    var r = new RectangleF(it.Bounds.X * scale, it.Bounds.Y * scale, it.Bounds.Width * scale, it.Bounds.Height * scale);
                    if (it.IsLine) { using (var p = new Pen(it.ForeColor)) g.DrawLine(p, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2); continue; }
                    if (it.BackColor.A > 0) using (var br = new SolidBrush(it.BackColor)) g.FillRectangle(br, r);
                    if (it.Image != null) g.DrawImage(it.Image, r);
                    if (!string.IsNullOrEmpty(it.Text))
                        using (var f = new Font(it.FontName ?? "Tahoma", Math.Max(it.FontSize, 1), it.Bold ? FontStyle.Bold : FontStyle.Regular))
                        using (var br = new SolidBrush(it.ForeColor.A == 0 ? Color.Black : it.ForeColor))
                        using (var sf = new StringFormat())
                        {
                            string a = it.Alignment.ToString();
                            sf.Alignment = a.EndsWith("Left") ? StringAlignment.Near : a.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center;
                            sf.LineAlignment = a.StartsWith("Top") ? StringAlignment.Near : a.StartsWith("Bottom") ? StringAlignment.Far : StringAlignment.Center;
                            if (it.RightToLeft) sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                            g.DrawString(it.Text, f, br, r, sf);
                        }
                    if (it.Borders != DevExpress.XtraPrinting.BorderSide.None)
                        using (var p = new Pen(it.BorderColor))
                        {
                            if ((it.Borders & DevExpress.XtraPrinting.BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                            if ((it.Borders & DevExpress.XtraPrinting.BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                            if ((it.Borders & DevExpress.XtraPrinting.BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                            if ((it.Borders & DevExpress.XtraPrinting.BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
                        }
                }
        }
    }
}
