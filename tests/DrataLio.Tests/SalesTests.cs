using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio.Forms;
using Xunit;

namespace DrataLio.Tests
{
    public class SalesTests
    {
        private static readonly Database Db = new Database();

        private static DataTable Q(string sql, params object[] args)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i < args.Length; i++) p["@p" + i] = args[i];
            return Db.GetData(sql, p, false);
        }

        private static decimal Dec(string sql, params object[] args)
        {
            var t = Q(sql, args);
            return t.Rows.Count == 0 || t.Rows[0][0] == DBNull.Value ? 0m : Convert.ToDecimal(t.Rows[0][0]);
        }

        /// <summary>A product as the product card's sp_AddProduct saves it (unit قطعة, store 1).</summary>
        private static int AddProduct(string name, decimal qty, decimal buy, decimal sale, decimal gomla = 0)
        {
            var t = Db.GetData("sp_AddProduct", new Dictionary<string, object>
            {
                { "@ProdID", 0 }, { "@ProdName", name }, { "@Barcode", name }, { "@Qty", qty },
                { "@BuyPrice", buy }, { "@GomlaPrice", gomla }, { "@SalePrice", sale }, { "@SalePriceByTax", sale },
                { "@MainUnitID", 1 }, { "@MainUnitName", "قطعة" }, { "@StoreID", 1 }
            }, true);
            Assert.Equal(1, Convert.ToInt32(t.Rows[0]["Success"]));
            return Convert.ToInt32(t.Rows[0]["Prod_ID"]);
        }

        private static string Uniq(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Answers the payment dialog once it opens: optional paid amount, then confirm.</summary>
        private static void ConfirmPaymentWhenShown(decimal? paid = null)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var pay = Application.OpenForms.OfType<frmInvoicePayment>().FirstOrDefault(f => f.Visible);
                if (pay == null) return;
                timer.Stop();
                if (paid.HasValue) Ui.Get<DevExpress.XtraEditors.SpinEdit>(pay, "spinPaid").Value = paid.Value;
                Ui.Get<DevExpress.XtraEditors.SimpleButton>(pay, "btnConfirm").PerformClick();
            };
            timer.Start();
        }

        private static async Task<frmInvoiceSale> OpenSaleInvoice(frmMain main)
        {
            await Ui.Call(main, "btn_INV_SALE_ItemClick", null, null);
            return main.MdiChildren.OfType<frmInvoiceSale>().Last();
        }

        [Fact]
        public void Sale_invoice_cash_saves_lines_stock_safe_and_profit() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string a = Uniq("SA"), b = Uniq("SB");
            int pa = AddProduct(a, 10, 4, 6), pb = AddProduct(b, 5, 10, 15);
            decimal safe0 = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            var inv = await OpenSaleInvoice(main);
            await Ui.Call(inv, "ProcessBarcodeAsync", a);
            await Ui.Call(inv, "ProcessBarcodeAsync", a);
            await Ui.Call(inv, "ProcessBarcodeAsync", b);
            int id = int.Parse(Ui.Get<DevExpress.XtraEditors.TextEdit>(inv, "txtInvoiceId").Text);
            ConfirmPaymentWhenShown();
            await Ui.Call(inv, "SaveAndPayAsync");

            var lines = Q("SELECT Prod_ID, Sale_Qty, Total FROM Sale_Details WHERE Order_ID = @p0 ORDER BY LineNum", id);
            Assert.Equal(2, lines.Rows.Count);
            Assert.Equal(2m, Convert.ToDecimal(lines.Rows[0]["Sale_Qty"]));
            Assert.Equal(12m, Convert.ToDecimal(lines.Rows[0]["Total"]));
            Assert.Equal(8m, Dec("SELECT Qty FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", pa));
            Assert.Equal(4m, Dec("SELECT Prod_Qty FROM Products WHERE Prod_ID = @p0", pb));
            Assert.Equal(safe0 + 27m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
            Assert.Equal(18m, Dec("SELECT SUM(Buy_Price) FROM Sale_Profits WHERE Order_ID = @p0", id));
            Assert.Equal(0, Q("SELECT 1 FROM Customers_Money WHERE SaleOrder_ID = @p0", id).Rows.Count);
        });
    }
}
