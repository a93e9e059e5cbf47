using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.Forms;
using Xunit;

namespace DrataLio.Tests
{
    /// <summary>Products, groups, units and the stock jobs (issue 27).</summary>
    public class StockTests
    {
        private static readonly Database Db = new Database();

        private static DataTable Q(string sql, params object[] values)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++) p["@p" + i] = values[i];
            return Db.GetData(sql, p, false);
        }

        private static object Scalar(string sql, params object[] values)
        {
            DataTable t = Q(sql, values);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static async Task<T> Open<T>(frmMain main, string handler) where T : Form
        {
            await Ui.Call(main, handler, null, null);
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Adds a product through the product card (the way a user does) and returns its id.</summary>
        private static async Task<int> AddProductAsync(frmMain main, string name, string barcode, decimal buy, decimal sale)
        {
            var form = await Open<frmProductsModern>(main, "btnOpen_frmProducts_ItemClick");
            var id = Ui.Get<TextEdit>(form, "txtProdID");
            var mainUnit = Ui.Get<ComboBox>(form, "cbxMainUnit");
            await Ui.Until(() => id.Text != "" && mainUnit.Items.Count > 0 && Ui.Get<LookUpEdit>(form, "cbxSubGroup").EditValue != null);
            Ui.Get<TextEdit>(form, "txtProdName").Text = name;
            Ui.Get<TextEdit>(form, "txtBarcode").Text = barcode;
            Ui.Get<SpinEdit>(form, "nudBuyPrice").Value = buy;
            Ui.Get<SpinEdit>(form, "nudSalePrice").Value = sale;
            Ui.Get<SpinEdit>(form, "nudGomlaPrice").Value = sale;
            int before = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products"));
            await Ui.Call(form, "btnAdd_Click");
            await Ui.Until(() => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products")) > before);
            form.Close();
            return Convert.ToInt32(Scalar("SELECT Prod_ID FROM Products WHERE Prod_Name = @p0", name));
        }

        [Fact]
        public void Product_card_adds_edits_and_deletes_a_product_and_refuses_a_duplicate_barcode() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            string name = Unique("صنف "), barcode = Unique("B");
            int prodId = await AddProductAsync(main, name, barcode, 4m, 6m);
            DataRow p = Q("SELECT * FROM Products WHERE Prod_ID = @p0", prodId).Rows[0];
            Assert.Equal(barcode, p["Prod_Barcode"]);
            Assert.Equal(6m, Convert.ToDecimal(p["Sale_Price"]));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Product_Unit WHERE Prod_ID = @p0 AND QtyInMain = 1", prodId)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Product_Qty WHERE Prod_ID = @p0", prodId)));

            // a second product with the same barcode is refused
            var form = await Open<frmProductsModern>(main, "btnOpen_frmProducts_ItemClick");
            await Ui.Until(() => Ui.Get<TextEdit>(form, "txtProdID").Text != "" && Ui.Get<ComboBox>(form, "cbxMainUnit").Items.Count > 0);
            Ui.Get<TextEdit>(form, "txtProdName").Text = Unique("صنف ");
            Ui.Get<TextEdit>(form, "txtBarcode").Text = barcode;
            int count = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products"));
            await Ui.Call(form, "btnAdd_Click");
            await Task.Delay(300);
            Assert.Equal(count, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products")));

            // edit: load the product, change its price, save
            await form.LoadProductByIdAsync(prodId);
            Assert.Equal(name, Ui.Get<TextEdit>(form, "txtProdName").Text);
            Ui.Get<SpinEdit>(form, "nudSalePrice").Value = 7.5m;
            Ui.Get<SpinEdit>(form, "nudGomlaPrice").Value = 7m;
            await Ui.Call(form, "btnEdit_Click");
            await Ui.Until(() => Convert.ToDecimal(Scalar("SELECT Sale_Price FROM Products WHERE Prod_ID = @p0", prodId)) == 7.5m);
            Assert.Equal(7m, Convert.ToDecimal(Scalar("SELECT SaleGomla_Price FROM Products WHERE Prod_ID = @p0", prodId)));

            // delete
            await Ui.Call(form, "btnDelete_Click");
            await Ui.Until(() => Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products WHERE Prod_ID = @p0", prodId)) == 0);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Product_Qty WHERE Prod_ID = @p0", prodId)));
        });

        [Fact]
        public void Groups_screen_saves_a_main_group_with_its_default_sub_group() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var form = await Open<Forms.Groups.frmItemGroupsManagement>(main, "barbtnProductGroups_ItemClick");
            string name = Unique("مجموعة ");
            Ui.Get<TextEdit>(form, "txtMainName").Text = name;
            await Ui.Call(form, "btnMainSave_Click");
            int groupId = Convert.ToInt32(Scalar("SELECT Group_ID FROM Items_Group WHERE Group_Name = @p0", name));
            Assert.Equal(name, Scalar("SELECT Group_Name FROM Items_SupGroup WHERE MainGroupID = @p0", groupId));
        });

        [Fact]
        public void Units_screen_adds_a_unit_and_product_units_screen_adds_a_unit_with_its_factor() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var units = await Open<Forms.Units.frmStoreUnits>(main, "barbtnProductUnits_ItemClick");
            await Ui.Until(() => Ui.Get<TextEdit>(units, "txtID").Text != "");
            string unitName = Unique("كرتونة ");
            Ui.Get<TextEdit>(units, "txtName").Text = unitName;
            await Ui.Call(units, "btnAdd_Click");
            await Ui.Until(() => Scalar("SELECT Unit_ID FROM Units_Type WHERE Unit_Name = @p0", unitName) != null);

            int prodId = await AddProductAsync(main, Unique("صنف "), Unique("B"), 2m, 3m);
            var pu = new frmProductUnits(main);
            pu.txtProductID.EditValue = prodId;
            pu.Show();
            await Ui.Until(() => Ui.Get<ComboBoxEdit>(pu, "cbxUnitName").Properties.Items.Count > 0);
            Ui.Get<ComboBoxEdit>(pu, "cbxUnitName").Text = unitName;
            Ui.Get<SpinEdit>(pu, "txtFactor").Value = 12;
            Assert.Equal(36m, Ui.Get<SpinEdit>(pu, "txtUnitPrice").Value);
            await Ui.Call(pu, "btnAdd_Click");
            await Ui.Until(() => Scalar("SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @p0 AND Unit_Name = @p1", prodId, unitName) != null);
            Assert.Equal(12m, Convert.ToDecimal(Scalar("SELECT QtyInMain FROM Product_Unit WHERE Prod_ID = @p0 AND Unit_Name = @p1", prodId, unitName)));
            Assert.Equal(36m, Convert.ToDecimal(Scalar("SELECT UnitSale_Price FROM Product_Unit WHERE Prod_ID = @p0 AND Unit_Name = @p1", prodId, unitName)));
            // the smallest-unit quantity of 2 cartons
            Assert.Equal(24m, Convert.ToDecimal(Scalar("SELECT dbo.fn_GetProdSmallUnitQty(@p0, @p1, 2)", prodId, unitName)));
        });
    }
}
