using System;
using System.Collections.Generic;
using System.Data;
using DrataLio.CLS;
using DrataLio.Forms.Invoices;

namespace DrataLio.Forms
{
    partial class frmInvoicePurchase
    {
        private void PrintLastInvoice()
        {
            try
            {
                int lastId = 0;
                string userName = SessionManager.UserName ?? clsFillData.GetUser();
                if (!string.IsNullOrWhiteSpace(userName))
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>() { { "@UserName", userName } };
                    DataTable dtUser = _db.GetData("SELECT ISNULL(MAX(BuyOrder_ID), 0) AS LastID FROM dbo.Buy_Details WHERE User_Name = @UserName", parameters, false, null);
                    if (dtUser != null && dtUser.Rows.Count > 0 && dtUser.Rows[0]["LastID"] != DBNull.Value)
                    {
                        lastId = Convert.ToInt32(dtUser.Rows[0]["LastID"]);
                    }
                }

                if (lastId <= 0)
                {
                    DataTable dtAll = _db.GetData("SELECT ISNULL(MAX(BuyOrder_ID), 0) AS LastID FROM dbo.Buy_Details", null, false, null);
                    if (dtAll != null && dtAll.Rows.Count > 0 && dtAll.Rows[0]["LastID"] != DBNull.Value)
                    {
                        lastId = Convert.ToInt32(dtAll.Rows[0]["LastID"]);
                    }
                }

                if (lastId > 0)
                {
                    clsFillData.PrintPurchaseBill(lastId);
                }
                else
                {
                    _alert.goAlert("لا توجد فواتير مشتريات سابقة للطباعة", "تنبيه", frmAlertNotifications.enmType.warning);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "PrintLastInvoice", ex);
                _alert.goAlert("حدث خطأ أثناء طباعة آخر فاتورة مشتريات: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnLastInvoices_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmLast5Pur frm = new frmLast5Pur())
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "btnLastInvoices_Click", ex);
            }
        }

        public void LoadFromSupplierOrder(int orderId)
        {
            try
            {
                _isLoadingData = true;
                ConvertedSupplierOrderId = orderId;
                this.Text = string.Format("فاتورة مشتريات - تحويل من طلب شراء #{0}", orderId);
                string userName = SessionManager.UserName ?? Environment.UserName ?? "Admin";
                lblStatusUserInfo.Text = string.Format("فاتورة مشتريات (تحويل طلب شراء #{0}) | المستخدم: {1}", orderId, userName);

                if (_dtCurrencies == null)
                {
                    LoadCurrencies();
                }
                if (cbxStores.Properties.DataSource == null)
                {
                    LoadStores();
                }
                if (_dtSuppliers == null)
                {
                    LoadSuppliers(false, false);
                }
                if (slkProduct.Properties.DataSource == null)
                {
                    LoadProducts();
                }

                Dictionary<string, object> parameters = new Dictionary<string, object>() { { "@OrderId", orderId } };
                string headerSql = "SELECT TOP 1 * FROM dbo.SupplierOrders WHERE OrderId = @OrderId";
                DataTable dtHeader = _db.GetData(headerSql, parameters, false, null);
                if (dtHeader != null && dtHeader.Rows.Count > 0)
                {
                    DataRow header = dtHeader.Rows[0];
                    if (header.Table.Columns.Contains("SupplierId") && header["SupplierId"] != DBNull.Value)
                    {
                        cbxSupplier.EditValue = Convert.ToInt32(header["SupplierId"]);
                    }
                    if (header.Table.Columns.Contains("StoreId") && header["StoreId"] != DBNull.Value)
                    {
                        cbxStores.EditValue = Convert.ToInt32(header["StoreId"]);
                    }
                    if (header.Table.Columns.Contains("CurrencyId") && header["CurrencyId"] != DBNull.Value)
                    {
                        cbxCurrency.EditValue = Convert.ToInt32(header["CurrencyId"]);
                    }
                    if (header.Table.Columns.Contains("CurrencyFactor") && header["CurrencyFactor"] != DBNull.Value)
                    {
                        txtCurrFactor.Text = header["CurrencyFactor"].ToString();
                    }
                }

                string detailsSql = @"SELECT d.LineNumber, d.ProductId, d.ProductBarcode, d.ProductName, d.UnitName,
                                             d.Quantity, d.UnitPrice, d.DiscountAmount, d.TaxPercent, d.TaxAmount, d.UnitPriceWithTax, d.LineTotal
                                      FROM dbo.SupplierOrderDetails d
                                      WHERE d.OrderId = @OrderId
                                      ORDER BY d.LineNumber";
                DataTable dtDetails = _db.GetData(detailsSql, parameters, false, null);

                _itemList.Clear();
                bool hasTax = false;
                if (dtDetails != null)
                {
                    foreach (DataRow row in dtDetails.Rows)
                    {
                        decimal taxAmount = row["TaxAmount"] != DBNull.Value ? Convert.ToDecimal(row["TaxAmount"]) : 0m;
                        if (taxAmount > 0m)
                        {
                            hasTax = true;
                        }

                        CLS_PURINV item = new CLS_PURINV()
                        {
                            LineNum = Convert.ToInt32(row["LineNumber"]),
                            ProdID = Convert.ToInt32(row["ProductId"]),
                            Barcode = row["ProductBarcode"]?.ToString() ?? "",
                            ProdName = row["ProductName"]?.ToString() ?? "",
                            ProdUnit = row["UnitName"]?.ToString() ?? "PCS",
                            Qty = Convert.ToDecimal(row["Quantity"]),
                            Cost = Convert.ToDecimal(row["UnitPrice"]),
                            Discount = row["DiscountAmount"] != DBNull.Value ? Convert.ToDecimal(row["DiscountAmount"]) : 0m,
                            TaxValue = taxAmount,
                            PriceWithVat = row["UnitPriceWithTax"] != DBNull.Value ? Convert.ToDecimal(row["UnitPriceWithTax"]) : Convert.ToDecimal(row["UnitPrice"]),
                            Total = Convert.ToDecimal(row["LineTotal"])
                        };
                        _itemList.Add(item);
                    }
                }

                tglVat.IsOn = hasTax;
                gridItems.RefreshDataSource();
                RecalculateAllRows();
                UpdateTotals();
                _alert.goAlert(string.Format("تم استيراد كافة بنود طلب الشراء #{0} بنجاح", orderId), "تم التحميل", frmAlertNotifications.enmType.info);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmInvoicePurchase", "LoadFromSupplierOrder", ex);
                _alert.goAlert("فشل استيراد بيانات طلب الشراء: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                _isLoadingData = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
