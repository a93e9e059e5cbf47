// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer, written from this project's
// calls: shows the report's parameters and its data rows plainly (a label over a read-only grid).
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = System.Drawing.Color.White,
        };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(header);
        }

        public object ReportSource
        {
            get => reportSource;
            set
            {
                if (reportSource is ReportDocument old) old.Changed -= OnReportChanged;
                reportSource = value;
                if (reportSource is ReportDocument now) now.Changed += OnReportChanged;
                RefreshReport();
            }
        }

        private void OnReportChanged(object sender, EventArgs e) => RefreshReport();

        /// <summary>
        /// Renders no report pages, unlike Crystal Reports: it lists parameters over a grid of the
        /// data source, and a source other than a ReportDocument shows nothing.
        /// </summary>
        public void RefreshReport()
        {
            var report = reportSource as ReportDocument;
            header.Text = report == null ? "" :
                string.Join("    ", report.ParameterValues.Select(p => p.Key + ": " + p.Value));
            grid.DataSource = report?.DataSource;
        }
    }
}
