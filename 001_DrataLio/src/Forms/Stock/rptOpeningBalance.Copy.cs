/*
 * Builds a printable, right-to-left A4 report for one opening-stock voucher. The constructor lays
 * out the bands and controls, then LoadData runs one stored procedure and spreads its result sets
 * over the report: the first fills the company header, the second fills the voucher card and the
 * KPI boxes, and the third becomes the report's DataSource for the detail rows. The footer grand
 * totals reuse the totals from the second set rather than summing the detail rows, so they always
 * match the KPI boxes. Any failure during loading is logged and the report keeps whatever was
 * filled before it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace DrataLio.Forms.Stock
{
    /// <summary>
    /// Report for one opening-stock voucher. LoadData must be called with the voucher id before the
    /// report is shown, or only the static titles and layout appear.
    /// </summary>
    public class rptOpeningBalance : DevExpress.XtraReports.UI.XtraReport
    {
        private readonly Database db = new Database();

        public rptOpeningBalance()
        {
            // Only builds the empty layout and fixed titles, with no database access, so creating
            // the report is cheap until LoadData runs.
            InitializeComponent();
        }

        /// <summary>
        /// تحميل بيانات التقرير بناءً على رقم سند الرصيد الافتتاحي
        /// </summary>
        /// <param name="openingId">رقم سند الرصيد الافتتاحي</param>
        public void LoadData(long openingId)
        {
            try
            {
                // The procedure takes this single id. It must return result sets in a fixed order:
                // 0 is company, 1 is voucher header and totals, 2 is line items.
                var parameters = new SqlParameter[]
                {
                    new SqlParameter("@Opening_ID", openingId)
                };

                // Fill adds one DataTable per result set in the order the procedure returns them,
                // which is why the code below reads tables by index and not by name.
                DataSet ds = new DataSet();
                // The adapter opens and closes the connection inside Fill, so the connection is
                // already closed before any label is written.
                using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
                {
                    using (SqlCommand cmd = new SqlCommand("dbo.sp_RPT_OpeningBalance", conn))
                    {
                        // Without StoredProcedure the command text would run as a plain SQL batch,
                        // and the @Opening_ID parameter would not be passed as a procedure
                        // argument.
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddRange(parameters);

                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            // A procedure that returns no result sets leaves ds with zero tables,
                            // so every section below is skipped and only the print stamp is
                            // written.
                            adapter.Fill(ds);
                        }
                    }
                }

                // Each table is checked by index, so a shorter result set leaves the later
                // sections blank instead of throwing.
                if (ds != null && ds.Tables.Count > 0)
                {
                    // 1. Company Data (Table 0)
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow c = ds.Tables[0].Rows[0];
                        // A DBNull column converts to an empty string through ToString, so the ??
                        // fallbacks here only apply to a true null.
                        lblCompName.Text = c["Comp_Name"]?.ToString() ?? "";
                        lblCompAddress.Text = c["Comp_Address"]?.ToString() ?? "";

                        // Both phones pass through the same DBNull-to-empty conversion, so an
                        // empty first phone with a second one present prints as "هاتف:  - 222".
                        string ph1 = c["Comp_Phone1"]?.ToString() ?? "";
                        string ph2 = c["Comp_Phone2"]?.ToString() ?? "";
                        // The second phone is appended only when present. For example, "111" and
                        // "222" print as "هاتف: 111 - 222", and "111" alone prints as "هاتف: 111".
                        lblCompPhone.Text = !string.IsNullOrEmpty(ph2) ? $"هاتف: {ph1} - {ph2}" : $"هاتف: {ph1}";

                        if (c["Comp_Logo"] != DBNull.Value && c["Comp_Logo"] != null)
                        {
                            try
                            {
                                // A value that is not a byte array throws here. The handler below
                                // logs it, clears the logo, and the rest of the header still
                                // loads.
                                byte[] logoBytes = (byte[])c["Comp_Logo"];
                                // An empty array skips decoding and leaves picLogo as the designer
                                // left it, with no image.
                                if (logoBytes.Length > 0)
                                {
                                    // GDI+ needs the source stream to stay open for the whole life
                                    // of an image made by FromStream.
                                    using (var ms = new System.IO.MemoryStream(logoBytes))
                                    using (var img = Image.FromStream(ms))
                                    {
                                        // Copying into a new Bitmap detaches the image from the
                                        // stream, so it stays valid after both using blocks
                                        // dispose the stream and the original image.
                                        picLogo.Image = new Bitmap(img);
                                    }
                                }
                            }
                            catch (Exception logoEx)
                            {
                                DrataLio.CLS.Logger.LogException("rptOpeningBalance", "LoadLogo", logoEx);
                                picLogo.Image = null;
                            }
                        }
                    }

                    // 2. Header / Meta Card Data (Table 1)
                    if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                    {
                        DataRow meta = ds.Tables[1].Rows[0];
                        // Only the exact string "POSTED" gets the posted badge. Any other value,
                        // including empty, falls to the draft badge.
                        string status = meta["Status"]?.ToString() ?? "DRAFT";
                        string storeName = meta["Store_Name"]?.ToString() ?? "";
                        // Convert throws on DBNull for the date and the four totals. The outer
                        // catch then stops loading, so labels set after this point keep their
                        // designer text.
                        DateTime dtOpening = Convert.ToDateTime(meta["Opening_Date"]);
                        // The session user name is used only when the column holds a true null; a
                        // DBNull value prints an empty name.
                        string invUser = meta["Created_By_User"]?.ToString() ?? SessionManager.UserName;
                        string notes = meta["Notes"]?.ToString() ?? "";
                        // Convert.ToInt32 rounds a fractional value to the nearest even integer,
                        // so 2.5 shows as 2, and a value beyond the int range throws into the
                        // outer handler.
                        int totalItems = Convert.ToInt32(meta["Total_Items"]);
                        decimal totalQty = Convert.ToDecimal(meta["Total_Quantity"]);
                        decimal totalCost = Convert.ToDecimal(meta["Total_Cost_Value"]);
                        decimal totalRetail = Convert.ToDecimal(meta["Total_Retail_Value"]);

                        // The voucher number shown is the id passed in, not a value read from the
                        // result set.
                        lblSessionID.Text = $"رقم السند: #{openingId}";
                        lblStoreName.Text = $"المستودع: {storeName}";
                        // The date prints as four-digit year, month and day, then 24-hour time to
                        // the minute; seconds are dropped.
                        lblOpeningDate.Text = $"التاريخ: {dtOpening:yyyy-MM-dd HH:mm}";
                        lblUserName.Text = $"المسؤول: {invUser}";
                        // Notes that are empty or only whitespace print a fixed placeholder, so
                        // the label never ends at a bare colon.
                        lblNotes.Text = $"الملاحظات: {(string.IsNullOrWhiteSpace(notes) ? "لا توجد ملاحظات" : notes)}";

                        // Status styling Badge
                        if (status == "POSTED")
                        {
                            lblStatusBadge.Text = "معتمد ومرحل (POSTED)";
                            // A green background marks a posted voucher.
                            lblStatusBadge.BackColor = System.Drawing.Color.FromArgb(16, 185, 129);
                            lblStatusBadge.ForeColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            lblStatusBadge.Text = "مسودة (DRAFT)";
                            // An amber background marks every other status, including unknown
                            // values.
                            lblStatusBadge.BackColor = System.Drawing.Color.FromArgb(245, 158, 11);
                            lblStatusBadge.ForeColor = System.Drawing.Color.White;
                        }

                        // Populate KPI boxes
                        lblTotalItemsVal.Text = totalItems.ToString("N0");
                        // The N0 and N2 formats use the current thread culture for the group and
                        // decimal separators.
                        lblTotalQuantityVal.Text = totalQty.ToString("N2");
                        lblTotalCostVal.Text = totalCost.ToString("N2");
                        lblTotalRetailVal.Text = totalRetail.ToString("N2");

                        // 3. Line items details bind (Table 2)
                        if (ds.Tables.Count > 2)
                        {
                            // A third table with no rows still binds, so the detail band prints
                            // nothing while the page header and footer totals still appear.
                            var t2 = ds.Tables[2];
                            // Detail cells bind by column name: Seq, Barcode, Prod_Name,
                            // Unit_Name, Entered_Qty, Buy_Price, Sale_Price, Total_Cost,
                            // Total_Retail and Notes. A renamed column prints empty.
                            this.DataSource = t2;

                            // Populate footer grand totals
                            cellF_Qty.Text = totalQty.ToString("N2");
                            // The footer cells are filled only inside this branch, so when the
                            // procedure returns just two result sets the KPI boxes show totals but
                            // the footer row stays blank.
                            cellF_TotalCost.Text = totalCost.ToString("N2");
                            cellF_TotalRetail.Text = totalRetail.ToString("N2");
                        }
                    }
                }

                // The print stamp is set even when no data came back, but it is skipped if an
                // exception was thrown earlier.
                lblPrintDate.Text = $"تاريخ الطباعة: {DateTime.Now:yyyy-MM-dd HH:mm:ss} | المستخدم: {SessionManager.UserName}";
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. The caller gets a partly filled report and no
                // exception.
                DrataLio.CLS.Logger.LogException("rptOpeningBalance", "LoadData", ex);
            }
        }

        /// <summary>
        /// The components null check is needed because InitializeComponent never assigns
        /// components, so it can still be null here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// TopMargin and BottomMargin are set to 25 high each, matching the 25 page margins set at
        /// the end of InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        /// <summary>
        /// Filled only from Comp_Logo in LoadData; ZoomImage scales the picture to fit 120 by 65
        /// while keeping its proportions.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        /// <summary>
        /// The one header label whose text comes from the designer alone; LoadData never changes
        /// it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;

        // Panels & items
        private DevExpress.XtraReports.UI.XRPanel pnlMeta;
        /// <summary>
        /// These six labels sit inside pnlMeta, so their positions are relative to the panel, not
        /// to the band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblSessionID;
        private DevExpress.XtraReports.UI.XRLabel lblStatusBadge;
        private DevExpress.XtraReports.UI.XRLabel lblStoreName;
        private DevExpress.XtraReports.UI.XRLabel lblOpeningDate;
        private DevExpress.XtraReports.UI.XRLabel lblUserName;
        private DevExpress.XtraReports.UI.XRLabel lblNotes;

        /// <summary>
        /// Holds four title and value pairs, each 175 wide, placed at x 15, 205, 395 and 585; only
        /// the value labels are written by LoadData.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel pnlKpis;
        private DevExpress.XtraReports.UI.XRLabel lblTotalItemsTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalItemsVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotalQuantityTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalQuantityVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCostTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCostVal;
        private DevExpress.XtraReports.UI.XRLabel lblTotalRetailTitle;
        private DevExpress.XtraReports.UI.XRLabel lblTotalRetailVal;

        /// <summary>
        /// The column widths sum to 770 (30+85+175+50+60+65+65+75+75+90), matching the table width.
        /// The header, detail and footer tables must keep the same column boundaries.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        /// <summary>
        /// The cell order here must match rowDetail one for one, since each header cell titles the
        /// detail cell at the same position.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellH_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Qty;
        private DevExpress.XtraReports.UI.XRTableCell cellH_BuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellH_SalePrice;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalCost;
        private DevExpress.XtraReports.UI.XRTableCell cellH_TotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell cellH_Notes;

        /// <summary>
        /// Each detail cell binds with a null data source, so it reads the named column from the
        /// report's DataSource set in LoadData; the five numeric cells format with n2.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Seq;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Barcode;
        private DevExpress.XtraReports.UI.XRTableCell cellD_ProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Unit;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Qty;
        private DevExpress.XtraReports.UI.XRTableCell cellD_BuyPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellD_SalePrice;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalCost;
        private DevExpress.XtraReports.UI.XRTableCell cellD_TotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell cellD_Notes;

        /// <summary>
        /// The label cell's 340 equals the first four column widths (30+85+175+50), so the quantity
        /// total lines up under the quantity column. The two empty cells sit under the two price
        /// columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableFooter;
        /// <summary>
        /// Seven cells instead of ten: cellF_Label spans the first four columns, so the remaining
        /// cells line up with quantity, both prices, both totals and notes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Label;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Qty;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Empty1;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Empty2;
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalCost;
        private DevExpress.XtraReports.UI.XRTableCell cellF_TotalRetail;
        private DevExpress.XtraReports.UI.XRTableCell cellF_Notes;

        /// <summary>
        /// Written last in LoadData, after the data sections, and printed on every page through the
        /// page footer band.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblPrintDate;
        /// <summary>
        /// Shows the page number with the control's default format, since no format is set on it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;

        /// <summary>
        /// Creates every control first, then sets properties between BeginInit and EndInit so the
        /// three tables and the report apply their layout once at the end. The page is A4 at 827 by
        /// 1169 report units with 25 margins on each side, and RightToLeftLayout mirrors the
        /// horizontal placement of controls for the Arabic layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();

            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();

            // Panel Meta
            this.pnlMeta = new DevExpress.XtraReports.UI.XRPanel();
            this.lblSessionID = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStatusBadge = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOpeningDate = new DevExpress.XtraReports.UI.XRLabel();
            this.lblUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotes = new DevExpress.XtraReports.UI.XRLabel();

            // Panel KPIs
            this.pnlKpis = new DevExpress.XtraReports.UI.XRPanel();
            this.lblTotalItemsTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalItemsVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalQuantityTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalQuantityVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCostTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCostVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalRetailTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalRetailVal = new DevExpress.XtraReports.UI.XRLabel();

            // Header Table
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellH_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_BuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_SalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_TotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellH_Notes = new DevExpress.XtraReports.UI.XRTableCell();

            // Detail Table
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellD_Seq = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Barcode = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_ProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Unit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_BuyPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_SalePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_TotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellD_Notes = new DevExpress.XtraReports.UI.XRTableCell();

            // Footer Table
            this.tableFooter = new DevExpress.XtraReports.UI.XRTable();
            this.rowFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellF_Label = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Qty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Empty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Empty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalCost = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_TotalRetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellF_Notes = new DevExpress.XtraReports.UI.XRTableCell();

            this.lblPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();

            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // 1. TopMargin & BottomMargin
            this.TopMargin.HeightF = 25;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.HeightF = 25;
            this.BottomMargin.Name = "BottomMargin";

            // 2. ReportHeader
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.picLogo, this.lblCompName, this.lblCompAddress, this.lblCompPhone, this.lblReportTitle, this.pnlMeta, this.pnlKpis
            });
            this.ReportHeader.HeightF = 215;
            this.ReportHeader.Name = "ReportHeader";

            // Logo
            this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeF = new System.Drawing.SizeF(120F, 65F);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;

            // Company Name
            this.lblCompName.Font = new Font("29LT Bukra Bold", 11F, FontStyle.Bold);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(450F, 10F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(330F, 22F);
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Company Address
            this.lblCompAddress.Font = new Font("29LT Bukra Regular", 8F);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(450F, 33F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(330F, 18F);
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Company Phone
            this.lblCompPhone.Font = new Font("29LT Bukra Regular", 8F);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(450F, 52F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(330F, 18F);
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Report Title Banner
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblReportTitle.Font = new Font("29LT Bukra Bold", 13F, FontStyle.Bold);
            this.lblReportTitle.ForeColor = System.Drawing.Color.White;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(10F, 80F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(770F, 30F);
            this.lblReportTitle.Text = "سند إدخال بضاعة أول المدة (Opening Balance Report)";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // Panel Meta configuration
            this.pnlMeta.BackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.pnlMeta.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.pnlMeta.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlMeta.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblSessionID, this.lblStatusBadge, this.lblStoreName, this.lblOpeningDate, this.lblUserName, this.lblNotes
            });
            this.pnlMeta.LocationFloat = new DevExpress.Utils.PointFloat(10F, 115F);
            this.pnlMeta.Name = "pnlMeta";
            this.pnlMeta.SizeF = new System.Drawing.SizeF(770F, 45F);

            this.lblSessionID.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSessionID.Font = new Font("29LT Bukra Bold", 8.5F);
            this.lblSessionID.LocationFloat = new DevExpress.Utils.PointFloat(610F, 4F);
            this.lblSessionID.SizeF = new System.Drawing.SizeF(150F, 18F);
            this.lblSessionID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblStatusBadge.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStatusBadge.Font = new Font("29LT Bukra Bold", 8F);
            this.lblStatusBadge.LocationFloat = new DevExpress.Utils.PointFloat(460F, 4F);
            this.lblStatusBadge.SizeF = new System.Drawing.SizeF(140F, 18F);
            this.lblStatusBadge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblStoreName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStoreName.Font = new Font("29LT Bukra Regular", 8F);
            this.lblStoreName.LocationFloat = new DevExpress.Utils.PointFloat(240F, 4F);
            this.lblStoreName.SizeF = new System.Drawing.SizeF(210F, 18F);
            this.lblStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblOpeningDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOpeningDate.Font = new Font("29LT Bukra Regular", 8F);
            this.lblOpeningDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 4F);
            this.lblOpeningDate.SizeF = new System.Drawing.SizeF(220F, 18F);
            this.lblOpeningDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblUserName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblUserName.Font = new Font("29LT Bukra Regular", 8F);
            this.lblUserName.LocationFloat = new DevExpress.Utils.PointFloat(550F, 24F);
            this.lblUserName.SizeF = new System.Drawing.SizeF(210F, 18F);
            this.lblUserName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblNotes.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNotes.Font = new Font("29LT Bukra Regular", 8F);
            this.lblNotes.LocationFloat = new DevExpress.Utils.PointFloat(10F, 24F);
            this.lblNotes.SizeF = new System.Drawing.SizeF(530F, 18F);
            this.lblNotes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // Panel KPIs configuration
            this.pnlKpis.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.pnlKpis.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.pnlKpis.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.pnlKpis.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.lblTotalItemsTitle, this.lblTotalItemsVal, this.lblTotalQuantityTitle, this.lblTotalQuantityVal,
                this.lblTotalCostTitle, this.lblTotalCostVal, this.lblTotalRetailTitle, this.lblTotalRetailVal
            });
            this.pnlKpis.LocationFloat = new DevExpress.Utils.PointFloat(10F, 165F);
            this.pnlKpis.Name = "pnlKpis";
            this.pnlKpis.SizeF = new System.Drawing.SizeF(770F, 42F);

            // kpi items
            this.lblTotalItemsTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalItemsTitle.Font = new Font("29LT Bukra Bold", 7.5F);
            this.lblTotalItemsTitle.ForeColor = System.Drawing.Color.FromArgb(30, 58, 138);
            this.lblTotalItemsTitle.LocationFloat = new DevExpress.Utils.PointFloat(585F, 2F);
            this.lblTotalItemsTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalItemsTitle.Text = "إجمالي الأصناف";
            this.lblTotalItemsTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblTotalItemsVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalItemsVal.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            this.lblTotalItemsVal.ForeColor = System.Drawing.Color.FromArgb(29, 78, 216);
            this.lblTotalItemsVal.LocationFloat = new DevExpress.Utils.PointFloat(585F, 18F);
            this.lblTotalItemsVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalItemsVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblTotalQuantityTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalQuantityTitle.Font = new Font("29LT Bukra Bold", 7.5F);
            this.lblTotalQuantityTitle.ForeColor = System.Drawing.Color.FromArgb(120, 53, 15);
            this.lblTotalQuantityTitle.LocationFloat = new DevExpress.Utils.PointFloat(395F, 2F);
            this.lblTotalQuantityTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalQuantityTitle.Text = "إجمالي الكميات";
            this.lblTotalQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblTotalQuantityVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalQuantityVal.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            this.lblTotalQuantityVal.ForeColor = System.Drawing.Color.FromArgb(180, 83, 9);
            this.lblTotalQuantityVal.LocationFloat = new DevExpress.Utils.PointFloat(395F, 18F);
            this.lblTotalQuantityVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalQuantityVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblTotalCostTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalCostTitle.Font = new Font("29LT Bukra Bold", 7.5F);
            this.lblTotalCostTitle.ForeColor = System.Drawing.Color.FromArgb(6, 78, 59);
            this.lblTotalCostTitle.LocationFloat = new DevExpress.Utils.PointFloat(205F, 2F);
            this.lblTotalCostTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalCostTitle.Text = "إجمالي التكلفة";
            this.lblTotalCostTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblTotalCostVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalCostVal.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            this.lblTotalCostVal.ForeColor = System.Drawing.Color.FromArgb(4, 120, 87);
            this.lblTotalCostVal.LocationFloat = new DevExpress.Utils.PointFloat(205F, 18F);
            this.lblTotalCostVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalCostVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblTotalRetailTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalRetailTitle.Font = new Font("29LT Bukra Bold", 7.5F);
            this.lblTotalRetailTitle.ForeColor = System.Drawing.Color.FromArgb(76, 29, 149);
            this.lblTotalRetailTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 2F);
            this.lblTotalRetailTitle.SizeF = new System.Drawing.SizeF(175F, 16F);
            this.lblTotalRetailTitle.Text = "إجمالي البيع التقديري";
            this.lblTotalRetailTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.lblTotalRetailVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTotalRetailVal.Font = new Font("29LT Bukra Bold", 10F, FontStyle.Bold);
            this.lblTotalRetailVal.ForeColor = System.Drawing.Color.FromArgb(109, 40, 217);
            this.lblTotalRetailVal.LocationFloat = new DevExpress.Utils.PointFloat(15F, 18F);
            this.lblTotalRetailVal.SizeF = new System.Drawing.SizeF(175F, 20F);
            this.lblTotalRetailVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            // 3. PageHeader (Table Header)
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableHeader });
            this.PageHeader.HeightF = 26;
            this.PageHeader.Name = "PageHeader";

            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.tableHeader.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader.Font = new Font("29LT Bukra Bold", 7.5F, FontStyle.Bold);
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowHeader });
            this.tableHeader.SizeF = new System.Drawing.SizeF(770F, 26F);
            this.tableHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellH_Seq, this.cellH_Barcode, this.cellH_ProdName, this.cellH_Unit, this.cellH_Qty,
                this.cellH_BuyPrice, this.cellH_SalePrice, this.cellH_TotalCost, this.cellH_TotalRetail, this.cellH_Notes
            });

            this.cellH_Seq.Text = "#";
            this.cellH_Seq.WidthF = 30F;
            this.cellH_Barcode.Text = "الباركود";
            this.cellH_Barcode.WidthF = 85F;
            this.cellH_ProdName.Text = "اسم الصنف";
            this.cellH_ProdName.WidthF = 175F;
            this.cellH_Unit.Text = "الوحدة";
            this.cellH_Unit.WidthF = 50F;
            this.cellH_Qty.Text = "الكمية";
            this.cellH_Qty.WidthF = 60F;
            this.cellH_BuyPrice.Text = "سعر التكلفة";
            this.cellH_BuyPrice.WidthF = 65F;
            this.cellH_SalePrice.Text = "سعر البيع";
            this.cellH_SalePrice.WidthF = 65F;
            this.cellH_TotalCost.Text = "إجمالي التكلفة";
            this.cellH_TotalCost.WidthF = 75F;
            this.cellH_TotalRetail.Text = "إجمالي البيع";
            this.cellH_TotalRetail.WidthF = 75F;
            this.cellH_Notes.Text = "ملاحظات";
            this.cellH_Notes.WidthF = 90F;

            // 4. Detail (Table row rows setup)
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableDetail });
            this.Detail.HeightF = 22;
            this.Detail.Name = "Detail";

            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableDetail.Font = new Font("29LT Bukra Regular", 7.5F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowDetail });
            this.tableDetail.SizeF = new System.Drawing.SizeF(770F, 22F);
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellD_Seq, this.cellD_Barcode, this.cellD_ProdName, this.cellD_Unit, this.cellD_Qty,
                this.cellD_BuyPrice, this.cellD_SalePrice, this.cellD_TotalCost, this.cellD_TotalRetail, this.cellD_Notes
            });

            this.cellD_Seq.DataBindings.Add("Text", null, "Seq");
            this.cellD_Seq.WidthF = 30F;
            this.cellD_Barcode.DataBindings.Add("Text", null, "Barcode");
            this.cellD_Barcode.WidthF = 85F;
            this.cellD_ProdName.DataBindings.Add("Text", null, "Prod_Name");
            this.cellD_ProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellD_ProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 100F);
            this.cellD_ProdName.WidthF = 175F;
            this.cellD_Unit.DataBindings.Add("Text", null, "Unit_Name");
            this.cellD_Unit.WidthF = 50F;
            this.cellD_Qty.DataBindings.Add("Text", null, "Entered_Qty", "{0:n2}");
            this.cellD_Qty.WidthF = 60F;
            this.cellD_BuyPrice.DataBindings.Add("Text", null, "Buy_Price", "{0:n2}");
            this.cellD_BuyPrice.WidthF = 65F;
            this.cellD_SalePrice.DataBindings.Add("Text", null, "Sale_Price", "{0:n2}");
            this.cellD_SalePrice.WidthF = 65F;
            this.cellD_TotalCost.DataBindings.Add("Text", null, "Total_Cost", "{0:n2}");
            this.cellD_TotalCost.WidthF = 75F;
            this.cellD_TotalRetail.DataBindings.Add("Text", null, "Total_Retail", "{0:n2}");
            this.cellD_TotalRetail.WidthF = 75F;
            this.cellD_Notes.DataBindings.Add("Text", null, "Notes");
            this.cellD_Notes.WidthF = 90F;

            // 5. ReportFooter (Totals wrap up table)
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.tableFooter });
            this.ReportFooter.HeightF = 30;
            this.ReportFooter.Name = "ReportFooter";

            this.tableFooter.BackColor = System.Drawing.Color.FromArgb(241, 245, 249);
            this.tableFooter.BorderColor = System.Drawing.Color.FromArgb(203, 213, 225);
            this.tableFooter.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableFooter.Font = new Font("29LT Bukra Bold", 8F, FontStyle.Bold);
            this.tableFooter.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableFooter.Name = "tableFooter";
            this.tableFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.rowFooter });
            this.tableFooter.SizeF = new System.Drawing.SizeF(770F, 25F);
            this.tableFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.rowFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.cellF_Label, this.cellF_Qty, this.cellF_Empty1, this.cellF_Empty2, this.cellF_TotalCost, this.cellF_TotalRetail, this.cellF_Notes
            });
            this.cellF_Label.Text = "الإجماليات العامة:";
            this.cellF_Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellF_Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(4, 4, 0, 0, 100F);
            this.cellF_Label.WidthF = 340F;
            this.cellF_Qty.WidthF = 60F;
            this.cellF_Empty1.WidthF = 65F;
            this.cellF_Empty2.WidthF = 65F;
            this.cellF_TotalCost.WidthF = 75F;
            this.cellF_TotalRetail.WidthF = 75F;
            this.cellF_Notes.WidthF = 90F;

            // 6. PageFooter (Print details & page number)
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.lblPrintDate, this.pageInfo });
            this.PageFooter.HeightF = 25;
            this.PageFooter.Name = "PageFooter";

            this.lblPrintDate.Font = new Font("29LT Bukra Regular", 7.5F);
            this.lblPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(10F, 4F);
            this.lblPrintDate.Name = "lblPrintDate";
            this.lblPrintDate.SizeF = new System.Drawing.SizeF(400F, 18F);
            this.lblPrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.pageInfo.Font = new Font("29LT Bukra Regular", 7.5F);
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(680F, 4F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.TopMargin, this.BottomMargin, this.ReportHeader, this.PageHeader, this.Detail, this.ReportFooter, this.PageFooter
            });
            this.DisplayName = "سند بضاعة أول المدة";
            this.Font = new Font("29LT Bukra Regular", 8f);
            this.Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "19.2";

            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
