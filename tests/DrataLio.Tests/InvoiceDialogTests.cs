/*
 * Drives the invoice screens' dialogs through the running program after an admin login: reopening
 * and reprinting the last invoices, spreading a discount over all lines, approving a bill with
 * another user's password, and paying purchases in a second currency. Each test creates its own
 * products and supplier with direct SQL through TestDb, opens a screen, and registers a Ui.When
 * handler before the call that shows a dialog, so the handler is ready when it opens. Results are
 * checked against tables such as Sale_Details, Buy_Details, Suppliers_Money, Suppliers_Paid and
 * Safe_Balance. Safe 1 and the settings are shared by all tests, so safe checks mostly compare
 * with a reading taken first, and changed settings are restored in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio.Forms;
using Xunit;
using static DrataLio.Tests.TestDb;

namespace DrataLio.Tests
{
    /// <summary>The dialogs of the invoice screens: last invoices, discount on all items, save by user, purchase payment.</summary>
    public class InvoiceDialogTests
    {
        /// <summary>
        /// Takes the next id as MAX + 1, so an empty Suppliers table gives 1, and gives the
        /// supplier a unique name. Tests filter Buy and Suppliers_Money by the returned id, so they
        /// see only their own invoices.
        /// </summary>
        private static int AddSupplier()
        {
            int id = (int)Dec("SELECT ISNULL(MAX(Sup_ID), 0) + 1 FROM Suppliers");
            Q("INSERT INTO Suppliers (Sup_ID, Sup_Name, Sup_Phone, Account) VALUES (@p0, @p1, N'0', 0)", id, Uniq("مورد-"));
            return id;
        }

        /// <summary>
        /// Adds to safe 1 rather than setting it, so the balance left by earlier tests stays and
        /// later checks compare against a reading taken after the top-up.
        /// </summary>
        private static void TopUpSafe(decimal amount) => Q("UPDATE Safe_Balance SET Safe_Money = Safe_Money + @p0 WHERE Safe_ID = 1", amount);

        /// <summary>Picks the supplier on the older purchase screen (nothing in the program opens it; tests show it as an MDI child) and scans the barcodes.</summary>
        private static async Task OpenOldPurchase(frmINV_Purchase form, int sup, params string[] barcodes)
        {
            // The supplier is chosen by value only after both the supplier and currency lists hold
            // items.
            var suppliers = Ui.Get<ComboBox>(form, "cbxSupplier");
            await Ui.Until(() => suppliers.Items.Count > 0 && Ui.Get<ComboBox>(form, "cbxCurrency").Items.Count > 0);
            suppliers.SelectedValue = sup;
            foreach (string b in barcodes)
            {
                // Each barcode is typed and followed by an Enter key press passed straight to the
                // handler, so a barcode repeated in the array is scanned again.
                Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text = b;
                await Ui.Call(form, "txtBarcode_KeyPress", null, new KeyPressEventArgs('\r'));
            }
        }

        /// <summary>Focuses the row of order id in the last-invoices grid.</summary>
        private static void FocusOrder(Forms.Invoices.frmLast5Sale dlg, int id)
        {
            var view = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(dlg, "gridViewLast");
            // First throws when no row holds the id, so the test fails here if the saved order is
            // missing from the grid.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => Convert.ToInt32(view.GetRowCellValue(i, "Order_ID")) == id);
        }

        [Fact]
        public void Last_invoices_reprint_and_reopen_a_saved_sale_and_purchase() => Ui.Run(async () =>
        {
            // Two different products are sold, so the saved sale must have exactly two detail
            // rows.
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("L5A"), b = Uniq("L5B");
            AddProduct(a, 10, 4, 6); AddProduct(b, 10, 10, 15);
            int sup = AddSupplier();
            TopUpSafe(100);

            await Ui.Call(main, "btn_INV_SALE_ItemClick", null, null);
            var sale = main.MdiChildren.OfType<frmInvoiceSale>().Last();
            await Ui.Call(sale, "ProcessBarcodeAsync", a);
            await Ui.Call(sale, "ProcessBarcodeAsync", b);
            // The sale id is read from the screen before saving, because Sale_Details is queried
            // by it afterwards.
            int saleId = int.Parse(Ui.Get<DevExpress.XtraEditors.TextEdit>(sale, "txtInvoiceId").Text);
            // Set before each save so the payment dialog that the save opens gets answered.
            Ui.PayWhenAsked();
            await Ui.Call(sale, "SaveAndPayAsync");
            Assert.Equal(2, Q("SELECT 1 FROM Sale_Details WHERE Order_ID = @p0", saleId).Rows.Count);

            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var pur = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(pur, "cbxSupplier").EditValue = sup;
            await Ui.Call(pur, "ProcessBarcodeAsync", a);
            await Ui.Call(pur, "ProcessBarcodeAsync", b);
            Ui.PayWhenAsked();
            await Ui.Call(pur, "SaveAndPayAsync");
            // The fresh supplier has only this invoice, so the highest BuyOrder_ID for it is the
            // one just saved.
            int purId = (int)Dec("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup);
            Assert.Equal(2, Q("SELECT 1 FROM Buy_Details WHERE BuyOrder_ID = @p0", purId).Rows.Count);

            // sale: print it again, then open it for editing
            var before = DevExpress.XtraReports.UI.XtraReport.LastCreated;
            // Inside the handler the saved sale is focused, printed, then opened; the dialog comes
            // from btnLastInvoices_Click below.
            Ui.When<Forms.Invoices.frmLast5Sale>(async dlg =>
            {
                FocusOrder(dlg, saleId);
                await Ui.Call(dlg, "btnPrint_Click");
                await Ui.Call(dlg, "btnOpen_Click");
            });
            await Ui.Call(sale, "btnLastInvoices_Click");
            // NotSame shows that printing built a new report, and its rendered lines must mention
            // barcode a.
            Assert.NotSame(before, DevExpress.XtraReports.UI.XtraReport.LastCreated);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(a));
            // Single requires exactly one sale screen in edit mode on this id; its two lines are
            // then awaited.
            var saleEdit = main.MdiChildren.OfType<frmInvoiceSale>().Single(f => f.IsEditMode && f.EditInvoiceId == saleId);
            await Ui.Until(() => Ui.Get<System.ComponentModel.BindingList<CLS.CLS_SALEINV>>(saleEdit, "_itemList").Count == 2);

            // purchase: the same window on table Buy
            before = DevExpress.XtraReports.UI.XtraReport.LastCreated;
            // Same steps as the sale above, but the reprinted purchase must mention barcode b.
            Ui.When<frmLast5Pur>(async dlg =>
            {
                FocusOrder(dlg, purId);
                await Ui.Call(dlg, "btnPrint_Click");
                await Ui.Call(dlg, "btnOpen_Click");
            });
            await Ui.Call(pur, "btnLastInvoices_Click");
            Assert.NotSame(before, DevExpress.XtraReports.UI.XtraReport.LastCreated);
            Assert.Contains(DevExpress.XtraReports.UI.XtraReport.LastCreated.GetRenderedLines(), l => l.Contains(b));
            var purEdit = main.MdiChildren.OfType<frmInvoicePurchase>().Single(f => f.IsEditMode && f.EditInvoiceId == purId);
            await Ui.Until(() => Ui.Get<System.ComponentModel.BindingList<CLS.CLS_PURINV>>(purEdit, "_itemList").Count == 2);
        });

        [Fact]
        public void Discount_on_all_items_as_an_amount_is_spread_over_the_older_sale_invoice_lines() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int pa = AddProduct(Uniq("DA"), 10, 4, 6), pb = AddProduct(Uniq("DB"), 10, 10, 15);
            // Read before the sale so the safe check below is relative.
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");
            // A global setting: its value is kept and put back in finally, even when an assertion
            // fails.
            bool allowed = Properties.Settings.Default.IsDiscountInSale;
            Properties.Settings.Default.IsDiscountInSale = true;
            try
            {
                clsFillData.OpenMdiForm<frmINV_Sale>(main, "", "");
                var inv = main.MdiChildren.OfType<frmINV_Sale>().Single();
                int id = int.Parse(Ui.Get<Control>(inv, "TextID").Text);
                await Ui.Call(inv, "AddProd2Grid", pa);
                await Ui.Call(inv, "AddProd2Grid", pa);
                await Ui.Call(inv, "AddProd2Grid", pb);      // 2 x 6 + 15 = 27

                string shown = null;
                // The handler records the total the dialog shows, switches to an amount and enters
                // 2.70, which is 10 % of 27.
                Ui.When<frmDiscountAllItems>(async dlg =>
                {
                    shown = Ui.Get<Control>(dlg, "lblTotal").Text;
                    Ui.Get<DevExpress.XtraEditors.RadioGroup>(dlg, "rdoType").SelectedIndex = 1;      // an amount
                    Ui.Get<DevExpress.XtraEditors.SpinEdit>(dlg, "spnDiscount").Value = 2.70m;      // 10 %
                    await Ui.Call(dlg, "btnOK_Click");
                });
                await Ui.Call(inv, "btnDiscountAll_Click");
                Assert.Equal("27.00", shown);
                // The amount is kept as a percent: 2.70 / 27 = 10.
                Assert.Equal(10m, Properties.Settings.Default.DiscountPercent);

                Ui.When<frm_Pay>(async pay => await Ui.Call(pay, "DoConfirm"));
                await Ui.Call(inv, "btnPay_Click");

                // Two lines prove the two scans of pa merged. Each line takes 10 %: 2 x 6 = 12
                // gives 1.20 and 10.80, and 15 gives 1.50 and 13.50. ORDER BY LineNum keeps the
                // joined string in a fixed order.
                Assert.Equal("1.20/10.80 1.50/13.50", string.Join(" ", Q("SELECT Discount, Total FROM Sale_Details WHERE Order_ID = @p0 ORDER BY LineNum", id)
                    .Rows.Cast<DataRow>().Select(r => string.Join("/", r.ItemArray))));
                // The paid amount is 27 - 2.70 = 24.30.
                Assert.Equal(safe0 + 24.30m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            }
            finally
            {
                Properties.Settings.Default.IsDiscountInSale = allowed;
            }
        });

        [Fact]
        public void Save_by_user_refuses_a_wrong_password_and_saves_with_a_second_users_right_one() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string code = Uniq("SB");
            int prod = AddProduct(code, 0, 5, 9);
            int sup = AddSupplier();
            TopUpSafe(100);
            // A second admin with id MAX + 1, whose password is stored through
            // frmLogin.HashPassword so that typing "s3cret" can match.
            int uid = (int)Dec("SELECT ISNULL(MAX(User_ID), 0) + 1 FROM Users");
            string user = Uniq("مشرف");
            Q("INSERT INTO Users (User_ID, User_Named, [Password], [Type], Safe_ID, Profit, User_Barcode, Discount) VALUES (@p0, @p1, @p2, N'Admin', 1, 0, @p1, 0)",
                uid, user, frmLogin.HashPassword("s3cret"));
            // Kept and restored in finally like the discount setting.
            bool byUser = Properties.Settings.Default.isSaveBillByUser;
            Properties.Settings.Default.isSaveBillByUser = true;
            try
            {
                var form = new frmINV_Purchase { MdiParent = main };
                form.Show();
                await OpenOldPurchase(form, sup, code);
                bool stayed = false;
                Ui.PayWhenAsked();
                Ui.When<frmSaveBillByUser>(async dlg =>
                {
                    Ui.Get<Control>(dlg, "txtUserName").Text = user;
                    Ui.Get<Control>(dlg, "txtPassword").Text = "wrong";
                    await Ui.Call(dlg, "btnSave_Click");
                    // Read before btnCancel_Click closes the dialog.
                    stayed = dlg.Visible;                       // refused: the dialog stays open
                    await Ui.Call(dlg, "btnCancel_Click");
                });
                await Ui.Call(form, "btnPay_Click");
                Assert.True(stayed);
                // After the refusal no Buy row exists for the supplier and the product still has
                // no stock.
                Assert.Equal(0, Q("SELECT 1 FROM Buy WHERE Sup_ID = @p0", sup).Rows.Count);
                Assert.Equal(0m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0", prod));

                // Second try with the right password saves one piece, which lands in store 1.
                Ui.PayWhenAsked();
                Ui.When<frmSaveBillByUser>(async dlg =>
                {
                    Ui.Get<Control>(dlg, "txtUserName").Text = user;
                    Ui.Get<Control>(dlg, "txtPassword").Text = "s3cret";
                    await Ui.Call(dlg, "btnSave_Click");
                });
                await Ui.Call(form, "btnPay_Click");
                Assert.Equal(1m, Dec("SELECT SUM(Buy_Qty) FROM Buy_Details WHERE Prod_ID = @p0 AND Sup_ID = @p1", prod, sup));
                Assert.Equal(1m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            }
            finally
            {
                Properties.Settings.Default.isSaveBillByUser = byUser;
            }
        });

        [Fact]
        public void Purchase_pay_dialog_in_the_second_currency_books_the_paid_part_from_the_safe_and_the_rest_to_the_supplier() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("PA"), b = Uniq("PB");
            AddProduct(a, 0, 5, 9); AddProduct(b, 0, 10, 15);
            int sup = AddSupplier();
            // Sets the safe to exactly 100 instead of adding, so the dollar figures below are
            // absolute.
            Q("UPDATE Safe_Balance SET Safe_Money = 100 WHERE Safe_ID = 1");

            var form = new frmINV_Purchase { MdiParent = main };
            form.Show();
            await Ui.Until(() => Ui.Get<ComboBox>(form, "cbxSupplier").Items.Count > 0 && Ui.Get<ComboBox>(form, "cbxCurrency").Items.Count > 0);
            Ui.Get<ComboBox>(form, "cbxCurrency").SelectedValue = 2;                  // 89500 a dollar
            await OpenOldPurchase(form, sup, a, a, b);                                 // (2 x 5 + 10) x 89500, on credit (not CASH)
            // matlop holds the invoice total in the chosen currency: (2 x 5 + 10) x 89500 =
            // 1,790,000.
            Assert.Equal(1790000m, Properties.Settings.Default.matlop);

            // 9,000,000 / 89,500 is about 100.56 dollars.
            Ui.PayWhenAsked(9000000m);                                                    // 100.56 dollars, more than the safe holds: refused
            await Ui.Call(form, "btnPay_Click");
            Assert.Equal(0, Q("SELECT 1 FROM Buy WHERE Sup_ID = @p0", sup).Rows.Count);
            // Closing the dialog without confirming must also leave nothing saved.
            Ui.When<frm_Pay>(pay => { pay.Close(); return Task.CompletedTask; });   // closed without confirming: not saved
            await Ui.Call(form, "btnPay_Click");
            Assert.Equal(0, Q("SELECT 1 FROM Buy WHERE Sup_ID = @p0", sup).Rows.Count);

            Ui.PayWhenAsked(537000m);                                                     // 6 dollars
            await Ui.Call(form, "btnPay_Click");
            int inv = (int)Dec("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup);
            // The detail total stays in the second currency, while supplier and safe figures are
            // in dollars: 20 - 6 = 14 owed, 6 paid, and 100 - 6 = 94 left in the safe.
            Assert.Equal(1790000m, Dec("SELECT SUM(Total) FROM Buy_Details WHERE BuyOrder_ID = @p0", inv));
            Assert.Equal(14m, Dec("SELECT SUM(Remaining_Money) FROM Suppliers_Money WHERE BuyOrder_ID = @p0 AND Sup_ID = @p1", inv, sup));
            Assert.Equal(6m, Dec("SELECT SUM(Paid_Money) FROM Suppliers_Paid WHERE Order_ID = @p0", inv));
            Assert.Equal(94m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });

        [Fact]
        public void Credit_purchase_paid_in_the_second_currency_books_the_paid_part_in_the_first() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("PC");
            AddProduct(a, 0, 5, 9);
            int sup = AddSupplier();
            TopUpSafe(100);
            // Read after the top-up, so only the payment changes it.
            decimal safe = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglIsCredit").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            for (int i = 0; i < 2; i++) await Ui.Call(form, "ProcessBarcodeAsync", a);           // 2 x 5 dollars, on credit
            // The handler presses btnConfirm itself and returns a completed task.
            Ui.When<frmInvoicePayment>(pay =>
            {
                Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(pay, "tglCurrency").IsOn = true;   // typed in pounds
                Ui.Get<DevExpress.XtraEditors.SpinEdit>(pay, "spinPaid").Value = 179000m;      // 2 dollars
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(pay, "btnConfirm").PerformClick();
                return Task.CompletedTask;
            });
            await Ui.Call(form, "SaveAndPayAsync");

            int inv = (int)Dec("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup);
            // 179,000 / 89,500 = 2 dollars paid, 10 - 2 = 8 left owed to the supplier, and the
            // safe drops by 2.
            Assert.Equal(2m, Dec("SELECT SUM(Paid_Money) FROM Suppliers_Paid WHERE Order_ID = @p0", inv));
            Assert.Equal(8m, Dec("SELECT SUM(Remaining_Money) FROM Suppliers_Money WHERE BuyOrder_ID = @p0 AND Sup_ID = @p1", inv, sup));
            Assert.Equal(safe - 2m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
    }
}
