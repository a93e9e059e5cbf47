using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.Forms;
using DrataLio.Forms.Dashboard;
using Xunit;

namespace DrataLio.Tests
{
    /// <summary>The database repair tool and employee goods (مسحوبات الموظفين).</summary>
    public class ToolsTests
    {
        private static object Scalar(string sql, params object[] kv)
        {
            var p = new Dictionary<string, object>();
            for (int i = 0; i + 1 < kv.Length; i += 2) p[(string)kv[i]] = kv[i + 1];
            DataTable dt = new Database().GetData(sql, p, false);
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        private static int Count(string sql, params object[] kv) => Convert.ToInt32(Scalar(sql, kv));

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 6);

        [Fact]
        public void Database_repair_adds_a_missing_column() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            await Ui.Call(main, "btnOpen_frmAdminToolsDashboard_ItemClick", null, null);
            var panel = main.MdiChildren.OfType<frmDashboard>().Single();
            MethodInfo open = typeof(frmDashboard).GetMethod("btnPrepairDb_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            panel.BeginInvoke(new Action(() => open.Invoke(panel, new object[] { null, EventArgs.Empty })));   // opens as a dialog
            await Ui.Until(() => Application.OpenForms.OfType<Forms.AdminTools.frmPrepairDb>().Any(f => f.Visible));
            var form = Application.OpenForms.OfType<Forms.AdminTools.frmPrepairDb>().Single();
            var tables = Ui.Get<ComboBoxEdit>(form, "cbxTable");
            await Ui.Until(() => tables.Properties.Items.Cast<object>().Any(t => t.ToString() == "Stores"));

            string column = Unique("Fix_");
            tables.Text = "Stores";
            Ui.Get<TextEdit>(form, "txtColumn").Text = column;
            await Ui.Call(form, "btnRun_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Stores' AND COLUMN_NAME = @c", "@c", column) == 1);
            await Ui.Until(() => Ui.Get<SimpleButton>(form, "btnRun").Enabled);
            form.Close();
        });

        [Fact]
        public void Employee_goods_take_stock_out_of_the_store() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            var db = new Database();
            int prodId = Count("SELECT ISNULL(MAX(Prod_ID), 0) + 1 FROM Products");
            db.ExecuteData(@"INSERT INTO Products (Prod_ID, Prod_Name, Prod_Barcode, Prod_Qty, Buy_Price, SaleGomla_Price, Sale_Price, Sale_PriceByTax, Main_UnitName, Main_UnitID, MainGroup_ID, SubGroup_ID)
                VALUES (@id, @n, @b, 0, 2, 3, 3, 3, N'قطعة', 1, 1, 1);
                INSERT INTO Product_Unit (Prod_ID, Unit_ID, Unit_Name, QtyInMain, UnitSale_Price, TotalSale_Price) VALUES (@id, 1, N'قطعة', 1, 3, 3);
                EXEC dbo.sp_AdjustProductStock @Prod_ID = @id, @Store_ID = 1, @Qty = 10, @Operation = N'ADD', @Doc_Type = N'TEST';",
                new Dictionary<string, object> { { "@id", prodId }, { "@n", Unique("صنف ") }, { "@b", Unique("B") } }, false);
            decimal before = Convert.ToDecimal(Scalar("SELECT ISNULL(SUM(Qty), 0) FROM Product_Qty WHERE Prod_ID = @p AND Store_ID = 1", "@p", prodId));

            await Ui.Call(main, "btnOpen_frmAddEmployee_ItemClick", null, null);
            var mgmt = main.MdiChildren.OfType<Forms.Employee.frmEmployeeManagement>().Single();
            string name = Unique("موظف ");
            Ui.Get<TextEdit>(mgmt, "txtName").Text = name;
            Ui.Get<SpinEdit>(mgmt, "spnSalary").Value = 1000m;
            await Ui.Call(mgmt, "btnSave_Click");
            await Ui.Until(() => Count("SELECT COUNT(*) FROM Employees WHERE Employee_Name = @n", "@n", name) == 1);
            int emp = Count("SELECT Employee_ID FROM Employees WHERE Employee_Name = @n", "@n", name);

            await Ui.Call(main, "btnOpen_frmEmployeeBorrowed_ItemClick", null, null);
            var form = main.MdiChildren.OfType<Forms.Employee.frmEmployeePurchases>().Single();
            await Ui.Until(() => Ui.Get<LookUpEdit>(form, "lkpEmployee").Properties.DataSource != null && Ui.Get<LookUpEdit>(form, "lkpStore").EditValue != null);
            Ui.Get<LookUpEdit>(form, "lkpEmployee").EditValue = emp;
            Ui.Get<LookUpEdit>(form, "lkpStore").EditValue = 1;
            var unit = Ui.Get<LookUpEdit>(form, "lkpUnit");
            Ui.Get<SearchLookUpEdit>(form, "slkProduct").EditValue = prodId;
            await Ui.Until(() => unit.Properties.DataSource != null && Convert.ToString(unit.EditValue) == "قطعة");
            Ui.Get<SpinEdit>(form, "spnQty").Value = 2;
            await Ui.Call(form, "btnAddLine_Click");
            await Ui.Call(form, "btnSave_Click");

            await Ui.Until(() => Count("SELECT COUNT(*) FROM Employee_Purchases WHERE Employee_ID = @e", "@e", emp) == 1);
            Assert.Equal(before - 2, Convert.ToDecimal(Scalar("SELECT ISNULL(SUM(Qty), 0) FROM Product_Qty WHERE Prod_ID = @p AND Store_ID = 1", "@p", prodId)));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Products_Qty_History WHERE Prod_ID = @p AND Doc_Type = 'EMPLOYEE_PURCHASE'", "@p", prodId));
        });
    }
}
