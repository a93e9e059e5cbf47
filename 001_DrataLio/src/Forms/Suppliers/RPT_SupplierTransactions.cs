/*
 * Builds a printable supplier account statement as a right-to-left A4 report. A caller creates the
 * report, then calls SetupAllTransactions or SetupDateRange. Both hand off to ConfigureReport,
 * which runs the stored procedure sp_RPT_SupplierTransactions and binds the returned table as the
 * data source. It then fills the header labels, totals debit and credit in code and sets the
 * balance status, and finally loads the company's texts, logo and QR image from Company_Info.
 * Detail cells bind by column name, so the procedure's columns must match the expression bindings
 * set in InitializeComponent.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DrataLio;
using DrataLio.CLS;

namespace DrataLio.Forms.Suppliers
{
    public class RPT_SupplierTransactions : DevExpress.XtraReports.UI.XtraReport
    {
        public RPT_SupplierTransactions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends mode ALL with null dates, which ConfigureReport turns into DBNull bounds, and the
        /// header shows the all-movements caption.
        /// </summary>
        public void SetupAllTransactions(string supplierName)
        {
            ConfigureReport(supplierName, "ALL", null, null);
        }

        /// <summary>
        /// fromDate is cut to midnight, and the mode string DATERANGE is the exact value
        /// ConfigureReport compares when choosing the dated period header.
        /// </summary>
        public void SetupDateRange(string supplierName, DateTime fromDate, DateTime toDate)
        {
            // The end date is pushed to the last SQL datetime value of its day so the whole day is
            // included. For example, a toDate of 2/10 becomes 2/10 23:59:59.997, and the start
            // stays at 2/1 00:00.
            ConfigureReport(supplierName, "DATERANGE", fromDate.Date, toDate.Date.AddDays(1).AddMilliseconds(-3));
        }

        /// <summary>
        /// The steps run in order: fetch and bind data, fill headers, total the same bound table,
        /// then load branding in its own try block. A blank or whitespace supplier name returns at
        /// once and changes nothing, so the designer defaults stay, such as 0.00 totals and the
        /// default period text.
        /// </summary>
        private void ConfigureReport(string supplierName, string mode, DateTime? fromDate, DateTime? toDate)
        {
            if (string.IsNullOrWhiteSpace(supplierName)) return;

            // The same trimmed value is used both as the query parameter and as the printed
            // supplier name.
            string trimmedSupplierName = supplierName.Trim();
            DataTable dt = null;

            try
            {
                Database db = new Database();
                // Null dates become DBNull.Value, the ADO.NET marker for SQL NULL, and a null mode
                // falls back to ALL.
                var parameters = new Dictionary<string, object>
                {
                    { "@SupName", trimmedSupplierName },
                    { "@Mode", mode ?? "ALL" },
                    { "@DateFrom", fromDate.HasValue ? (object)fromDate.Value : DBNull.Value },
                    { "@DateTo", toDate.HasValue ? (object)toDate.Value : DBNull.Value }
                };

                dt = db.GetData("sp_RPT_SupplierTransactions", parameters, true);
            }
            catch (Exception ex) 
            { 
                // Query errors are logged and rethrown, so a failed query never yields a
                // statement.
                Logger.LogException("RPT_SupplierTransactions", "ExecuteSP", ex);
                throw;
            }

            // If the query returns nothing, an empty table is used instead. The report
            // then still renders, with zero totals and a settled status.
            if (dt == null)
            {
                dt = new DataTable();
            }

            // Ensure LineIndex column exists on client side
            if (!dt.Columns.Contains("LineIndex"))
            {
                // Numbers rows 1 to n in the order the procedure returned them, so three rows get
                // 1, 2 and 3. If the procedure already returns LineIndex, its values are kept as
                // they are.
                dt.Columns.Add("LineIndex", typeof(int));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["LineIndex"] = i + 1;
                }
            }

            // DataMember is blank because the source is a single DataTable. Setting
            // RequestParameters to false stops the preview from prompting for report parameters,
            // since filtering already happened in the query.
            this.DataSource = dt;
            this.DataMember = "";
            this.RequestParameters = false;

            // Apply headers
            xrLabelSupplierName.Text = trimmedSupplierName;
            // The dated caption needs both bounds. toDate.Value.Date strips the 23:59:59.997 added
            // by SetupDateRange, so the printed end is the chosen day.
            if (mode == "DATERANGE" && fromDate.HasValue && toDate.HasValue)
            {
                xrLabelPeriodValue.Text = string.Format("من تاريخ: {0:yyyy/MM/dd}  إلى تاريخ: {1:yyyy/MM/dd}", fromDate.Value, toDate.Value.Date);
                xrLabelPeriodValue.ForeColor = Color.FromArgb(43, 108, 176);
            }
            else
            {
                // Any other case, including mode ALL, shows the all-movements caption in a dark
                // grey instead of blue.
                xrLabelPeriodValue.Text = "كشف حساب شامل لكافة الحركات";
                xrLabelPeriodValue.ForeColor = Color.FromArgb(45, 55, 72);
            }

            // Calculate Summaries
            decimal totalDebt = 0;
            decimal totalCredit = 0;

            // Totals are summed in code from each row's string form. A DBNull or unparsable cell
            // adds nothing. Whenever the table has rows, it must contain Debt and Credit columns.
            // Example: Debt values 100 and 50 with Credit 400 give totalDebt 150 and totalCredit
            // 400.
            foreach (DataRow row in dt.Rows)
            {
                if (row["Debt"] != DBNull.Value && decimal.TryParse(row["Debt"].ToString(), out decimal d))
                {
                    totalDebt += d;
                }
                if (row["Credit"] != DBNull.Value && decimal.TryParse(row["Credit"].ToString(), out decimal c))
                {
                    totalCredit += c;
                }
            }

            // Credit minus debt: with the totals above, 400 - 150 = 250. Only the absolute value
            // is printed, and the sign is shown by the status label and colour below.
            decimal netBalance = totalCredit - totalDebt;

            xrLabelTotalDebt.Text = totalDebt.ToString("N2");
            xrLabelTotalCredit.Text = totalCredit.ToString("N2");
            xrLabelNetBalance.Text = Math.Abs(netBalance).ToString("N2");

            // Status and coloring
            if (netBalance > 0.0001m)
            {
                // Above the 0.0001 tolerance, the balance is shown as due to the supplier, in
                // green for both the status and the net amount.
                xrLabelBalanceStatus.Text = "دائن له (مستحق للمورد)";
                xrLabelBalanceStatus.ForeColor = Color.FromArgb(22, 163, 74);
                xrLabelBalanceStatus.BackColor = Color.FromArgb(240, 253, 244);
                xrLabelNetBalance.ForeColor = Color.FromArgb(22, 163, 74);
            }
            else if (netBalance < -0.0001m)
            {
                // Below -0.0001, the balance is shown as due from the supplier, in red.
                xrLabelBalanceStatus.Text = "مدين عليه (مستحق لنا)";
                xrLabelBalanceStatus.ForeColor = Color.FromArgb(220, 38, 38);
                xrLabelBalanceStatus.BackColor = Color.FromArgb(254, 242, 242);
                xrLabelNetBalance.ForeColor = Color.FromArgb(220, 38, 38);
            }
            else
            {
                // Anything within the tolerance, such as 0.00005 left by rounding, counts as
                // balanced and uses neutral colours.
                xrLabelBalanceStatus.Text = "متزن";
                xrLabelBalanceStatus.ForeColor = Color.FromArgb(100, 116, 139);
                xrLabelBalanceStatus.BackColor = Color.FromArgb(241, 245, 249);
                xrLabelNetBalance.ForeColor = Color.FromArgb(15, 23, 42);
            }

            // Load Company Logo, QR and info
            try
            {
                // Only the first Company_Info row is read. Each text label is overwritten only
                // when its column is non-null, so null columns keep the designer text.
                Database db = new Database();
                DataTable dtCompany = db.GetData("SELECT Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Bill_Caption, Qr_Code FROM dbo.Company_Info");
                if (dtCompany != null && dtCompany.Rows.Count > 0)
                {
                    DataRow compRow = dtCompany.Rows[0];
                    if (compRow["Comp_Name"] != DBNull.Value) xrLabelCompName.Text = compRow["Comp_Name"].ToString();
                    if (compRow["Comp_Address"] != DBNull.Value) xrLabelCompAddress.Text = compRow["Comp_Address"].ToString();
                    if (compRow["Comp_Phone1"] != DBNull.Value) xrLabelCompPhone1.Text = compRow["Comp_Phone1"].ToString();
                    if (compRow["Comp_Phone2"] != DBNull.Value) xrLabelCompPhone2.Text = compRow["Comp_Phone2"].ToString();
                    if (compRow["Bill_Caption"] != DBNull.Value) xrLabelBillCaption.Text = compRow["Bill_Caption"].ToString();

                    if (compRow["Comp_Logo"] != DBNull.Value)
                    {
                        byte[] logoBytes = compRow["Comp_Logo"] as byte[];
                        // A value that is not a byte array makes the cast yield null, and this
                        // check then leaves the logo box empty, as it does for a zero-length
                        // array.
                        if (logoBytes != null && logoBytes.Length > 0)
                        {
                            using (MemoryStream ms = new MemoryStream(logoBytes))
                            using (Image tmpLogo = Image.FromStream(ms))
                            {
                                // The decoded image is copied into a new Bitmap before the stream
                                // and temporary image are disposed. GDI+ needs a FromStream
                                // image's stream to stay open for the image's lifetime, so the
                                // copy is what keeps the picture usable.
                                xrPictureBoxLogo.Image = new Bitmap(tmpLogo);
                            }
                        }
                    }

                    if (compRow["Qr_Code"] != DBNull.Value)
                    {
                        byte[] qrBytes = compRow["Qr_Code"] as byte[];
                        if (qrBytes != null && qrBytes.Length > 0)
                        {
                            using (MemoryStream ms = new MemoryStream(qrBytes))
                            using (Image tmpQr = Image.FromStream(ms))
                            {
                                // Uses the same copy-before-dispose step as the logo, for the same
                                // reason.
                                xrPictureBoxQR.Image = new Bitmap(tmpQr);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike query errors, branding errors are only logged, so the statement still
                // renders with its data, totals and any labels already set.
                Logger.LogException("RPT_SupplierTransactions", "LoadCompanyBranding", ex);
            }
        }

        /// <summary>
        /// The designer container is released only on explicit disposal, while base.Dispose runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Lays out an A4 page in tenths of a millimetre at 254 DPI, right-to-left. The tables are
        /// 2080 wide, which is the 2100 page width less two 10 margins. Header and detail rows use
        /// the same column weights (0.45, 1.25, 1.9, 1.05, 1.05, 1.4, 1.4, 1.5), so each heading
        /// stays over its data. The balance cell turns light green only when RunningBalance is
        /// exactly zero.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellNum = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellType = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDocNo = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellRefDoc = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDebt = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellCredit = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellBalance = new DevExpress.XtraReports.UI.XRTableCell();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabelCompName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelCompPhone1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelCompPhone2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLineHeader = new DevExpress.XtraReports.UI.XRLine();
            xrLabelTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSupplierTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelSupplierName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelPeriodTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelPeriodValue = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            xrColNum = new DevExpress.XtraReports.UI.XRTableCell();
            xrColDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrColType = new DevExpress.XtraReports.UI.XRTableCell();
            xrColDocNo = new DevExpress.XtraReports.UI.XRTableCell();
            xrColRefDoc = new DevExpress.XtraReports.UI.XRTableCell();
            xrColDebt = new DevExpress.XtraReports.UI.XRTableCell();
            xrColCredit = new DevExpress.XtraReports.UI.XRTableCell();
            xrColBalance = new DevExpress.XtraReports.UI.XRTableCell();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrPictureBoxQR = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabelBillCaption = new DevExpress.XtraReports.UI.XRLabel();
            xrPanelSummary = new DevExpress.XtraReports.UI.XRPanel();
            xrLabelTotalCreditTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelTotalCredit = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelTotalDebtTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelTotalDebt = new DevExpress.XtraReports.UI.XRLabel();
            xrLineSummary = new DevExpress.XtraReports.UI.XRLine();
            xrLabelNetBalanceTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelNetBalance = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelBalanceStatus = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            pageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 10F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 2F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableDetail });
            Detail.Dpi = 254F;
            Detail.HeightF = 60F;
            Detail.Name = "Detail";
            // 
            // xrTableDetail
            // 
            xrTableDetail.BorderColor = Color.FromArgb(203, 213, 225);
            xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableDetail.Dpi = 254F;
            xrTableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableDetail.Name = "xrTableDetail";
            xrTableDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowDetail });
            xrTableDetail.SizeF = new SizeF(2080F, 60F);
            xrTableDetail.StylePriority.UseBorderColor = false;
            xrTableDetail.StylePriority.UseBorders = false;
            xrTableDetail.StylePriority.UseFont = false;
            xrTableDetail.StylePriority.UseTextAlignment = false;
            xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowDetail
            // 
            xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellNum, xrCellDate, xrCellType, xrCellDocNo, xrCellRefDoc, xrCellDebt, xrCellCredit, xrCellBalance });
            xrTableRowDetail.Dpi = 254F;
            xrTableRowDetail.Name = "xrTableRowDetail";
            xrTableRowDetail.Weight = 1D;
            // 
            // xrCellNum
            // 
            xrCellNum.Dpi = 254F;
            xrCellNum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LineIndex]") });
            xrCellNum.Name = "xrCellNum";
            xrCellNum.Weight = 0.45D;
            // 
            // xrCellDate
            // 
            xrCellDate.Dpi = 254F;
            xrCellDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DocDateTime]") });
            xrCellDate.Name = "xrCellDate";
            xrCellDate.TextFormatString = "{0:yyyy/MM/dd}";
            xrCellDate.Weight = 1.25D;
            // 
            // xrCellType
            // 
            xrCellType.Dpi = 254F;
            xrCellType.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Type]") });
            xrCellType.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            xrCellType.Name = "xrCellType";
            xrCellType.StylePriority.UseFont = false;
            xrCellType.Weight = 1.9D;
            // 
            // xrCellDocNo
            // 
            xrCellDocNo.Dpi = 254F;
            xrCellDocNo.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Doc_No]") });
            xrCellDocNo.Name = "xrCellDocNo";
            xrCellDocNo.Weight = 1.05D;
            // 
            // xrCellRefDoc
            // 
            xrCellRefDoc.Dpi = 254F;
            xrCellRefDoc.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Ref_Doc]") });
            xrCellRefDoc.Name = "xrCellRefDoc";
            xrCellRefDoc.Weight = 1.05D;
            // 
            // xrCellDebt
            // 
            xrCellDebt.Dpi = 254F;
            xrCellDebt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Debt]") });
            xrCellDebt.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            xrCellDebt.ForeColor = Color.FromArgb(220, 38, 38);
            xrCellDebt.Name = "xrCellDebt";
            xrCellDebt.StylePriority.UseFont = false;
            xrCellDebt.StylePriority.UseForeColor = false;
            xrCellDebt.TextFormatString = "{0:N2}";
            xrCellDebt.Weight = 1.4D;
            // 
            // xrCellCredit
            // 
            xrCellCredit.Dpi = 254F;
            xrCellCredit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Credit]") });
            xrCellCredit.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            xrCellCredit.ForeColor = Color.FromArgb(22, 163, 74);
            xrCellCredit.Name = "xrCellCredit";
            xrCellCredit.StylePriority.UseFont = false;
            xrCellCredit.StylePriority.UseForeColor = false;
            xrCellCredit.TextFormatString = "{0:N2}";
            xrCellCredit.Weight = 1.4D;
            // 
            // xrCellBalance
            // 
            xrCellBalance.Dpi = 254F;
            xrCellBalance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RunningBalance]"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([RunningBalance] == 0, '#DCFCE7', 'Transparent')") });
            xrCellBalance.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            xrCellBalance.Name = "xrCellBalance";
            xrCellBalance.StylePriority.UseFont = false;
            xrCellBalance.TextFormatString = "{0:N2}";
            xrCellBalance.Weight = 1.5D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBoxLogo, xrLabelCompName, xrLabelCompAddress, xrLabelCompPhone1, xrLabelCompPhone2, xrLineHeader, xrLabelTitle, xrLabelSupplierTitle, xrLabelSupplierName, xrLabelPeriodTitle, xrLabelPeriodValue });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 460F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrPictureBoxLogo
            // 
            xrPictureBoxLogo.Dpi = 254F;
            xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            xrPictureBoxLogo.SizeF = new SizeF(600F, 220F);
            xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelCompName
            // 
            xrLabelCompName.Dpi = 254F;
            xrLabelCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F);
            xrLabelCompName.LocationFloat = new DevExpress.Utils.PointFloat(1000F, 15F);
            xrLabelCompName.Multiline = true;
            xrLabelCompName.Name = "xrLabelCompName";
            xrLabelCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelCompName.SizeF = new SizeF(1070F, 60F);
            xrLabelCompName.StylePriority.UseFont = false;
            xrLabelCompName.StylePriority.UseTextAlignment = false;
            xrLabelCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCompAddress
            // 
            xrLabelCompAddress.Dpi = 254F;
            xrLabelCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9.5F);
            xrLabelCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(1000F, 80F);
            xrLabelCompAddress.Multiline = true;
            xrLabelCompAddress.Name = "xrLabelCompAddress";
            xrLabelCompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelCompAddress.SizeF = new SizeF(1070F, 50F);
            xrLabelCompAddress.StylePriority.UseFont = false;
            xrLabelCompAddress.StylePriority.UseTextAlignment = false;
            xrLabelCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCompPhone1
            // 
            xrLabelCompPhone1.Dpi = 254F;
            xrLabelCompPhone1.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9.5F);
            xrLabelCompPhone1.LocationFloat = new DevExpress.Utils.PointFloat(1550F, 135F);
            xrLabelCompPhone1.Multiline = true;
            xrLabelCompPhone1.Name = "xrLabelCompPhone1";
            xrLabelCompPhone1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelCompPhone1.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            xrLabelCompPhone1.SizeF = new SizeF(520F, 50F);
            xrLabelCompPhone1.StylePriority.UseFont = false;
            xrLabelCompPhone1.StylePriority.UseTextAlignment = false;
            xrLabelCompPhone1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelCompPhone2
            // 
            xrLabelCompPhone2.Dpi = 254F;
            xrLabelCompPhone2.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9.5F);
            xrLabelCompPhone2.LocationFloat = new DevExpress.Utils.PointFloat(1000F, 135F);
            xrLabelCompPhone2.Multiline = true;
            xrLabelCompPhone2.Name = "xrLabelCompPhone2";
            xrLabelCompPhone2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelCompPhone2.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.No;
            xrLabelCompPhone2.SizeF = new SizeF(540F, 50F);
            xrLabelCompPhone2.StylePriority.UseFont = false;
            xrLabelCompPhone2.StylePriority.UseTextAlignment = false;
            xrLabelCompPhone2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLineHeader
            // 
            xrLineHeader.BorderColor = Color.FromArgb(203, 213, 225);
            xrLineHeader.Dpi = 254F;
            xrLineHeader.ForeColor = Color.FromArgb(203, 213, 225);
            xrLineHeader.LineWidth = 2F;
            xrLineHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 245F);
            xrLineHeader.Name = "xrLineHeader";
            xrLineHeader.SizeF = new SizeF(2080F, 10F);
            xrLineHeader.StylePriority.UseBorderColor = false;
            xrLineHeader.StylePriority.UseForeColor = false;
            // 
            // xrLabelTitle
            // 
            xrLabelTitle.BackColor = Color.FromArgb(237, 242, 247);
            xrLabelTitle.BorderColor = Color.FromArgb(43, 108, 176);
            xrLabelTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabelTitle.BorderWidth = 1F;
            xrLabelTitle.Dpi = 254F;
            xrLabelTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13.5F);
            xrLabelTitle.ForeColor = Color.FromArgb(26, 54, 93);
            xrLabelTitle.LocationFloat = new DevExpress.Utils.PointFloat(640F, 265F);
            xrLabelTitle.Multiline = true;
            xrLabelTitle.Name = "xrLabelTitle";
            xrLabelTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelTitle.SizeF = new SizeF(800F, 65F);
            xrLabelTitle.StylePriority.UseBackColor = false;
            xrLabelTitle.StylePriority.UseBorderColor = false;
            xrLabelTitle.StylePriority.UseBorders = false;
            xrLabelTitle.StylePriority.UseBorderWidth = false;
            xrLabelTitle.StylePriority.UseFont = false;
            xrLabelTitle.StylePriority.UseForeColor = false;
            xrLabelTitle.StylePriority.UseTextAlignment = false;
            xrLabelTitle.Text = "كشف حساب مورد";
            xrLabelTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelSupplierTitle
            // 
            xrLabelSupplierTitle.Dpi = 254F;
            xrLabelSupplierTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F);
            xrLabelSupplierTitle.ForeColor = Color.FromArgb(45, 55, 72);
            xrLabelSupplierTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999756F, 345F);
            xrLabelSupplierTitle.Multiline = true;
            xrLabelSupplierTitle.Name = "xrLabelSupplierTitle";
            xrLabelSupplierTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelSupplierTitle.SizeF = new SizeF(277.151F, 45F);
            xrLabelSupplierTitle.StylePriority.UseFont = false;
            xrLabelSupplierTitle.StylePriority.UseForeColor = false;
            xrLabelSupplierTitle.StylePriority.UseTextAlignment = false;
            xrLabelSupplierTitle.Text = "اسم المورد:";
            xrLabelSupplierTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelSupplierName
            // 
            xrLabelSupplierName.Dpi = 254F;
            xrLabelSupplierName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            xrLabelSupplierName.ForeColor = Color.FromArgb(26, 32, 44);
            xrLabelSupplierName.LocationFloat = new DevExpress.Utils.PointFloat(311.9669F, 345F);
            xrLabelSupplierName.Multiline = true;
            xrLabelSupplierName.Name = "xrLabelSupplierName";
            xrLabelSupplierName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelSupplierName.SizeF = new SizeF(1758.033F, 45F);
            xrLabelSupplierName.StylePriority.UseFont = false;
            xrLabelSupplierName.StylePriority.UseForeColor = false;
            xrLabelSupplierName.StylePriority.UseTextAlignment = false;
            xrLabelSupplierName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPeriodTitle
            // 
            xrLabelPeriodTitle.Dpi = 254F;
            xrLabelPeriodTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F);
            xrLabelPeriodTitle.ForeColor = Color.FromArgb(45, 55, 72);
            xrLabelPeriodTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999756F, 398F);
            xrLabelPeriodTitle.Multiline = true;
            xrLabelPeriodTitle.Name = "xrLabelPeriodTitle";
            xrLabelPeriodTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelPeriodTitle.SizeF = new SizeF(277.1508F, 45F);
            xrLabelPeriodTitle.StylePriority.UseFont = false;
            xrLabelPeriodTitle.StylePriority.UseForeColor = false;
            xrLabelPeriodTitle.StylePriority.UseTextAlignment = false;
            xrLabelPeriodTitle.Text = "فترة الكشف:";
            xrLabelPeriodTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPeriodValue
            // 
            xrLabelPeriodValue.Dpi = 254F;
            xrLabelPeriodValue.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F);
            xrLabelPeriodValue.ForeColor = Color.FromArgb(43, 108, 176);
            xrLabelPeriodValue.LocationFloat = new DevExpress.Utils.PointFloat(311.9672F, 398F);
            xrLabelPeriodValue.Multiline = true;
            xrLabelPeriodValue.Name = "xrLabelPeriodValue";
            xrLabelPeriodValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelPeriodValue.SizeF = new SizeF(1758.033F, 45F);
            xrLabelPeriodValue.StylePriority.UseFont = false;
            xrLabelPeriodValue.StylePriority.UseForeColor = false;
            xrLabelPeriodValue.StylePriority.UseTextAlignment = false;
            xrLabelPeriodValue.Text = "كافة الحركات";
            xrLabelPeriodValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableHeader });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 65F;
            PageHeader.Name = "PageHeader";
            // 
            // xrTableHeader
            // 
            xrTableHeader.BackColor = Color.FromArgb(30, 41, 59);
            xrTableHeader.BorderColor = Color.FromArgb(15, 23, 42);
            xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableHeader.Dpi = 254F;
            xrTableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            xrTableHeader.ForeColor = Color.White;
            xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTableHeader.Name = "xrTableHeader";
            xrTableHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowHeader });
            xrTableHeader.SizeF = new SizeF(2080F, 65F);
            xrTableHeader.StylePriority.UseBackColor = false;
            xrTableHeader.StylePriority.UseBorderColor = false;
            xrTableHeader.StylePriority.UseBorders = false;
            xrTableHeader.StylePriority.UseFont = false;
            xrTableHeader.StylePriority.UseForeColor = false;
            xrTableHeader.StylePriority.UseTextAlignment = false;
            xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowHeader
            // 
            xrTableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrColNum, xrColDate, xrColType, xrColDocNo, xrColRefDoc, xrColDebt, xrColCredit, xrColBalance });
            xrTableRowHeader.Dpi = 254F;
            xrTableRowHeader.Name = "xrTableRowHeader";
            xrTableRowHeader.Weight = 1D;
            // 
            // xrColNum
            // 
            xrColNum.Dpi = 254F;
            xrColNum.Name = "xrColNum";
            xrColNum.Text = "#";
            xrColNum.Weight = 0.45D;
            // 
            // xrColDate
            // 
            xrColDate.Dpi = 254F;
            xrColDate.Name = "xrColDate";
            xrColDate.Text = "التاريخ";
            xrColDate.Weight = 1.25D;
            // 
            // xrColType
            // 
            xrColType.Dpi = 254F;
            xrColType.Name = "xrColType";
            xrColType.Text = "نوع الحركة";
            xrColType.Weight = 1.9D;
            // 
            // xrColDocNo
            // 
            xrColDocNo.Dpi = 254F;
            xrColDocNo.Name = "xrColDocNo";
            xrColDocNo.Text = "رقم المستند";
            xrColDocNo.Weight = 1.05D;
            // 
            // xrColRefDoc
            // 
            xrColRefDoc.Dpi = 254F;
            xrColRefDoc.Name = "xrColRefDoc";
            xrColRefDoc.Text = "المرجع";
            xrColRefDoc.Weight = 1.05D;
            // 
            // xrColDebt
            // 
            xrColDebt.Dpi = 254F;
            xrColDebt.Name = "xrColDebt";
            xrColDebt.Text = "مدين (+)";
            xrColDebt.Weight = 1.4D;
            // 
            // xrColCredit
            // 
            xrColCredit.Dpi = 254F;
            xrColCredit.Name = "xrColCredit";
            xrColCredit.Text = "دائن (-)";
            xrColCredit.Weight = 1.4D;
            // 
            // xrColBalance
            // 
            xrColBalance.Dpi = 254F;
            xrColBalance.Name = "xrColBalance";
            xrColBalance.Text = "الرصيد التراكمي";
            xrColBalance.Weight = 1.5D;
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBoxQR, xrLabelBillCaption, xrPanelSummary });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 250F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrPictureBoxQR
            // 
            xrPictureBoxQR.Dpi = 254F;
            xrPictureBoxQR.LocationFloat = new DevExpress.Utils.PointFloat(10F, 15F);
            xrPictureBoxQR.Name = "xrPictureBoxQR";
            xrPictureBoxQR.SizeF = new SizeF(200F, 200F);
            xrPictureBoxQR.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelBillCaption
            // 
            xrLabelBillCaption.Dpi = 254F;
            xrLabelBillCaption.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            xrLabelBillCaption.ForeColor = Color.FromArgb(100, 116, 139);
            xrLabelBillCaption.LocationFloat = new DevExpress.Utils.PointFloat(230F, 40F);
            xrLabelBillCaption.Multiline = true;
            xrLabelBillCaption.Name = "xrLabelBillCaption";
            xrLabelBillCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelBillCaption.SizeF = new SizeF(570F, 120F);
            xrLabelBillCaption.StylePriority.UseFont = false;
            xrLabelBillCaption.StylePriority.UseForeColor = false;
            xrLabelBillCaption.StylePriority.UseTextAlignment = false;
            xrLabelBillCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanelSummary
            // 
            xrPanelSummary.BackColor = Color.FromArgb(248, 250, 252);
            xrPanelSummary.BorderColor = Color.FromArgb(203, 213, 225);
            xrPanelSummary.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPanelSummary.BorderWidth = 1F;
            xrPanelSummary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelTotalCreditTitle, xrLabelTotalCredit, xrLabelTotalDebtTitle, xrLabelTotalDebt, xrLineSummary, xrLabelNetBalanceTitle, xrLabelNetBalance, xrLabelBalanceStatus });
            xrPanelSummary.Dpi = 254F;
            xrPanelSummary.LocationFloat = new DevExpress.Utils.PointFloat(820F, 10F);
            xrPanelSummary.Name = "xrPanelSummary";
            xrPanelSummary.SizeF = new SizeF(1260F, 225F);
            xrPanelSummary.StylePriority.UseBackColor = false;
            xrPanelSummary.StylePriority.UseBorderColor = false;
            xrPanelSummary.StylePriority.UseBorders = false;
            xrPanelSummary.StylePriority.UseBorderWidth = false;
            // 
            // xrLabelTotalCreditTitle
            // 
            xrLabelTotalCreditTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelTotalCreditTitle.Dpi = 254F;
            xrLabelTotalCreditTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            xrLabelTotalCreditTitle.ForeColor = Color.FromArgb(71, 85, 105);
            xrLabelTotalCreditTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 15F);
            xrLabelTotalCreditTitle.Multiline = true;
            xrLabelTotalCreditTitle.Name = "xrLabelTotalCreditTitle";
            xrLabelTotalCreditTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelTotalCreditTitle.SizeF = new SizeF(680F, 45F);
            xrLabelTotalCreditTitle.StylePriority.UseBorders = false;
            xrLabelTotalCreditTitle.StylePriority.UseFont = false;
            xrLabelTotalCreditTitle.StylePriority.UseForeColor = false;
            xrLabelTotalCreditTitle.StylePriority.UseTextAlignment = false;
            xrLabelTotalCreditTitle.Text = "مجموع الدائن (المشتريات والرصيد الافتتاحي):";
            xrLabelTotalCreditTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTotalCredit
            // 
            xrLabelTotalCredit.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelTotalCredit.Dpi = 254F;
            xrLabelTotalCredit.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F);
            xrLabelTotalCredit.ForeColor = Color.FromArgb(22, 163, 74);
            xrLabelTotalCredit.LocationFloat = new DevExpress.Utils.PointFloat(700F, 15F);
            xrLabelTotalCredit.Multiline = true;
            xrLabelTotalCredit.Name = "xrLabelTotalCredit";
            xrLabelTotalCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelTotalCredit.SizeF = new SizeF(540F, 45F);
            xrLabelTotalCredit.StylePriority.UseBorders = false;
            xrLabelTotalCredit.StylePriority.UseFont = false;
            xrLabelTotalCredit.StylePriority.UseForeColor = false;
            xrLabelTotalCredit.StylePriority.UseTextAlignment = false;
            xrLabelTotalCredit.Text = "0.00";
            xrLabelTotalCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelTotalDebtTitle
            // 
            xrLabelTotalDebtTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelTotalDebtTitle.Dpi = 254F;
            xrLabelTotalDebtTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9.5F);
            xrLabelTotalDebtTitle.ForeColor = Color.FromArgb(71, 85, 105);
            xrLabelTotalDebtTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 65F);
            xrLabelTotalDebtTitle.Multiline = true;
            xrLabelTotalDebtTitle.Name = "xrLabelTotalDebtTitle";
            xrLabelTotalDebtTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelTotalDebtTitle.SizeF = new SizeF(680F, 45F);
            xrLabelTotalDebtTitle.StylePriority.UseBorders = false;
            xrLabelTotalDebtTitle.StylePriority.UseFont = false;
            xrLabelTotalDebtTitle.StylePriority.UseForeColor = false;
            xrLabelTotalDebtTitle.StylePriority.UseTextAlignment = false;
            xrLabelTotalDebtTitle.Text = "مجموع المدين (المدفوعات والمرتجعات):";
            xrLabelTotalDebtTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelTotalDebt
            // 
            xrLabelTotalDebt.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelTotalDebt.Dpi = 254F;
            xrLabelTotalDebt.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10.5F);
            xrLabelTotalDebt.ForeColor = Color.FromArgb(220, 38, 38);
            xrLabelTotalDebt.LocationFloat = new DevExpress.Utils.PointFloat(700F, 65F);
            xrLabelTotalDebt.Multiline = true;
            xrLabelTotalDebt.Name = "xrLabelTotalDebt";
            xrLabelTotalDebt.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelTotalDebt.SizeF = new SizeF(540F, 45F);
            xrLabelTotalDebt.StylePriority.UseBorders = false;
            xrLabelTotalDebt.StylePriority.UseFont = false;
            xrLabelTotalDebt.StylePriority.UseForeColor = false;
            xrLabelTotalDebt.StylePriority.UseTextAlignment = false;
            xrLabelTotalDebt.Text = "0.00";
            xrLabelTotalDebt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLineSummary
            // 
            xrLineSummary.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLineSummary.Dpi = 254F;
            xrLineSummary.ForeColor = Color.FromArgb(203, 213, 225);
            xrLineSummary.LineWidth = 2F;
            xrLineSummary.LocationFloat = new DevExpress.Utils.PointFloat(15F, 115F);
            xrLineSummary.Name = "xrLineSummary";
            xrLineSummary.SizeF = new SizeF(1230F, 10F);
            xrLineSummary.StylePriority.UseBorders = false;
            xrLineSummary.StylePriority.UseForeColor = false;
            // 
            // xrLabelNetBalanceTitle
            // 
            xrLabelNetBalanceTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelNetBalanceTitle.Dpi = 254F;
            xrLabelNetBalanceTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            xrLabelNetBalanceTitle.ForeColor = Color.FromArgb(15, 23, 42);
            xrLabelNetBalanceTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 135F);
            xrLabelNetBalanceTitle.Multiline = true;
            xrLabelNetBalanceTitle.Name = "xrLabelNetBalanceTitle";
            xrLabelNetBalanceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelNetBalanceTitle.SizeF = new SizeF(500F, 60F);
            xrLabelNetBalanceTitle.StylePriority.UseBorders = false;
            xrLabelNetBalanceTitle.StylePriority.UseFont = false;
            xrLabelNetBalanceTitle.StylePriority.UseForeColor = false;
            xrLabelNetBalanceTitle.StylePriority.UseTextAlignment = false;
            xrLabelNetBalanceTitle.Text = "الرصيد الصافي النهائي:";
            xrLabelNetBalanceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelNetBalance
            // 
            xrLabelNetBalance.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelNetBalance.Dpi = 254F;
            xrLabelNetBalance.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F);
            xrLabelNetBalance.ForeColor = Color.FromArgb(15, 23, 42);
            xrLabelNetBalance.LocationFloat = new DevExpress.Utils.PointFloat(520F, 135F);
            xrLabelNetBalance.Multiline = true;
            xrLabelNetBalance.Name = "xrLabelNetBalance";
            xrLabelNetBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelNetBalance.SizeF = new SizeF(420F, 60F);
            xrLabelNetBalance.StylePriority.UseBorders = false;
            xrLabelNetBalance.StylePriority.UseFont = false;
            xrLabelNetBalance.StylePriority.UseForeColor = false;
            xrLabelNetBalance.StylePriority.UseTextAlignment = false;
            xrLabelNetBalance.Text = "0.00";
            xrLabelNetBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelBalanceStatus
            // 
            xrLabelBalanceStatus.BackColor = Color.FromArgb(241, 245, 249);
            xrLabelBalanceStatus.BorderColor = Color.FromArgb(203, 213, 225);
            xrLabelBalanceStatus.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabelBalanceStatus.BorderWidth = 1F;
            xrLabelBalanceStatus.Dpi = 254F;
            xrLabelBalanceStatus.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            xrLabelBalanceStatus.ForeColor = Color.FromArgb(100, 116, 139);
            xrLabelBalanceStatus.LocationFloat = new DevExpress.Utils.PointFloat(960F, 135F);
            xrLabelBalanceStatus.Multiline = true;
            xrLabelBalanceStatus.Name = "xrLabelBalanceStatus";
            xrLabelBalanceStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelBalanceStatus.SizeF = new SizeF(280F, 60F);
            xrLabelBalanceStatus.StylePriority.UseBackColor = false;
            xrLabelBalanceStatus.StylePriority.UseBorderColor = false;
            xrLabelBalanceStatus.StylePriority.UseBorders = false;
            xrLabelBalanceStatus.StylePriority.UseBorderWidth = false;
            xrLabelBalanceStatus.StylePriority.UseFont = false;
            xrLabelBalanceStatus.StylePriority.UseForeColor = false;
            xrLabelBalanceStatus.StylePriority.UseTextAlignment = false;
            xrLabelBalanceStatus.Text = "متزن";
            xrLabelBalanceStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { pageInfo1, pageInfo2 });
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 80F;
            PageFooter.Name = "PageFooter";
            // 
            // pageInfo1
            // 
            pageInfo1.Dpi = 254F;
            pageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1150F, 10F);
            pageInfo1.Name = "pageInfo1";
            pageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfo1.SizeF = new SizeF(920F, 45F);
            pageInfo1.StylePriority.UseFont = false;
            pageInfo1.StylePriority.UseTextAlignment = false;
            pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            pageInfo1.TextFormatString = "{0:dddd, d MMMM, yyyy h:mm tt}";
            // 
            // pageInfo2
            // 
            pageInfo2.Dpi = 254F;
            pageInfo2.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            pageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            pageInfo2.Name = "pageInfo2";
            pageInfo2.SizeF = new SizeF(400F, 45F);
            pageInfo2.StylePriority.UseFont = false;
            pageInfo2.StylePriority.UseTextAlignment = false;
            pageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            pageInfo2.TextFormatString = "صفحة {0} من {1}";
            // 
            // RPT_SupplierTransactions
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail, ReportHeader, PageHeader, ReportFooter, PageFooter });
            Dpi = 254F;
            Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            Margins = new DevExpress.Drawing.DXMargins(10F, 10F, 10F, 2F);
            PageHeightF = 2970F;
            PageWidthF = 2100F;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            SnapGridSize = 25F;
            Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        /// <summary>
        /// Each detail cell lines up with the header cell in the same position of xrTableRowHeader,
        /// so reordering one row means reordering the other.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrCellNum;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDate;
        private DevExpress.XtraReports.UI.XRTableCell xrCellType;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDocNo;
        private DevExpress.XtraReports.UI.XRTableCell xrCellRefDoc;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDebt;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCredit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellBalance;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompPhone1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCompPhone2;
        private DevExpress.XtraReports.UI.XRLine xrLineHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSupplierTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSupplierName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPeriodTitle;
        /// <summary>
        /// Text and colour are replaced by ConfigureReport according to the mode and dates.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelPeriodValue;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrColNum;
        private DevExpress.XtraReports.UI.XRTableCell xrColDate;
        private DevExpress.XtraReports.UI.XRTableCell xrColType;
        private DevExpress.XtraReports.UI.XRTableCell xrColDocNo;
        private DevExpress.XtraReports.UI.XRTableCell xrColRefDoc;
        private DevExpress.XtraReports.UI.XRTableCell xrColDebt;
        private DevExpress.XtraReports.UI.XRTableCell xrColCredit;
        private DevExpress.XtraReports.UI.XRTableCell xrColBalance;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxQR;
        private DevExpress.XtraReports.UI.XRLabel xrLabelBillCaption;
        private DevExpress.XtraReports.UI.XRPanel xrPanelSummary;
        /// <summary>
        /// The summary labels are written by ConfigureReport after the totals are computed. Their
        /// designer text of 0.00 shows only when setup returns early.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalCreditTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalCredit;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalDebtTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalDebt;
        private DevExpress.XtraReports.UI.XRLine xrLineSummary;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNetBalanceTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNetBalance;
        private DevExpress.XtraReports.UI.XRLabel xrLabelBalanceStatus;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo2;
    }
}
