/*
 * Saves a point-of-sale invoice in one SQL transaction and handles the steps around it: the
 * payment dialog, an optional confirmation, and printing. AddBill opens the payment dialog over a
 * dark overlay. It then reads application settings that this form and the dialogs share (madfo3,
 * matlop, isPressEnter, isSaveBill, PayVisa) to decide whether to save. AddBillActions opens a
 * connection and transaction and calls InsertPOSOrderTVP. That method builds totals, tax, due and
 * a per-line DataTable from the grid and passes them all to the stored procedure
 * sp_InsertSaleOrder. The other helpers write header, detail, stock, profit, tax, customer and
 * cash-flow rows one statement at a time on a connection and transaction that the caller supplies.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DrataLio.CLS;
using BarcodeLib;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using System.Linq;
using DevExpress.XtraEditors;
using Dapper;

namespace DrataLio.Forms
{
    public partial class frmPOS : Form
    {
        #region Declaration
        // New: Insert POS tax report if needed (for Direct Query)
        private void InsertPOSTaxReportIfNeeded(POSInvoiceMeta meta, POSRowData? row, SqlConnection conn, SqlTransaction tx)
        {
            // Exceptions are caught here and not rethrown, so a failed tax-report insert leaves
            // the caller's transaction running and the caller never sees the error.
            try
            {
                // A zero or negative TotalVAT writes nothing, so invoices without tax get no
                // TaxReport row.
                if (meta.TotalVAT <= 0) return;

                string query = @"
                        INSERT INTO TaxReport (
                            InvoiceID, CustID, CustName, SaleDate, SaleTime,
                            TotalVAT, BillTotal, Paid, Remaining, UserName
                        ) VALUES (
                            @InvoiceID, @CustID, @CustName, @SaleDate, @SaleTime,
                            @TotalVAT, @BillTotal, @Paid, @Remaining, @UserName
                        )";

                // Each parameter comes straight from the invoice metadata, one to one with the
                // inserted columns.
                var param = new Dictionary<string, object>()
                {
                    ["@InvoiceID"] = meta.InvoiceID,
                    ["@CustID"] = meta.CustID,
                    ["@CustName"] = meta.CustName,
                    ["@SaleDate"] = meta.SaleDate,
                    ["@SaleTime"] = meta.SaleTime,
                    ["@TotalVAT"] = meta.TotalVAT,
                    ["@BillTotal"] = meta.BillTotal,
                    ["@Paid"] = meta.Paid,
                    ["@Remaining"] = meta.Remaining,
                    ["@UserName"] = meta.UserName
                };

                bool result = db.excuteDataV3(query, param, conn, tx);
                // A false result from excuteDataV3 is only logged; it does not throw, so the
                // surrounding save goes on.
                if (!result)
                {
                    Logger.Log("InsertPOSTaxReportIfNeeded", $"⚠️ Failed to insert tax report for InvoiceID {meta.InvoiceID}");
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown to the user but not rethrown. The caller's
                // transaction can therefore still commit without the tax row.
                Logger.LogException("frmPOS", "InsertPOSTaxReportIfNeeded", ex);
                alert.goAlert("فشل حفظ تقرير الضريبة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // 1. Insert customer payments or due if needed
        private void InsertCustomerPayments(bool isCashInvoice, int invID, int custID, string custName, string date, string reminderDate, decimal paid, decimal due, decimal factor,
            System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction trans)
        {
            // Cash invoices get one payment row. Credit invoices get a due row and, when something
            // was paid, a payment row as well. Every amount is converted by the currency factor
            // before it is stored.
            try
            {
                // The factor is a divisor below, so zero is rejected before any division happens;
                // negative values are rejected too.
                if (factor <= 0)
                    throw new ArgumentException("Factor must be greater than zero", nameof(factor));

                // Amounts arrive in the invoice currency and are stored in the system currency:
                // paid 150 with factor 1.5 stores 100.
                decimal paidAmount = paid / factor;
                decimal dueAmount = due / factor;

                // isCashInvoice selects the branch; in insertAndUpdate the value passed is the
                // sale-type toggle.
                if (isCashInvoice)
                {
                    // @Reminder is DBNull, so the RV_ID column of the payment row is stored as
                    // NULL.
                    var param = new Dictionary<string, object>()
                    {
                        ["@Order_ID"] = invID,
                        ["@Cust_ID"] = custID,
                        ["@Cust_Name"] = custName,
                        ["@Paid_Value"] = paidAmount,
                        ["@Paid_Date"] = date,
                        ["@Reminder"] = DBNull.Value
                    };

                    string query = @"
                                INSERT INTO Customers_Paid (
                                    Order_ID,
                                    Cust_ID,
                                    Cust_Name,
                                    Paid_Money,
                                    Paid_Date,
                                    RV_ID
                                ) VALUES (
                                    @Order_ID,
                                    @Cust_ID,
                                    @Cust_Name,
                                    @Paid_Value,
                                    @Paid_Date,
                                    @Reminder
                                )";

                    // The boolean result is not checked; only an exception stops this path.
                    db.excuteDataV3(query, param, conn, trans);
                }
                else
                {
                    // Insert remaining balance as Customer Due
                    var paramDue = new Dictionary<string, object>()
                    {
                        ["@Order_ID"] = invID,
                        ["@Cust_ID"] = custID,
                        ["@Cust_Name"] = custName,
                        ["@Due_Value"] = dueAmount,
                        ["@Due_Date"] = date,
                        ["@Reminder_Date"] = reminderDate
                    };

                    // The credit branch records the remaining balance in Customers_Money, together
                    // with the reminder date the caller passed in.
                    string query1 = @"
                                INSERT INTO Customers_Money (
                                    SaleOrder_ID,
                                    Cust_ID,
                                    Cust_Name,
                                    Remaining_Money,
                                    OrderDate,
                                    ReminderDate
                                ) VALUES (
                                    @Order_ID,
                                    @Cust_ID,
                                    @Cust_Name,
                                    @Due_Value,
                                    @Due_Date,
                                    @Reminder_Date
                                )";

                    db.excuteDataV3(query1, paramDue, conn, trans);

                    // Insert partial payment if paid > 0
                    if (paid > 0)
                    {
                        // Whether a partial payment is written depends on the unconverted paid
                        // value. Because the factor is already known to be positive, this gives
                        // the same result as testing paidAmount.
                        var paramPay = new Dictionary<string, object>()
                        {
                            ["@Order_ID"] = invID,
                            ["@Cust_ID"] = custID,
                            ["@Cust_Name"] = custName,
                            ["@Paid_Value"] = paidAmount,
                            ["@Paid_Date"] = date,
                            ["@Reminder"] = DBNull.Value
                        };

                        string query2 = @"
                                INSERT INTO Customers_Paid (
                                    Order_ID,
                                    Cust_ID,
                                    Cust_Name,
                                    Paid_Money,
                                    Paid_Date,
                                    RV_ID
                                ) VALUES (
                                    @Order_ID,
                                    @Cust_ID,
                                    @Cust_Name,
                                    @Paid_Value,
                                    @Paid_Date,
                                    @Reminder
                                )";

                        db.excuteDataV3(query2, paramPay, conn, trans);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log($"❌ InsertCustomerPayments >> Error for Invoice ID: {invID} >> {ex.Message}");
                Logger.Log($"📜 StackTrace: {ex.StackTrace}");
                alert.goAlert("فشل حفظ المدفوعات أو الدين للعميل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                // Unlike the tax-report helper, this rethrows after alerting, so the transaction
                // owner can roll back.
                throw; // to rollback transaction from outside
            }
        }

        // 2. Save Invoice
        private void insertAndUpdate(int invID, System.Data.SqlClient.SqlConnection conn, System.Data.SqlClient.SqlTransaction tx)
        {
            // Writes the invoice row by row: header first, then details, stock change and profit
            // for each grid line, then tax report and customer payments, all on the same
            // transaction.
            try
            {
                POSInvoiceMeta meta = GetPOSInvoiceMetadata();
                // The ID passed in replaces whatever GetPOSInvoiceMetadata set, so every insert
                // below uses the caller's invoice number.
                meta.InvoiceID = invID;

                decimal discount = 0;

                // Insert Header
                InsertPOSHeader(meta, conn, tx);

                // For each row
                for (int i = 0; i < GRD_INV.DataRowCount; i++)
                {
                    // The current VAT spinner value is passed in for each row as it is extracted
                    // from the grid.
                    POSRowData row = ExtractPOSRowData(GRD_INV, i, spVat.Value);
                    discount += row.Discount;

                    // These three calls run in this order for every grid row, all inside the
                    // caller's transaction.
                    InsertPOSDetails(meta, row, conn, tx);
                    UpdatePOSStockQty(row.ProdID, row.RealQty, conn, tx);
                    InsertPOSProfit(meta, row, conn, tx);
                }

                // Insert tax report if tax > 0
                InsertPOSTaxReportIfNeeded(meta, null, conn, tx);

                // Insert customer payments / debts
                InsertCustomerPayments(
                    tglSaleType.IsOn,
                    meta.InvoiceID, // using correct invoice ID
                    meta.CustID,
                    meta.CustName,
                    meta.SaleDate,
                    meta.ReminderDate,
                    meta.Paid,
                    meta.Remaining,
                    meta.Factor,
                    conn,
                    tx
                );
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", "insertAndUpdate", ex);
                // Rethrowing lets the transaction owner roll back every insert made so far for
                // this invoice.
                throw; // rethrow so caller can rollback
            }
        }

        // New: Insert money into safe or bank cash flow
        private void InsertPOSMoneyInSafe(decimal money, int invoiceId, string saleDate,
            SqlConnection conn, SqlTransaction tx)
        {
            // Records the sale amount as incoming money, either in the cash safe or in the bank
            // depending on PayVisa. Errors are alerted and not rethrown.
            try
            {
                string type = "مبيعات";
                string manager = clsFillData.GetUser();
                string reason = $"قيمة مبيعات فاتورة رقم {invoiceId}";
                // The value named employee actually holds the sale date reformatted as yyyy/MM/dd.
                // DateTime.Parse uses the current culture, and if it cannot parse the string the
                // exception goes to the catch below.
                string employee = DateTime.Parse(saleDate).ToString("yyyy/MM/dd");

                // When PayVisa is false the money goes to the safe in Safe_ID; when it is true it
                // goes to the bank tables.
                if (!Properties.Settings.Default.PayVisa)
                {
                    // ✅ Insert into SafeMoney_Insert
                    string insertQuery = @"
                                INSERT INTO SafeMoney_Insert (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason, RV_ID)
                                VALUES (@SafeID, @Amount, @Date, @User, @Type, @Reason, NULL)";

                    var paramInsert = new Dictionary<string, object>
                    {
                        ["@SafeID"] = Properties.Settings.Default.Safe_ID,
                        ["@Amount"] = money,
                        ["@Date"] = employee,
                        ["@User"] = manager,
                        ["@Type"] = type,
                        ["@Reason"] = reason
                    };

                    // The movement row and the balance update run on the same transaction, so they
                    // commit or roll back together.
                    db.excuteDataV3(insertQuery, paramInsert, conn, tx);

                    // ✅ Update Safe Balance
                    string updateQuery = @"UPDATE Safe_Balance SET Safe_Money = Safe_Money + @Amount WHERE Safe_ID = @SafeID";
                    var paramUpdate = new Dictionary<string, object>
                    {
                        ["@Amount"] = money,
                        ["@SafeID"] = Properties.Settings.Default.Safe_ID
                    };

                    // The balance change is limited to the row for the configured Safe_ID.
                    db.excuteDataV3(updateQuery, paramUpdate, conn, tx);
                }
                else
                {
                    // ✅ Insert into BankMoney_Insert
                    string insertQuery = @"
                            INSERT INTO BankMoney_Insert (Bank_Money, Bank_Date, Deposit_Name, Bank_Type, Bank_Reason)
                            VALUES (@Amount, @Date, @User, @Type, @Reason)";

                    var paramInsert = new Dictionary<string, object>
                    {
                        ["@Amount"] = money,
                        ["@Date"] = employee,
                        ["@User"] = manager,
                        ["@Type"] = type,
                        ["@Reason"] = reason
                    };

                    db.excuteDataV3(insertQuery, paramInsert, conn, tx);

                    // ✅ Update Bank Balance
                    string updateQuery = @"UPDATE Bank_Balance SET Bank_Money = Bank_Money + @Amount";

                    // The bank balance update has no WHERE clause, so the amount is added to every
                    // row in Bank_Balance.
                    var paramUpdate = new Dictionary<string, object>
                    {
                        ["@Amount"] = money
                    };

                    db.excuteDataV3(updateQuery, paramUpdate, conn, tx);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", "InsertPOSMoneyInSafe", ex);
                alert.goAlert("فشل إدخال المبلغ في الخزنة أو البنك: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // New: Build TVP for Sale Order Details
        private DataTable BuildPOSDetailsTableTVP(GridView gridView)
        {
            // SQL Server matches DataTable columns to a table-valued parameter by ordinal
            // position, so this column order is the shape that @Details carries.
            DataTable tvp = new DataTable();
            tvp.Columns.Add("Prod_ID", typeof(int));
            tvp.Columns.Add("Unit_Name", typeof(string));
            tvp.Columns.Add("Qty", typeof(decimal));
            tvp.Columns.Add("Price", typeof(decimal));
            tvp.Columns.Add("Discount", typeof(decimal));
            tvp.Columns.Add("Tax_Value", typeof(decimal));
            tvp.Columns.Add("PriceWithVat", typeof(decimal));
            tvp.Columns.Add("Total", typeof(decimal));
            tvp.Columns.Add("LineNum", typeof(int));

            for (int i = 0; i < gridView.RowCount; i++)
            {
                decimal price = Convert.ToDecimal(gridView.GetRowCellValue(i, "Price"));
                decimal qty = Convert.ToDecimal(gridView.GetRowCellValue(i, "Qty"));
                decimal discount = Convert.ToDecimal(gridView.GetRowCellValue(i, "Discount"));

                DataRow row = tvp.NewRow();
                // The ProdID and Unit_Name cells are converted directly; a grid row with an empty
                // ProdID makes Convert.ToInt32 throw, which aborts the whole save.
                row["Prod_ID"] = Convert.ToInt32(gridView.GetRowCellValue(i, "ProdID"));
                row["Unit_Name"] = Convert.ToString(gridView.GetRowCellValue(i, "Unit_Name"));
                row["Qty"] = qty;
                row["Price"] = price;
                row["Discount"] = discount;
                // Lines carry no tax: Tax_Value is 0 and PriceWithVat equals the price. Tax is
                // sent once for the whole invoice as @TotalVAT.
                row["Tax_Value"] = 0m;
                row["PriceWithVat"] = price;
                // Discount is subtracted once per line, not per unit: price 10, qty 3, discount 2
                // gives a Total of 28.
                row["Total"] = price * qty - discount;
                // Line numbers start at 1 and follow grid order.
                row["LineNum"] = i + 1;

                tvp.Rows.Add(row);
            }

            return tvp;
        }

        // New: Insert Sale Order using TVP
        private void InsertPOSOrderTVP(SqlConnection conn, SqlTransaction tx, int invoiceId, decimal paidAmount)
        {
            // Step 1: Calculate totals manually from grid
            decimal totalValue = 0;
            decimal totalDiscount = 0;
            decimal finalTotalBeforeTax = 0;

            for (int i = 0; i < GRD_INV.DataRowCount; i++)
            {
                decimal qty = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Qty"));
                decimal price = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Price"));
                decimal discount = Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Discount"));

                totalValue += qty * price;          // Project_Total
                totalDiscount += discount;          // Project_Discount
                // The taxable base is the sum of each row's Total cell as the grid shows it, not a
                // value recomputed from qty, price and discount.
                finalTotalBeforeTax += Convert.ToDecimal(GRD_INV.GetRowCellValue(i, "Total")); // Project_Final
            }

            // Step 2: Calculate tax & due
            decimal taxValue = 0;
            // Tax is taken only when VAT is checked: the rate applied to the lines' total, as the
            // bill total shows it. An unparsable rate leaves it at 0.
            if (chkVat.Checked && spVat.EditValue != null && decimal.TryParse(spVat.EditValue.ToString(), out decimal vatPercent))
            {
                // The result is rounded to two decimals: a base of 200 at 15 gives 30.00.
                taxValue = Math.Round(finalTotalBeforeTax * vatPercent / 100, 2);
            }

            // Due is matlop minus madfo3, divided by the currency factor like the paid amount
            // passed in, so both reach the procedure in the system currency.
            decimal dueAmount = (Properties.Settings.Default.matlop - Properties.Settings.Default.madfo3) / Convert.ToDecimal(CurrFac.Text);

            // Step 3: Build TVP
            DataTable tvpDetails = BuildPOSDetailsTableTVP(GRD_INV);

            // Step 4: Get user info
            string userName = SessionManager.UserName;
            // The user name is taken from the first source that is not blank: the session, then
            // clsFillData.GetUser, then the Windows account name.
            if (string.IsNullOrWhiteSpace(userName))
            {
                userName = clsFillData.GetUser();
            }
            if (string.IsNullOrWhiteSpace(userName))
            {
                userName = Environment.UserName ?? "Admin";
            }

            int safeId = clsFillData.GetUSRSafeID(userName);
            // Any result of 0 or below from the user lookup falls back to the configured Safe_ID,
            // or to 1 if that setting is not positive either.
            if (safeId <= 0)
            {
                safeId = Properties.Settings.Default.Safe_ID > 0 ? Properties.Settings.Default.Safe_ID : 1;
            }

            // If no store is selected, or its value is not an integer, the store defaults to 1.
            // The name then comes from the combo text, or is looked up for that ID.
            int storeId = (cbxStores.EditValue != null && int.TryParse(cbxStores.EditValue.ToString(), out int sid)) ? sid : 1;
            string storeName = !string.IsNullOrWhiteSpace(cbxStores.Text) ? cbxStores.Text : clsFillData.GetStoreName(storeId);

            // Step 5: Prepare SP parameters
            var param = new Dictionary<string, object>()
            {
                ["@SaleOrder_ID"] = invoiceId,
                ["@Cust_ID"] = Convert.ToInt32(CusID.EditValue),
                ["@Cust_Name"] = txtCustomer.Text,
                ["@SaleTypeID"] = 1,
                ["@Sale_Date"] = DateTime.Now.ToString("yyyy-MM-dd"),
                ["@ReminderDate"] = DateTime.Now.ToString("yyyy-MM-dd"),
                ["@Sale_Time"] = DateTime.Now.ToString("HH:mm:ss"),
                ["@User_Name"] = userName,
                ["@Curr_ID"] = Convert.ToInt32(cbxCurrency.SelectedValue),
                ["@Curr_Factor"] = Convert.ToDecimal(CurrFac.Text),
                ["@TotalVAT"] = taxValue,
                ["@IsTaxText"] = chkVat.Checked ? 1 : 0,
                ["@Paid"] = paidAmount,
                ["@Due"] = dueAmount,
                ["@PayVisa"] = Properties.Settings.Default.PayVisa ? 1 : 0,
                ["@Safe_ID"] = safeId,
                ["@StoreID"] = storeId,
                ["@StoreName"] = storeName,
                ["@Details"] = tvpDetails,
                ["@AllowPriceUpdate"] = 1
            };

            // Sale date and reminder date are both today, and the sale type is fixed at 1. If the
            // procedure returns a row with an ErrorMessage column, that becomes an exception,
            // which makes AddBillActions roll back.
            using (DataTable dt = (DataTable)db.excuteDataV4("sp_InsertSaleOrder", param, conn, tx, CommandType.StoredProcedure))
            {
                // ✅ Optional: check response row if SP returns error info
                if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("ErrorMessage"))
                {
                    string err = dt.Rows[0]["ErrorMessage"].ToString();
                    // The exception carries the procedure's message text unchanged.
                    throw new Exception(err);
                }
            }
        }

        // ✅ UPDATED: insert + actions with TVP
        private void AddBillActions()
        {
            // The connection and transaction are declared outside the try so the catch can roll
            // back and the finally can close, whichever step fails.
            System.Data.SqlClient.SqlConnection conn = null;
            System.Data.SqlClient.SqlTransaction tx = null;

            try
            {
                // Invoice ID الحالي
                int invoiceId = Convert.ToInt32(txtID.Text);

                // Currency factor
                decimal currencyFactor = Convert.ToDecimal(CurrFac.Text);
                // The paid amount is converted to the system currency before it reaches the
                // procedure: madfo3 300 with a factor of 3 gives 100. A factor of zero or
                // unparsable text throws here, before any connection is opened, and the rollback
                // below is skipped because tx is still null.
                decimal paidAmount = Properties.Settings.Default.madfo3 / currencyFactor;

                string today = DateTime.Now.ToString("yyyy-MM-dd");

                // ✅ Start SQL Transaction
                conn = new SqlConnection(Database.getConnectionString());
                conn.Open();
                // Every write for the invoice happens inside this one transaction, so either all
                // of it is saved or none of it is.
                tx = conn.BeginTransaction();

                // ✅ Insert Sale Order via TVP (replaces insertAndUpdate)
                InsertPOSOrderTVP(conn, tx, invoiceId, paidAmount);

                // ✅ Commit
                tx.Commit();

                // ✅ Reload POS
                OnloadScreen();
                // The success alert appears only after the commit and the screen reload have both
                // run.
                alert.goAlert("تم حفظ الفاتورة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);

                // ✅ Print (optional)
                try
                {
                    // Printing has its own try, so a print failure after the commit shows a
                    // warning but never reaches the rollback path.
                    if (Properties.Settings.Default.IsPrintSaleBill)
                    {
                        DialogResult printResult = DevExpress.XtraEditors.XtraMessageBox.Show(
                            this,
                            "هل تريد طباعة الفاتورة ؟",
                            "تأكيد",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1
                        );

                        if (printResult == DialogResult.OK)
                        {
                            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.printerNameA4))
                            {
                                alert.goAlert("لطباعة الفاتورة من فضلك اختر طابعة أولاً من شاشة الإعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
                                // This return still runs the finally block, so the connection is
                                // closed and focus goes back to the barcode box.
                                return;
                            }

                            // The query only checks that Company_Info has at least one row; it
                            // reads no columns.
                            var companyData = db.readDataV2("SELECT 1 FROM Company_Info");
                            if (companyData == null || companyData.Rows.Count == 0)
                            {
                                alert.goAlert("لطباعة الفاتورة من فضلك أدخل بيانات الشركة أولاً من شاشة الإعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
                                return;
                            }

                            // SaleNumCopier sets the number of copies; 0 or less prints nothing.
                            for (int i = 0; i < Properties.Settings.Default.SaleNumCopier; i++)
                            {
                                PrintBill();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmPOS", "PrintBill", ex);
                    alert.goAlert("تم حفظ الفاتورة بنجاح لكن حدث خطأ أثناء الطباعة: " + ex.Message, "تحذير طباعة", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                // A failure during rollback is swallowed so that the original exception is still
                // logged and alerted.
                try { tx?.Rollback(); } catch { }
                Logger.LogException("frmPOS", "AddBillActions", ex);
                alert.goAlert("حدث خطأ أثناء حفظ الفاتورة. تم إلغاء العملية.", "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                // The finally runs on success, on error and on the early returns from the print
                // checks alike.
                if (conn != null && conn.State == ConnectionState.Open)
                    conn.Close();

                // Focus goes back to the barcode box so the next scan starts a new bill.
                txtBarcode.Focus();
            }
        }
        #endregion

        // Add Invoice
        private void AddBill()
        {
            // A grid with no data rows opens no dialog and saves nothing.
            if (GRD_INV.DataRowCount == 0)
            {
                return;
            }

            // The setting is stored as the inverse of the sale-type toggle and saved before the
            // payment dialog opens; a new bill has nothing paid yet (the credit dialog starts from
            // madfo3).
            Properties.Settings.Default.isCashCust = !tglSaleType.IsOn;
            Properties.Settings.Default.madfo3 = 0;
            Properties.Settings.Default.Save();

            UpdateTotal();

            // The using block disposes the overlay after the payment dialog closes, even if
            // opening the dialog throws.
            using (Form overlay = CreateOverlay())
            {
                try
                {
                    using (frmPayBillCust frm = new frmPayBillCust())
                    {
                        overlay.Show();
                        // Making the overlay the dialog's owner keeps the dialog above the
                        // darkened, topmost backdrop.
                        frm.Owner = overlay;
                        frm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmPOS", "AddBill", ex);
                    alert.goAlert("فشل في فتح شاشة الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
            }

            // The save goes ahead only if isPressEnter is true once the payment dialog has closed;
            // otherwise the bill stays on screen unsaved.
            if (!Properties.Settings.Default.isPressEnter) return;

            // When confirmation by user is turned on, a second dialog must leave isSaveBill true,
            // or the save is cancelled.
            if (Properties.Settings.Default.isSaveBillByUser)
            {
                using (frmSaveBillByUser frmSaveBill = new frmSaveBillByUser())
                {
                    frmSaveBill.ShowDialog();
                    if (!Properties.Settings.Default.isSaveBill)
                    {
                        return;
                    }
                }
            }

            try
            {
                // AddBillActions already handles its own errors; this catch only covers anything
                // that still escapes from it.
                AddBillActions();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", "AddBillActions", ex);
                alert.goAlert("حدث خطأ أثناء حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private Form CreateOverlay()
        {
            // Returns an undisplayed, borderless, maximized, topmost black window at 70% opacity
            // and hidden from the taskbar; AddBill shows and disposes it.
            return new Form
            {
                StartPosition = FormStartPosition.Manual,
                FormBorderStyle = FormBorderStyle.None,
                Opacity = 0.7, // شفافية 70%
                BackColor = Color.Black, // لون النقطة السوداء
                WindowState = FormWindowState.Maximized,
                TopMost = true,
                Location = this.Location,
                ShowInTaskbar = false
            };
        }

        /// <summary>
        /// Loads every store into the store combo and selects the first one; any error is only
        /// logged, and the combo is left as it was.
        /// </summary>
        public void FillStores()
        {
            try
            {
                // جلب الفروع من قاعدة البيانات
                string query = "SELECT Store_ID, Store_Name FROM Stores";
                DataTable dt = db.readDataV2(query);

                // ربط البيانات بالمكون
                cbxStores.Properties.DataSource = dt;  // مصدر البيانات هو DataTable اللي جبناه من DB
                cbxStores.Properties.DisplayMember = "Store_Name"; // العمود اللي يظهر للمستخدم
                // Store_ID becomes the EditValue that InsertPOSOrderTVP parses as the store ID,
                // while Store_Name is the text it sends as the store name.
                cbxStores.Properties.ValueMember = "Store_ID";     // العمود اللي بيتخزن ك EditValue

                // ضبط القيمة الافتراضية (أول فرع مثلاً)
                if (dt != null && dt.Rows.Count > 0)
                    cbxStores.EditValue = dt.Rows[0]["Store_ID"];
            }
            catch (Exception ex)
            {
                Logger.LogException("frmPOS", "FillStores", ex);
            }
        }

        /// <summary>
        /// Stores are filled before OnloadScreen, so the store combo already has a default
        /// selection when the screen is reset.
        /// </summary>
        private void frmPOS_Load(object sender, EventArgs e)
        {
            FillLabels();
            FillStores();
            OnloadScreen();
        }
    }
}
