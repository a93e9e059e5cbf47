using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DrataLio.CLS;


#nullable disable
namespace DrataLio.Forms
{
    public partial class frmINV_Purchase : XtraForm
    {
        private void cbxUNT_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (DGV_INV.FocusedRowHandle < 0) return;

                var combo = sender as ComboBoxEdit;
                string selectedUnit = combo?.EditValue?.ToString();

                int productID = clsFillData.SafeInt(DGV_INV.GetFocusedRowCellValue("ProdID"));
                decimal qty = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Qty"));

                if (string.IsNullOrWhiteSpace(selectedUnit) || productID <= 0 || qty <= 0)
                {
                    alert.goAlert("تعذر تحديث الوحدة أو الكمية غير صالحة.", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                decimal unitCost = clsFillData.GetProductCostByUnit(productID, selectedUnit);
                decimal factor = clsFillData.SafeDecimal(CurrFac.Text);
                if (factor <= 0) factor = 1;

                decimal cost = Math.Round(unitCost * factor, 2);
                decimal discount = clsFillData.SafeDecimal(DGV_INV.GetFocusedRowCellValue("Discount"));
                decimal total = Math.Round(cost * qty - discount, 2);

                DGV_INV.SetFocusedRowCellValue("ProdUnit", selectedUnit);
                DGV_INV.SetFocusedRowCellValue("Cost", cost);
                DGV_INV.SetFocusedRowCellValue("Total", total);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(cbxUNT_SelectedValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تعديل وحدة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void cbxUNT_Leave(object sender, EventArgs e)
        {
            try
            {
                var combo = sender as ComboBoxEdit;
                string selectedUnit = combo?.EditValue?.ToString()?.Trim();

                if (int.TryParse(DGV_INV.GetFocusedRowCellValue("ProdID")?.ToString(), out int productID))
                {
                    if (string.IsNullOrEmpty(selectedUnit))
                    {
                        combo.EditValue = combo.OldEditValue;
                    }
                }
                else
                {
                    alert.goAlert("رقم المنتج غير صالح أو مفقود عند الخروج من الوحدة.", "تحذير", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(cbxUNT_Leave), ex);
                alert.goAlert("حدث خطأ أثناء التحقق من وحدة المنتج عند الخروج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }


        private void tglPaymentType_Toggled(object sender, EventArgs e)
        {
            try
            {
                string supplierName = cbxSupplier.Text?.Trim();

                if (tglPaymentType.IsOn && supplierName.Equals("CASH", StringComparison.OrdinalIgnoreCase))
                {
                    cbxSupplier.DroppedDown = true;
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(tglPaymentType_Toggled), ex);
                alert.goAlert("خطأ أثناء تبديل نوع الدفع: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void cbxCurrency_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string selectedCurrency = cbxCurrency?.Text?.Trim();

                if (!string.IsNullOrEmpty(selectedCurrency))
                {
                    ChangeGridFormat();
                    LC1.Text = selectedCurrency;
                    CurrFac.EditValue = clsFillData.GetCurrFactByCName(selectedCurrency);
                    clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                    fillSearchProd();
                }
                else
                {
                    alert.goAlert("العملة المختارة غير صالحة أو فارغة.", "تحذير", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(cbxCurrency_SelectedValueChanged), ex);
                alert.goAlert("حدث خطأ أثناء تغيير العملة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void cbxCurrency_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (int.TryParse(cbxCurrency.SelectedValue?.ToString(), out int selectedCurrencyID))
                {
                    Properties.Settings.Default.CurrentCurrency = selectedCurrencyID;
                    Properties.Settings.Default.Save();
                    clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);
                }
                else
                {
                    alert.goAlert("القيمة المحددة للعملة غير صالحة.", "تحذير", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(cbxCurrency_SelectionChangeCommitted), ex);
                alert.goAlert("حدث خطأ أثناء تعيين العملة المحددة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        // processing products
        private DataTable LoadProductInfo(int productID)
        {
            try
            {
                string query = @"
                    SELECT Prod_ID, Prod_Name, Prod_Barcode, Prod_Qty, Buy_Price, Buy_UnitName 
                    FROM Products 
                    WHERE Prod_ID = @ProdID";

                var parameters = new Dictionary<string, object>
                {
                    { "@ProdID", productID }
                };

                return db.readDataV2(query, parameters);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), "LoadProductInfo", ex);
                alert.goAlert("حدث خطأ أثناء تحميل بيانات المنتج", "خطأ", frmAlertNotifications.enmType.error);
                return new DataTable();
            }
        }

        private string DetermineBuyUnit(System.Data.DataRow productRow)
        {
            try
            {
                Convert.ToInt32(productRow["Prod_ID"]);

                return productRow["Buy_UnitName"].ToString();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), "DetermineBuyUnit", ex);
                alert.goAlert("حدث خطأ أثناء تحديد وحدة البيع للمنتج", "خطأ", frmAlertNotifications.enmType.error);
                return "الوحدة";
            }
        }

        private int ProductAlreadyInGrid(int productID)
        {
            try
            {
                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    var currentID = DGV_INV.GetRowCellValue(i, "ProdID");
                    if (currentID != null && Convert.ToInt32(currentID) == productID)
                        return i;
                }
                return -1;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), "ProductAlreadyInGrid", ex);
                alert.goAlert("حدث خطأ أثناء التحقق من وجود المنتج في الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
                return -1;
            }
        }

        private void IncrementGridQty(int rowIndex)
        {
            try
            {
                decimal currentQty = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Qty"));
                decimal cost = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Cost"));
                decimal discount = Convert.ToDecimal(DGV_INV.GetRowCellValue(rowIndex, "Discount"));

                decimal newQty = currentQty + 1;
                decimal newTotal = (newQty * cost) - discount;

                DGV_INV.SetRowCellValue(rowIndex, "Qty", newQty);
                DGV_INV.SetRowCellValue(rowIndex, "Total", newTotal);

                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);

                SoundHelper.BEEP(SoundHelper.BeepType.Increase);
                UpdateTotal();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), "IncrementGridQty", ex);
                alert.goAlert("خطأ أثناء تحديث الكمية في الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void InsertProductIntoGrid(DataRow productRow, string unitName, decimal price)
        {
            try
            {
                int productID = Convert.ToInt32(productRow["Prod_ID"]);
                string barcode = Convert.ToString(productRow["Prod_Barcode"]);
                string name = Convert.ToString(productRow["Prod_Name"]);
                decimal qty = 1;
                decimal discount = 0;
                decimal total = (qty * price) - discount;

                DGV_INV.Columns["Num"].VisibleIndex = 0;
                DGV_INV.AddNewRow();

                DGV_INV.SetRowCellValue(-2147483647, "ProdID", productID);
                DGV_INV.SetRowCellValue(-2147483647, "Barcode", barcode);
                DGV_INV.SetRowCellValue(-2147483647, "ProdName", name);
                DGV_INV.SetRowCellValue(-2147483647, "ProdUnit", unitName);
                DGV_INV.SetRowCellValue(-2147483647, "Qty", qty);
                DGV_INV.SetRowCellValue(-2147483647, "Cost", price);
                DGV_INV.SetRowCellValue(-2147483647, "Discount", discount);
                DGV_INV.SetRowCellValue(-2147483647, "Total", total);

                GRD_INV.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.EndEdit);

                UpdateTotal();
                DrataLio.CLS.SoundHelper.BEEP(DrataLio.CLS.SoundHelper.BeepType.Normal);
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), "InsertProductIntoGrid", ex);
                alert.goAlert("خطأ أثناء إدراج المنتج في الفاتورة", "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void AddProd2Grid(int productId)
        {
            try
            {
                System.Data.DataTable dtProdInfo = LoadProductInfo(productId);
                if (dtProdInfo.Rows.Count == 0)
                {
                    alert.goAlert("لم يتم العثور على بيانات المنتج", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                System.Data.DataRow prod_DT_Row = dtProdInfo.Rows[0];
                string buyUnit = DetermineBuyUnit(prod_DT_Row);
                decimal buyPrice = clsFillData.SafeDecimal(prod_DT_Row["Buy_Price"]);
                decimal currFactor = clsFillData.SafeDecimal(CurrFac.Text);
                decimal converted = buyPrice * currFactor;

                Console.WriteLine($"Determined Buy Unit: {buyUnit}, Buy Price: {buyPrice}, Factore: {currFactor}");

                int rowIndex = ProductAlreadyInGrid(productId);
                if (rowIndex >= 0)
                {
                    IncrementGridQty(rowIndex);
                }
                else
                {
                    InsertProductIntoGrid(prod_DT_Row, buyUnit, converted);
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(AddProd2Grid), ex);
                alert.goAlert("حدث خطأ أثناء إضافة المنتج: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void UpdateTotal()
        {
            try
            {
                string currSign = cbxCurrency.Text.Trim() == "$" ? "N2" : "N0";

                decimal total = 0m;
                for (int i = 0; i < DGV_INV.DataRowCount; i++)
                {
                    var val = DGV_INV.GetRowCellValue(i, "Total");
                    if (val != null && val != DBNull.Value)
                        total += Math.Round(Convert.ToDecimal(val), 3);
                }

                lblCount.Text = DGV_INV.DataRowCount.ToString("N0");
                lblTotalBill.Text = total.ToString(currSign);

                decimal vat = 0m;
                if (tgl_Vat.IsOn && spVat.Value > 0)
                {
                    decimal vatRate = Convert.ToDecimal(spVat.Value) / 100;
                    vat = Math.Round(total * vatRate, 3);
                }

                cbxCurrency.Enabled = DGV_INV.RowCount == 0;

                Properties.Settings.Default.matlop = total + vat;

                TotVAT.Text = vat.ToString(currSign);
                lblTotalBill.Text = (total + vat).ToString(currSign);

                clsFillData.Set2ndCurrCalc(TxtCurr2, lblTotalBill2nd, lblTotalBill, LC1);

                txtBarcode.Clear();
                txtBarcode.Focus();
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(UpdateTotal), ex);
                alert.goAlert("حدث خطأ أثناء تحديث الإجمالي: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }



        // check delivery quantity
        private bool CheckIFDelPositive(int PID, decimal QTY, string UNT)
        {
            try
            {
                if (IsEditMode)
                {
                    if (string.IsNullOrEmpty(UNT))
                    {
                        alert.goAlert("الوحدة غير صالحة للتحقق من التوصيل.", "تحذير", frmAlertNotifications.enmType.warning);
                        return false;
                    }

                    decimal rQTY = clsFillData.GetProdSmallUnitQty(PID, UNT, QTY);
                    return clsFillData.GetProdQty(PID) >= rQTY;
                }

                return true;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(CheckIFDelPositive), ex);
                alert.goAlert("خطأ أثناء التحقق من صلاحية التوصيل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        private bool DelAllPositive()
        {
            try
            {
                if (IsEditMode)
                {
                    for (int i = 0; i < DGV_INV.DataRowCount; i++)
                    {
                        string qtyText = DGV_INV.GetRowCellValue(i, "Qty")?.ToString();
                        string unitText = DGV_INV.GetRowCellValue(i, "ProdUnit")?.ToString();
                        string prodIDText = DGV_INV.GetRowCellValue(i, "ProdID")?.ToString();

                        if (!decimal.TryParse(qtyText, out decimal ProdQty) ||
                            string.IsNullOrEmpty(unitText) ||
                            !int.TryParse(prodIDText, out int prodID))
                        {
                            alert.goAlert("تعذر التحقق من بيانات المنتج في الصف.", "تحذير", frmAlertNotifications.enmType.warning);
                            return false;
                        }

                        if (!CheckIFDelPositive(prodID, ProdQty, unitText))
                            return false;
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(DelAllPositive), ex);
                alert.goAlert("خطأ أثناء التحقق من صلاحية التوصيل لجميع المنتجات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }

        // print
        private void PrintBill()
        {
            try
            {
                string userName = clsFillData.GetUser();

                if (string.IsNullOrWhiteSpace(userName)) return;

                var param = new Dictionary<string, object>
                {
                    { "@userName", userName }
                };

                string query = "SELECT MAX(BuyOrder_ID) FROM Buy_Details WHERE User_Name = @userName";
                DataTable maxInvoice = db.readDataV2(query, param);

                if (maxInvoice.Rows.Count == 0 || maxInvoice.Rows[0][0] == DBNull.Value)
                {
                    alert.goAlert("لا يوجد فاتورة مسجلة للمستخدم الحالي.", "تنبيه", frmAlertNotifications.enmType.info);
                    return;
                }

                clsFillData.PrintPurchaseBill(Convert.ToInt32(maxInvoice.Rows[0][0]));
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(PrintBill), ex);
                alert.goAlert("حدث خطأ أثناء طباعة الفاتورة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private bool checkEnoughMoneyInSafe()
        {
            try
            {
                decimal rate;
                if (!decimal.TryParse(CurrFac?.Text?.Trim(), out rate) || rate == decimal.Zero)
                {
                    alert.goAlert("معامل العملة غير صالح.", "تحذير", frmAlertNotifications.enmType.warning);
                    return false;
                }

                var billTotal = Properties.Settings.Default.madfo3 / rate;
                int rSafID = clsFillData.GetUSRSafeID(clsFillData.GetUser());

                if (rSafID == -1)
                    return false;

                decimal safeBalance = clsFillData.GetSafeBL(rSafID);
                if (billTotal > safeBalance)
                {
                    alert.goAlert("رصيد صندوق الموظف غير كافي لدفع قيمة الفاتورة", "رصيد غير كافي", frmAlertNotifications.enmType.warning);
                    SoundHelper.BEEP(SoundHelper.BeepType.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(checkEnoughMoneyInSafe), ex);
                alert.goAlert("حدث خطأ أثناء التحقق من الرصيد في الخزنة: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
                return false;
            }
        }



        private PurchaseInvoiceMetadata GetPurchaseInvoiceMetadata()
        {
            return new PurchaseInvoiceMetadata
            {
                InvID = IsEditMode ? Convert.ToInt32(TextID.Text) : GetNewInvID(),
                SupID = Convert.ToInt32(cbxSupplier.SelectedValue),
                SupName = cbxSupplier.Text ?? string.Empty,
                BuyDate = Convert.ToDateTime(dtpPurcBill.EditValue),
                ReminderDate = Convert.ToDateTime(dtpCredit.EditValue),
                BuyTime = DateTime.Now.ToString("HH:mm:ss"),
                UserName = clsFillData.GetUser(),
                CurrID = Convert.ToInt32(cbxCurrency.SelectedValue),
                Factor = Convert.ToDecimal(CurrFac.Text),
                TotalVAT = Convert.ToDecimal(TotVAT.Text),
                IsTaxText = tgl_Vat.IsOn ? "خاضع للضريبة" : "غير خاضع للضريبة",
                StoreID = Convert.ToInt32(cbxStores.SelectedValue),
                StoreName = cbxStores.Text ?? string.Empty
            };
        }

        private DataTable BuildPurchaseDetailsTable(GridView gridView)
        {
            var detailsTvp = new DataTable();
            detailsTvp.Columns.Add("Prod_ID", typeof(int));
            detailsTvp.Columns.Add("Unit_Name", typeof(string));
            detailsTvp.Columns.Add("Qty", typeof(decimal));
            detailsTvp.Columns.Add("Price", typeof(decimal));
            detailsTvp.Columns.Add("Discount", typeof(decimal));
            detailsTvp.Columns.Add("Tax_Value", typeof(decimal));
            detailsTvp.Columns.Add("PriceWithVat", typeof(decimal));
            detailsTvp.Columns.Add("Total", typeof(decimal));
            detailsTvp.Columns.Add("LineNum", typeof(int));

            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                int visibleIndex = gridView.GetVisibleRowHandle(i);
                if (visibleIndex < 0 || gridView.IsNewItemRow(visibleIndex)) continue;

                int prodId = Convert.ToInt32(gridView.GetRowCellValue(visibleIndex, "ProdID"));
                string unit = Convert.ToString(gridView.GetRowCellValue(visibleIndex, "ProdUnit"));
                decimal qty = Convert.ToDecimal(gridView.GetRowCellValue(visibleIndex, "Qty"));
                decimal cost = Convert.ToDecimal(gridView.GetRowCellValue(visibleIndex, "Cost"));
                decimal discount = Convert.ToDecimal(gridView.GetRowCellValue(visibleIndex, "Discount"));

                decimal vatRate = tgl_Vat.IsOn ? spVat.Value / 100 : 0m;
                decimal taxValue = cost * vatRate;
                decimal priceWithVat = cost + taxValue;
                decimal total = priceWithVat * qty - discount;

                int lineNumber = Convert.ToInt32(gridView.GetRowCellValue(visibleIndex, "Num"));

                detailsTvp.Rows.Add(prodId, unit, qty, cost, discount, taxValue, priceWithVat, total, lineNumber);
            }

            return detailsTvp;
        }

        private bool InsertPurchaseOrder(
         SqlConnection conn,
         SqlTransaction tx,
         PurchaseInvoiceMetadata meta,
         decimal paid,
         decimal due,
         bool payVisa,
         int safeId,
         DataTable detailsTvp)
        {
            try
            {
                var parameters = new Dictionary<string, object>
                {
                    ["@BuyOrder_ID"] = meta.InvID,
                    ["@Sup_ID"] = meta.SupID,
                    ["@Sup_Name"] = meta.SupName,
                    ["@Buy_Date"] = meta.BuyDate.ToString("yyyy/MM/dd"),
                    ["@ReminderDate"] = meta.ReminderDate.ToString("yyyy/MM/dd"),
                    ["@Buy_Time"] = meta.BuyTime,
                    ["@User_Name"] = meta.UserName,
                    ["@Curr_ID"] = meta.CurrID,
                    ["@Curr_Factor"] = meta.Factor,
                    ["@TotalVAT"] = meta.TotalVAT,
                    ["@IsTaxText"] = meta.IsTaxText,
                    ["@Paid"] = paid,
                    ["@Due"] = due,
                    ["@PayVisa"] = payVisa ? 1 : 0,
                    ["@Safe_ID"] = safeId,
                    ["@StoreID"] = meta.StoreID,
                    ["@StoreName"] = meta.StoreName,
                    ["@Details"] = detailsTvp,
                    ["@AllowPriceUpdate"] = chkNoPriceChange.Checked ? 0 : 1
                };

                DataTable result = db.excuteDataV4("sp_InsertPurchaseOrder", parameters, conn, tx, CommandType.StoredProcedure) as DataTable;

                if (result != null && result.Rows.Count > 0)
                {
                    DataRow row = result.Rows[0];
                    int success = Convert.ToInt32(row["Success"]);

                    if (success == 1)
                        return true;

                    string errorMessage = row.Table.Columns.Contains("ErrorMessage")
                        ? row["ErrorMessage"].ToString()
                        : "Unknown SQL error";

                    throw new ApplicationException("Purchase insert failed: " + errorMessage);
                }

                throw new ApplicationException("No result returned from sp_InsertPurchaseOrder.");
            }
            catch (Exception ex)
            {
                try { tx.Rollback(); } catch { /* ignore */ }

                CLS.Logger.LogException(nameof(frmINV_Purchase), nameof(InsertPurchaseOrder), ex);
                alert.goAlert("فشل حفظ فاتورة المشتريات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);

                return false;
            }
        }

        // كلاس مصغر خاص بمعلومات فاتورة الشراء التي تحتاجها الدالة InsertPurchaseOrder
        public class PurchaseInvoiceMetadata
        {
            public int InvID { get; set; }
            public int SupID { get; set; }
            public string SupName { get; set; }
            public DateTime BuyDate { get; set; }
            public DateTime ReminderDate { get; set; }
            public string BuyTime { get; set; }
            public string UserName { get; set; }
            public int CurrID { get; set; }
            public decimal Factor { get; set; }
            public decimal TotalVAT { get; set; }
            public string IsTaxText { get; set; }
            public int StoreID { get; set; }
            public string StoreName { get; set; }
        }

    }
}
