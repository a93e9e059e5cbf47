/*
 * Records a customer's return of sold goods and builds the return's item grid on a DevExpress
 * form. AddBill sets the payment type, checks the customer and runs the payment and optional
 * confirmation dialogs. It then calls AddReturnInv, which opens one connection and one
 * transaction. In edit mode it first reverses the old return's stock and safe effects and deletes
 * its rows. insertAndUpdate then writes the header, every line and the stock and safe changes. The
 * grid is filled by AddProd2Grid, either from the product catalogue or, in invoice mode, from the
 * lines of one sale order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnSale : DevExpress.XtraEditors.XtraForm
    {
        // ✅ Insert and Update INVOICE
        private void insertAndUpdate(SqlConnection conn, SqlTransaction trans)
        {
            // Any exception raised here is logged, shown, and then rethrown so that AddReturnInv
            // reaches its rollback and the whole return is undone.
            try
            {
                // ✅ Get current time in 12-hour format
                string time = DateTime.Now.ToString("hh:mm:ss tt");
                // The date is taken as the picker's display text and stored as is in both the
                // header and every detail row.
                string dateTr = dtpPurcBill.Text;
                int store = Convert.ToInt32(cbxStores.SelectedValue);
                string storeName = cbxStores.Text;

                // In edit mode the existing return ID is reused, because AddReturnInv has already
                // deleted the old rows for that ID. A new return gets a fresh ID from GetNewInvID.
                int Order_ID = IsEditMode ? Convert.ToInt32(TextID.Text) : GetNewInvID();
                string customer = cbxCustomer.Text;
                int Curr_ID = Convert.ToInt32(cbxCurrency.SelectedValue);
                decimal Curr_Fact = Convert.ToDecimal(CurrFac.Text);
                // This sum of line discounts is only collected in the loop below.
                decimal totalDiscount = 0m;

                // ✅ Insert into Returns Table with transaction
                string type = tgliNV.IsOn ? "مرتجع فاتورة مبيعات رقم : " + SLE_INV.Text : "مرتجع مبيعات";

                // The type label is fixed text. When the invoice toggle is on, the selected
                // invoice's display text is appended, so the header shows which sale is being
                // returned.
                var returnData = new Dictionary<string, object>
                {
                    { "@ID", Order_ID },
                    { "@Date", dateTr },
                    { "@Type", type }
                };

                string insertReturnsSql = @"
                                            INSERT INTO Returns (RetOrder_ID, Ret_Date, Ret_Type)
                                            VALUES (@ID, @Date, @Type)";

                // The header is written before any detail row, so a failure here aborts the save
                // before any line or stock change is made.
                bool headerInserted = db.excuteDataV3(insertReturnsSql, returnData, conn, trans, CommandType.Text);
                if (!headerInserted)
                {
                    Logger.Warn("⚠️ Insert into Returns header failed.");
                    throw new ApplicationException($"Failed to insert the header of return #{Order_ID}");
                }

                // ✅ Loop through grid and insert line items
                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    // Each cell is converted directly, so an empty or non-numeric cell throws. The
                    // exception goes to the catch below and rolls back the whole return.
                    int lineNumber = Convert.ToInt32(DGV_INV.GetRowCellValue(i, "Num"));
                    int productId = Convert.ToInt32(DGV_INV.GetRowCellValue(i, "ProdID"));
                    string productName = DGV_INV.GetRowCellValue(i, "ProdName").ToString();
                    string productUnit = DGV_INV.GetRowCellValue(i, "ProdUnit").ToString();
                    decimal quantity = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Qty"));
                    decimal price = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Price"));
                    decimal discount = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Discount"));
                    totalDiscount += discount;

                    // The return value of this call is not used.
                    clsFillData.GetProdSmallUnitQty(productId, productUnit, quantity, trans);

                    // ✅ Calculate tax and totals
                    decimal taxValue = price * (spVat.Value / 100m);
                    decimal priceWithTax = price + taxValue;
                    decimal totalWithTax = priceWithTax * quantity;

                    // ✅ Get product cost by unit conversion
                    decimal productUnitCost = GetProductCostByUnit_Local(productId, productUnit, trans);

                    // ✅ Prepare insert query for Returns_Details
                    int? saleOrderRef = tgliNV.IsOn && int.TryParse(SLE_INV.EditValue?.ToString(), out int refID) ? (int?)refID : null;

                    // The three settings values matlop, madfo3 and baqy are the same on every
                    // line, so each detail row repeats the bill-level total, paid and remaining
                    // amounts. Supplier is NULL because this is a customer return.
                    var returnDetailsData = new Dictionary<string, object>
                    {
                        { "@RetOrderID", Order_ID },
                        { "@OrderRef", saleOrderRef ?? (object)DBNull.Value },
                        { "@ProdID", productId },
                        { "@ProdName", productName },
                        { "@UnitName", productUnit },
                        { "@Qty", quantity },
                        { "@Price", price },
                        { "@Cost", productUnitCost },
                        { "@TaxValue", taxValue },
                        { "@PriceWithVAT", priceWithTax },
                        { "@Discount", discount },
                        { "@TotalWithVAT", totalWithTax },
                        { "@Matlop", Properties.Settings.Default.matlop },
                        { "@Madfo3", Properties.Settings.Default.madfo3 },
                        { "@Baqy", Properties.Settings.Default.baqy },
                        { "@RetDate", dateTr },
                        { "@RetTime", time },
                        { "@Supplier", DBNull.Value },
                        { "@Customer", customer },
                        { "@User", clsFillData.GetUser() },
                        { "@CurrencyID", Curr_ID },
                        { "@Factor", Curr_Fact },
                        { "@LineNum", lineNumber }
                    };

                    string insertDetailsSql = @"
                            INSERT INTO Returns_Details (
                                RetOrder_ID, Order_ID, Prod_ID, Prod_Name, Unit_Name, Ret_Qty, Ret_Price, Ret_Cost,
                                Tax_Value, Price_Tax, Discount, Total, BillTotal, Madfo3, Baqy,
                                Ret_Date, Time, Sup_Name, Cust_Name, User_Name, Curr_ID, Curr_Factor, LineNum
                            ) VALUES (
                                @RetOrderID, @OrderRef, @ProdID, @ProdName, @UnitName, @Qty, @Price, @Cost,
                                @TaxValue, @PriceWithVAT, @Discount, @TotalWithVAT, @Matlop, @Madfo3, @Baqy,
                                @RetDate, @RetTime, @Supplier, @Customer, @User, @CurrencyID, @Factor, @LineNum
                            )";

                    // If a line fails, the user is alerted here, and the exception then cancels
                    // the lines already inserted in this transaction.
                    bool detailInserted = db.excuteDataV3(insertDetailsSql, returnDetailsData, conn, trans, CommandType.Text);
                    if (!detailInserted)
                    {
                        Logger.Log($"⚠️ Insert failed for Returns_Details | Prod_ID={productId} | RetOrder_ID={Order_ID}", "");
                        alert.goAlert("فشل حفظ تفاصيل المرتجع.", "خطأ", frmAlertNotifications.enmType.error);
                        throw new ApplicationException($"Failed to insert the return line for product #{productId}");
                    }

                    // ✅ Update product quantity
                    var stockData = new Dictionary<string, object>
                    {
                        { "@Prod_ID", productId },
                        { "@Store_ID", store },
                        { "@Unit_Name", productUnit },
                        { "@Qty", quantity },
                        { "@Operation", "ADD" },         // ADD for return sale
                        { "@Doc_Type", "RETURN_SALE" },
                        { "@Doc_ID", Order_ID },         // Return Sale Invoice ID
                        { "@User_Name", clsFillData.GetUser() },
                        { "@Notes", "مرتجع مبيعات فاتورة #" + Order_ID.ToString() }
                    };

                    // Stock is adjusted once per grid line, inside the same transaction. Operation
                    // ADD puts the returned quantity back into the selected store in the line's
                    // unit, tagged with this return's ID.
                    bool stockAdjusted = db.excuteDataV3("sp_AdjustProductStock", stockData, conn, trans, CommandType.StoredProcedure);
                    if (!stockAdjusted)
                    {
                        Logger.Log($"⚠️ Stock adjustment failed for Return Sale | Prod_ID={productId} | RetOrder_ID={Order_ID}", "");
                        // A failed adjustment throws, so a return is never saved with some lines'
                        // stock unchanged.
                        throw new ApplicationException($"Failed to adjust stock for product #{productId}");
                    }
                }

                // ✅ Apply money pull from safe
                DeductMoneyFromSafe(conn, trans);
            }
            catch (Exception ex)
            {
                // The exception is logged and shown here and then rethrown. AddReturnInv catches
                // it again to roll back.
                Logger.LogException("frmINV_ReturnSale", "insertAndUpdate", ex);
                alert.goAlert("فشل حفظ المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }
        /// <summary>
        /// Runs the whole save in one transaction: the safe check, the reversal of an edited
        /// return, and the insert. The transaction is committed only after all of these succeed.
        /// Printing happens after the commit, so a print failure never undoes the save.
        /// </summary>
        private void AddReturnInv()
        {
            using (SqlConnection conn = new SqlConnection(Database.getConnectionString()))
            {

                conn.Open();
                // The same connection and transaction are passed to every step, so the cleanup and
                // insert commit or roll back together.
                SqlTransaction trans = conn.BeginTransaction();

                try
                {
                    // ✅ Check if safe has enough money
                    if (!tglPaymentType.IsOn && !checkEnoughMoneyInSafe())
                    {
                        // The safe balance is checked only for a cash return (payment toggle off).
                        // The method leaves before anything is written, and the finally block
                        // closes the connection.
                        alert.goAlert("رصيد الخزنة غير كافي لدفع قيمة الفاتورة !!", "تحذير", frmAlertNotifications.enmType.warning);
                        return;
                    }

                    if (IsEditMode)
                    {
                        // In edit mode the ID comes from the form's text box. Convert.ToInt32
                        // throws on non-numeric text, which leads to the rollback branch.
                        var returnId = Convert.ToInt32(TextID.Text);

                        // The sale order reference stays null unless the selected invoice value
                        // parses as an integer. It is passed to the safe reversal for the old
                        // return.
                        int? refSaleOrderId = null;
                        if (SLE_INV.EditValue != null && int.TryParse(SLE_INV.EditValue.ToString(), out var refId))
                            refSaleOrderId = refId;

                        // ✅ Run clean steps inside same transaction
                        UpQtyBeforeUpdate(returnId, conn,  trans);
                        // These reversal steps get the return ID while its rows still exist,
                        // because the delete call comes last. After that, insertAndUpdate rewrites
                        // the return under the same ID.
                        UpSafeBalanceBeforeUpdate(returnId, refSaleOrderId,  conn, trans);
                        clsFillData.DELRetOrderAndDetails(returnId, conn,  trans);
                    }
                    insertAndUpdate(conn,  trans);
                    // The commit comes before printing and closing, so the data is saved even if
                    // anything after this point fails.
                    trans.Commit();
                    try
                    {
                        // ✅ Optional printing...
                        if (Properties.Settings.Default.IsPrintBuyBill)
                        {
                            // The prompt appears only when the bill-printing setting is on.
                            // Declining skips printing but still closes the form.
                            if (MessageBox.Show("هل تريد طباعة الفاتورة ؟", "تأكيد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                    if (string.IsNullOrWhiteSpace(Properties.Settings.Default.printerNameA4))
                                    {
                                        alert.goAlert(
                                            "لطباعة الفاتورة من فضلك اختر طابعة اولا من شاشة الاعدادات الرئيسية",
                                            "تحذير", frmAlertNotifications.enmType.warning);
                                    }
                                    else
                                    {
                                    // This check runs after the commit without the transaction. An
                                    // empty result counts as zero companies and blocks printing.
                                    string sql = "SELECT COUNT(Comp_Name) AS CompanyCount FROM Company_Info";
                                    var dt = db.readDataV2(sql, new Dictionary<string, object>());
                                    int companyCount = dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["CompanyCount"]);
                                    if (companyCount <= 0)
                                    {
                                        alert.goAlert(
                                            "لطباعة الفاتورة من فضلك ادخل بيانات الشركة اولا من شاشة الاعدادات الرئيسية",
                                            "تحذير", frmAlertNotifications.enmType.warning);
                                    }
                                    else
                                    {
                                        // PrintBill is called once per configured copy, so a copy
                                        // count of zero or less prints nothing.
                                        for (int i = 0; i < Properties.Settings.Default.SaleNumCopier; i++)
                                        {
                                            PrintBill();
                                        }
                                    }
                                    }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A print error is reported as a warning that says the save succeeded. The
                        // form still closes below.
                        Logger.Log("🖨️ AddReturnInv Print Exception >> " + ex.Message, "");
                        alert.goAlert(
                            "تم الحفظ بنجاح لكن حدث خطأ أثناء الطباعة: " + ex.Message,
                            "تحذير طباعة", frmAlertNotifications.enmType.warning);

                    }
                    // Closing happens only on the success path. On failure the form stays open so
                    // the user can correct the return and retry.
                    this.Close();
                }
                catch (Exception ex)
                {
                    // ✅ Rollback transaction if anything fails
                    try
                    {
                        // The rollback sits in its own try because it can fail too. A rollback
                        // failure is logged and never hides the original error shown below.
                        trans.Rollback();
                    }
                    catch
                    {
                        Logger.Log("⚠️ AddReturnInv >> Transaction rollback failed", "");
                    }

                    Logger.Log("❌ AddReturnInv >> Exception: " + ex.Message, "");
                    Logger.Log("📜 StackTrace: " + ex.StackTrace, "");
                    alert.goAlert("فشل حفظ المرتجع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                }
                finally
                {
                    // ✅ Close connection if still open
                    if (conn.State == ConnectionState.Open)
                        conn.Close();
                }
            }


        }
        /// <summary>
        /// Returns false and opens the customer drop-down when no customer is selected
        /// (SelectedIndex below zero), so AddBill stops before any dialog.
        /// </summary>
        private bool ValidateCustomerSelection()
        {
            if (cbxCustomer.SelectedIndex < 0)
            {
                alert.goAlert("من فضلك قم باختيار عميل", "تحذير", frmAlertNotifications.enmType.warning);
                cbxCustomer.Select();
                cbxCustomer.DroppedDown = true;
                return false;
            }
            return true;
        }
        private void SetPaymentType()
        {
            // The toggle is inverted: off means cash. The value is saved to user settings, so it
            // persists beyond this form.
            Properties.Settings.Default.isCashCust = !tglPaymentType.IsOn;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Shows the payment dialog modally above a maximized, 70 percent opaque black form that
        /// dims the screen. The dialog is owned by the dim form so it stays on top, and both forms
        /// are disposed when the dialog closes.
        /// </summary>
        private void ShowPaymentOverlay()
        {
            using (Form PB = new Form())
            using (frmPayBill PayBill = new frmPayBill())
            {
                PB.StartPosition = FormStartPosition.Manual;
                PB.FormBorderStyle = FormBorderStyle.None;
                PB.Opacity = 0.70d;
                PB.BackColor = System.Drawing.Color.Black;
                PB.WindowState = FormWindowState.Maximized;
                PB.TopMost = true;
                PB.Location = this.Location;
                PB.ShowInTaskbar = false;
                PB.Show();

                PayBill.Owner = PB;
                PayBill.ShowDialog();
            }
        }
      
        /// <summary>
        /// Entry point for saving a return. An empty grid does nothing. The payment type is stored
        /// before the customer check, so it is saved even when the check fails.
        /// </summary>
        private void AddBill()
        {
            if (DGV_INV.DataRowCount <= 0)
                return;

            try
            {
                SetPaymentType();    // تحديد نوع الدفع

                if (!ValidateCustomerSelection())    // التحقق من اختيار العميل
                    return;

                // Totals are recalculated just before the payment dialog opens so the amounts it
                // uses are current.
                UpdateTotal();    // تحديث القيم قبل التأكيد
                ShowPaymentOverlay();    // عرض الشاشة المعتمة + استدعاء PayBill

                // This setting is read only after the payment dialog closes. When it is false,
                // nothing is saved.
                if (Properties.Settings.Default.isPressEnter)
                {
                    if (Properties.Settings.Default.isSaveBillByUser)
                    {
                        using (frmSaveBillByUser FSBBU = new frmSaveBillByUser())
                        {
                            FSBBU.ShowDialog();

                            // With save-by-user enabled, a second modal dialog opens, and the
                            // return is saved only if isSaveBill is true after that dialog closes.
                            if (Properties.Settings.Default.isSaveBill)
                            {
                                AddReturnInv();
                            }
                        }
                    }
                    else
                    {
                        AddReturnInv();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmINV_ReturnSale", "AddBill", ex);
                alert.goAlert("خطأ أثناء حفظ الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Resets every line's discount, recalculates line totals from quantity and price, stores
        /// the grand total, and then opens the all-items discount dialog. It returns false only
        /// when a line has a quantity or price that is not a number or is zero. An exception is
        /// logged and the method still returns true.
        /// </summary>
        private bool ApplyINVDiscount()
        {
            decimal total = 0;

            if (DGV_INV.DataRowCount <= 0)
                return true;

            try
            {
                // ✅ التحقق من صحة الكميات والأسعار قبل تنفيذ أي خصومات
                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    // Validation stops at the first bad row. Rows before it have already had their
                    // discount cleared and their total rewritten.
                    if (!decimal.TryParse(DGV_INV.GetRowCellValue(i, "Qty")?.ToString(), out decimal qty) || qty == 0)
                    {
                        alert.goAlert("الكمية المطلوبة غير صحيحة من فضلك اختر كمية صحيحة", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    if (!decimal.TryParse(DGV_INV.GetRowCellValue(i, "Price")?.ToString(), out decimal price) || price == 0)
                    {
                        alert.goAlert("من فضلك ادخل سعر مناسب", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    // ✅ إعادة تعيين الخصم قبل التطبيق الجديد
                    DGV_INV.SetRowCellValue(i, "Discount", "0.00");

                    // ✅ حساب الإجمالي بالاعتماد على السعر الجديد
                    decimal amt = Math.Round(qty * price, 2);
                    DGV_INV.SetRowCellValue(i, "Total", amt);
                    total += amt;
                }

                // ✅ تحديث الإجمالي
                Properties.Settings.Default.matlop = total;

                // ✅ عرض النموذج المعتم
                using (Form OverlayForm = new Form())
                {
                    OverlayForm.StartPosition = FormStartPosition.CenterScreen;
                    OverlayForm.FormBorderStyle = FormBorderStyle.None;
                    OverlayForm.Opacity = 0.7d;
                    OverlayForm.BackColor = System.Drawing.Color.Black;
                    OverlayForm.WindowState = FormWindowState.Maximized;
                    OverlayForm.TopMost = true;
                    OverlayForm.Location = this.Location;
                    OverlayForm.ShowInTaskbar = false;
                    OverlayForm.Show();

                    using (frmDiscountAllItems DISCNT = new frmDiscountAllItems())
                    {
                        DISCNT.Owner = OverlayForm;
                        DISCNT.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("ApplyINVDiscount Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تطبيق الخصم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            return true;
        }
        // 🔹 دالة لإضافة منتج للجحدول
        private void AddProd2Grid(int ProductID)
        {
            try
            {
                // Every price is multiplied by this factor and rounded in SQL. For example, a
                // wholesale price of 10 with factor 3.75 gives 37.50.
                decimal Curr_Fact = Convert.ToDecimal(CurrFac.Text);
                string sql;

                var parameters = new Dictionary<string, object>
                {
                    { "@PID", ProductID },
                    { "@FACT", Curr_Fact }
                };

                // 🔄 تحديد الاستعلام حسب وضع المرتجع
                if (!tgliNV.IsOn)
                {
                    // Free return mode: QTY is the product's stock quantity and the discount is
                    // always 0.
                    sql = @"
                            SELECT Prod_ID AS PID, Prod_Barcode AS BRCODE, Prod_Ref AS REF, Prod_Name AS PNAME, Prod_Qty AS QTY,
                                   Sale_UnitName AS UNIT,
                                   ROUND(Buy_Price * @FACT, 2) AS BUYPRICE,
                                   ROUND(SaleGomla_Price * @FACT, 2) AS GPRICE,
                                   ROUND(Sale_PriceByTax * @FACT, 2) AS SPRICEBYTAX,
                                   0 AS DISCOUNT
                            FROM Products WHERE Prod_ID = @PID";
                }
                else
                {
                    // Invoice mode: QTY is the quantity sold on order OID and the discount comes
                    // from that sale line. A product not on that order returns no row.
                    parameters.Add("@OID", OID);

                    sql = @"
                            SELECT SD.Prod_ID AS PID, P.Prod_Barcode AS BRCODE, P.Prod_Ref AS REF, P.Prod_Name AS PNAME,
                                   SD.Sale_Qty AS QTY, SD.Unit_Name AS UNIT,
                                   ROUND(Buy_Price * @FACT, 2) AS BUYPRICE,
                                   ROUND(P.SaleGomla_Price * @FACT, 2) AS GPRICE,
                                   ROUND(SD.Sale_PriceWithTax * @FACT, 2) AS SPRICEBYTAX,
                                   SD.Discount AS DISCOUNT
                            FROM Products P
                            INNER JOIN Sale_Details SD ON SD.Prod_ID = P.Prod_ID
                            WHERE SD.Order_ID = @OID AND SD.Prod_ID = @PID";
                }

                // 📋 جلب بيانات الصنف
                var dt = db.readDataV2(sql, parameters);
                // When no row is found the method returns silently, for example in invoice mode
                // when the product is not on the selected sale.
                if (dt.Rows.Count == 0) return;

                var row = dt.Rows[0];
                int PID = Convert.ToInt32(row["PID"]);
                string BRCODE = Convert.ToString(row["BRCODE"]);
                string PNAME = Convert.ToString(row["PNAME"]);
                string UNIT = Convert.ToString(row["UNIT"]);
                decimal QTY = Convert.ToDecimal(row["QTY"]);
                // The looked-up quantity (stock, or quantity sold in invoice mode) is kept in
                // SLQTY. In invoice mode it is also the upper limit checked below.
                SLQTY = QTY; // تخزين الكمية الأصلية
                decimal UQTY = 1;
                // The wholesale toggle picks the wholesale price. Otherwise the tax-inclusive sale
                // price is used.
                decimal PRICE = tglPriceType.IsOn ? Convert.ToDecimal(row["GPRICE"]) : Convert.ToDecimal(row["SPRICEBYTAX"]);
                decimal DISCNT = Convert.ToDecimal(row["DISCOUNT"]);

                // 🔍 تحقق إذا كان الصنف موجود في الجدول
                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    if (Convert.ToInt32(DGV_INV.GetRowCellValue(i, "ProdID")) == PID)
                    {
                        decimal rowQty = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Qty")) + 1;
                        decimal rowPrice = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Price"));
                        decimal rowDiscount = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Discount"));
                        // The row total is quantity times price minus the row's discount. For
                        // example, quantity 2+1=3, price 20 and discount 5 give 55.
                        decimal rowTotal = rowQty * rowPrice - rowDiscount;

                        if (tgliNV.IsOn)
                        {
                            spnEditQTY.MaxValue = QTY;
                            // In invoice mode the quantity may not exceed the amount sold. If 3
                            // were sold and the row already holds 3, the new quantity 4 fails this
                            // check and the warning is shown instead.
                            if (rowQty <= QTY)
                            {
                                DGV_INV.SetRowCellValue(i, "Qty", rowQty);
                                DGV_INV.SetRowCellValue(i, "Total", rowTotal);
                                // EndEdit commits the cell changes to the grid before UpdateTotal
                                // reads them.
                                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.EndEdit);
                                UpdateTotal();
                                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                                return;
                            }
                            else
                            {
                                alert.goAlert("لقد قمت بارجاع كامل الكمية من هذا الصنف الموجودة في هذه الفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
                                txtBarcode.Clear();
                                txtBarcode.Focus();
                                return;
                            }
                        }
                        else
                        {
                            DGV_INV.SetRowCellValue(i, "Qty", rowQty);
                            DGV_INV.SetRowCellValue(i, "Total", rowTotal);
                            GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.EndEdit);
                            UpdateTotal();
                            SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                            return;
                        }
                    }
                }

                // 🔹 لو مش موجود → اضف صنف جديد
                decimal TOTAL = (UQTY * PRICE) - DISCNT;
                DGV_INV.Columns["Num"].VisibleIndex = 0;
                DGV_INV.AddNewRow();
                // The values go into the new-item row handle that AddNewRow opened. The EndEdit
                // action below commits that row into the grid's data.
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdID", PID);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Barcode", BRCODE);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdName", PNAME);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "ProdUnit", UNIT);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Qty", UQTY);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Price", PRICE);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Discount", DISCNT);
                DGV_INV.SetRowCellValue(GridControl.NewItemRowHandle, "Total", TOTAL);
                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(DevExpress.XtraEditors.NavigatorButtonType.EndEdit);

                UpdateTotal();
                SoundHelper.BEEP(SoundHelper.BeepType.Normal);
            }
            catch (Exception ex)
            {
                Logger.Log("❌ AddProd2Grid (Sale Return) >> Exception: " + ex.Message, "");
                Logger.Log("📜 StackTrace: " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء إدخال الصنف: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // 🔹 دالة إضافة المنتج عبر البحث
        private void btnAddProduct_Click(object sender, EventArgs e)
        {
            // A null EditValue converts to 0, so the lookup then runs with product ID 0.
            int ProductID = Convert.ToInt32(sl_Product.EditValue);
            AddProd2Grid(ProductID);
        }

        // 🔹 حذف السجل المحدد في الجدول
        private void DEL_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("هل انت متاكد من حذف السجل الحالي ؟",
                    "حذف السجلات", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int row = DGV_INV.SelectedRowsCount;
                    DGV_INV.DeleteSelectedRows();
                    UpdateTotal();
                    txtBarcode.Clear();
                    txtBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("DEL_ButtonClick Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("تعذر حذف السجل الحالي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // 🔹 عند تغيير المنتج المختار من SearchLookUp
        private void sl_Product_EditValueChanged(object sender, EventArgs e)
        {
            // Moving focus to the add button lets Enter or Space add the chosen product right
            // after it is selected.
            try
            {
                btnAddProduct.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error("sl_Product_EditValueChanged Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء توجيه التركيز إلى زر الإضافة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // 🔹 بعد اختيار منتج من SearchLookUp
        private void sl_Product_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                btnAddProduct.Focus();
            }
            catch (Exception ex)
            {
                Logger.Error("sl_Product_CloseUp Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("فشل تحويل التركيز إلى زر الإضافة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // 🔹 الضغط على Shift + Enter لإضافة صنف مباشرة
        private void frmINV_ReturnSale_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shift+Enter clicks the add button, but only when the grid already has at least one
            // row.
            try
            {
                if ((ModifierKeys & Keys.Shift) == Keys.Shift && e.KeyChar == (char)Keys.Enter)
                {
                    if (DGV_INV.RowCount > 0)
                        btnAddProduct.PerformClick();
                }
            }
            catch (Exception ex)
            {
                Logger.Error("frmINV_ReturnSale_KeyPress Exception >> " + ex.Message);
                Logger.Error("StackTrace >> " + ex.StackTrace);
                alert.goAlert("حدث خطأ أثناء تنفيذ الإجراء السريع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
    }
}
