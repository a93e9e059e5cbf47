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
    public class PurchaseTests
    {
        private static readonly Database db = new Database();

        private static object Scalar(string sql, params object[] args)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i < args.Length; i++) p["@p" + i] = args[i];
            DataTable dt = db.GetData(sql, p, false);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        private static decimal Dec(string sql, params object[] args)
        {
            object v = Scalar(sql, args);
            return v == null || v == DBNull.Value ? 0m : Convert.ToDecimal(v);
        }

        /// <summary>A product as sp_AddProduct (the product card) creates it: one unit, stock in store 1.</summary>
        private static int NewProduct(string tag, decimal qty, decimal buy, decimal sale)
        {
            string name = "purch-" + tag + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DataTable dt = db.GetData("sp_AddProduct", new Dictionary<string, object>
            {
                { "@ProdID", 0 }, { "@ProdName", name }, { "@Barcode", name }, { "@Qty", qty },
                { "@BuyPrice", buy }, { "@SalePrice", sale }, { "@SalePriceByTax", sale },
                { "@MainUnitID", 1 }, { "@MainUnitName", "قطعة" }, { "@StoreID", 1 }
            }, true);
            return Convert.ToInt32(dt.Rows[0]["Prod_ID"]);
        }

        private static int NewSupplier()
        {
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Sup_ID), 0) + 1 FROM Suppliers"));
            db.GetData("INSERT INTO Suppliers (Sup_ID, Sup_Name, Sup_Phone, Account) VALUES (@p0, @p1, N'0', 0)",
                new Dictionary<string, object> { { "@p0", id }, { "@p1", "مورد-" + Guid.NewGuid().ToString("N").Substring(0, 6) } }, false);
            return id;
        }

        private static void TopUpSafe(decimal amount) =>
            db.GetData("UPDATE Safe_Balance SET Safe_Money = Safe_Money + @p0 WHERE Safe_ID = 1", new Dictionary<string, object> { { "@p0", amount } }, false);

        /// <summary>Answers the next frmInvoicePayment as the cashier does: types the paid amount and confirms.</summary>
        private static void PayWhenAsked(decimal? paid)
        {
            var t = new Timer { Interval = 100 };
            t.Tick += async (s, e) =>
            {
                var pay = Application.OpenForms.OfType<frmInvoicePayment>().FirstOrDefault(f => f.Visible);
                if (pay == null) return;
                t.Stop();
                if (paid.HasValue) Ui.Get<DevExpress.XtraEditors.SpinEdit>(pay, "spinPaid").Value = paid.Value;
                await Ui.Call(pay, "DoConfirm");
            };
            t.Start();
        }

        [Fact]
        public void Purchase_invoice_saves_stock_safe_and_supplier_credit_then_delete_undoes_them() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            int prod = NewProduct("inv", 2, 5, 9);
            int sup = NewSupplier();
            TopUpSafe(1000);
            decimal safeBefore = Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1");

            await Ui.Call(main, "btn_INV_PURCHASE_ItemClick", null, null);
            var form = main.MdiChildren.OfType<frmInvoicePurchase>().Last();
            Ui.Get<DevExpress.XtraEditors.ToggleSwitch>(form, "tglIsCredit").IsOn = true;
            Ui.Get<DevExpress.XtraEditors.SearchLookUpEdit>(form, "cbxSupplier").EditValue = sup;
            Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text = Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString();
            await Ui.Call(form, "ProcessBarcodeAsync", Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBarcode").Text);
            await Ui.Call(form, "ProcessBarcodeAsync", Scalar("SELECT Prod_Barcode FROM Products WHERE Prod_ID = @p0", prod).ToString());
            var items = (System.ComponentModel.BindingList<CLS.CLS_PURINV>)Ui.Get<object>(form, "_itemList");
            Assert.Single(items);
            items[0].Cost = 6m;
            await Ui.Call(form, "RecalculateAllRows");
            PayWhenAsked(4m);
            await Ui.Call(form, "SaveAndPayAsync");

            int inv = Convert.ToInt32(Scalar("SELECT MAX(BuyOrder_ID) FROM Buy WHERE Sup_ID = @p0", sup));
            Assert.Equal(4m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Equal(12m, Dec("SELECT BillTotal FROM Buy_Details WHERE BuyOrder_ID = @p0", inv));
            Assert.Equal(6m, Dec("SELECT Buy_Price FROM Products WHERE Prod_ID = @p0", prod));
            Assert.Equal(8m, Dec("SELECT SUM(Remaining_Money) FROM Suppliers_Money WHERE BuyOrder_ID = @p0 AND Sup_ID = @p1", inv, sup));
            Assert.Equal(4m, Dec("SELECT SUM(Paid_Money) FROM Suppliers_Paid WHERE Order_ID = @p0", inv));
            Assert.Equal(safeBefore - 4m, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));

            await Ui.Call(main, "btnOpen_frmPurchaseReports_ItemClick", null, null);
            var rep = main.MdiChildren.OfType<frmPurchaseReports>().Single();
            await rep.LoadPurchaseReportAsync();
            var grid = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(rep, "GRD_MAIN");
            for (int i = 0; i < grid.RowCount; i++)
                if (Convert.ToInt32(grid.GetRowCellValue(i, "OID")) == inv) grid.FocusedRowHandle = i;
            await Ui.Call(rep, "btnDEL_ButtonClick", null, null);
            await Ui.Until(() => Scalar("SELECT 1 FROM Buy WHERE BuyOrder_ID = @p0", inv) == null);
            Assert.Equal(2m, Dec("SELECT SUM(Qty) FROM Product_Qty WHERE Prod_ID = @p0 AND Store_ID = 1", prod));
            Assert.Null(Scalar("SELECT 1 FROM Suppliers_Money WHERE BuyOrder_ID = @p0", inv));
            Assert.Equal(safeBefore, Dec("SELECT Safe_Money FROM Safe_Balance WHERE Safe_ID = 1"));
        });
    }
}
