/*
 * Builds a landscape A4, right-to-left listing of receipt and payment vouchers with DevExpress
 * XtraReports. The constructor lays out the bands and then fills the header with company details
 * read from the Company_Info table. The caller passes a DataTable together with totals and filter
 * values it has already worked out to SetReportData. That method binds the table and writes the
 * figures into the header KPI panel and the footer summary row, since the report computes no
 * totals of its own. While printing, BeforePrint handlers stripe the detail rows with a shared
 * counter, turn VoucherType into Arabic text and a colour, and show a dash when OrderID is missing
 * or not positive.
 */
namespace DrataLio.Forms.Vouchers
{
    public class rptVouchersReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts at 0 and is changed only by Detail_BeforePrint, which increments it once per
        /// printed detail row; its parity picks the stripe colour.
        /// </summary>
        private int _rowIndex = 0;

        public rptVouchersReport()
        {
            // Must come first: LoadCompanyData writes into labels and the picture box that only
            // exist after this call.
            InitializeComponent();
            LoadCompanyData();
        }

        public void LoadCompanyData()
        {
            try
            {
                Database db = new Database();
                System.Data.DataTable dt = db.GetData("SELECT TOP 1 Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2, Comp_Logo FROM dbo.Company_Info");
                // With no row, every header label keeps the placeholder text set in
                // InitializeComponent.
                if (dt != null && dt.Rows.Count > 0)
                {
                    System.Data.DataRow row = dt.Rows[0];
                    string name = row["Comp_Name"]?.ToString();
                    string address = row["Comp_Address"]?.ToString();
                    string phone1 = row["Comp_Phone1"]?.ToString();
                    string phone2 = row["Comp_Phone2"]?.ToString();

                    // Blank or whitespace values leave the placeholder in place rather than
                    // showing an empty label.
                    if (!string.IsNullOrWhiteSpace(name)) lblCompName.Text = name;
                    if (!string.IsNullOrWhiteSpace(address)) lblCompAddress.Text = address;

                    // Once a row exists, the phone label is always overwritten. For example, "123"
                    // and "456" give "هاتف: 123 / 456", and two blank phones leave just the
                    // prefix.
                    string phonesStr = "هاتف: ";
                    if (!string.IsNullOrWhiteSpace(phone1)) phonesStr += phone1;
                    if (!string.IsNullOrWhiteSpace(phone2)) phonesStr += " / " + phone2;
                    lblCompPhones.Text = phonesStr;

                    if (row["Comp_Logo"] != System.DBNull.Value && row["Comp_Logo"] != null)
                    {
                        // The cast expects the column to hold a byte array. Any other type throws,
                        // and the catch below logs it after name, address and phones have already
                        // been set.
                        byte[] imgBytes = (byte[])row["Comp_Logo"];
                        if (imgBytes.Length > 0)
                        {
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imgBytes))
                            using (System.Drawing.Image img = System.Drawing.Image.FromStream(ms))
                            {
                                // Copying into a new Bitmap detaches the image from the stream,
                                // which GDI+ otherwise needs open for the image's lifetime; both
                                // usings dispose it right after.
                                picLogo.Image = new System.Drawing.Bitmap(img);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged only, so the report is still created with whatever header
                // values were set before the failure.
                CLS.Logger.LogException("rptVouchersReport", "LoadCompanyData", ex);
            }
        }

        /// <summary>
        /// The totals and count are shown as given and are not derived from dtVouchers, so the
        /// caller must keep them consistent with the table.
        /// </summary>
        public void SetReportData(System.Data.DataTable dtVouchers, string dateFrom, string dateTo, string voucherType, string safeName, string partyFilter, decimal totalReceipts, decimal totalPayments, decimal netCash, int totalCount)
        {
            try
            {
                this.DataSource = dtVouchers;
                // An empty DataMember makes the DataTable itself the row source for the detail
                // band.
                this.DataMember = "";

                // An empty dateFrom prints the all-periods text and ignores dateTo; otherwise the
                // text is "من {dateFrom} إلى {dateTo}".
                string filtersStr = "الفترة: " + (string.IsNullOrEmpty(dateFrom) ? "كافة الفترات" : "من " + dateFrom + " إلى " + dateTo) +
                    " | نوع السند: " + voucherType + " | الخزينة: " + safeName;
                if (!string.IsNullOrEmpty(partyFilter)) filtersStr += " | بحث: " + partyFilter;

                lblFilters.Text = filtersStr;

                // N2 uses the current culture with two decimals, so 1234.5 prints as "1,234.50"
                // under an en-US culture.
                lblTotalReceiptsVal.Text = string.Format("{0:N2}", totalReceipts);
                lblTotalPaymentsVal.Text = string.Format("{0:N2}", totalPayments);
                lblNetCashVal.Text = string.Format("{0:N2}", netCash);
                // Zero or positive net is shown blue and negative red, and the footer's net value
                // follows the same rule.
                lblNetCashVal.ForeColor = netCash >= 0 ? System.Drawing.Color.FromArgb(21, 101, 192) : System.Drawing.Color.FromArgb(198, 40, 40);
                lblTotalCountVal.Text = string.Format("{0:N0}", totalCount);

                lblFooterReceipts.Text = string.Format("{0:N2}", totalReceipts);
                lblFooterPayments.Text = string.Format("{0:N2}", totalPayments);
                lblFooterNet.Text = string.Format("{0:N2}", netCash);
                lblFooterNet.ForeColor = netCash >= 0 ? System.Drawing.Color.FromArgb(21, 101, 192) : System.Drawing.Color.FromArgb(198, 40, 40);
            }
            catch (System.Exception ex)
            {
                CLS.Logger.LogException("rptVouchersReport", "SetReportData", ex);
            }
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The detail table is one control reused for every row, so both branches must set
                // BackColor or the previous row's colour would carry over. Row 0 is white, row 1
                // shaded, and so on.
                if (_rowIndex % 2 == 1)
                {
                    xrTableDetail.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
                }
                else
                {
                    xrTableDetail.BackColor = System.Drawing.Color.White;
                }
                _rowIndex++;
            }
            catch { }
        }

        private void cellVoucherType_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // This cell has no expression binding, so its text comes only from here. The match
                // is exact and case-sensitive, and other values change neither text nor colour.
                string vType = GetCurrentColumnValue("VoucherType")?.ToString();
                if (vType == "Receipt")
                {
                    cellVoucherType.Text = "سند قبض";
                    cellVoucherType.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
                }
                else if (vType == "Payment")
                {
                    cellVoucherType.Text = "سند صرف";
                    cellVoucherType.ForeColor = System.Drawing.Color.FromArgb(198, 40, 40);
                }
            }
            catch { }
        }

        private void cellOrderID_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                var val = GetCurrentColumnValue("OrderID");
                // Null, DBNull, or a value of 0 or less shows "-" in grey. A value that cannot
                // convert to Int32 throws, is swallowed, and keeps the bound text.
                if (val == null || val == System.DBNull.Value || System.Convert.ToInt32(val) <= 0)
                {
                    cellOrderID.Text = "-";
                    cellOrderID.ForeColor = System.Drawing.Color.DarkGray;
                }
                else
                {
                    // The colour is reset on every row because the cell is reused; the text stays
                    // whatever the [OrderID] binding produced.
                    cellOrderID.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Column weights in the header and detail rows match pair by pair and add up to 1119, so
        /// the columns line up. That 1119 is the 1169 page width minus the two 25 margins. The
        /// footer weights 145+185+145+185+140+319 also total 1119.
        /// </summary>
        private void InitializeComponent()
        {
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTableDetail = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowDetail = new DevExpress.XtraReports.UI.XRTableRow();

            cellVoucherID = new DevExpress.XtraReports.UI.XRTableCell();
            cellVoucherType = new DevExpress.XtraReports.UI.XRTableCell();
            cellVoucherDate = new DevExpress.XtraReports.UI.XRTableCell();
            cellPartyName = new DevExpress.XtraReports.UI.XRTableCell();
            cellMoneyBase = new DevExpress.XtraReports.UI.XRTableCell();
            cellMoneyForeign = new DevExpress.XtraReports.UI.XRTableCell();
            cellCurrency = new DevExpress.XtraReports.UI.XRTableCell();
            cellExchangeRate = new DevExpress.XtraReports.UI.XRTableCell();
            cellSafeName = new DevExpress.XtraReports.UI.XRTableCell();
            cellReason = new DevExpress.XtraReports.UI.XRTableCell();
            cellUserName = new DevExpress.XtraReports.UI.XRTableCell();
            cellOrderID = new DevExpress.XtraReports.UI.XRTableCell();

            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();

            picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            lblCompPhones = new DevExpress.XtraReports.UI.XRLabel();
            lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            lblFilters = new DevExpress.XtraReports.UI.XRLabel();

            pnlKpiCards = new DevExpress.XtraReports.UI.XRPanel();
            lblReceiptsHdr = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalReceiptsVal = new DevExpress.XtraReports.UI.XRLabel();
            lblPaymentsHdr = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalPaymentsVal = new DevExpress.XtraReports.UI.XRLabel();
            lblNetCashHdr = new DevExpress.XtraReports.UI.XRLabel();
            lblNetCashVal = new DevExpress.XtraReports.UI.XRLabel();
            lblCountHdr = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalCountVal = new DevExpress.XtraReports.UI.XRLabel();

            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTableHeader = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowHeader = new DevExpress.XtraReports.UI.XRTableRow();

            hdrVoucherID = new DevExpress.XtraReports.UI.XRTableCell();
            hdrVoucherType = new DevExpress.XtraReports.UI.XRTableCell();
            hdrVoucherDate = new DevExpress.XtraReports.UI.XRTableCell();
            hdrPartyName = new DevExpress.XtraReports.UI.XRTableCell();
            hdrMoneyBase = new DevExpress.XtraReports.UI.XRTableCell();
            hdrMoneyForeign = new DevExpress.XtraReports.UI.XRTableCell();
            hdrCurrency = new DevExpress.XtraReports.UI.XRTableCell();
            hdrExchangeRate = new DevExpress.XtraReports.UI.XRTableCell();
            hdrSafeName = new DevExpress.XtraReports.UI.XRTableCell();
            hdrReason = new DevExpress.XtraReports.UI.XRTableCell();
            hdrUserName = new DevExpress.XtraReports.UI.XRTableCell();
            hdrOrderID = new DevExpress.XtraReports.UI.XRTableCell();

            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();

            xrTableSummaryFooter = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowSummary = new DevExpress.XtraReports.UI.XRTableRow();
            lblFooterReceiptsTitle = new DevExpress.XtraReports.UI.XRTableCell();
            lblFooterReceipts = new DevExpress.XtraReports.UI.XRTableCell();
            lblFooterPaymentsTitle = new DevExpress.XtraReports.UI.XRTableCell();
            lblFooterPayments = new DevExpress.XtraReports.UI.XRTableCell();
            lblFooterNetTitle = new DevExpress.XtraReports.UI.XRTableCell();
            lblFooterNet = new DevExpress.XtraReports.UI.XRTableCell();

            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            pageInfoTime = new DevExpress.XtraReports.UI.XRPageInfo();
            pageInfoNum = new DevExpress.XtraReports.UI.XRPageInfo();

            ((System.ComponentModel.ISupportInitialize)(xrTableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableSummaryFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            TopMargin.HeightF = 25f;
            TopMargin.Name = "TopMargin";

            BottomMargin.HeightF = 25f;
            BottomMargin.Name = "BottomMargin";

            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableDetail });
            Detail.HeightF = 26f;
            Detail.Name = "Detail";
            Detail.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(Detail_BeforePrint);

            xrTableDetail.BorderColor = System.Drawing.Color.FromArgb(220, 224, 230);
            xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableDetail.BorderWidth = 0.5f;
            xrTableDetail.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8.5f);
            xrTableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            xrTableDetail.Name = "xrTableDetail";
            xrTableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowDetail });
            xrTableDetail.SizeF = new System.Drawing.SizeF(1119f, 26f);
            xrTableDetail.StylePriority.UseBorderColor = false;
            xrTableDetail.StylePriority.UseBorders = false;
            xrTableDetail.StylePriority.UseBorderWidth = false;
            xrTableDetail.StylePriority.UseFont = false;
            xrTableDetail.StylePriority.UseTextAlignment = false;
            xrTableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            xrTableRowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                cellVoucherID,
                cellVoucherType,
                cellVoucherDate,
                cellPartyName,
                cellMoneyBase,
                cellMoneyForeign,
                cellCurrency,
                cellExchangeRate,
                cellSafeName,
                cellReason,
                cellUserName,
                cellOrderID
            });
            xrTableRowDetail.Name = "xrTableRowDetail";
            xrTableRowDetail.Weight = 1d;

            cellVoucherID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VoucherID]")
            });
            cellVoucherID.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 8.5f);
            cellVoucherID.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            cellVoucherID.Multiline = true;
            cellVoucherID.Name = "cellVoucherID";
            cellVoucherID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellVoucherID.StylePriority.UseFont = false;
            cellVoucherID.StylePriority.UseForeColor = false;
            cellVoucherID.Weight = 65d;

            cellVoucherType.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 8.5f);
            cellVoucherType.Multiline = true;
            cellVoucherType.Name = "cellVoucherType";
            cellVoucherType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellVoucherType.StylePriority.UseFont = false;
            cellVoucherType.Weight = 80d;
            cellVoucherType.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(cellVoucherType_BeforePrint);

            cellVoucherDate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VoucherDate]")
            });
            cellVoucherDate.Multiline = true;
            cellVoucherDate.Name = "cellVoucherDate";
            cellVoucherDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellVoucherDate.TextFormatString = "{0:yyyy/MM/dd HH:mm}";
            cellVoucherDate.Weight = 110d;

            cellPartyName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PartyName]")
            });
            cellPartyName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8f);
            cellPartyName.Multiline = true;
            cellPartyName.Name = "cellPartyName";
            cellPartyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(3f, 3f, 0f, 0f, 100f);
            cellPartyName.StylePriority.UseFont = false;
            cellPartyName.Weight = 160d;

            cellMoneyBase.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MoneyBase]")
            });
            cellMoneyBase.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9f, DevExpress.Drawing.DXFontStyle.Bold);
            cellMoneyBase.Multiline = true;
            cellMoneyBase.Name = "cellMoneyBase";
            cellMoneyBase.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellMoneyBase.StylePriority.UseFont = false;
            cellMoneyBase.TextFormatString = "{0:N2}";
            cellMoneyBase.Weight = 100d;

            cellMoneyForeign.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MoneyForeign]")
            });
            cellMoneyForeign.Multiline = true;
            cellMoneyForeign.Name = "cellMoneyForeign";
            cellMoneyForeign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellMoneyForeign.TextFormatString = "{0:N2}";
            cellMoneyForeign.Weight = 90d;

            cellCurrency.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CurrencyName]")
            });
            cellCurrency.Multiline = true;
            cellCurrency.Name = "cellCurrency";
            cellCurrency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellCurrency.Weight = 65d;

            cellExchangeRate.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ExchangeRate]")
            });
            cellExchangeRate.Multiline = true;
            cellExchangeRate.Name = "cellExchangeRate";
            cellExchangeRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellExchangeRate.TextFormatString = "{0:N2}";
            cellExchangeRate.Weight = 55d;

            cellSafeName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SafeName]")
            });
            cellSafeName.Multiline = true;
            cellSafeName.Name = "cellSafeName";
            cellSafeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellSafeName.Weight = 100d;

            cellReason.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Reason]")
            });
            cellReason.Multiline = true;
            cellReason.Name = "cellReason";
            cellReason.Padding = new DevExpress.XtraPrinting.PaddingInfo(4f, 4f, 0f, 0f, 100f);
            cellReason.StylePriority.UseTextAlignment = false;
            cellReason.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellReason.Weight = 155d;

            cellUserName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UserName]")
            });
            cellUserName.Multiline = true;
            cellUserName.Name = "cellUserName";
            cellUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellUserName.Weight = 80d;

            cellOrderID.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
                new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OrderID]")
            });
            cellOrderID.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8f);
            cellOrderID.Multiline = true;
            cellOrderID.Name = "cellOrderID";
            cellOrderID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            cellOrderID.StylePriority.UseFont = false;
            cellOrderID.Weight = 59d;
            cellOrderID.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(cellOrderID_BeforePrint);

            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                picLogo,
                lblCompName,
                lblCompAddress,
                lblCompPhones,
                lblReportTitle,
                lblFilters,
                pnlKpiCards
            });
            ReportHeader.HeightF = 175f;
            ReportHeader.Name = "ReportHeader";

            picLogo.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            picLogo.LocationFloat = new DevExpress.Utils.PointFloat(939f, 5f);
            picLogo.Name = "picLogo";
            picLogo.SizeF = new System.Drawing.SizeF(180f, 75f);
            picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 12f, DevExpress.Drawing.DXFontStyle.Bold);
            lblCompName.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(0f, 5f);
            lblCompName.Multiline = true;
            lblCompName.Name = "lblCompName";
            lblCompName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblCompName.SizeF = new System.Drawing.SizeF(330f, 26f);
            lblCompName.StylePriority.UseFont = false;
            lblCompName.StylePriority.UseForeColor = false;
            lblCompName.StylePriority.UseTextAlignment = false;
            lblCompName.Text = "مؤسسة المثال";
            lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5f);
            lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(0f, 33f);
            lblCompAddress.Multiline = true;
            lblCompAddress.Name = "lblCompAddress";
            lblCompAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblCompAddress.SizeF = new System.Drawing.SizeF(330f, 20f);
            lblCompAddress.StylePriority.UseFont = false;
            lblCompAddress.StylePriority.UseForeColor = false;
            lblCompAddress.StylePriority.UseTextAlignment = false;
            lblCompAddress.Text = "العنوان";
            lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            lblCompPhones.Font = new DevExpress.Drawing.DXFont("Segoe UI Semibold", 8.5f);
            lblCompPhones.ForeColor = System.Drawing.Color.FromArgb(74, 85, 104);
            lblCompPhones.LocationFloat = new DevExpress.Utils.PointFloat(0f, 55f);
            lblCompPhones.Multiline = true;
            lblCompPhones.Name = "lblCompPhones";
            lblCompPhones.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblCompPhones.SizeF = new System.Drawing.SizeF(330f, 20f);
            lblCompPhones.StylePriority.UseFont = false;
            lblCompPhones.StylePriority.UseForeColor = false;
            lblCompPhones.StylePriority.UseTextAlignment = false;
            lblCompPhones.Text = "هاتف:";
            lblCompPhones.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 15f, DevExpress.Drawing.DXFontStyle.Bold);
            lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(26, 54, 93);
            lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(340f, 8f);
            lblReportTitle.Multiline = true;
            lblReportTitle.Name = "lblReportTitle";
            lblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblReportTitle.SizeF = new System.Drawing.SizeF(580f, 35f);
            lblReportTitle.StylePriority.UseFont = false;
            lblReportTitle.StylePriority.UseForeColor = false;
            lblReportTitle.StylePriority.UseTextAlignment = false;
            lblReportTitle.Text = "سجل وتقارير السندات المالية (قبض وصرف)";
            lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblFilters.Font = new DevExpress.Drawing.DXFont("Segoe UI", 9f);
            lblFilters.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            lblFilters.LocationFloat = new DevExpress.Utils.PointFloat(340f, 46f);
            lblFilters.Multiline = true;
            lblFilters.Name = "lblFilters";
            lblFilters.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblFilters.SizeF = new System.Drawing.SizeF(580f, 24f);
            lblFilters.StylePriority.UseFont = false;
            lblFilters.StylePriority.UseForeColor = false;
            lblFilters.StylePriority.UseTextAlignment = false;
            lblFilters.Text = "الفترة: كافة الفترات | نوع السند: الكل | الخزينة: كل الخزائن";
            lblFilters.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            pnlKpiCards.BackColor = System.Drawing.Color.FromArgb(248, 249, 250);
            pnlKpiCards.BorderColor = System.Drawing.Color.FromArgb(220, 224, 230);
            pnlKpiCards.Borders = DevExpress.XtraPrinting.BorderSide.All;
            pnlKpiCards.BorderWidth = 1f;
            pnlKpiCards.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                lblReceiptsHdr,
                lblTotalReceiptsVal,
                lblPaymentsHdr,
                lblTotalPaymentsVal,
                lblNetCashHdr,
                lblNetCashVal,
                lblCountHdr,
                lblTotalCountVal
            });
            pnlKpiCards.LocationFloat = new DevExpress.Utils.PointFloat(0f, 88f);
            pnlKpiCards.Name = "pnlKpiCards";
            pnlKpiCards.SizeF = new System.Drawing.SizeF(1119f, 75f);
            pnlKpiCards.StylePriority.UseBackColor = false;
            pnlKpiCards.StylePriority.UseBorderColor = false;
            pnlKpiCards.StylePriority.UseBorders = false;
            pnlKpiCards.StylePriority.UseBorderWidth = false;

            lblReceiptsHdr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblReceiptsHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9f, DevExpress.Drawing.DXFontStyle.Bold);
            lblReceiptsHdr.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            lblReceiptsHdr.LocationFloat = new DevExpress.Utils.PointFloat(845f, 8f);
            lblReceiptsHdr.Multiline = true;
            lblReceiptsHdr.Name = "lblReceiptsHdr";
            lblReceiptsHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblReceiptsHdr.SizeF = new System.Drawing.SizeF(260f, 22f);
            lblReceiptsHdr.StylePriority.UseBorders = false;
            lblReceiptsHdr.StylePriority.UseFont = false;
            lblReceiptsHdr.StylePriority.UseForeColor = false;
            lblReceiptsHdr.StylePriority.UseTextAlignment = false;
            lblReceiptsHdr.Text = "إجمالي المقبوضات (سندات القبض)";
            lblReceiptsHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblTotalReceiptsVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalReceiptsVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12f, DevExpress.Drawing.DXFontStyle.Bold);
            lblTotalReceiptsVal.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            lblTotalReceiptsVal.LocationFloat = new DevExpress.Utils.PointFloat(845f, 33f);
            lblTotalReceiptsVal.Multiline = true;
            lblTotalReceiptsVal.Name = "lblTotalReceiptsVal";
            lblTotalReceiptsVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotalReceiptsVal.SizeF = new System.Drawing.SizeF(260f, 32f);
            lblTotalReceiptsVal.StylePriority.UseBorders = false;
            lblTotalReceiptsVal.StylePriority.UseFont = false;
            lblTotalReceiptsVal.StylePriority.UseForeColor = false;
            lblTotalReceiptsVal.StylePriority.UseTextAlignment = false;
            lblTotalReceiptsVal.Text = "0.00";
            lblTotalReceiptsVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblPaymentsHdr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblPaymentsHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9f, DevExpress.Drawing.DXFontStyle.Bold);
            lblPaymentsHdr.ForeColor = System.Drawing.Color.FromArgb(198, 40, 40);
            lblPaymentsHdr.LocationFloat = new DevExpress.Utils.PointFloat(565f, 8f);
            lblPaymentsHdr.Multiline = true;
            lblPaymentsHdr.Name = "lblPaymentsHdr";
            lblPaymentsHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblPaymentsHdr.SizeF = new System.Drawing.SizeF(260f, 22f);
            lblPaymentsHdr.StylePriority.UseBorders = false;
            lblPaymentsHdr.StylePriority.UseFont = false;
            lblPaymentsHdr.StylePriority.UseForeColor = false;
            lblPaymentsHdr.StylePriority.UseTextAlignment = false;
            lblPaymentsHdr.Text = "إجمالي المدفوعات (سندات الصرف)";
            lblPaymentsHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblTotalPaymentsVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalPaymentsVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12f, DevExpress.Drawing.DXFontStyle.Bold);
            lblTotalPaymentsVal.ForeColor = System.Drawing.Color.FromArgb(198, 40, 40);
            lblTotalPaymentsVal.LocationFloat = new DevExpress.Utils.PointFloat(565f, 33f);
            lblTotalPaymentsVal.Multiline = true;
            lblTotalPaymentsVal.Name = "lblTotalPaymentsVal";
            lblTotalPaymentsVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotalPaymentsVal.SizeF = new System.Drawing.SizeF(260f, 32f);
            lblTotalPaymentsVal.StylePriority.UseBorders = false;
            lblTotalPaymentsVal.StylePriority.UseFont = false;
            lblTotalPaymentsVal.StylePriority.UseForeColor = false;
            lblTotalPaymentsVal.StylePriority.UseTextAlignment = false;
            lblTotalPaymentsVal.Text = "0.00";
            lblTotalPaymentsVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblNetCashHdr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblNetCashHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9f, DevExpress.Drawing.DXFontStyle.Bold);
            lblNetCashHdr.ForeColor = System.Drawing.Color.FromArgb(21, 101, 192);
            lblNetCashHdr.LocationFloat = new DevExpress.Utils.PointFloat(285f, 8f);
            lblNetCashHdr.Multiline = true;
            lblNetCashHdr.Name = "lblNetCashHdr";
            lblNetCashHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblNetCashHdr.SizeF = new System.Drawing.SizeF(260f, 22f);
            lblNetCashHdr.StylePriority.UseBorders = false;
            lblNetCashHdr.StylePriority.UseFont = false;
            lblNetCashHdr.StylePriority.UseForeColor = false;
            lblNetCashHdr.StylePriority.UseTextAlignment = false;
            lblNetCashHdr.Text = "صافي التدفق النقدي للسندات";
            lblNetCashHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblNetCashVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblNetCashVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12f, DevExpress.Drawing.DXFontStyle.Bold);
            lblNetCashVal.ForeColor = System.Drawing.Color.FromArgb(21, 101, 192);
            lblNetCashVal.LocationFloat = new DevExpress.Utils.PointFloat(285f, 33f);
            lblNetCashVal.Multiline = true;
            lblNetCashVal.Name = "lblNetCashVal";
            lblNetCashVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblNetCashVal.SizeF = new System.Drawing.SizeF(260f, 32f);
            lblNetCashVal.StylePriority.UseBorders = false;
            lblNetCashVal.StylePriority.UseFont = false;
            lblNetCashVal.StylePriority.UseForeColor = false;
            lblNetCashVal.StylePriority.UseTextAlignment = false;
            lblNetCashVal.Text = "0.00";
            lblNetCashVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblCountHdr.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblCountHdr.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9f, DevExpress.Drawing.DXFontStyle.Bold);
            lblCountHdr.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
            lblCountHdr.LocationFloat = new DevExpress.Utils.PointFloat(10f, 8f);
            lblCountHdr.Multiline = true;
            lblCountHdr.Name = "lblCountHdr";
            lblCountHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblCountHdr.SizeF = new System.Drawing.SizeF(255f, 22f);
            lblCountHdr.StylePriority.UseBorders = false;
            lblCountHdr.StylePriority.UseFont = false;
            lblCountHdr.StylePriority.UseForeColor = false;
            lblCountHdr.StylePriority.UseTextAlignment = false;
            lblCountHdr.Text = "عدد السندات المعروضة";
            lblCountHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            lblTotalCountVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTotalCountVal.Font = new DevExpress.Drawing.DXFont("Segoe UI", 12f, DevExpress.Drawing.DXFontStyle.Bold);
            lblTotalCountVal.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            lblTotalCountVal.LocationFloat = new DevExpress.Utils.PointFloat(10f, 33f);
            lblTotalCountVal.Multiline = true;
            lblTotalCountVal.Name = "lblTotalCountVal";
            lblTotalCountVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            lblTotalCountVal.SizeF = new System.Drawing.SizeF(255f, 32f);
            lblTotalCountVal.StylePriority.UseBorders = false;
            lblTotalCountVal.StylePriority.UseFont = false;
            lblTotalCountVal.StylePriority.UseForeColor = false;
            lblTotalCountVal.StylePriority.UseTextAlignment = false;
            lblTotalCountVal.Text = "0";
            lblTotalCountVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableHeader });
            PageHeader.HeightF = 32f;
            PageHeader.Name = "PageHeader";

            xrTableHeader.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5f, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableHeader.ForeColor = System.Drawing.Color.White;
            xrTableHeader.LocationFloat = new DevExpress.Utils.PointFloat(0f, 0f);
            xrTableHeader.Name = "xrTableHeader";
            xrTableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowHeader });
            xrTableHeader.SizeF = new System.Drawing.SizeF(1119f, 32f);
            xrTableHeader.StylePriority.UseBackColor = false;
            xrTableHeader.StylePriority.UseBorders = false;
            xrTableHeader.StylePriority.UseFont = false;
            xrTableHeader.StylePriority.UseForeColor = false;
            xrTableHeader.StylePriority.UseTextAlignment = false;
            xrTableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            xrTableRowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                hdrVoucherID,
                hdrVoucherType,
                hdrVoucherDate,
                hdrPartyName,
                hdrMoneyBase,
                hdrMoneyForeign,
                hdrCurrency,
                hdrExchangeRate,
                hdrSafeName,
                hdrReason,
                hdrUserName,
                hdrOrderID
            });
            xrTableRowHeader.Name = "xrTableRowHeader";
            xrTableRowHeader.Weight = 1d;

            hdrVoucherID.Multiline = true;
            hdrVoucherID.Name = "hdrVoucherID";
            hdrVoucherID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrVoucherID.Text = "رقم السند";
            hdrVoucherID.Weight = 65d;

            hdrVoucherType.Multiline = true;
            hdrVoucherType.Name = "hdrVoucherType";
            hdrVoucherType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrVoucherType.Text = "نوع السند";
            hdrVoucherType.Weight = 80d;

            hdrVoucherDate.Multiline = true;
            hdrVoucherDate.Name = "hdrVoucherDate";
            hdrVoucherDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrVoucherDate.Text = "التاريخ والوقت";
            hdrVoucherDate.Weight = 110d;

            hdrPartyName.Multiline = true;
            hdrPartyName.Name = "hdrPartyName";
            hdrPartyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrPartyName.Text = "الجهة / الحساب";
            hdrPartyName.Weight = 160d;

            hdrMoneyBase.Multiline = true;
            hdrMoneyBase.Name = "hdrMoneyBase";
            hdrMoneyBase.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrMoneyBase.Text = "المبلغ المحلي";
            hdrMoneyBase.Weight = 100d;

            hdrMoneyForeign.Multiline = true;
            hdrMoneyForeign.Name = "hdrMoneyForeign";
            hdrMoneyForeign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrMoneyForeign.Text = "المبلغ بالعملة";
            hdrMoneyForeign.Weight = 90d;

            hdrCurrency.Multiline = true;
            hdrCurrency.Name = "hdrCurrency";
            hdrCurrency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrCurrency.Text = "العملة";
            hdrCurrency.Weight = 65d;

            hdrExchangeRate.Multiline = true;
            hdrExchangeRate.Name = "hdrExchangeRate";
            hdrExchangeRate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrExchangeRate.Text = "الصرف";
            hdrExchangeRate.Weight = 55d;

            hdrSafeName.Multiline = true;
            hdrSafeName.Name = "hdrSafeName";
            hdrSafeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrSafeName.Text = "الخزينة";
            hdrSafeName.Weight = 100d;

            hdrReason.Multiline = true;
            hdrReason.Name = "hdrReason";
            hdrReason.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrReason.Text = "البيان / ملاحظات السند";
            hdrReason.Weight = 155d;

            hdrUserName.Multiline = true;
            hdrUserName.Name = "hdrUserName";
            hdrUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrUserName.Text = "المستخدم";
            hdrUserName.Weight = 80d;

            hdrOrderID.Multiline = true;
            hdrOrderID.Name = "hdrOrderID";
            hdrOrderID.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            hdrOrderID.Text = "الفاتورة";
            hdrOrderID.Weight = 59d;

            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTableSummaryFooter });
            ReportFooter.HeightF = 38f;
            ReportFooter.Name = "ReportFooter";

            xrTableSummaryFooter.BackColor = System.Drawing.Color.FromArgb(240, 244, 248);
            xrTableSummaryFooter.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            xrTableSummaryFooter.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTableSummaryFooter.LocationFloat = new DevExpress.Utils.PointFloat(0f, 4f);
            xrTableSummaryFooter.Name = "xrTableSummaryFooter";
            xrTableSummaryFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowSummary });
            xrTableSummaryFooter.SizeF = new System.Drawing.SizeF(1119f, 30f);
            xrTableSummaryFooter.StylePriority.UseBackColor = false;
            xrTableSummaryFooter.StylePriority.UseBorderColor = false;
            xrTableSummaryFooter.StylePriority.UseBorders = false;

            xrTableRowSummary.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                lblFooterReceiptsTitle,
                lblFooterReceipts,
                lblFooterPaymentsTitle,
                lblFooterPayments,
                lblFooterNetTitle,
                lblFooterNet
            });
            xrTableRowSummary.Name = "xrTableRowSummary";
            xrTableRowSummary.Weight = 1d;

            lblFooterReceiptsTitle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblFooterReceiptsTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5f, DevExpress.Drawing.DXFontStyle.Bold);
            lblFooterReceiptsTitle.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            lblFooterReceiptsTitle.Multiline = true;
            lblFooterReceiptsTitle.Name = "lblFooterReceiptsTitle";
            lblFooterReceiptsTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(4f, 2f, 0f, 0f, 100f);
            lblFooterReceiptsTitle.StylePriority.UseBorders = false;
            lblFooterReceiptsTitle.StylePriority.UseFont = false;
            lblFooterReceiptsTitle.StylePriority.UseForeColor = false;
            lblFooterReceiptsTitle.StylePriority.UseTextAlignment = false;
            lblFooterReceiptsTitle.Text = "إجمالي المقبوضات:";
            lblFooterReceiptsTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblFooterReceiptsTitle.Weight = 145d;

            lblFooterReceipts.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblFooterReceipts.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10.5f, DevExpress.Drawing.DXFontStyle.Bold);
            lblFooterReceipts.ForeColor = System.Drawing.Color.FromArgb(46, 125, 50);
            lblFooterReceipts.Multiline = true;
            lblFooterReceipts.Name = "lblFooterReceipts";
            lblFooterReceipts.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 4f, 0f, 0f, 100f);
            lblFooterReceipts.StylePriority.UseBorders = false;
            lblFooterReceipts.StylePriority.UseFont = false;
            lblFooterReceipts.StylePriority.UseForeColor = false;
            lblFooterReceipts.StylePriority.UseTextAlignment = false;
            lblFooterReceipts.Text = "0.00";
            lblFooterReceipts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblFooterReceipts.Weight = 185d;

            lblFooterPaymentsTitle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblFooterPaymentsTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5f, DevExpress.Drawing.DXFontStyle.Bold);
            lblFooterPaymentsTitle.ForeColor = System.Drawing.Color.FromArgb(198, 40, 40);
            lblFooterPaymentsTitle.Multiline = true;
            lblFooterPaymentsTitle.Name = "lblFooterPaymentsTitle";
            lblFooterPaymentsTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(4f, 2f, 0f, 0f, 100f);
            lblFooterPaymentsTitle.StylePriority.UseBorders = false;
            lblFooterPaymentsTitle.StylePriority.UseFont = false;
            lblFooterPaymentsTitle.StylePriority.UseForeColor = false;
            lblFooterPaymentsTitle.StylePriority.UseTextAlignment = false;
            lblFooterPaymentsTitle.Text = "إجمالي المدفوعات:";
            lblFooterPaymentsTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblFooterPaymentsTitle.Weight = 145d;

            lblFooterPayments.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblFooterPayments.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10.5f, DevExpress.Drawing.DXFontStyle.Bold);
            lblFooterPayments.ForeColor = System.Drawing.Color.FromArgb(198, 40, 40);
            lblFooterPayments.Multiline = true;
            lblFooterPayments.Name = "lblFooterPayments";
            lblFooterPayments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 4f, 0f, 0f, 100f);
            lblFooterPayments.StylePriority.UseBorders = false;
            lblFooterPayments.StylePriority.UseFont = false;
            lblFooterPayments.StylePriority.UseForeColor = false;
            lblFooterPayments.StylePriority.UseTextAlignment = false;
            lblFooterPayments.Text = "0.00";
            lblFooterPayments.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblFooterPayments.Weight = 185d;

            lblFooterNetTitle.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblFooterNetTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5f, DevExpress.Drawing.DXFontStyle.Bold);
            lblFooterNetTitle.ForeColor = System.Drawing.Color.FromArgb(21, 101, 192);
            lblFooterNetTitle.Multiline = true;
            lblFooterNetTitle.Name = "lblFooterNetTitle";
            lblFooterNetTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(4f, 2f, 0f, 0f, 100f);
            lblFooterNetTitle.StylePriority.UseBorders = false;
            lblFooterNetTitle.StylePriority.UseFont = false;
            lblFooterNetTitle.StylePriority.UseForeColor = false;
            lblFooterNetTitle.StylePriority.UseTextAlignment = false;
            lblFooterNetTitle.Text = "صافي السيولة:";
            lblFooterNetTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            lblFooterNetTitle.Weight = 140d;

            lblFooterNet.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            lblFooterNet.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10.5f, DevExpress.Drawing.DXFontStyle.Bold);
            lblFooterNet.ForeColor = System.Drawing.Color.FromArgb(21, 101, 192);
            lblFooterNet.Multiline = true;
            lblFooterNet.Name = "lblFooterNet";
            lblFooterNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 4f, 0f, 0f, 100f);
            lblFooterNet.StylePriority.UseBorders = false;
            lblFooterNet.StylePriority.UseFont = false;
            lblFooterNet.StylePriority.UseForeColor = false;
            lblFooterNet.StylePriority.UseTextAlignment = false;
            lblFooterNet.Text = "0.00";
            lblFooterNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lblFooterNet.Weight = 319d;

            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { pageInfoTime, pageInfoNum });
            PageFooter.HeightF = 25f;
            PageFooter.Name = "PageFooter";

            pageInfoTime.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8f);
            pageInfoTime.ForeColor = System.Drawing.Color.Gray;
            pageInfoTime.LocationFloat = new DevExpress.Utils.PointFloat(0f, 3f);
            pageInfoTime.Name = "pageInfoTime";
            pageInfoTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            pageInfoTime.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            pageInfoTime.SizeF = new System.Drawing.SizeF(250f, 18f);
            pageInfoTime.StylePriority.UseFont = false;
            pageInfoTime.StylePriority.UseForeColor = false;
            pageInfoTime.TextFormatString = "تاريخ الطباعة: {0:yyyy/MM/dd HH:mm}";

            pageInfoNum.Font = new DevExpress.Drawing.DXFont("Segoe UI", 8f);
            pageInfoNum.ForeColor = System.Drawing.Color.Gray;
            pageInfoNum.LocationFloat = new DevExpress.Utils.PointFloat(869f, 3f);
            pageInfoNum.Name = "pageInfoNum";
            pageInfoNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2f, 2f, 0f, 0f, 100f);
            pageInfoNum.SizeF = new System.Drawing.SizeF(250f, 18f);
            pageInfoNum.StylePriority.UseFont = false;
            pageInfoNum.StylePriority.UseForeColor = false;
            pageInfoNum.StylePriority.UseTextAlignment = false;
            pageInfoNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            pageInfoNum.TextFormatString = "صفحة {0} من {1}";

            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                TopMargin, BottomMargin, Detail, ReportHeader, PageHeader, ReportFooter, PageFooter
            });
            Font = new DevExpress.Drawing.DXFont("Segoe UI", 9f);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(25f, 25f, 25f, 25f);
            PageHeightF = 827f;
            PageWidthF = 1169f;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            ShowPrintMarginsWarning = false;
            Version = "25.1";

            ((System.ComponentModel.ISupportInitialize)(xrTableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTableSummaryFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        /// <summary>
        /// Company logo and details at the top of the first page, filled by LoadCompanyData.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhones;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel lblFilters;

        /// <summary>
        /// Panel of four header figures; the value labels inside it are written by SetReportData.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlKpiCards;
        private DevExpress.XtraReports.UI.XRLabel lblReceiptsHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotalReceiptsVal;
        private DevExpress.XtraReports.UI.XRLabel lblPaymentsHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotalPaymentsVal;
        private DevExpress.XtraReports.UI.XRLabel lblNetCashHdr;
        private DevExpress.XtraReports.UI.XRLabel lblNetCashVal;
        private DevExpress.XtraReports.UI.XRLabel lblCountHdr;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCountVal;

        private DevExpress.XtraReports.UI.XRTable xrTableHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowHeader;
        private DevExpress.XtraReports.UI.XRTableCell hdrVoucherID;
        private DevExpress.XtraReports.UI.XRTableCell hdrVoucherType;
        private DevExpress.XtraReports.UI.XRTableCell hdrVoucherDate;
        private DevExpress.XtraReports.UI.XRTableCell hdrPartyName;
        private DevExpress.XtraReports.UI.XRTableCell hdrMoneyBase;
        private DevExpress.XtraReports.UI.XRTableCell hdrMoneyForeign;
        private DevExpress.XtraReports.UI.XRTableCell hdrCurrency;
        private DevExpress.XtraReports.UI.XRTableCell hdrExchangeRate;
        private DevExpress.XtraReports.UI.XRTableCell hdrSafeName;
        private DevExpress.XtraReports.UI.XRTableCell hdrReason;
        private DevExpress.XtraReports.UI.XRTableCell hdrUserName;
        private DevExpress.XtraReports.UI.XRTableCell hdrOrderID;

        private DevExpress.XtraReports.UI.XRTable xrTableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowDetail;
        /// <summary>
        /// Detail cells bound by expression to columns of the DataTable; cellVoucherType and
        /// cellOrderID are also adjusted in their BeforePrint handlers.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellVoucherID;
        private DevExpress.XtraReports.UI.XRTableCell cellVoucherType;
        private DevExpress.XtraReports.UI.XRTableCell cellVoucherDate;
        private DevExpress.XtraReports.UI.XRTableCell cellPartyName;
        private DevExpress.XtraReports.UI.XRTableCell cellMoneyBase;
        private DevExpress.XtraReports.UI.XRTableCell cellMoneyForeign;
        private DevExpress.XtraReports.UI.XRTableCell cellCurrency;
        private DevExpress.XtraReports.UI.XRTableCell cellExchangeRate;
        private DevExpress.XtraReports.UI.XRTableCell cellSafeName;
        private DevExpress.XtraReports.UI.XRTableCell cellReason;
        private DevExpress.XtraReports.UI.XRTableCell cellUserName;
        private DevExpress.XtraReports.UI.XRTableCell cellOrderID;

        private DevExpress.XtraReports.UI.XRTable xrTableSummaryFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowSummary;
        /// <summary>
        /// Footer summary cells; the value cells repeat the totals written by SetReportData, with
        /// titles in the matching colours.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblFooterReceiptsTitle;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterReceipts;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterPaymentsTitle;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterPayments;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterNetTitle;
        private DevExpress.XtraReports.UI.XRTableCell lblFooterNet;

        private DevExpress.XtraReports.UI.XRPageInfo pageInfoTime;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoNum;
    }
}
