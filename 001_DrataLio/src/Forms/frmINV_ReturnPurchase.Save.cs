/*
 * Saves a purchase return and its money and stock effects inside one SQL transaction. AddBill
 * checks the grid and supplier, recomputes totals into the matlop setting and shows the payment
 * dialog; if the isPressEnter setting is then true it calls AddReturnInv. For a new return
 * AddReturnInv calls insertAndUpdate, which writes the header, each line and a stock subtraction
 * per line, then records the paid amount in the safe. When editing, it first adds the old
 * quantities back to stock, takes the old paid amount out of the safe and deletes the old rows,
 * then inserts again. The bill-level values matlop, madfo3 and baqy are shared with the rest of
 * the form through application settings.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DrataLio.CLS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace DrataLio.Forms
{
    public partial class frmINV_ReturnPurchase : DevExpress.XtraEditors.XtraForm
    {

        #region Variables

        #endregion

        #region Method
        /// <summary>
        /// Undoes the safe deposit that ReturnMoneytoSafe made for this return, so re-saving an
        /// edited return does not count the paid amount twice. It runs inside the caller's
        /// transaction, and it must run before insertAndUpdate writes the new deposit, because the
        /// delete below would also remove that new row.
        /// </summary>
        private void UpSafeBalanceBeforeUpdate(int returnId, int? purInv, SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                // Safe_Reason is matched by exact text, so this string has to equal the reason
                // ReturnMoneytoSafe wrote: for invoice 7 both give "مرتجع مشتريات فاتورة رقم 7",
                // and without an invoice both give "مرتجع مشتريات بدون فاتورة".
                string reason = purInv.HasValue
                                ? "مرتجع مشتريات فاتورة رقم " + purInv.Value
                                : "مرتجع مشتريات بدون فاتورة";

                // These parameters are shared by the amount query and the delete, so both select
                // the same rows: this reason together with Others equal to the return id.
                var discParams = new Dictionary<string, object>
                {
                    { "@id", returnId },
                    { "@Reason", reason }
                };

                // 1) identify the safe ID
                string safeSql = @"SELECT Safe_ID FROM SafeMoney_Insert WHERE Safe_Reason = @reason";
                // The safe id comes from the first row carrying this reason, without filtering on
                // the return id, unlike the amount query below.
                var pSafe = new Dictionary<string, object>
                {
                    { "@reason", reason }
                };

                DataTable dtSafe = db.readDataV3(safeSql, pSafe, false, trans).Item1;
                // No deposit row means nothing was paid into the safe for this reason, so there is
                // nothing to reverse and the method returns quietly.
                if (dtSafe.Rows.Count == 0) return;

                int safeId = Convert.ToInt32(dtSafe.Rows[0]["Safe_ID"]);

                // 2) get amount from SafeMoney_Insert
                string amountSql = @"
                    SELECT Safe_Money
                    FROM SafeMoney_Insert
                    WHERE Safe_Reason = @reason AND Others = @id ";

                // The read goes through the caller's transaction, so it sees rows written earlier
                // in the same save.
                DataTable dtAmount = db.readDataV3(amountSql, discParams, false, trans).Item1;
                if (dtAmount.Rows.Count == 0) return;

                // Only the first matching row's Safe_Money is taken as the amount to reverse.
                decimal amount =
                    Convert.ToDecimal(dtAmount.Rows[0]["Safe_Money"]);

                // 3) reverse the balance
                string updSQL = @"
                                            UPDATE Safe_Balance
                                            SET Safe_Money = Safe_Money - @money WHERE Safe_ID = @Safeid";
                var parametersUp = new Dictionary<string, object>
                {
                    { "@money", amount },
                    { "@Safeid", safeId }
                };

                // This subtracts exactly what ReturnMoneytoSafe added to Safe_Balance. For
                // example, a deposit of 25 raises the balance from 100 to 125, and this step
                // brings it back to 100.
                db.excuteDataV3(updSQL, parametersUp, conn, trans, CommandType.Text);

                // 4) delete history row
                string delSQL = @"
                                        DELETE FROM SafeMoney_Insert 
                                        WHERE Safe_Reason = @reason AND Others = @id";

                // The history row is deleted after the balance is corrected, so the deposit is
                // gone from both tables before the new one is written.
                db.excuteDataV3(delSQL, discParams, conn, trans, CommandType.Text);
            }
            catch (Exception ex)
            {
                Logger.LogException("UpSafeBalanceBeforeUpdate", "UpSafeBalanceBeforeUpdate", ex);
                alert.goAlert("فشل تحديث رصيد الخزنة قبل التعديل.", "خطأ", frmAlertNotifications.enmType.error);
                // The exception is rethrown so that AddReturnInv rolls back the stock revert that
                // ran before this method.
                throw;
            }
        }
        /// <summary>
        /// Adds back to stock every quantity this return took out when it was last saved, so
        /// re-inserting the edited lines does not subtract twice. Each line goes back into the store
        /// its last RETURN_PURCHASE stock movement took it from (the selected store if none is found).
        /// </summary>
        private void UpQtyBeforeUpdate(int RETOID, SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                string selectSQL = "SELECT Prod_ID, Unit_Name, Ret_Qty FROM Returns_Details WHERE RetOrder_ID = @retId";
                var parameters = new Dictionary<string, object>
                {
                    { "@retId", RETOID }
                };

                // Reading through the transaction matters, because AddReturnInv deletes these
                // detail rows right after this method and the old quantities must be read first.
                DataTable dt = db.readDataV3(selectSQL, parameters, false, trans).Item1;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    int prodId = Convert.ToInt32(dt.Rows[i]["Prod_ID"]);
                    string unitName = Convert.ToString(dt.Rows[i]["Unit_Name"]);
                    decimal qty = Convert.ToDecimal(dt.Rows[i]["Ret_Qty"]);
                    // This finds the store where the last RETURN_PURCHASE movement for this
                    // product and return took place, by taking the highest History_ID.
                    DataTable storeRow = db.readDataV3("SELECT TOP 1 Store_ID FROM Products_Qty_History WHERE Prod_ID = @ProdID AND Doc_ID = @RetID AND Doc_Type = N'RETURN_PURCHASE' ORDER BY History_ID DESC",
                        new Dictionary<string, object> { { "@ProdID", prodId }, { "@RetID", RETOID } }, false, trans).Item1;

                    var spParams = new Dictionary<string, object>
                    {
                        { "@Prod_ID", prodId },
                        { "@Store_ID", storeRow.Rows.Count > 0 && storeRow.Rows[0][0] != DBNull.Value ? Convert.ToInt32(storeRow.Rows[0][0]) : Convert.ToInt32(cbxStores.SelectedValue) },
                        { "@Unit_Name", unitName },
                        { "@Qty", qty },
                        { "@Operation", "ADD" }, // Reversing ADD: revert SUBTRACT which was done during returns
                        { "@Doc_Type", "REVERT_RETURN_PURCHASE" },
                        { "@Doc_ID", RETOID },
                        { "@User_Name", clsFillData.GetUser() },
                        { "@Notes", "إلغاء كمية مرتجع مشتريات سابق قبل التعديل #" + RETOID }
                    };

                    bool result = db.excuteDataV3("sp_AdjustProductStock", spParams, conn, trans, CommandType.StoredProcedure);

                    // A failed stock call stops the whole edit. The exception reaches
                    // AddReturnInv, which rolls back everything done so far in the transaction.
                    if (!result)
                    {
                        Logger.Log(
                            $"⚠️ Stock revert failed for Return Purchase | Prod_ID={prodId} | RetOrder_ID={RETOID}",
                            ""
                        );
                        throw new ApplicationException($"Failed to revert stock for product #{prodId}");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ UpQtyBeforeUpdate Exception >> " + ex.Message, "");
                Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                throw; // rethrow so transaction rollback happens
            }
        }

        /// <summary>
        /// Records the amount paid on this return as a deposit into the safe from the Safe_ID
        /// setting. It writes one SafeMoney_Insert row and raises Safe_Balance by the same amount,
        /// both inside the caller's transaction.
        /// </summary>
        private void ReturnMoneytoSafe(SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                // The reason text is later matched by UpSafeBalanceBeforeUpdate, so its wording
                // has to stay in step with that method.
                string customText = tgliNV.IsOn ? $" فاتورة رقم {OID}" : " بدون فاتورة";

                string id = TextID.Text;
                decimal curFac = Convert.ToDecimal(CurrFac.Text);
                // The madfo3 setting is divided by the currency factor before it is stored. For
                // example, madfo3 100 with factor 4 deposits 25. A factor of 0 throws
                // DivideByZeroException here, which reaches the general handler below and is
                // rethrown.
                decimal madfo3 = Convert.ToDecimal(Properties.Settings.Default.madfo3) / curFac;
                string dt = dtpPurcBill.Text;
                string user = clsFillData.GetUser();

                string safeType = "مرتجع مشتريات";
                string safeReason = safeType + customText;
                int safeId = Properties.Settings.Default.Safe_ID;

                // Nothing is recorded when the paid amount is zero or negative. The conversions
                // above run first, so bad factor text still throws before this check.
                if (madfo3 <= 0)
                    return;

                // 1) Insert into SafeMoney_Insert
                string insertSQL = @"
                            INSERT INTO SafeMoney_Insert 
                            (Safe_ID, Safe_Money, Safe_Date, Deposit_Name, Safe_Type, Safe_Reason, RV_ID, Others)
                            VALUES (@safeId, @amount, @date, @user, @type, @reason, NULL, @retId)";

                var insertParams = new Dictionary<string, object>
                {
                    { "@safeId",  safeId },
                    { "@amount",  madfo3 },
                    { "@date",    dt },
                    { "@user",    user },
                    { "@type",    safeType },
                    { "@reason",  safeReason },
                    { "@retId",   id }
                };

                // Others holds the return id, which UpSafeBalanceBeforeUpdate uses, together with
                // the reason, to find and delete this row on a later edit.
                db.excuteDataV3(insertSQL, insertParams, conn, trans, CommandType.Text);

                // 2) Update Safe_Balance
                string updateSQL = @"UPDATE Safe_Balance SET Safe_Money = Safe_Money + @amount WHERE Safe_ID = @safeId";

                var updateParams = new Dictionary<string, object>
                {
                    { "@amount", madfo3 },
                    { "@safeId", safeId },
                };

                // The balance is changed by the same amount that was inserted, which keeps the
                // history table and Safe_Balance in step.
                db.excuteDataV3(updateSQL, updateParams, conn, trans, CommandType.Text);
            }
            catch (FormatException fex)
            {
                // A bad number in the factor or setting is reported and rethrown, so the caller
                // rolls the return back.
                Logger.Log("❌ ReturnMoneytoSafe >> FormatException: " + fex.Message, "");
                alert.goAlert("خطأ في تحويل القيم الرقمية: " + fex.Message, "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
            catch (Exception ex)
            {
                Logger.LogException("ReturnMoneytoSafe", "ReturnMoneytoSafe", ex);
                alert.goAlert("فشل إرجاع المبلغ إلى الخزنة.", "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }
        /// <summary>
        /// Writes the return header, then for each grid row a detail row followed by a stock
        /// subtraction from the selected store, and finally calls ReturnMoneytoSafe. All steps use
        /// the caller's connection and transaction, and any failure is rethrown so that nothing is
        /// committed.
        /// </summary>
        private void insertAndUpdate(SqlConnection conn, SqlTransaction trans)
        {
            try
            {
                // The time is kept as separate 12-hour text with AM/PM and stored on every detail
                // row.
                string time = System.DateTime.Now.ToString("hh:mm:ss tt");
                string dt = dtpPurcBill.Text;
                int storeID = Convert.ToInt32(cbxStores.SelectedValue);
                string storeName = cbxStores.Text;
                // In edit mode the existing id is reused, so the rows deleted earlier by
                // AddReturnInv are replaced under the same return number.
                int invID = IsEditMode ? Convert.ToInt32(TextID.Text) : GetNewInvID();

                string Sup_Name = cbxSupplier.Text;
                int Sup_ID =
                          Convert.ToInt32(cbxSupplier.SelectedValue);

                // The header type text names the purchase invoice only when the invoice toggle is
                // on.
                string RetType = tgliNV.IsOn
                                 ? "مرتجع فاتورة مشتريات رقم : " + PUR_INV.Text
                                 : "مرتجع مشتريات";

                string user = clsFillData.GetUser();
                int currID = Convert.ToInt32(cbxCurrency.SelectedValue);
                // spVat holds a percentage, so 15 becomes 0.15.
                decimal vat = spVat.Value / 100M;
                decimal curFac = Convert.ToDecimal(CurrFac.Text);

                // -----------------------------
                // 1️⃣ INSERT Returns (HEADER)
                // -----------------------------
                string insertReturn = @"INSERT INTO
                                            Returns (RetOrder_ID, Ret_Date, Ret_Type) 
                                            VALUES 
                                            (@invID, @date, @type)";

                var paramsReturn = new Dictionary<string, object>
                {
                    { "@invID", invID },
                    { "@date", dt },
                    { "@type", RetType }
                };

                // If the header insert reports failure the method throws before inserting lines,
                // and the caller rolls back whatever ran before it.
                bool headerSaved = db.excuteDataV3(insertReturn, paramsReturn, conn, trans, CommandType.Text);

                if (!headerSaved)
                {
                    Logger.Warn("⚠️ Insert into Returns header failed.");
                    throw new ApplicationException($"Failed to insert the header of return #{invID}");
                }
                // -----------------------------
                // 2️⃣ INSERT Returns_Details (ITEMS)
                // -----------------------------
                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    int LineNum = Convert.ToInt32(DGV_INV.GetRowCellValue(i, "Num"));
                    int prodID = Convert.ToInt32(DGV_INV.GetRowCellValue(i, "ProdID"));
                    string prodName = Convert.ToString(DGV_INV.GetRowCellValue(i, "ProdName"));
                    string prodUnit = Convert.ToString(DGV_INV.GetRowCellValue(i, "ProdUnit"));
                    decimal qty = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Qty"));
                    clsFillData.GetProdSmallUnitQty(prodID, prodUnit, qty, null);
                    decimal price = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Price"));
                    decimal discount = Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Discount"));

                    // VAT is figured per unit and then multiplied by quantity. With price 10, VAT
                    // 0.15 and quantity 3: pay_vat is 1.5, gtotal_tax is 11.5 and total is 34.5.
                    // Discount is stored but does not enter these figures, and this VAT is applied
                    // whether or not the tgl_Vat toggle is on.
                    decimal pay_vat = price * vat;
                    decimal tax_value = pay_vat * qty;
                    decimal gtotal_tax = price + pay_vat;
                    decimal total = gtotal_tax * qty;

                    // The cost is read through the transaction, so it reflects any changes made
                    // earlier in the same save.
                    decimal cost_price = GetProductCostByUnit_Local(prodID, prodUnit, trans);

                    // The original purchase reference is OID when the invoice toggle is on,
                    // otherwise the chosen PUR_INV value when the payment toggle is on, otherwise
                    // 0, which is written as NULL.
                    int orgPuchID = tgliNV.IsOn
                        ? OID
                        : (tglPaymentType.IsOn
                            ? Convert.ToInt32(PUR_INV.EditValue)
                            : 0);

                    string insertDetailSQL = @"
                        INSERT INTO Returns_Details (
                            RetOrder_ID, Order_ID, Prod_ID, Prod_Name, Unit_Name, Ret_Qty, Ret_Price, Ret_Cost,
                            Tax_Value, Price_Tax, Discount, Total, BillTotal, Madfo3, Baqy,
                            Ret_Date, Time, Sup_Name, Cust_Name, User_Name, Curr_ID, Curr_Factor, LineNum
                        ) VALUES (
                            @RetOrderID, @OrderRef, @ProdID, @ProdName, @UnitName, @Qty, @Price, @Cost,
                            @TaxValue, @PriceWithVAT, @Discount, @TotalWithVAT, @Matlop, @Madfo3, @Baqy,
                            @RetDate, @RetTime, @Supplier, @Customer, @User, @CurrencyID, @Factor, @LineNum
                        )";

                    // Matlop, Madfo3 and Baqy are bill-level values from settings, so the same
                    // figures repeat on every line of the return.
                    var paramsDetail = new Dictionary<string, object>
                    {
                        { "@RetOrderID", invID },
                        { "@OrderRef", orgPuchID == 0 ? (object)DBNull.Value : orgPuchID },
                        { "@ProdID", prodID },
                        { "@ProdName", prodName },
                        { "@UnitName", prodUnit },
                        { "@Qty", qty },
                        { "@Price", price },
                        { "@Cost", cost_price },
                        { "@TaxValue", pay_vat },
                        { "@PriceWithVAT", gtotal_tax },
                        { "@Discount", discount },
                        { "@TotalWithVAT", total },
                        { "@Matlop", Properties.Settings.Default.matlop },
                        { "@Madfo3", Properties.Settings.Default.madfo3 },
                        { "@Baqy", Properties.Settings.Default.baqy },
                        { "@RetDate", dt },
                        { "@RetTime", time },
                        { "@Supplier", Sup_Name },
                        { "@Customer", DBNull.Value },
                        { "@User", user },
                        { "@CurrencyID", currID },
                        { "@Factor", curFac },
                        { "@LineNum", LineNum }
                    };

                    bool detailSaved = db.excuteDataV3(insertDetailSQL, paramsDetail, conn, trans, CommandType.Text);

                    // A failed line is alerted and thrown, so the caller rolls the return back
                    // instead of subtracting stock for a line that has no detail row.
                    if (!detailSaved)
                    {
                        Logger.Log($"⚠️ Insert failed for Returns_Details | Prod_ID={prodID} | RetOrder_ID={invID}", "");
                        alert.goAlert("فشل حفظ تفاصيل المرتجع للمنتج: " + prodName, "خطأ", frmAlertNotifications.enmType.error);
                        throw new ApplicationException($"Failed to insert the return line for product #{prodID}");
                    }

                    // -----------------------------
                    // 3️⃣ Adjust Product Stock
                    // -----------------------------
                    var spParams = new Dictionary<string, object>
                    {
                        { "@Prod_ID", prodID },
                        { "@Store_ID", storeID },
                        { "@Unit_Name", prodUnit },
                        { "@Qty", qty },
                        { "@Operation", "SUBTRACT" },
                        { "@Doc_Type", "RETURN_PURCHASE" },
                        { "@Doc_ID", invID },
                        { "@User_Name", user },
                        { "@Notes", $"مرتجع مشتريات فاتورة #{invID}" }
                    };

                    // if running inside transaction, pass trans
                    bool result = db.excuteDataV3("sp_AdjustProductStock", spParams, conn, trans, CommandType.StoredProcedure);

                    if (!result)
                    {
                        Logger.Log(
                            $"⚠️ Stock adjustment failed for Return Purchase | Prod_ID={prodID} | RetOrder_ID={invID}",
                            ""
                        );
                        // Throwing here is caught by this method's own handler below, which
                        // rethrows it, so the caller rolls back.
                        throw new ApplicationException($"Failed to adjust stock for product #{prodID}");
                    }
                }

                // -----------------------------
                // 5️⃣ Safe Balance
                // -----------------------------
                ReturnMoneytoSafe(conn, trans);

                // This success alert is shown before AddReturnInv commits the transaction.
                alert.goAlert("تم حفظ الفاتورة بنجاح", "عملية ناجحة", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                // Every exception is rethrown, so AddReturnInv rolls back the parts that already
                // ran.
                Logger.LogException("frmINV_ReturnPurchase", "insertAndUpdate", ex);
                alert.goAlert("فشل حفظ بيانات المرتجع.", "خطأ", frmAlertNotifications.enmType.error);
                throw;
            }
        }
        /// <summary>
        /// Runs the whole save in one transaction that is committed only if every step succeeds.
        /// Printing happens after the commit and the form closes on success; on failure everything
        /// is rolled back and the form stays open.
        /// </summary>
        private void AddReturnInv()
        {
            using (var conn = new SqlConnection(Database.getConnectionString()))
            {
                conn.Open();
                // Every helper receives this transaction, so the stock, safe and return-table
                // changes are committed or rolled back together.
                var trans = conn.BeginTransaction();

                try
                {
                    // A new return only needs inserting. An edit must first undo the stored
                    // effects of the previous save.
                    if (!IsEditMode)
                    {
                        insertAndUpdate(conn, trans);
                    }
                    else
                    {
                        int RETOID = Convert.ToInt32(TextID.Text);

                        int? OWNRETORDERID = null;
                        // If the invoice value is missing or not a number, the purchase invoice
                        // stays null, and the safe reversal then looks for the "no invoice" reason
                        // text.
                        if (PUR_INV.EditValue != null && int.TryParse(PUR_INV.EditValue.ToString(), out int tempowner))
                            OWNRETORDERID = tempowner;

                        // The order matters: stock is reverted while the old detail rows still
                        // exist, the safe deposit is removed before a new one with the same reason
                        // and id is written, and only then are the old rows deleted and the new
                        // ones inserted.
                        UpQtyBeforeUpdate(RETOID, conn, trans);
                        UpSafeBalanceBeforeUpdate(RETOID, OWNRETORDERID, conn, trans);
                        clsFillData.DELRetOrderAndDetails(RETOID, conn, trans);
                        insertAndUpdate(conn, trans);
                    }

                    // The commit happens before printing, so a print error cannot undo a saved
                    // return.
                    trans.Commit();

                    // Print errors are caught here and only produce a warning, so they never reach
                    // the rollback handler below.
                    try
                    {
                        if (Properties.Settings.Default.IsPrintBuyBill)
                        {
                            if (MessageBox.Show("هل تريد طباعة الفاتورة ؟", "تأكيد",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {

                                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.printerNameA4))
                                {
                                    alert.goAlert("لطباعة الفاتورة من فضلك اختر طابعة اولاً من شاشة الاعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
                                }
                                else if (Convert.ToInt32(db.readData("SELECT COUNT(Comp_Name) FROM Company_Info", string.Empty).Rows[0][0]) <= 0)
                                {

                                    alert.goAlert("لطباعة الفاتورة من فضلك ادخل بيانات الشركة اولا من شاشة الاعدادات الرئيسية", "تحذير", frmAlertNotifications.enmType.warning);
                                }
                                else
                                {
                                    // One copy is printed for each count in the SaleNumCopier
                                    // setting. A value of 0 or less prints nothing.
                                    for (int i = 0; i < DrataLio.Properties.Settings.Default.SaleNumCopier; i++)
                                        PrintBill();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log("🖨️ AddReturnInv Print Exception >> " + ex.Message, "");
                        alert.goAlert("تم الحفظ بنجاح لكن حدث خطأ أثناء الطباعة: " + ex.Message, "تحذير طباعة", frmAlertNotifications.enmType.warning);
                    }

                    // The form closes only after a successful commit. On failure the catch below
                    // keeps it open with the entered data.
                    Close();
                }
                catch (Exception ex)
                {
                    // This rolls back every insert, stock change and safe change made in this
                    // save.
                    trans.Rollback();
                    Logger.Log("❌ AddReturnInv Exception >> " + ex.Message, "");
                    Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                    MessageBox.Show("⚠️ فشل حفظ الفاتورة: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The using block disposes the connection anyway. Focus goes back to the
                    // barcode box whether the save succeeded or not.
                    if (conn.State == ConnectionState.Open) conn.Close();
                    txtBarcode.Focus();
                }
            }
        }
        /// <summary>
        /// Entry point for saving: it checks the grid and supplier, refreshes the totals, shows the
        /// payment dialog over a dimmed overlay, then decides from settings whether to call
        /// AddReturnInv.
        /// </summary>
        private void AddBill()
        {
            try
            {
                // An empty grid stops the save before any setting is written or any dialog is
                // shown.
                if (DGV_INV.DataRowCount == 0)
                {
                    alert.goAlert("لا توجد بيانات للفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                // The cash flag is saved to settings before the supplier check, so it is stored
                // even when the save stops there.
                Properties.Settings.Default.isCashCust = !tglPaymentType.IsOn;
                Properties.Settings.Default.Save();

                // A negative SelectedIndex means no supplier is chosen. The list is opened so the
                // user can pick one.
                if (cbxSupplier.SelectedIndex < 0)
                {
                    alert.goAlert("من فضلك قم باختيار مورد", "تحذير", frmAlertNotifications.enmType.warning);

                    cbxSupplier.Select();
                    cbxSupplier.DroppedDown = true;
                    return;
                }
                // The totals are recomputed first so that the matlop setting is current while the
                // payment dialog is open.
                UpdateTotal();

                // -----------------------
                // Matlop holder form
                // -----------------------
                Form frmHolder = new Form();
                try
                {
                    try
                    {
                        using (frmPayBill fb = new frmPayBill())
                        {
                            // Create Holder Form
                            frmHolder.StartPosition = FormStartPosition.Manual;
                            // The holder is a borderless, 70% opaque black form, maximized and
                            // topmost, that dims the screen and owns the payment dialog. The
                            // finally block disposes it whatever happens.
                            frmHolder.FormBorderStyle = FormBorderStyle.None;
                            frmHolder.Opacity = .70;
                            frmHolder.BackColor = Color.Black;
                            frmHolder.WindowState = FormWindowState.Maximized;
                            frmHolder.TopMost = true;
                            frmHolder.Location = this.Location;
                            frmHolder.ShowInTaskbar = false;
                            frmHolder.Show();
                            fb.Owner = frmHolder;
                            fb.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A payment window error is only reported. Execution continues to the
                        // isPressEnter check below.
                        Logger.Log("❌ Payment window exception >> " + ex.Message, "");
                        MessageBox.Show("⚠️ خطأ أثناء فتح نافذة الدفع: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                finally
                {
                    frmHolder.Dispose();
                }
                // -----------------------
                // بعد إغلاق نافذة الدفع ننفذ حفظ/تحديث الفاتورة
                // -----------------------
                if (Properties.Settings.Default.isPressEnter)
                {
                    // When saving needs user confirmation, a separate dialog runs first, and the
                    // save happens only if the isSaveBill setting is true afterwards.
                    if (DrataLio.Properties.Settings.Default.isSaveBillByUser)
                    {
                        using (frmSaveBillByUser ff = new frmSaveBillByUser())
                            ff.ShowDialog();

                        if (DrataLio.Properties.Settings.Default.isSaveBill)
                            AddReturnInv();
                    }
                    else
                    {
                        AddReturnInv();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ AddBill Exception >> " + ex.Message, "");
                Logger.Log("📜 StackTrace >> " + ex.StackTrace, "");
                MessageBox.Show("⚠️ خطأ أثناء حفظ الفاتورة: " + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Binds the purchase invoice lookup to the given table. Both display and value use
        /// BuyOrder_ID, so PUR_INV.EditValue holds the order id that AddReturnInv and
        /// insertAndUpdate parse as an integer.
        /// </summary>
        private void ConfigurePUR_INV(DataTable dataSource)
        {
            try
            {
                PUR_INV.Properties.DataSource = dataSource;
                PUR_INV.Properties.DisplayMember = "BuyOrder_ID";
                PUR_INV.Properties.ValueMember = "BuyOrder_ID";
                PUR_INV.Properties.NullText = "اختر الفاتورة";

                // The BuyOrder_ID and Buy_Date columns must already exist in the lookup view. A
                // missing one throws and is reported by the catch below.
                PUR_INV.Properties.View.Columns["BuyOrder_ID"].FieldName = "BuyOrder_ID";
                PUR_INV.Properties.View.Columns["Buy_Date"].FieldName = "Buy_Date";
            }
            catch (Exception ex)
            {
                Logger.Log("❌ ConfigurePUR_INV >> Exception: " + ex.Message, "");
                Logger.Log("📜 StackTrace: " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء إعداد بيانات الفواتير.", "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Sums the grid totals, adds VAT when enabled, stores the grand total in the matlop
        /// setting and refreshes the labels. It also locks the currency and invoice toggle once
        /// rows exist.
        /// </summary>
        private void UpdateTotal()
        {
            try
            {
                // Amounts in "$" are shown with three decimals and all other currencies with none.
                string currencyCode = cbxCurrency.Text == "$" ? "N3" : "N0";

                // 🧮 Total Calculation
                decimal total = 0;
                int rows = DGV_INV.DataRowCount;

                for (int i = 0; i < rows; i++)
                {
                    // Each row total is rounded to three decimals before it is added, so the sum
                    // is built from the rounded values.
                    total += Math.Round(Convert.ToDecimal(DGV_INV.GetRowCellValue(i, "Total")), 3);
                }

                lblCount.Text = rows.ToString("N0");

                // 🧾 Tax Calculation
                decimal totalTax = 0;
                // VAT is added to the bill only when the toggle is on. For a total of 200 at 15%,
                // totalTax is 30 and matlop becomes 230.
                if (tgl_Vat.IsOn)
                {
                    decimal percentageValue = Convert.ToDecimal(spVat.Value / 100);
                    totalTax = total * percentageValue;
                }

                // 💰 Store in settings
                Properties.Settings.Default.matlop = total + totalTax;

                // ⚙️ UI Updates
                TotVAT.Text = totalTax.ToString(currencyCode);
                lblTotalBill.Text = Math.Round(total + totalTax, 3).ToString(currencyCode);

                // Once the grid has rows, the currency and the invoice toggle can no longer be
                // changed, so the lines stay consistent with the chosen currency and invoice mode.
                bool hasRows = DGV_INV.RowCount > 0;

                cbxCurrency.Enabled = !hasRows;
                tgliNV.ReadOnly = hasRows;

                // 🌍 Calculate 2nd Currency
                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);

                // 🧹 UI Reset
                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                Logger.Log("❌ UpdateTotal >> Exception: " + ex.Message, "");
                Logger.Log("📜 StackTrace: " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء تحديث الإجمالي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }
        /// <summary>
        /// Fills the grid's active unit combo with the unit names of the given product. It does
        /// nothing if the active editor is not a ComboBoxEdit.
        /// </summary>
        private void AddUnits(int id)
        {
            try
            {
                // 🧩 Cast الـ ActiveEditor
                ComboBoxEdit comboBoxEdit = DGV_INV.ActiveEditor as ComboBoxEdit;

                if (comboBoxEdit != null)
                {
                    string querySQL = @"SELECT Unit_Name FROM Product_Unit WHERE Prod_ID = @ProdID";

                    var parameters = new Dictionary<string, object>
                    {
                        { "@ProdID", id }
                    };

                    DataTable dt = db.readDataV2(querySQL, parameters);

                    // نظّف الوحدات الحالية
                    comboBoxEdit.Properties.Items.Clear();

                    // The items were already cleared above, so a product with no units leaves the
                    // combo empty and the case is only logged.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            comboBoxEdit.Properties.Items.Add(row["Unit_Name"].ToString());
                        }
                    }
                    else
                    {
                        Logger.Log($"⚠️ AddUnits >> No units found for Product ID: {id}", "");
                    }
                }
                else
                {
                    Logger.Log("⚠️ AddUnits >> Active editor is not a ComboBoxEdit", "");
                }
            }
            catch (Exception ex)
            {
                Logger.Log("❌ AddUnits >> Exception: " + ex.Message, "");
                Logger.Log("📜 StackTrace: " + ex.StackTrace, "");
                alert.goAlert("حدث خطأ أثناء إضافة الوحدات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        #endregion

        #region Controls
        #endregion
    }
}
