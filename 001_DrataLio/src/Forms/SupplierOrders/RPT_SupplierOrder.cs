/*
 * Fills an RTL purchase-order report with company details and one order's data at run time.
 * LoadOrderData must be called after construction and before the report is shown or printed,
 * because it fills the controls that InitializeComponent creates. It first reads the company
 * header, then the order. For the order it tries a stored procedure and, if that throws or returns
 * no rows, runs a joined SELECT. The first row supplies the header, totals and notes, and the
 * whole table becomes the DataSource that drives the Detail band's bound cells. All errors are
 * logged and never rethrown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DrataLio;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using DevExpress.XtraEditors;

namespace DrataLio.Forms.SupplierOrders
{
    public partial class RPT_SupplierOrder : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent must run first, because every label, cell and band that
        /// LoadOrderData writes to is created there.
        /// </summary>
        public RPT_SupplierOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Never throws. Company and order loading have separate catch blocks, so a company-info
        /// failure still lets the order load, and any failure leaves the report partly filled
        /// rather than aborting.
        /// </summary>
        public void LoadOrderData(int orderId)
        {
            try
            {
                // One Database instance serves all the queries that follow.
                Database dbFactory = new Database();

                try
                {
                    // Only the first Company_Info row is read, so extra rows are ignored.
                    DataTable dtCompany = dbFactory.GetData("SELECT TOP 1 Comp_Logo, Comp_Name, Comp_Address, Comp_Phone1, Comp_Phone2 FROM dbo.Company_Info", null, false, null);
                    if (dtCompany != null && dtCompany.Rows.Count > 0)
                    {
                        DataRow r = dtCompany.Rows[0];
                        if (r["Comp_Name"] != DBNull.Value)
                        {
                            lblCompName.Text = r["Comp_Name"].ToString();
                        }
                        if (r["Comp_Address"] != DBNull.Value)
                        {
                            lblCompAddress.Text = r["Comp_Address"].ToString();
                        }

                        string ph1 = r["Comp_Phone1"] != DBNull.Value ? r["Comp_Phone1"].ToString().Trim() : "";
                        string ph2 = r["Comp_Phone2"] != DBNull.Value ? r["Comp_Phone2"].ToString().Trim() : "";
                        // Each phone number is wrapped in Unicode LEFT-TO-RIGHT EMBEDDING and POP
                        // DIRECTIONAL FORMATTING marks so its digits and symbols keep
                        // left-to-right order inside the right-to-left report layout.
                        string ltr1 = !string.IsNullOrEmpty(ph1) ? "\u202A" + ph1 + "\u202C" : "";
                        string ltr2 = !string.IsNullOrEmpty(ph2) ? "\u202A" + ph2 + "\u202C" : "";

                        // Both numbers present gives them joined by " | ". Only one present gives
                        // just that number. Neither present clears the label.
                        if (!string.IsNullOrEmpty(ltr1) && !string.IsNullOrEmpty(ltr2))
                        {
                            lblCompPhone.Text = "هاتف: " + ltr1 + "  |  " + ltr2;
                        }
                        else if (!string.IsNullOrEmpty(ltr1))
                        {
                            lblCompPhone.Text = "هاتف: " + ltr1;
                        }
                        else if (!string.IsNullOrEmpty(ltr2))
                        {
                            lblCompPhone.Text = "هاتف: " + ltr2;
                        }
                        else
                        {
                            lblCompPhone.Text = "";
                        }

                        if (r["Comp_Logo"] != DBNull.Value)
                        {
                            byte[] imgData = r["Comp_Logo"] as byte[];
                            if (imgData != null && imgData.Length > 0)
                            {
                                using (MemoryStream ms = new MemoryStream(imgData))
                                {
                                    // The decoded image is copied into a new Bitmap because an
                                    // image from Image.FromStream depends on its stream staying
                                    // open. The copy lets both the stream and the temporary image
                                    // be disposed here.
                                    using (Image tmp = Image.FromStream(ms))
                                    {
                                        picCompanyLogo.Image = new Bitmap(tmp);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("RPT_SupplierOrder", "LoadCompanyInfo", ex);
                }

                // A non-positive id stops here, so the report shows only the company header, with
                // no order fields and no DataSource.
                if (orderId <= 0)
                {
                    return;
                }

                // المحاولة الأولى: استدعاء الإجراء المخزن
                var parameters = new Dictionary<string, object>
                {
                    { "@OrderId", orderId }
                };

                // An exception from the stored procedure is swallowed on purpose. A null or empty
                // result then falls through to the direct query below.
                DataTable dtOrder = null;
                try
                {
                    dtOrder = dbFactory.GetData("dbo.sp_SupplierOrder_GetForPrint", parameters, true, null);
                }
                catch
                {
                    // في حال فشل الإجراء المخزن، ننفذ الاستعلام المباشر كخطة احتياطية
                }

                // المحاولة الثانية: إذا فشل الإجراء أو لم يُرجع نتائج، نستخدم استعلام SELECT المباشر مع ربط جداول SupplierOrders و SupplierOrderDetails
                if (dtOrder == null || dtOrder.Rows.Count == 0)
                {
                    // The column aliases must match the names the Detail cells bind to (Line_Num,
                    // Prod_Name, Unit_Name, Qty, Price, Discount, Tax_Value, Line_Total) and the
                    // header fields read below. Order-level columns repeat on every line row.
                    // Because of the INNER JOIN, an order with no detail lines returns no rows. A
                    // missing OrderCode for id 42 becomes PO-000042. Style 111 formats dates as
                    // yyyy/mm/dd.
                    string queryDirect = @"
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
                        ORDER BY D.LineNumber ASC;";

                    // The same @OrderId parameter dictionary is reused for the fallback query.
                    dtOrder = dbFactory.GetData(queryDirect, parameters, false, null);
                }

                // If neither query returns rows, header values and totals keep their designer
                // defaults and no DataSource is set.
                if (dtOrder != null && dtOrder.Rows.Count > 0)
                {
                    DataRow firstRow = dtOrder.Rows[0];

                    // 1. تعبئة بيانات الرأسية
                    lblOrderCodeVal.Text = firstRow["OrderCode"]?.ToString() ?? $"PO-{orderId:D6}";
                    lblOrderDateVal.Text = firstRow["Order_Date"]?.ToString() ?? "";
                    // A NULL or empty delivery date prints the "not specified" text instead of a
                    // blank.
                    lblDeliveryDateVal.Text = (firstRow["Delivery_Date"] != DBNull.Value && !string.IsNullOrEmpty(firstRow["Delivery_Date"].ToString())) ? firstRow["Delivery_Date"].ToString() : "غير محدد";
                    lblSupplierVal.Text = firstRow["Sup_Name"]?.ToString() ?? "";
                    lblStoreVal.Text = firstRow["Store_Name"]?.ToString() ?? "المستودع الرئيسي";
                    lblUserVal.Text = firstRow["User_Name"]?.ToString() ?? "";

                    // 2. تعبئة ملخص الحسابات الذيلية
                    decimal subTotal = firstRow["OrderSubTotal"] != DBNull.Value ? Convert.ToDecimal(firstRow["OrderSubTotal"]) : 0m;
                    decimal discount = firstRow["OrderDiscount"] != DBNull.Value ? Convert.ToDecimal(firstRow["OrderDiscount"]) : 0m;
                    decimal tax = firstRow["OrderTax"] != DBNull.Value ? Convert.ToDecimal(firstRow["OrderTax"]) : 0m;
                    decimal grandTotal = firstRow["OrderTotal"] != DBNull.Value ? Convert.ToDecimal(firstRow["OrderTotal"]) : 0m;
                    string currName = firstRow["Curr_Name"]?.ToString() ?? "د.أ";

                    lblOrderSubTotalVal.Text = $"{subTotal:n2} {currName}";
                    lblOrderDiscountVal.Text = $"{discount:n2} {currName}";
                    lblOrderTaxVal.Text = $"{tax:n2} {currName}";
                    lblOrderTotalVal.Text = $"{grandTotal:n2} {currName}";

                    // 3. ملاحظات الأمر
                    string notes = firstRow["OrderNotes"] != DBNull.Value ? firstRow["OrderNotes"].ToString().Trim() : "";
                    // Notes that are only whitespace hide the whole notes panel rather than
                    // printing an empty box.
                    if (!string.IsNullOrWhiteSpace(notes))
                    {
                        panelNotes.Visible = true;
                        lblNotesVal.Text = notes;
                    }
                    else
                    {
                        panelNotes.Visible = false;
                        lblNotesVal.Text = "";
                    }

                    // 4. ربط جدول التفاصيل (Detail) بمصدر البيانات المُستعلم
                    this.DataSource = dtOrder;
                    // The full DataTable is the source, so each row prints one Detail band, and
                    // the empty DataMember binds directly to that table.
                    this.DataMember = "";
                }
            }
            catch (Exception ex)
            {
                // Catches failures from the order queries and from label filling. Any values
                // already written before the failure stay in the report.
                Logger.LogException("RPT_SupplierOrder", "LoadOrderData", ex);
            }
        }
    }
}
