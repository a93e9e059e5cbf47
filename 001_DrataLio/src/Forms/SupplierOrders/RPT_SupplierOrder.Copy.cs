/*
 * Builds and fills a printable purchase-order report for one supplier order. The constructor only
 * lays out the bands. LoadOrderData then copies the company block into the header labels and
 * fetches the order lines, first through a stored procedure and, if that throws or returns
 * nothing, through a direct query. It writes the order-level fields and totals from the first row
 * of that result. The same DataTable becomes the report's data source, so the Detail band prints
 * one row per order line through expression bindings on column names. Until LoadOrderData is
 * called, the labels keep their designer text and no data source is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;

namespace DrataLio.Forms.SupplierOrders
{
    /// <summary>
    /// A right-to-left A4 purchase-order report. The header, detail and totals tables all start at
    /// x = 10 and span 796 units, so the columns line up across bands. The header and detail cells
    /// use the same weights, so column widths must be changed in pairs.
    /// </summary>
    public class RPT_SupplierOrder : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Disposed in Dispose(bool) only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Sits in the bottom margin band, so it prints once per page below the body, centred
        /// across the same 796-unit width as the tables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo1;
        /// <summary>
        /// The detail cell weights add up to 7.96 across 796 units, so one weight unit is 100 units
        /// wide. For example, the product name column (3.15) is 315 wide and the line number column
        /// (0.35) is 35 wide.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow rowDetail;
        private DevExpress.XtraReports.UI.XRTableCell cellLineNum;
        private DevExpress.XtraReports.UI.XRTableCell cellProdName;
        private DevExpress.XtraReports.UI.XRTableCell cellUnitName;
        /// <summary>
        /// Bound to [Qty] with "n2", so a whole quantity still prints with two decimals. For
        /// example, 3 prints as "3.00".
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellQty;
        private DevExpress.XtraReports.UI.XRTableCell cellPrice;
        /// <summary>
        /// Shows the per-line discount column from each row. The order-level discount goes to
        /// lblOrderDiscountVal instead.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell cellDiscount;
        private DevExpress.XtraReports.UI.XRTableCell cellTaxValue;
        private DevExpress.XtraReports.UI.XRTableCell cellLineTotal;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRPictureBox picCompanyLogo;
        private DevExpress.XtraReports.UI.XRLabel lblCompName;
        private DevExpress.XtraReports.UI.XRLabel lblCompAddress;
        private DevExpress.XtraReports.UI.XRLabel lblCompPhone;
        private DevExpress.XtraReports.UI.XRLabel lblReportTitle;
        /// <summary>
        /// Its value cells are not bound. LoadOrderData fills them as plain text from the first
        /// result row, so they print once in the report header.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableOrderMeta;
        private DevExpress.XtraReports.UI.XRTableRow rowMeta1;
        private DevExpress.XtraReports.UI.XRTableCell thOrderCode;
        /// <summary>
        /// Meta weights are 0.45, 1.45, 0.45 and 1.65, which add up to 4 across 796 units. That
        /// gives 199 units per weight, so this value cell is about 288.6 wide.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblOrderCodeVal;
        private DevExpress.XtraReports.UI.XRTableCell thSupplier;
        private DevExpress.XtraReports.UI.XRTableCell lblSupplierVal;
        private DevExpress.XtraReports.UI.XRTableRow rowMeta2;
        private DevExpress.XtraReports.UI.XRTableCell thOrderDate;
        private DevExpress.XtraReports.UI.XRTableCell lblOrderDateVal;
        private DevExpress.XtraReports.UI.XRTableCell thStore;
        private DevExpress.XtraReports.UI.XRTableCell lblStoreVal;
        private DevExpress.XtraReports.UI.XRTableRow rowMeta3;
        private DevExpress.XtraReports.UI.XRTableCell thDeliveryDate;
        private DevExpress.XtraReports.UI.XRTableCell lblDeliveryDateVal;
        private DevExpress.XtraReports.UI.XRTableCell thUser;
        private DevExpress.XtraReports.UI.XRTableCell lblUserVal;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Placed in the page header band, so the column headings repeat at the top of every page
        /// that the detail rows run onto.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowHeader;
        private DevExpress.XtraReports.UI.XRTableCell thLineNum;
        private DevExpress.XtraReports.UI.XRTableCell thProdName;
        private DevExpress.XtraReports.UI.XRTableCell thUnitName;
        private DevExpress.XtraReports.UI.XRTableCell thQty;
        private DevExpress.XtraReports.UI.XRTableCell thPrice;
        private DevExpress.XtraReports.UI.XRTableCell thDiscount;
        private DevExpress.XtraReports.UI.XRTableCell thTaxValue;
        private DevExpress.XtraReports.UI.XRTableCell thLineTotal;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Its four value cells are filled as formatted strings by LoadOrderData from stored order
        /// totals. None of them is summed from the detail rows.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableTotals;
        private DevExpress.XtraReports.UI.XRTableRow rowSubTotal;
        private DevExpress.XtraReports.UI.XRTableCell thSubTotal;
        private DevExpress.XtraReports.UI.XRTableCell lblOrderSubTotalVal;
        private DevExpress.XtraReports.UI.XRTableRow rowDiscount;
        private DevExpress.XtraReports.UI.XRTableCell thDiscountTotal;
        private DevExpress.XtraReports.UI.XRTableCell lblOrderDiscountVal;
        private DevExpress.XtraReports.UI.XRTableRow rowTax;
        private DevExpress.XtraReports.UI.XRTableCell thTaxTotal;
        private DevExpress.XtraReports.UI.XRTableCell lblOrderTaxVal;
        private DevExpress.XtraReports.UI.XRTableRow rowGrandTotal;
        private DevExpress.XtraReports.UI.XRTableCell thGrandTotal;
        private DevExpress.XtraReports.UI.XRTableCell lblOrderTotalVal;
        /// <summary>
        /// Shown or hidden by LoadOrderData depending on whether the order has non-blank notes.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPanel panelNotes;
        private DevExpress.XtraReports.UI.XRLabel lblNotesTitle;
        private DevExpress.XtraReports.UI.XRLabel lblNotesVal;
        /// <summary>
        /// The two signature labels hold fixed text only, and nothing in LoadOrderData changes
        /// them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblSignPrepared;
        private DevExpress.XtraReports.UI.XRLabel lblSignApproved;

        /// <summary>
        /// Only builds the layout and touches no database. A caller has to invoke LoadOrderData
        /// afterwards to get any order data.
        /// </summary>
        public RPT_SupplierOrder()
        {
            // Creates every band and control and sets its geometry and styles.
            InitializeComponent();
        }

        /// <summary>
        /// Loads order data and binds it to report fields dynamically.
        /// </summary>
        /// <param name="orderId">Purchase Order identifier</param>
        public void LoadOrderData(int orderId)
        {
            // Every failure is logged and swallowed, so a caller gets a report that still renders,
            // partly filled, instead of an exception.
            try
            {
                // One Database instance serves the company query, the stored procedure and the
                // fallback query.
                Database db = new Database();

                // 1. Load Company Info
                try
                {
                    // The company block is loaded in its own try, so a failure here, including a
                    // bad logo image, is logged and order loading still goes ahead.
                    const string qCompany = @"SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info";
                    // TOP 1 limits the company block to a single row.
                    DataTable dtCompany = db.GetData(qCompany);
                    // A null or empty result skips the whole block, so the name, address and phone
                    // labels keep their designer text.
                    if (dtCompany != null && dtCompany.Rows.Count > 0)
                    {
                        // Only the first company row is read.
                        DataRow compRow = dtCompany.Rows[0];
                        
                        // Set labels
                        if (compRow["Comp_Name"] != DBNull.Value) lblCompName.Text = compRow["Comp_Name"].ToString();
                        // A NULL name or address leaves the label unchanged instead of writing an
                        // empty string into it.
                        if (compRow["Comp_Address"] != DBNull.Value) lblCompAddress.Text = compRow["Comp_Address"].ToString();
                        
                        // Missing or blank phones are dropped so the label never shows a separator
                        // with nothing on one side. Example: "0791" and "" print as "0791"; both
                        // present print as "0791  -  0792".
                        string phone1 = (compRow["Comp_Phone1"] != DBNull.Value) ? compRow["Comp_Phone1"].ToString().Trim() : "";
                        // Trim runs before the emptiness checks below, so a phone made only of
                        // spaces counts as missing.
                        string phone2 = (compRow["Comp_Phone2"] != DBNull.Value) ? compRow["Comp_Phone2"].ToString().Trim() : "";
                        // The else branch below sets the label to an empty string when both phones
                        // are missing. This differs from name and address, which are left as they
                        // were.
                        if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
                            lblCompPhone.Text = phone1 + "  -  " + phone2;
                        else if (!string.IsNullOrEmpty(phone1))
                            lblCompPhone.Text = phone1;
                        else if (!string.IsNullOrEmpty(phone2))
                            lblCompPhone.Text = phone2;
                        else
                            lblCompPhone.Text = "";
                            
                        // Handle Logo
                        if (compRow["Comp_Logo"] != DBNull.Value)
                        {
                            // A non-binary logo column yields null here and the logo is skipped
                            // rather than throwing.
                            byte[] imgData = compRow["Comp_Logo"] as byte[];
                            // An empty array is skipped, so Image.FromStream is only given data
                            // that has at least one byte.
                            if (imgData != null && imgData.Length > 0)
                            {
                                // Image.FromStream needs its stream to stay open for as long as
                                // the image is in use. Copying into a new Bitmap lets both the
                                // stream and the decoded image be disposed when this block ends.
                                using (var ms = new System.IO.MemoryStream(imgData))
                                using (var img = Image.FromStream(ms))
                                {
                                    // Logs under its own method label, so a company-block failure
                                    // can be told apart in the log from a failure in loading the
                                    // order.
                                    picCompanyLogo.Image = new Bitmap(img);
                                }
                            }
                        }
                    }
                }
                catch (Exception exComp)
                {
                    Logger.LogException("RPT_SupplierOrder", "LoadCompanyInfo", exComp);
                }

                // 2. Load Order loop details
                if (orderId <= 0) return;

                // The same parameter dictionary is passed to both the procedure and the fallback
                // query, so both must take @OrderId.
                var parameters = new Dictionary<string, object>
                {
                    { "@OrderId", orderId }
                };

                // Attempt stored procedure first, fallback to direct query if SP fails or returns no rows
                DataTable dtOrder = null;
                // On an exception dtOrder stays null, which sends control into the fallback query
                // below.
                try
                {
                    // Any exception from the procedure is swallowed here, so the fallback query
                    // below is the only path that can still surface a database error to the outer
                    // handler.
                    dtOrder = db.GetData("dbo.sp_SupplierOrder_GetForPrint", parameters, isStoredProc: true);
                }
                catch
                {
                }

                // The fallback runs both when the stored procedure throws and when it returns no
                // rows. It must return the same column aliases the detail cells and header labels
                // read (Line_Num, Prod_Name, OrderCode and so on), since both sources feed the
                // same bindings.
                if (dtOrder == null || dtOrder.Rows.Count == 0)
                {
                    // Fallback query
                    dtOrder = db.GetData(@"
                        SELECT 
                            O.OrderId AS Order_ID,
                            ISNULL(O.OrderCode, N'PO-' + RIGHT('000000' + CAST(O.OrderId AS NVARCHAR(10)), 6)) AS OrderCode,
                            CONVERT(VARCHAR(10), O.OrderDate, 111) AS Order_Date,
                            ISNULL(O.OrderTime, CONVERT(VARCHAR(8), GETDATE(), 108)) AS Order_Time,
                            CONVERT(VARCHAR(10), O.DeliveryDate, 111) AS Delivery_Date,
                            O.SupplierId AS Sup_ID,
                            O.SupplierName AS Sup_Name,
                            ISNULL(Sup.Sup_Phone, N'') AS Sup_Phone,
                            ISNULL(Sup.Sup_Address, N'') AS Sup_Address,
                            O.UserName AS User_Name,
                            ISNULL(S.Store_Name, N'المستودع الرئيسي') AS Store_Name,
                            ISNULL(C.Curr_Name, N'دينار أردني') AS Curr_Name,
                            O.CurrencyFactor AS Curr_Factor,
                            O.SubTotal AS OrderSubTotal,
                            O.DiscountAmount AS OrderDiscount,
                            O.TaxAmount AS OrderTax,
                            O.TotalAmount AS OrderTotal,
                            O.Status AS OrderStatus,
                            O.Notes AS OrderNotes,
                            D.DetailId,
                            D.LineNumber AS Line_Num,
                            D.ProductId AS Prod_ID,
                            D.ProductBarcode AS Barcode,
                            D.ProductName AS Prod_Name,
                            D.UnitName AS Unit_Name,
                            D.Quantity AS Qty,
                            D.UnitPrice AS Price,
                            D.DiscountAmount AS Discount,
                            D.TaxPercent AS Tax_Perc,
                            D.TaxAmount AS Tax_Value,
                            D.UnitPriceWithTax AS PriceWithTax,
                            D.LineTotal AS Line_Total,
                            D.Notes AS LineNotes
                        FROM dbo.SupplierOrders O
                        INNER JOIN dbo.SupplierOrderDetails D ON O.OrderId = D.OrderId
                        LEFT JOIN dbo.Suppliers Sup ON O.SupplierId = Sup.Sup_ID
                        LEFT JOIN dbo.Stores S ON O.StoreId = S.Store_ID
                        LEFT JOIN dbo.Currency C ON O.CurrencyId = C.Curr_ID
                        WHERE O.OrderId = @OrderId
                        ORDER BY D.LineNumber ASC;", parameters);
                }

                // Each result row is one order line joined to its order, so the header fields
                // repeat on every row. An order with no detail lines yields no rows because of the
                // inner join; the header values and totals then keep their designer defaults and
                // no data source is set.
                if (dtOrder != null && dtOrder.Rows.Count > 0)
                {
                    // Order-level values are taken from the first row only, because they are the
                    // same on every row.
                    DataRow first = dtOrder.Rows[0];

                    // Assign meta info
                    lblOrderCodeVal.Text = first["OrderCode"]?.ToString() ?? $"PO-{orderId:D6}";
                    // The fallback query formats Order_Date with CONVERT style 111, which is
                    // yyyy/mm/dd text, and the label prints it as is. A NULL value arrives as
                    // DBNull, whose ToString gives an empty label.
                    lblOrderDateVal.Text = first["Order_Date"]?.ToString() ?? "";
                    // An empty string is treated like a null date, and both print the "not set"
                    // text.
                    lblDeliveryDateVal.Text = (first["Delivery_Date"] != DBNull.Value && !string.IsNullOrEmpty(first["Delivery_Date"].ToString())) 
                                              ? first["Delivery_Date"].ToString() 
                                              : "غير محدد";
                    // On the fallback path Sup_Name is read from the order row itself, not from
                    // the Suppliers join, so it still prints when no matching supplier record
                    // exists.
                    lblSupplierVal.Text = first["Sup_Name"]?.ToString() ?? "";
                    // On the fallback path Store_Name is never NULL, because the query substitutes
                    // the same default text through ISNULL.
                    lblStoreVal.Text = first["Store_Name"]?.ToString() ?? "المستودع الرئيسي";
                    // The user name also comes from the order row, not from any joined table.
                    lblUserVal.Text = first["User_Name"]?.ToString() ?? "";

                    // Assign financial footers
                    decimal subTotal = (first["OrderSubTotal"] != DBNull.Value) ? Convert.ToDecimal(first["OrderSubTotal"]) : 0m;
                    // A null amount prints as 0.00 rather than leaving the footer cell blank.
                    decimal discount = (first["OrderDiscount"] != DBNull.Value) ? Convert.ToDecimal(first["OrderDiscount"]) : 0m;
                    // Convert.ToDecimal throws on a non-numeric value. That exception jumps to the
                    // outer catch, so later labels, the notes panel and the data source are left
                    // unset, while labels already written keep their new text.
                    decimal tax = (first["OrderTax"] != DBNull.Value) ? Convert.ToDecimal(first["OrderTax"]) : 0m;
                    // The grand total is printed as stored. It is not recomputed from the
                    // subtotal, discount and tax, so the footer shows whatever the order row
                    // holds.
                    decimal total = (first["OrderTotal"] != DBNull.Value) ? Convert.ToDecimal(first["OrderTotal"]) : 0m;
                    // The same currency name is appended to all four amounts. On the fallback path
                    // ISNULL already provides a default name in SQL.
                    string currName = first["Curr_Name"]?.ToString() ?? "د.أ";

                    // The "n2" format always shows two decimals with group separators in the
                    // current culture, followed by the currency name. Example: 1234.5 prints as
                    // "1,234.50" plus the name.
                    lblOrderSubTotalVal.Text = string.Format("{0:n2} {1}", subTotal, currName);
                    // For example, a discount of 12.5 prints as "12.50" followed by the currency
                    // name, in the red set on this cell in the designer.
                    lblOrderDiscountVal.Text = string.Format("{0:n2} {1}", discount, currName);
                    lblOrderTaxVal.Text = string.Format("{0:n2} {1}", tax, currName);
                    lblOrderTotalVal.Text = string.Format("{0:n2} {1}", total, currName);

                    // Hide notes panel if empty
                    string notes = (first["OrderNotes"] != DBNull.Value) ? first["OrderNotes"].ToString().Trim() : "";
                    // Whitespace-only notes count as empty, and in that case the panel is hidden.
                    if (!string.IsNullOrWhiteSpace(notes))
                    {
                        // Setting Visible to true explicitly matters when the same report instance
                        // is loaded again after an order whose notes hid the panel.
                        panelNotes.Visible = true;
                        // lblNotesVal is multiline and top-aligned, so line breaks inside the
                        // notes are kept within its 66-unit height.
                        lblNotesVal.Text = notes;
                    }
                    else
                    {
                        panelNotes.Visible = false;
                        // Clearing the text stops notes from an earlier LoadOrderData call on this
                        // instance from being carried over.
                        lblNotesVal.Text = "";
                    }

                    // Bind report datasource dynamically
                    this.DataSource = dtOrder;
                    // The DataTable is bound directly with an empty DataMember, so the expression
                    // bindings such as [Qty] resolve against its columns. The Detail band then
                    // repeats once per row, in the row order the query returned.
                    this.DataMember = "";
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the fallback query, from value conversion and from binding.
                // The report keeps whatever fields had already been assigned.
                Logger.LogException("RPT_SupplierOrder", "LoadOrderData", ex);
            }
        }

        /// <summary>
        /// The designer container is only disposed on an explicit Dispose call, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not the components container was disposed, so the
            // report releases its own resources in both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The weights in rowHeader and rowDetail must stay equal cell by cell (0.35, 3.15, 0.6,
        /// 0.65, 0.75, 0.7, 0.76, 1), otherwise the column headings drift away from the values
        /// under them.
        /// </summary>
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.pageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.rowDetail = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLineNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTaxValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLineTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.picCompanyLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.lblCompName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.lblCompPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.tableOrderMeta = new DevExpress.XtraReports.UI.XRTable();
            this.rowMeta1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.thOrderCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOrderCodeVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.thSupplier = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSupplierVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowMeta2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.thOrderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOrderDateVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.thStore = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblStoreVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowMeta3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.thDeliveryDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblDeliveryDateVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.thUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblUserVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.tableHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.thLineNum = new DevExpress.XtraReports.UI.XRTableCell();
            this.thProdName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thUnitName = new DevExpress.XtraReports.UI.XRTableCell();
            this.thQty = new DevExpress.XtraReports.UI.XRTableCell();
            this.thPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.thDiscount = new DevExpress.XtraReports.UI.XRTableCell();
            this.thTaxValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.thLineTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.tableTotals = new DevExpress.XtraReports.UI.XRTable();
            this.rowSubTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.thSubTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOrderSubTotalVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDiscount = new DevExpress.XtraReports.UI.XRTableRow();
            this.thDiscountTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOrderDiscountVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTax = new DevExpress.XtraReports.UI.XRTableRow();
            this.thTaxTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOrderTaxVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowGrandTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.thGrandTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblOrderTotalVal = new DevExpress.XtraReports.UI.XRTableCell();
            this.panelNotes = new DevExpress.XtraReports.UI.XRPanel();
            this.lblNotesTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNotesVal = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignPrepared = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSignApproved = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableOrderMeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 5F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfo1});
            this.BottomMargin.HeightF = 25F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // pageInfo1
            // 
            this.pageInfo1.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.pageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 2F);
            this.pageInfo1.Name = "pageInfo1";
            this.pageInfo1.SizeF = new System.Drawing.SizeF(796F, 20F);
            this.pageInfo1.StylePriority.UseFont = false;
            this.pageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.pageInfo1.TextFormatString = "صفحة {0} من {1}";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail});
            this.Detail.HeightF = 26F;
            this.Detail.Name = "Detail";
            // 
            // tableDetail
            // 
            this.tableDetail.BorderColor = System.Drawing.Color.FromArgb(200, 205, 210);
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableDetail.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowDetail});
            this.tableDetail.SizeF = new System.Drawing.SizeF(796F, 26F);
            this.tableDetail.StylePriority.UseBorderColor = false;
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // rowDetail
            // 
            this.rowDetail.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLineNum,
            this.cellProdName,
            this.cellUnitName,
            this.cellQty,
            this.cellPrice,
            this.cellDiscount,
            this.cellTaxValue,
            this.cellLineTotal});
            this.rowDetail.Name = "rowDetail";
            this.rowDetail.Weight = 1D;
            // 
            // cellLineNum
            // 
            this.cellLineNum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Line_Num]")});
            this.cellLineNum.Name = "cellLineNum";
            this.cellLineNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.cellLineNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellLineNum.Weight = 0.35D;
            // 
            // cellProdName
            // 
            this.cellProdName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Prod_Name]")});
            this.cellProdName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.cellProdName.Name = "cellProdName";
            this.cellProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.cellProdName.StylePriority.UseTextAlignment = false;
            this.cellProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellProdName.Weight = 3.15D;
            // 
            // cellUnitName
            // 
            this.cellUnitName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Unit_Name]")});
            this.cellUnitName.Name = "cellUnitName";
            this.cellUnitName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.cellUnitName.StylePriority.UseTextAlignment = false;
            this.cellUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellUnitName.Weight = 0.6D;
            // 
            // cellQty
            // 
            this.cellQty.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Qty]")});
            this.cellQty.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8F);
            this.cellQty.Name = "cellQty";
            this.cellQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.cellQty.StylePriority.UseTextAlignment = false;
            this.cellQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellQty.TextFormatString = "{0:n2}";
            this.cellQty.Weight = 0.65D;
            // 
            // cellPrice
            // 
            this.cellPrice.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Price]")});
            this.cellPrice.Name = "cellPrice";
            this.cellPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.cellPrice.StylePriority.UseTextAlignment = false;
            this.cellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellPrice.TextFormatString = "{0:n2}";
            this.cellPrice.Weight = 0.75D;
            // 
            // cellDiscount
            // 
            this.cellDiscount.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Discount]")});
            this.cellDiscount.Name = "cellDiscount";
            this.cellDiscount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.cellDiscount.StylePriority.UseTextAlignment = false;
            this.cellDiscount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellDiscount.TextFormatString = "{0:n2}";
            this.cellDiscount.Weight = 0.7D;
            // 
            // cellTaxValue
            // 
            this.cellTaxValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Tax_Value]")});
            this.cellTaxValue.Name = "cellTaxValue";
            this.cellTaxValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.cellTaxValue.StylePriority.UseTextAlignment = false;
            this.cellTaxValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTaxValue.TextFormatString = "{0:n2}";
            this.cellTaxValue.Weight = 0.76D;
            // 
            // cellLineTotal
            // 
            this.cellLineTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Line_Total]")});
            this.cellLineTotal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.cellLineTotal.Name = "cellLineTotal";
            this.cellLineTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.cellLineTotal.StylePriority.UseTextAlignment = false;
            this.cellLineTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellLineTotal.TextFormatString = "{0:n2}";
            this.cellLineTotal.Weight = 1D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picCompanyLogo,
            this.lblCompName,
            this.lblCompAddress,
            this.lblCompPhone,
            this.lblReportTitle,
            this.tableOrderMeta});
            this.ReportHeader.HeightF = 195F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // picCompanyLogo
            // 
            this.picCompanyLogo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 5F);
            this.picCompanyLogo.Name = "picCompanyLogo";
            this.picCompanyLogo.SizeF = new System.Drawing.SizeF(140F, 70F);
            this.picCompanyLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // lblCompName
            // 
            this.lblCompName.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 13F);
            this.lblCompName.ForeColor = System.Drawing.Color.FromArgb(30, 41, 59);
            this.lblCompName.LocationFloat = new DevExpress.Utils.PointFloat(543.3334F, 5F);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.SizeF = new System.Drawing.SizeF(262.6666F, 24F);
            this.lblCompName.StylePriority.UseFont = false;
            this.lblCompName.StylePriority.UseForeColor = false;
            this.lblCompName.StylePriority.UseTextAlignment = false;
            this.lblCompName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompAddress
            // 
            this.lblCompAddress.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 9F);
            this.lblCompAddress.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCompAddress.LocationFloat = new DevExpress.Utils.PointFloat(543.3334F, 30F);
            this.lblCompAddress.Name = "lblCompAddress";
            this.lblCompAddress.SizeF = new System.Drawing.SizeF(262.6666F, 20F);
            this.lblCompAddress.StylePriority.UseFont = false;
            this.lblCompAddress.StylePriority.UseForeColor = false;
            this.lblCompAddress.StylePriority.UseTextAlignment = false;
            this.lblCompAddress.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblCompPhone
            // 
            this.lblCompPhone.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.lblCompPhone.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblCompPhone.LocationFloat = new DevExpress.Utils.PointFloat(543.3334F, 51.00001F);
            this.lblCompPhone.Name = "lblCompPhone";
            this.lblCompPhone.SizeF = new System.Drawing.SizeF(262.6666F, 20F);
            this.lblCompPhone.StylePriority.UseFont = false;
            this.lblCompPhone.StylePriority.UseForeColor = false;
            this.lblCompPhone.StylePriority.UseTextAlignment = false;
            this.lblCompPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.lblReportTitle.BorderColor = System.Drawing.Color.Transparent;
            this.lblReportTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 11F);
            this.lblReportTitle.ForeColor = System.Drawing.Color.White;
            this.lblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(10F, 78F);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.SizeF = new System.Drawing.SizeF(796F, 28F);
            this.lblReportTitle.StylePriority.UseBackColor = false;
            this.lblReportTitle.StylePriority.UseFont = false;
            this.lblReportTitle.StylePriority.UseForeColor = false;
            this.lblReportTitle.Text = "أمر شراء بضاعة / مواد - PURCHASE ORDER";
            this.lblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tableOrderMeta
            // 
            this.tableOrderMeta.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableOrderMeta.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.tableOrderMeta.LocationFloat = new DevExpress.Utils.PointFloat(10F, 114F);
            this.tableOrderMeta.Name = "tableOrderMeta";
            this.tableOrderMeta.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowMeta1,
            this.rowMeta2,
            this.rowMeta3});
            this.tableOrderMeta.SizeF = new System.Drawing.SizeF(796F, 72F);
            this.tableOrderMeta.StylePriority.UseBorders = false;
            this.tableOrderMeta.StylePriority.UseFont = false;
            // 
            // rowMeta1
            // 
            this.rowMeta1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thOrderCode,
            this.lblOrderCodeVal,
            this.thSupplier,
            this.lblSupplierVal});
            this.rowMeta1.Name = "rowMeta1";
            this.rowMeta1.Weight = 1D;
            // 
            // thOrderCode
            // 
            this.thOrderCode.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thOrderCode.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thOrderCode.Name = "thOrderCode";
            this.thOrderCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.thOrderCode.Text = "رقم الطلب:";
            this.thOrderCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thOrderCode.Weight = 0.45D;
            // 
            // lblOrderCodeVal
            // 
            this.lblOrderCodeVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.lblOrderCodeVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblOrderCodeVal.Name = "lblOrderCodeVal";
            this.lblOrderCodeVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.lblOrderCodeVal.StylePriority.UseTextAlignment = false;
            this.lblOrderCodeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOrderCodeVal.Weight = 1.45D;
            // 
            // thSupplier
            // 
            this.thSupplier.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thSupplier.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thSupplier.Name = "thSupplier";
            this.thSupplier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.thSupplier.Text = "المورد:";
            this.thSupplier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thSupplier.Weight = 0.45D;
            // 
            // lblSupplierVal
            // 
            this.lblSupplierVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.lblSupplierVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblSupplierVal.Name = "lblSupplierVal";
            this.lblSupplierVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.lblSupplierVal.StylePriority.UseTextAlignment = false;
            this.lblSupplierVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblSupplierVal.Weight = 1.65D;
            // 
            // rowMeta2
            // 
            this.rowMeta2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thOrderDate,
            this.lblOrderDateVal,
            this.thStore,
            this.lblStoreVal});
            this.rowMeta2.Name = "rowMeta2";
            this.rowMeta2.Weight = 1D;
            // 
            // thOrderDate
            // 
            this.thOrderDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thOrderDate.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thOrderDate.Name = "thOrderDate";
            this.thOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.thOrderDate.Text = "تاريخ الطلب:";
            this.thOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thOrderDate.Weight = 0.45D;
            // 
            // lblOrderDateVal
            // 
            this.lblOrderDateVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblOrderDateVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblOrderDateVal.Name = "lblOrderDateVal";
            this.lblOrderDateVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.lblOrderDateVal.StylePriority.UseTextAlignment = false;
            this.lblOrderDateVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblOrderDateVal.Weight = 1.45D;
            // 
            // thStore
            // 
            this.thStore.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thStore.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thStore.Name = "thStore";
            this.thStore.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.thStore.Text = "المستودع:";
            this.thStore.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thStore.Weight = 0.45D;
            // 
            // lblStoreVal
            // 
            this.lblStoreVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblStoreVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblStoreVal.Name = "lblStoreVal";
            this.lblStoreVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.lblStoreVal.StylePriority.UseTextAlignment = false;
            this.lblStoreVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblStoreVal.Weight = 1.65D;
            // 
            // rowMeta3
            // 
            this.rowMeta3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thDeliveryDate,
            this.lblDeliveryDateVal,
            this.thUser,
            this.lblUserVal});
            this.rowMeta3.Name = "rowMeta3";
            this.rowMeta3.Weight = 1D;
            // 
            // thDeliveryDate
            // 
            this.thDeliveryDate.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thDeliveryDate.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thDeliveryDate.Name = "thDeliveryDate";
            this.thDeliveryDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.thDeliveryDate.Text = "تاريخ التسليم:";
            this.thDeliveryDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thDeliveryDate.Weight = 0.45D;
            // 
            // lblDeliveryDateVal
            // 
            this.lblDeliveryDateVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblDeliveryDateVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblDeliveryDateVal.Name = "lblDeliveryDateVal";
            this.lblDeliveryDateVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.lblDeliveryDateVal.StylePriority.UseTextAlignment = false;
            this.lblDeliveryDateVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblDeliveryDateVal.Weight = 1.45D;
            // 
            // thUser
            // 
            this.thUser.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thUser.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thUser.Name = "thUser";
            this.thUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 2F, 0F, 0F, 100F);
            this.thUser.Text = "المستخدم:";
            this.thUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thUser.Weight = 0.45D;
            // 
            // lblUserVal
            // 
            this.lblUserVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblUserVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblUserVal.Name = "lblUserVal";
            this.lblUserVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2F, 4F, 0F, 0F, 100F);
            this.lblUserVal.StylePriority.UseTextAlignment = false;
            this.lblUserVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lblUserVal.Weight = 1.65D;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableHeader});
            this.PageHeader.HeightF = 30F;
            this.PageHeader.Name = "PageHeader";
            // 
            // tableHeader
            // 
            this.tableHeader.BackColor = System.Drawing.Color.FromArgb(52, 73, 94);
            this.tableHeader.BorderColor = System.Drawing.Color.FromArgb(44, 62, 80);
            this.tableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableHeader.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.tableHeader.ForeColor = System.Drawing.Color.White;
            this.tableHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.tableHeader.Name = "tableHeader";
            this.tableHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowHeader});
            this.tableHeader.SizeF = new System.Drawing.SizeF(796F, 30F);
            this.tableHeader.StylePriority.UseBackColor = false;
            this.tableHeader.StylePriority.UseBorderColor = false;
            this.tableHeader.StylePriority.UseBorders = false;
            this.tableHeader.StylePriority.UseFont = false;
            this.tableHeader.StylePriority.UseForeColor = false;
            // 
            // rowHeader
            // 
            this.rowHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thLineNum,
            this.thProdName,
            this.thUnitName,
            this.thQty,
            this.thPrice,
            this.thDiscount,
            this.thTaxValue,
            this.thLineTotal});
            this.rowHeader.Name = "rowHeader";
            this.rowHeader.Weight = 1D;
            // 
            // thLineNum
            // 
            this.thLineNum.Name = "thLineNum";
            this.thLineNum.Text = "#";
            this.thLineNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thLineNum.Weight = 0.35D;
            // 
            // thProdName
            // 
            this.thProdName.Name = "thProdName";
            this.thProdName.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.thProdName.Text = "اسم الصنف / البيان";
            this.thProdName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thProdName.Weight = 3.15D;
            // 
            // thUnitName
            // 
            this.thUnitName.Name = "thUnitName";
            this.thUnitName.Text = "الوحدة";
            this.thUnitName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thUnitName.Weight = 0.6D;
            // 
            // thQty
            // 
            this.thQty.Name = "thQty";
            this.thQty.Text = "الكمية";
            this.thQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thQty.Weight = 0.65D;
            // 
            // thPrice
            // 
            this.thPrice.Name = "thPrice";
            this.thPrice.Text = "السعر";
            this.thPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thPrice.Weight = 0.75D;
            // 
            // thDiscount
            // 
            this.thDiscount.Name = "thDiscount";
            this.thDiscount.Text = "الخصم";
            this.thDiscount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thDiscount.Weight = 0.7D;
            // 
            // thTaxValue
            // 
            this.thTaxValue.Name = "thTaxValue";
            this.thTaxValue.Text = "الضريبة";
            this.thTaxValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thTaxValue.Weight = 0.76D;
            // 
            // thLineTotal
            // 
            this.thLineTotal.Name = "thLineTotal";
            this.thLineTotal.Text = "الإجمالي";
            this.thLineTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.thLineTotal.Weight = 1D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTotals,
            this.panelNotes,
            this.lblSignPrepared,
            this.lblSignApproved});
            this.ReportFooter.HeightF = 160F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // tableTotals
            // 
            this.tableTotals.BorderColor = System.Drawing.Color.FromArgb(200, 205, 210);
            this.tableTotals.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableTotals.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.tableTotals.LocationFloat = new DevExpress.Utils.PointFloat(450F, 8F);
            this.tableTotals.Name = "tableTotals";
            this.tableTotals.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowSubTotal,
            this.rowDiscount,
            this.rowTax,
            this.rowGrandTotal});
            this.tableTotals.SizeF = new System.Drawing.SizeF(356F, 96F);
            this.tableTotals.StylePriority.UseBorderColor = false;
            this.tableTotals.StylePriority.UseBorders = false;
            this.tableTotals.StylePriority.UseFont = false;
            // 
            // rowSubTotal
            // 
            this.rowSubTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thSubTotal,
            this.lblOrderSubTotalVal});
            this.rowSubTotal.Name = "rowSubTotal";
            this.rowSubTotal.Weight = 1D;
            // 
            // thSubTotal
            // 
            this.thSubTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.thSubTotal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thSubTotal.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thSubTotal.Name = "thSubTotal";
            this.thSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.thSubTotal.Text = "المجموع الفرعي:";
            this.thSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thSubTotal.Weight = 1.3D;
            // 
            // lblOrderSubTotalVal
            // 
            this.lblOrderSubTotalVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOrderSubTotalVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblOrderSubTotalVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblOrderSubTotalVal.Name = "lblOrderSubTotalVal";
            this.lblOrderSubTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.lblOrderSubTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblOrderSubTotalVal.Weight = 1.7D;
            // 
            // rowDiscount
            // 
            this.rowDiscount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thDiscountTotal,
            this.lblOrderDiscountVal});
            this.rowDiscount.Name = "rowDiscount";
            this.rowDiscount.Weight = 1D;
            // 
            // thDiscountTotal
            // 
            this.thDiscountTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.thDiscountTotal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thDiscountTotal.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thDiscountTotal.Name = "thDiscountTotal";
            this.thDiscountTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.thDiscountTotal.Text = "إجمالي الخصم:";
            this.thDiscountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thDiscountTotal.Weight = 1.3D;
            // 
            // lblOrderDiscountVal
            // 
            this.lblOrderDiscountVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOrderDiscountVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblOrderDiscountVal.ForeColor = System.Drawing.Color.FromArgb(220, 38, 38);
            this.lblOrderDiscountVal.Name = "lblOrderDiscountVal";
            this.lblOrderDiscountVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.lblOrderDiscountVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblOrderDiscountVal.Weight = 1.7D;
            // 
            // rowTax
            // 
            this.rowTax.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thTaxTotal,
            this.lblOrderTaxVal});
            this.rowTax.Name = "rowTax";
            this.rowTax.Weight = 1D;
            // 
            // thTaxTotal
            // 
            this.thTaxTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.thTaxTotal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.thTaxTotal.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.thTaxTotal.Name = "thTaxTotal";
            this.thTaxTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.thTaxTotal.Text = "ضريبة القيمة المضافة:";
            this.thTaxTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thTaxTotal.Weight = 1.3D;
            // 
            // lblOrderTaxVal
            // 
            this.lblOrderTaxVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblOrderTaxVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblOrderTaxVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblOrderTaxVal.Name = "lblOrderTaxVal";
            this.lblOrderTaxVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.lblOrderTaxVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblOrderTaxVal.Weight = 1.7D;
            // 
            // rowGrandTotal
            // 
            this.rowGrandTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.thGrandTotal,
            this.lblOrderTotalVal});
            this.rowGrandTotal.Name = "rowGrandTotal";
            this.rowGrandTotal.Weight = 1D;
            // 
            // thGrandTotal
            // 
            this.thGrandTotal.BorderColor = System.Drawing.Color.FromArgb(200, 205, 210);
            this.thGrandTotal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.thGrandTotal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 9F);
            this.thGrandTotal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.thGrandTotal.Name = "thGrandTotal";
            this.thGrandTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.thGrandTotal.Text = "الإجمالي النهائي:";
            this.thGrandTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.thGrandTotal.Weight = 1.3D;
            // 
            // lblOrderTotalVal
            // 
            this.lblOrderTotalVal.BorderColor = System.Drawing.Color.FromArgb(200, 205, 210);
            this.lblOrderTotalVal.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.lblOrderTotalVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 10F);
            this.lblOrderTotalVal.ForeColor = System.Drawing.Color.FromArgb(22, 101, 52);
            this.lblOrderTotalVal.Name = "lblOrderTotalVal";
            this.lblOrderTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(4F, 4F, 0F, 0F, 100F);
            this.lblOrderTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblOrderTotalVal.Weight = 1.7D;
            // 
            // panelNotes
            // 
            this.panelNotes.BorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.panelNotes.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panelNotes.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblNotesTitle,
            this.lblNotesVal});
            this.panelNotes.LocationFloat = new DevExpress.Utils.PointFloat(10F, 8F);
            this.panelNotes.Name = "panelNotes";
            this.panelNotes.SizeF = new System.Drawing.SizeF(430F, 96F);
            this.panelNotes.StylePriority.UseBorderColor = false;
            this.panelNotes.StylePriority.UseBorders = false;
            // 
            // lblNotesTitle
            // 
            this.lblNotesTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNotesTitle.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.lblNotesTitle.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblNotesTitle.LocationFloat = new DevExpress.Utils.PointFloat(5F, 4F);
            this.lblNotesTitle.Name = "lblNotesTitle";
            this.lblNotesTitle.SizeF = new System.Drawing.SizeF(420F, 18F);
            this.lblNotesTitle.StylePriority.UseBorders = false;
            this.lblNotesTitle.StylePriority.UseFont = false;
            this.lblNotesTitle.StylePriority.UseForeColor = false;
            this.lblNotesTitle.StylePriority.UseTextAlignment = false;
            this.lblNotesTitle.Text = "ملاحظات:";
            this.lblNotesTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblNotesVal
            // 
            this.lblNotesVal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNotesVal.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.lblNotesVal.ForeColor = System.Drawing.Color.FromArgb(15, 23, 42);
            this.lblNotesVal.LocationFloat = new DevExpress.Utils.PointFloat(5F, 24F);
            this.lblNotesVal.Multiline = true;
            this.lblNotesVal.Name = "lblNotesVal";
            this.lblNotesVal.SizeF = new System.Drawing.SizeF(420F, 66F);
            this.lblNotesVal.StylePriority.UseBorders = false;
            this.lblNotesVal.StylePriority.UseFont = false;
            this.lblNotesVal.StylePriority.UseForeColor = false;
            this.lblNotesVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // lblSignPrepared
            // 
            this.lblSignPrepared.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.lblSignPrepared.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSignPrepared.LocationFloat = new DevExpress.Utils.PointFloat(530F, 120F);
            this.lblSignPrepared.Name = "lblSignPrepared";
            this.lblSignPrepared.SizeF = new System.Drawing.SizeF(250F, 24F);
            this.lblSignPrepared.StylePriority.UseFont = false;
            this.lblSignPrepared.StylePriority.UseForeColor = false;
            this.lblSignPrepared.Text = "توقيع منظم الطلب: ....................";
            this.lblSignPrepared.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblSignApproved
            // 
            this.lblSignApproved.Font = new DevExpress.Drawing.DXFont("29LT Bukra Bold", 8.5F);
            this.lblSignApproved.ForeColor = System.Drawing.Color.FromArgb(71, 85, 105);
            this.lblSignApproved.LocationFloat = new DevExpress.Utils.PointFloat(40F, 120F);
            this.lblSignApproved.Name = "lblSignApproved";
            this.lblSignApproved.SizeF = new System.Drawing.SizeF(250F, 24F);
            this.lblSignApproved.StylePriority.UseFont = false;
            this.lblSignApproved.StylePriority.UseForeColor = false;
            this.lblSignApproved.StylePriority.UseTextAlignment = false;
            this.lblSignApproved.Text = "اعتماد الإدارة: ....................";
            this.lblSignApproved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // RPT_SupplierOrder
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter});
            this.Font = new DevExpress.Drawing.DXFont("29LT Bukra Regular", 8.5F);
            this.Margins = new DevExpress.Drawing.DXMargins(5F, 5F, 5F, 25F);
            this.PageHeightF = 1169.291F;
            this.PageWidthF = 826.7717F;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.RightToLeft = DevExpress.XtraReports.UI.RightToLeft.Yes;
            this.RightToLeftLayout = DevExpress.XtraReports.UI.RightToLeftLayout.Yes;
            this.Version = "25.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableOrderMeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
