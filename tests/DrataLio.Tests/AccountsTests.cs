using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DrataLio.Forms;
using ExcelDataReader;
using Xunit;

namespace DrataLio.Tests
{
    /// <summary>Customers, suppliers, their statements, vouchers, safes and banks.</summary>
    public class AccountsTests
    {
        /// <summary>Made on use, so inside Ui.Run after TestDb has pointed the settings at the stand-in (also when this class runs alone).</summary>
        private static Database db => new Database();

        private static object Scalar(string sql, params object[] args)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i < args.Length; i++) p["@p" + i] = args[i];
            DataTable t = db.GetData(sql, p, false);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        private static decimal SafeBalance(int safeId) => Convert.ToDecimal(Scalar("SELECT ISNULL(SUM(Safe_Money), 0) FROM Safe_Balance WHERE Safe_ID = @p0", safeId));

        private static string Unique(string prefix) => prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static int AddCustomer(string name, decimal opening = 0)
        {
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Cust_ID), 0) + 1 FROM Customers"));
            Assert.True(CLS.CLS_Customers.SaveCustomer(id, name, "", "", "", opening));
            return id;
        }

        /// <summary>A credit sale as frmInvoiceSale saves it: sp_InsertSaleOrder in a transaction, amounts in the invoice currency, paid/due in the base one.</summary>
        private static int CreditSale(int custId, string custName, decimal total, decimal paid = 0, decimal factor = 1, string date = null)
        {
            int orderId = Convert.ToInt32(db.GetData("sp_GetNextSaleOrderId", null, true).Rows[0][0]);
            var lines = new DataTable();
            foreach (string c in new[] { "Prod_ID", "Unit_Name", "Qty", "Price", "Discount", "Tax_Value", "PriceWithVat", "Total", "LineNum" })
                lines.Columns.Add(c, c == "Unit_Name" ? typeof(string) : c == "Prod_ID" || c == "LineNum" ? typeof(int) : typeof(decimal));
            lines.Rows.Add(990001, "قطعة", 1m, total, 0m, 0m, total, total, 1);
            var prms = new Dictionary<string, object>
            {
                { "@SaleOrder_ID", orderId }, { "@Cust_ID", custId }, { "@Cust_Name", custName }, { "@SaleTypeID", 1 },
                { "@Sale_Date", date ?? DateTime.Today.ToString("yyyy/MM/dd") }, { "@ReminderDate", DateTime.Today.ToString("yyyy/MM/dd") },
                { "@Sale_Time", "10:00:00" }, { "@User_Name", "admin" }, { "@Curr_ID", factor == 1 ? 1 : 2 }, { "@Curr_Factor", factor },
                { "@TotalVAT", 0m }, { "@IsTaxText", "غير خاضع للضريبة" }, { "@Paid", paid / factor }, { "@Due", (total - paid) / factor },
                { "@PayVisa", 0 }, { "@Safe_ID", 1 }, { "@StoreID", 1 }, { "@StoreName", "المخزن الرئيسي" },
                { "@Details", new SqlParameter("@Details", SqlDbType.Structured) { TypeName = "dbo.SaleDetailType", Value = lines } },
                { "@AllowPriceUpdate", 0 }
            };
            using (var conn = new SqlConnection(Database.getConnectionString()))
            {
                conn.Open();
                using (var tr = conn.BeginTransaction())
                {
                    var res = (DataTable)db.excuteDataV4("sp_InsertSaleOrder", prms, conn, tr, CommandType.StoredProcedure);
                    Assert.Equal(1, Convert.ToInt32(res.Rows[0]["Success"]));
                    tr.Commit();
                }
            }
            return orderId;
        }

        private static async Task<T> Open<T>(frmMain main, string handler) where T : System.Windows.Forms.Form
        {
            await Ui.Call(main, handler, null, null);
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>The first sheet of an .xlsx the program wrote, its first row as the column names.</summary>
        private static DataTable ReadSheet(string file)
        {
            using (var stream = System.IO.File.OpenRead(file))
            using (var reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                return reader.AsDataSet(new ExcelDataReader.ExcelDataSetConfiguration { ConfigureDataTable = _ => new ExcelDataReader.ExcelDataTableConfiguration { UseHeaderRow = true } }).Tables[0];
        }

        private static string TempXlsx(string prefix) => System.IO.Path.Combine(System.IO.Path.GetTempPath(), prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xlsx");

        // ------------------------------------------------------------------ customers

        [Fact]
        public void Customer_is_added_edited_and_deleted_through_the_customers_screen() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var form = await Open<Forms.Customers.frmCustomers>(main, "btnOpen_frmCustomers_ItemClick");
            string name = Unique("زبون"), other = Unique("زبون");
            int otherId = AddCustomer(other);                       // another station adds one after the screen showed its number
            Ui.Get<TextEdit>(form, "txtName").Text = name;
            Ui.Get<TextEdit>(form, "txtPhone").Text = "70123456";
            Ui.Get<SpinEdit>(form, "spnFirstTerm").Value = 25;
            await Ui.Call(form, "btnAdd_Click");
            object id = Scalar("SELECT Cust_ID FROM Customers WHERE Cust_Name = @p0", name);
            Assert.NotNull(id);
            Assert.Equal(other, Scalar("SELECT Cust_Name FROM Customers WHERE Cust_ID = @p0", otherId));
            Assert.Equal(25m, Convert.ToDecimal(Scalar("SELECT Account FROM Customers WHERE Cust_ID = @p0", id)));
            Assert.Equal(Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Customers")).ToString("N0"), Ui.Get<LabelControl>(form, "lblTotalCustomersCount").Text);

            await Ui.Call(form, "btnLast_Click");
            Assert.Equal(id.ToString(), Ui.Get<TextEdit>(form, "txtID").Text);
            Ui.Get<TextEdit>(form, "txtPhone").Text = "03999999";
            await Ui.Call(form, "btnEdit_Click");
            Assert.Equal("03999999", Scalar("SELECT Cust_Phone FROM Customers WHERE Cust_ID = @p0", id));

            await Ui.Call(form, "btnLast_Click");
            await Ui.Call(form, "btnDelete_Click");
            Assert.Null(Scalar("SELECT Cust_ID FROM Customers WHERE Cust_ID = @p0", id));
        });

        [Fact]
        public void Credit_sale_of_100_and_receipt_of_40_leave_the_customer_owing_60() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون آجل");
            int custId = AddCustomer(name);
            int orderId = CreditSale(custId, name, 100);
            decimal safeBefore = SafeBalance(1);

            var voucher = await Open<Forms.Vouchers.frmReceiptVoucher>(main, "btnOpen_frmReceiptVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(voucher, "slCustomer").EditValue = name;
            Ui.Get<SpinEdit>(voucher, "spnMoneyForeign").Value = 40;
            await Ui.Call(voucher, "btnSaveNew_Click");
            await Ui.Until(() => Scalar("SELECT RV_ID FROM Sanad_Kabd WHERE Name_From = @p0", name) != null);
            Assert.Equal(safeBefore + 40, SafeBalance(1));

            var statement = await Open<Forms.Customers.frmCustomerTrans>(main, "btnOpen_frmCustomerTrans_ItemClick");
            statement.SlCustomer.EditValue = name;
            await Ui.Until(() => Ui.Get<LabelControl>(statement, "lblNetBalance").Text == "60.00");
            var lines = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(statement, "dgvCusTrans").DataSource;
            Assert.Equal(60m, Convert.ToDecimal(lines.Rows[lines.Rows.Count - 1]["RunningBalance"]));
            Assert.Equal("عليه", Ui.Get<LabelControl>(statement, "lblBalanceStatus").Text);

            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(statement, "gvCusTrans");
            grid.FocusedRowHandle = 1;
            await Ui.Call(statement, "rsbtnPrint_ButtonClick", null, null);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains("40.00"));
            grid.FocusedRowHandle = 0;
            await Ui.Call(statement, "OpenInvoiceEditor");
            Assert.Equal(orderId, main.MdiChildren.OfType<frmInvoiceSale>().Single().EditInvoiceId);

            await Ui.Call(main, "barButtonItem87_Misc_ItemClick", null, null);
            string report = string.Join("\n", DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines());
            Assert.Contains(report.Split('\n'), l => l.Contains(name) && l.Contains("60.00"));
        });

        [Fact]
        public void Receipt_linked_to_a_part_paid_invoice_leaves_the_same_balance_in_customer_list_invoice_and_report() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون جزئي");
            int custId = AddCustomer(name);
            int orderId = CreditSale(custId, name, 100, paid: 30);

            var voucher = await Open<Forms.Vouchers.frmReceiptVoucher>(main, "btnOpen_frmReceiptVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(voucher, "slCustomer").EditValue = name;
            Ui.Get<ToggleSwitch>(voucher, "tgsLinkInvoice").IsOn = true;
            Assert.Equal(orderId, Convert.ToInt32(Ui.Get<SearchLookUpEdit>(voucher, "slInvoice").EditValue));
            Ui.Get<SpinEdit>(voucher, "spnMoneyForeign").Value = 20;
            await Ui.Call(voucher, "btnSaveNew_Click");
            await Ui.Until(() => Scalar("SELECT RV_ID FROM Sanad_Kabd WHERE Name_From = @p0", name) != null);

            Assert.Equal(orderId, Convert.ToInt32(Scalar("SELECT Order_ID FROM Sanad_Kabd WHERE Name_From = @p0", name)));
            Assert.Equal(50m, Convert.ToDecimal(Scalar("SELECT Remaining_Money FROM Customers_Money WHERE SaleOrder_ID = @p0", orderId)));
            Assert.Equal(50m, CLS.CLS_Customers.FromDataTable(CLS.CLS_Customers.GetAllCustomers()).Single(c => c.ID == custId).TotalBalance);
            await Ui.Call(main, "barButtonItem87_Misc_ItemClick", null, null);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(name) && l.Contains("50.00"));
        });

        [Fact]
        public void A_voucher_without_an_amount_and_deleting_a_customer_with_invoices_are_refused() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون مفوتر");
            int custId = AddCustomer(name);
            CreditSale(custId, name, 50);

            var voucher = await Open<Forms.Vouchers.frmReceiptVoucher>(main, "btnOpen_frmReceiptVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(voucher, "slCustomer").EditValue = name;
            await Ui.Call(voucher, "btnSaveNew_Click");
            await Task.Delay(300);
            Assert.Null(Scalar("SELECT RV_ID FROM Sanad_Kabd WHERE Name_From = @p0", name));

            var form = await Open<Forms.Customers.frmCustomers>(main, "btnOpen_frmCustomers_ItemClick");
            await Ui.Call(form, "btnLast_Click");
            Assert.Equal(custId.ToString(), Ui.Get<TextEdit>(form, "txtID").Text);
            await Ui.Call(form, "btnDelete_Click");
            Assert.NotNull(Scalar("SELECT Cust_ID FROM Customers WHERE Cust_ID = @p0", custId));
        });

        [Fact]
        public void Receipt_voucher_opened_for_editing_is_updated_then_deleted_and_the_safe_follows() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون سند");
            AddCustomer(name);
            decimal safeBefore = SafeBalance(1);
            int rv = Convert.ToInt32(db.GetData("dbo.sp_ReceiptVoucher_Save", new Dictionary<string, object>
            {
                { "@Mode", "ADD" }, { "@CustName", name }, { "@User", "admin" }, { "@Date", DateTime.Today.ToString("yyyy/MM/dd") },
                { "@MoneyBase", 40m }, { "@CurrID", 1 }, { "@CurrFactor", 1m }, { "@SafeID", 1 }
            }, true).Rows[0]["RV_ID"]);

            var edit = new Forms.Vouchers.frmReceiptVoucher(Forms.Vouchers.frmReceiptVoucher.enmMode.Edit, rv);
            edit.Show();
            Assert.Equal(40m, Ui.Get<SpinEdit>(edit, "spnMoneyBase").Value);
            Ui.Get<SpinEdit>(edit, "spnMoneyForeign").Value = 60;
            await Ui.Call(edit, "btnUpdate_Click");
            await Ui.Until(() => Convert.ToDecimal(Scalar("SELECT Money FROM Sanad_Kabd WHERE RV_ID = @p0", rv)) == 60m);
            Assert.Equal(safeBefore + 60, SafeBalance(1));
            Assert.Equal(60m, Convert.ToDecimal(Scalar("SELECT SUM(Paid_Money) FROM Customers_Paid WHERE Cust_Name = @p0", name)));

            var del = new Forms.Vouchers.frmReceiptVoucher(Forms.Vouchers.frmReceiptVoucher.enmMode.Edit, rv);
            del.Show();
            await Ui.Call(del, "btnDelete_Click");
            await Ui.Until(() => Scalar("SELECT RV_ID FROM Sanad_Kabd WHERE RV_ID = @p0", rv) == null);
            Assert.Equal(safeBefore, SafeBalance(1));
        });

        [Fact]
        public void Receipt_linked_to_an_invoice_opened_for_editing_keeps_its_saved_amount() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون سند مربوط");
            int custId = AddCustomer(name);
            int orderId = CreditSale(custId, name, 100);
            int rv = Convert.ToInt32(db.GetData("dbo.sp_ReceiptVoucher_Save", new Dictionary<string, object>
            {
                { "@Mode", "ADD" }, { "@OrderID", orderId }, { "@CustName", name }, { "@User", "admin" }, { "@Date", DateTime.Today.ToString("yyyy/MM/dd") },
                { "@MoneyBase", 40m }, { "@Reason", "دفعة أولى" }, { "@CurrID", 1 }, { "@CurrFactor", 1m }, { "@SafeID", 1 }
            }, true).Rows[0]["RV_ID"]);

            var edit = new Forms.Vouchers.frmReceiptVoucher(Forms.Vouchers.frmReceiptVoucher.enmMode.Edit, rv);
            edit.Show();
            Assert.Equal(orderId, Convert.ToInt32(Ui.Get<SearchLookUpEdit>(edit, "slInvoice").EditValue));
            Assert.Equal(40m, Ui.Get<SpinEdit>(edit, "spnMoneyBase").Value);
            Assert.Equal("دفعة أولى", Ui.Get<TextEdit>(edit, "txtReason").Text);
            edit.Close();
        });

        [Fact]
        public void Payment_voucher_opened_for_editing_is_updated_then_deleted_and_the_safe_follows() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("مورد سند");
            decimal safeBefore = SafeBalance(1);
            var add = await Open<Forms.Vouchers.frmPaymentVoucher>(main, "btnOpen_frmPaymentVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(add, "slSupplier").EditValue = name;
            Ui.Get<SpinEdit>(add, "spnMoneyForeign").Value = 30;
            await Ui.Call(add, "btnSaveNew_Click");
            await Ui.Until(() => Scalar("SELECT PV_ID FROM Sanad_Sarf WHERE Name_To = @p0", name) != null);
            int pv = Convert.ToInt32(Scalar("SELECT PV_ID FROM Sanad_Sarf WHERE Name_To = @p0", name));

            var edit = new Forms.Vouchers.frmPaymentVoucher(Forms.Vouchers.frmPaymentVoucher.enmMode.Edit, pv);
            edit.Show();
            Assert.Equal(30m, Ui.Get<SpinEdit>(edit, "spnMoneyBase").Value);
            Ui.Get<SpinEdit>(edit, "spnMoneyForeign").Value = 45;
            await Ui.Call(edit, "btnSaveClose_Click");
            await Ui.Until(() => Convert.ToDecimal(Scalar("SELECT Money FROM Sanad_Sarf WHERE PV_ID = @p0", pv)) == 45m);
            Assert.Equal(safeBefore - 45, SafeBalance(1));
            Assert.Equal(45m, Convert.ToDecimal(Scalar("SELECT SUM(Paid_Money) FROM Suppliers_Paid WHERE Sup_Name = @p0", name)));

            var del = new Forms.Vouchers.frmPaymentVoucher(Forms.Vouchers.frmPaymentVoucher.enmMode.Edit, pv);
            del.Show();
            await Ui.Call(del, "btnDelete_Click");
            await Ui.Until(() => Scalar("SELECT PV_ID FROM Sanad_Sarf WHERE PV_ID = @p0", pv) == null);
            Assert.Equal(safeBefore, SafeBalance(1));
        });

        // ------------------------------------------------------------------ suppliers

        [Fact]
        public void Supplier_with_opening_balance_200_and_a_payment_voucher_of_50_is_owed_150() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var form = await Open<Forms.Suppliers.frmSuppliers>(main, "btnOpen_frmSuppliers_ItemClick");
            string name = Unique("مورد");
            Ui.Get<TextEdit>(form, "txtName").Text = name;
            Ui.Get<SpinEdit>(form, "spnFirstTerm").Value = 200;
            await Ui.Call(form, "btnAdd_Click");
            Assert.Equal(200m, Convert.ToDecimal(Scalar("SELECT Account FROM Suppliers WHERE Sup_Name = @p0", name)));
            decimal safeBefore = SafeBalance(1);

            var voucher = await Open<Forms.Vouchers.frmPaymentVoucher>(main, "btnOpen_frmPaymentVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(voucher, "slSupplier").EditValue = name;
            Ui.Get<SpinEdit>(voucher, "spnMoneyForeign").Value = 50;
            await Ui.Call(voucher, "btnSaveNew_Click");
            await Ui.Until(() => Scalar("SELECT PV_ID FROM Sanad_Sarf WHERE Name_To = @p0", name) != null);
            Assert.Equal(safeBefore - 50, SafeBalance(1));

            var statement = await Open<Forms.frmSupplierTrans>(main, "btnOpen_frmSupplierTrans_ItemClick");
            statement.SlSupplier.EditValue = name;
            await Ui.Until(() => Ui.Get<LabelControl>(statement, "lblNetBalance").Text == "150.00");
            var lines = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(statement, "dgvSupTrans").DataSource;
            Assert.Equal(new[] { 200m, 150m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["RunningBalance"])));

            await Ui.Call(statement, "btnPrint_Click");
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains("150.00"));
            await Ui.Call(main, "barButtonItem90_Misc_ItemClick", null, null);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(name) && l.Contains("150.00"));
        });

        [Fact]
        public void Supplier_is_edited_and_deleted_through_the_suppliers_screen() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var form = await Open<Forms.Suppliers.frmSuppliers>(main, "btnOpen_frmSuppliers_ItemClick");
            string name = Unique("مورد");
            Ui.Get<TextEdit>(form, "txtName").Text = name;
            await Ui.Call(form, "btnAdd_Click");
            object id = Scalar("SELECT Sup_ID FROM Suppliers WHERE Sup_Name = @p0", name);

            await Ui.Call(form, "btnLast_Click");
            Ui.Get<TextEdit>(form, "txtName").Text = name + " م";
            await Ui.Call(form, "btnEdit_Click");
            Assert.Equal(name + " م", Scalar("SELECT Sup_Name FROM Suppliers WHERE Sup_ID = @p0", id));

            await Ui.Call(form, "btnLast_Click");
            await Ui.Call(form, "btnDelete_Click");
            Assert.Null(Scalar("SELECT Sup_ID FROM Suppliers WHERE Sup_ID = @p0", id));
        });

        // ------------------------------------------------------------------ safes and banks

        [Fact]
        public void Bank_account_is_created_then_money_deposited_withdrawn_and_transferred() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var mgmt = await Open<Forms.SafeAndBank.frmSafeBankManagement>(main, "btnOpen_frmAddSafeMoney_ItemClick");
            string bank = Unique("بنك");
            Ui.Get<TextEdit>(mgmt, "txtName").Text = bank;
            Ui.Get<System.Windows.Forms.ComboBox>(mgmt, "cboType").SelectedIndex = 1;
            Ui.Get<SpinEdit>(mgmt, "spnOpening").Value = 500;
            await Ui.Call(mgmt, "btnSave_Click");
            await Ui.Until(() => Scalar("SELECT Safe_ID FROM SafeMoney WHERE Safe_Name = @p0", bank) != null);
            int bankId = Convert.ToInt32(Scalar("SELECT Safe_ID FROM SafeMoney WHERE Safe_Name = @p0 AND AccountType = 2", bank));
            Assert.Equal(500m, SafeBalance(bankId));

            async Task Move(string handler, decimal amount, int? to = null)
            {
                var f = await Open<Forms.SafeAndBank.frmSafeBankCashIn>(main, handler);
                Ui.Get<System.Windows.Forms.ComboBox>(f, "cboSafe").SelectedValue = bankId;
                if (to.HasValue) Ui.Get<System.Windows.Forms.ComboBox>(f, "cboSafeTo").SelectedValue = to.Value;
                Ui.Get<SpinEdit>(f, "spnAmount").Value = amount;
                await Ui.Call(f, "btnSave_Click");
                await Ui.Until(() => Ui.Get<SpinEdit>(f, "spnAmount").Value == 0);
                f.Close();
            }
            decimal safeBefore = SafeBalance(1);
            await Move("btnOpen_frmAddMoneyInSafe_ItemClick", 100);
            Assert.Equal(600m, SafeBalance(bankId));
            await Move("btnOpen_frmCashOutMoneyFromSafe_ItemClick", 150);
            Assert.Equal(450m, SafeBalance(bankId));
            await Move("btnOpen_frmTransfirMoneySafe_ItemClick", 200, 1);
            Assert.Equal(250m, SafeBalance(bankId));
            Assert.Equal(safeBefore + 200, SafeBalance(1));

            string balances = null;
            var closer = new System.Windows.Forms.Timer { Interval = 20 };
            closer.Tick += (s, e) =>
            {
                var f = System.Windows.Forms.Application.OpenForms.OfType<Forms.SafeAndBank.frmSafeBalance>().FirstOrDefault(x => x.Visible);
                if (f != null) { balances = Ui.Get<LabelControl>(f, "lblTotal").Text; f.Close(); }
            };
            closer.Start();
            await Ui.Call(main, "btnOpen_frmShowBalance_ItemClick", null, null);
            closer.Dispose();
            Assert.Contains(Convert.ToDecimal(Scalar("SELECT SUM(Safe_Money) FROM Safe_Balance")).ToString("N2"), balances);

            var report = await Open<Forms.SafeAndBank.frmSafeTransactions>(main, "btnOpen_frmSafeTransactions_ItemClick");
            Ui.Get<DateEdit>(report, "dt_FROM").DateTime = DateTime.Today;
            Ui.Get<DateEdit>(report, "dt_TO").DateTime = DateTime.Today;
            Ui.Get<SearchLookUpEdit>(report, "cbx_Safe").EditValue = bankId;
            Ui.Get<ToggleSwitch>(report, "tgl_Safe").IsOn = true;
            await Ui.Call(report, "btn_Search_Click");
            Assert.Equal("4", Ui.Get<LabelControl>(report, "lblCount").Text);
            Assert.Equal("600.00", Ui.Get<LabelControl>(report, "lblTotalIn").Text);
            Assert.Equal("350.00", Ui.Get<LabelControl>(report, "lblTotalOut").Text);
            Assert.Equal("250.00", Ui.Get<LabelControl>(report, "lblTotalNet").Text);

            var daily = await Open<Forms.frmDailySafeReport>(main, "btnOpen_frmDailySafeReport_ItemClick");
            Ui.Get<SearchLookUpEdit>(daily, "SL_Safe").EditValue = bankId;
            await Ui.Call(daily, "btnPrint_Click");
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains("150.00"));
        });

        // ------------------------------------------------------------------ vouchers register and statement rules

        [Fact]
        public void Register_lists_a_lira_receipt_at_its_factor_and_a_payment_and_prints_them() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string tag = Unique("سجل");
            AddCustomer(tag + " ز");
            decimal safeBefore = SafeBalance(1);

            var receipt = await Open<Forms.Vouchers.frmReceiptVoucher>(main, "btnOpen_frmReceiptVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(receipt, "slCustomer").EditValue = tag + " ز";
            Ui.Get<System.Windows.Forms.ComboBox>(receipt, "cboCurrency").SelectedValue = 2;
            Ui.Get<SpinEdit>(receipt, "spnMoneyForeign").Value = 895000;
            Assert.Equal(10m, Ui.Get<SpinEdit>(receipt, "spnMoneyBase").Value);
            await Ui.Call(receipt, "btnSaveNew_Click");
            await Ui.Until(() => Scalar("SELECT RV_ID FROM Sanad_Kabd WHERE Name_From = @p0", tag + " ز") != null);
            Assert.Equal(safeBefore + 10, SafeBalance(1));

            var payment = await Open<Forms.Vouchers.frmPaymentVoucher>(main, "btnOpen_frmPaymentVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(payment, "slSupplier").EditValue = tag + " م";
            Ui.Get<SpinEdit>(payment, "spnMoneyForeign").Value = 25;
            await Ui.Call(payment, "btnSaveNew_Click");
            await Ui.Until(() => Scalar("SELECT PV_ID FROM Sanad_Sarf WHERE Name_To = @p0", tag + " م") != null);
            Assert.Equal(safeBefore - 15, SafeBalance(1));

            var register = await Open<Forms.Vouchers.frmVouchersReport>(main, "btnOpen_frmVouchersReprot_ItemClick");
            await Ui.Until(() => !Ui.Get<bool>(register, "_isLoading"));
            Ui.Get<TextEdit>(register, "txtPartyFilter").Text = tag;
            await register.LoadVouchersDataAsync();
            Assert.Equal("2", Ui.Get<LabelControl>(register, "lblTotalCount").Text);
            Assert.Equal("10.00", Ui.Get<LabelControl>(register, "lblTotalReceipts").Text);
            Assert.Equal("25.00", Ui.Get<LabelControl>(register, "lblTotalPayments").Text);
            Assert.Equal("-15.00", Ui.Get<LabelControl>(register, "lblNetCashFlow").Text);
            var rows = (DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(register, "gcVouchers").DataSource;
            Assert.Equal(895000m, Convert.ToDecimal(rows.Select("VoucherType = 'Receipt'")[0]["MoneyForeign"]));

            await Ui.Call(register, "btnPrintReport_Click");
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(tag + " م"));
            clsFillData.PreviewSanadK(Convert.ToInt32(Scalar("SELECT RV_ID FROM Sanad_Kabd WHERE Name_From = @p0", tag + " ز")));
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(tag + " ز"));
            clsFillData.PreviewSanadS(Convert.ToInt32(Scalar("SELECT PV_ID FROM Sanad_Sarf WHERE Name_To = @p0", tag + " م")));
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(tag + " م"));
        });

        [Fact]
        public void Older_register_opened_from_the_ribbon_lists_receipts_then_payments_of_the_month_with_totals_and_prints_them() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون قديم");
            AddCustomer(name);
            db.GetData("dbo.sp_ReceiptVoucher_Save", new Dictionary<string, object>
            {
                { "@Mode", "ADD" }, { "@CustName", name }, { "@User", "admin" }, { "@Date", DateTime.Today.ToString("yyyy/MM/dd") },
                { "@MoneyBase", 7.77m }, { "@CurrID", 1 }, { "@CurrFactor", 1m }, { "@SafeID", 1 }
            }, true);
            string supplier = Unique("مورد قديم");
            var payment = await Open<Forms.Vouchers.frmPaymentVoucher>(main, "btnOpen_frmPaymentVoucherEdit_ItemClick");
            Ui.Get<SearchLookUpEdit>(payment, "slSupplier").EditValue = supplier;
            Ui.Get<SpinEdit>(payment, "spnMoneyForeign").Value = 3.33m;
            await Ui.Call(payment, "btnSaveNew_Click");
            await Ui.Until(() => Scalar("SELECT PV_ID FROM Sanad_Sarf WHERE Name_To = @p0", supplier) != null);

            var form = await Open<frmVouchersReprot>(main, "btnOpen_frmVouchersReprot_2_ItemClick");
            var bs = Ui.Get<System.Windows.Forms.BindingSource>(form, "cLSVouchersReportBS");
            var rows = (List<CLS.CLS_VouchersReport>)bs.DataSource;
            Assert.Equal(7.77m, rows.Single(r => r.CusOrSupName == name).Amount);
            Assert.Equal(rows.Sum(r => r.Amount).ToString("N2"), Ui.Get<LabelControl>(form, "lblTotal").Text);

            Ui.Get<ToggleSwitch>(form, "tglVoucherType").IsOn = true;
            rows = (List<CLS.CLS_VouchersReport>)bs.DataSource;
            Assert.Equal(3.33m, rows.Single(r => r.CusOrSupName == supplier).Amount);
            Assert.DoesNotContain(rows, r => r.CusOrSupName == name);
            Assert.Equal(rows.Sum(r => r.Amount).ToString("N2"), Ui.Get<LabelControl>(form, "lblTotal").Text);

            var from = Ui.Get<System.Windows.Forms.DateTimePicker>(form, "dtpFrom");
            DateTime monthStart = from.Value;
            from.Value = Ui.Get<System.Windows.Forms.DateTimePicker>(form, "dtpTo").Value.AddDays(1);
            await Ui.Call(form, "btnReq_Click");
            Assert.Same(rows, bs.DataSource);
            from.Value = monthStart;

            await Ui.Call(form, "PrintReportDetailsClick");
            var printed = DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines();
            Assert.Contains(printed, l => l.Contains(supplier) && l.Contains("3.33"));
            Assert.DoesNotContain(printed, l => l.Contains(name));
            Assert.Contains(printed, l => l.Contains(Ui.Get<LabelControl>(form, "lblTotal").Text));
        });

        [Fact]
        public void Statement_period_opens_with_the_balance_brought_forward_and_counts_a_lira_invoice_at_its_factor() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون فترة");
            int custId = AddCustomer(name, 30);
            CreditSale(custId, name, 8950000, 0, 89500, DateTime.Today.AddDays(-40).ToString("yyyy/MM/dd"));
            db.GetData("dbo.sp_ReceiptVoucher_Save", new Dictionary<string, object>
            {
                { "@Mode", "ADD" }, { "@CustName", name }, { "@User", "admin" }, { "@Date", DateTime.Today.ToString("yyyy/MM/dd") },
                { "@MoneyBase", 40m }, { "@CurrID", 1 }, { "@CurrFactor", 1m }, { "@SafeID", 1 }
            }, true);

            var statement = await Open<Forms.Customers.frmCustomerTrans>(main, "btnOpen_frmCustomerTrans_ItemClick");
            Ui.Get<ToggleSwitch>(statement, "tgsKind").IsOn = true;
            Ui.Get<DateEdit>(statement, "dtpFrom").DateTime = DateTime.Today.AddDays(-10);
            Ui.Get<DateEdit>(statement, "dtpTo").DateTime = DateTime.Today;
            statement.SlCustomer.EditValue = name;
            await Ui.Until(() => Ui.Get<LabelControl>(statement, "lblNetBalance").Text == "90.00");
            var lines = ((DataTable)Ui.Get<DevExpress.XtraGrid.GridControl>(statement, "dgvCusTrans").DataSource).Rows.Cast<DataRow>().ToList();
            Assert.Equal(new[] { "رصيد اول مدة", "سند قبض" }, lines.Select(r => r["Type"].ToString()));
            Assert.Equal(new[] { 130m, 90m }, lines.Select(r => Convert.ToDecimal(r["RunningBalance"])));

            await Ui.Call(statement, "btnPrint_Click");
            var printed = DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines();
            Assert.Contains(printed, l => l.Contains("130.00"));
            Assert.Contains(printed, l => l.Contains("90.00"));
        });

        [Fact]
        public void Statement_up_to_today_leaves_out_a_receipt_dated_tomorrow() => Ui.Run(async () =>
        {
            string name = Unique("زبون حد الفترة");
            AddCustomer(name);
            foreach (var (day, money) in new[] { (DateTime.Today, 10m), (DateTime.Today.AddDays(1), 25m) })
                db.GetData("dbo.sp_ReceiptVoucher_Save", new Dictionary<string, object>
                {
                    { "@Mode", "ADD" }, { "@CustName", name }, { "@User", "admin" }, { "@Date", day.ToString("yyyy/MM/dd") },
                    { "@MoneyBase", money }, { "@CurrID", 1 }, { "@CurrFactor", 1m }, { "@SafeID", 1 }
                }, true);

            DataTable lines = await CLS.CLS_Customers.GetCustomerTransactionsDataTableAsync(name, true, DateTime.Today, DateTime.Today);
            Assert.Equal(new[] { 10m }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Credit"])));
        });

        [Fact]
        public void Todays_transactions_and_the_period_summary_show_a_receipt_voucher() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون يومي");
            AddCustomer(name);
            db.GetData("dbo.sp_ReceiptVoucher_Save", new Dictionary<string, object>
            {
                { "@Mode", "ADD" }, { "@CustName", name }, { "@User", "admin" }, { "@Date", DateTime.Today.ToString("yyyy/MM/dd") },
                { "@MoneyBase", 12.34m }, { "@Reason", name }, { "@CurrID", 1 }, { "@CurrFactor", 1m }, { "@SafeID", 1 }
            }, true);

            await Ui.Call(main, "barbtn_DailyTransactionReport_ItemClick", null, null);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(name) && l.Contains("12.34"));
            await Ui.Call(main, "btnOpen_frmTotallyInPeriod_ItemClick", null, null);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains("سند قبض"));
        });

        // ------------------------------------------------------------------ Excel exports

        [Fact]
        public void Customer_statement_is_exported_to_excel_through_the_save_dialog() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("زبون تصدير");
            int custId = AddCustomer(name);
            CreditSale(custId, name, 100);
            db.GetData("dbo.sp_ReceiptVoucher_Save", new Dictionary<string, object>
            {
                { "@Mode", "ADD" }, { "@CustName", name }, { "@User", "admin" }, { "@Date", DateTime.Today.ToString("yyyy/MM/dd") },
                { "@MoneyBase", 40m }, { "@CurrID", 1 }, { "@CurrFactor", 1m }, { "@SafeID", 1 }
            }, true);

            var statement = await Open<Forms.Customers.frmCustomerTrans>(main, "btnOpen_frmCustomerTrans_ItemClick");
            string file = TempXlsx("statement");
            await Ui.Call(statement, "btnExportExcel_Click");
            Assert.False(System.IO.File.Exists(file));

            statement.SlCustomer.EditValue = name;
            await Ui.Until(() => Ui.Get<LabelControl>(statement, "lblNetBalance").Text == "60.00");
            Ui.AnswerFileDialog(file);
            await Ui.Call(statement, "btnExportExcel_Click");
            DataTable sheet = ReadSheet(file);
            Assert.Equal(2, sheet.Rows.Count);
            Assert.Equal(new[] { 100m, 60m }, sheet.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["الرصيد التراكمي"])));
            Assert.Equal(40m, Convert.ToDecimal(sheet.Rows[1]["دائن"]));
        });

        [Fact]
        public void Vat_return_lines_are_exported_to_excel_through_the_save_dialog() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string party = Unique("مكلف تصدير");
            foreach (var (type, tax) in new[] { ("فاتورة مبيعات", 15m), ("فاتورة مشتريات", 6m) })
                db.ExecuteData("INSERT INTO Taxes_Report (Bill_ID, Bill_Type, [Date], Tax_Type, Sup_Name, Cust_Name, Total_Bill, Total_Discount, Total_Tax, Total_ByTax) VALUES (0, @t, @d, N'خاضع للضريبة', @p, @p, @b, 0, @x, @bt)",
                    new Dictionary<string, object> { { "@t", type }, { "@d", DateTime.Today.ToString("yyyy/MM/dd") }, { "@p", party }, { "@b", tax * 10 }, { "@x", tax }, { "@bt", tax * 11 } }, false);

            var form = await Open<Forms.Others.frmTaxesReport>(main, "btnOpen_frmTaxesReport_ItemClick");
            await Ui.Until(() => Ui.Get<SimpleButton>(form, "btnSearch").Enabled);
            Ui.Get<TextEdit>(form, "txtSearch").Text = party;
            await Ui.Call(form, "btnSearch_Click");
            await Ui.Until(() => Ui.Get<LabelControl>(form, "lblNetTaxValue").Text.Contains((9m).ToString("N2")));

            string file = TempXlsx("vat");
            Ui.AnswerFileDialog(file);
            await Ui.Call(form, "btnExportExcel_Click");
            DataTable sheet = ReadSheet(file);
            Assert.Equal(2, sheet.Rows.Count);
            Assert.All(sheet.Rows.Cast<DataRow>(), r => Assert.Equal(party, r["اسم الزبون / المورد"]));
            Assert.Equal(new[] { 6m, 15m }, sheet.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["قيمة الضريبة"])).OrderBy(x => x));
        });
    }
}
