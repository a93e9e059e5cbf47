/*
 * Drives the program's print buttons from a logged-in main window and checks what ends up in the
 * generated report. The login card must show a user's name and barcode, and the stock-values print
 * must list every product, including one added just for the test. Each test inserts its own row
 * with a fresh id and a unique name, so rows from other tests or earlier runs cannot satisfy its
 * lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static DrataLio.Tests.TestDb;

namespace DrataLio.Tests
{
    /// <summary>Printed documents: what the program's own print buttons put on paper.</summary>
    public class PrintTests
    {
        /// <summary>
        /// Single throws if the main window holds no child of type T or more than one, so each test
        /// depends on the screen having been opened exactly once.
        /// </summary>
        private static T Open<T>(frmMain main) where T : Form => main.MdiChildren.OfType<T>().Single();

        [Fact]
        public void User_login_card_prints_the_users_barcode() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // The id is one past the highest User_ID, or 101 on an empty table (100 + 1), so the
            // direct insert does not collide with an existing user.
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(User_ID), 100) + 1 FROM Users"));
            string name = Uniq("أمين");
            string barcode = Uniq("CARD");
            // The password goes through frmLogin.HashPassword, so the row holds a hashed value
            // rather than the plain text.
            new Database().ExecuteData("INSERT INTO Users (User_ID, User_Named, [Password], [Type], Safe_ID, Profit, User_Barcode, Discount) VALUES (@id, @n, @p, N'كاشير', 1, 0, @b, 0)",
                new Dictionary<string, object> { { "@id", id }, { "@n", name }, { "@p", frmLogin.HashPassword("c1") }, { "@b", barcode } }, false);

            await Ui.Call(main, "btnOpen_frmNewUser_ItemClick", null, null);
            var users = Open<Forms.Users.frmUserManagment>(main);
            var gv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(users, "gvUsers");
            // Rows are matched by name rather than by position, because the grid also lists every
            // other user in the table.
            await Ui.Until(() => Enumerable.Range(0, gv.RowCount).Any(i => Equals(gv.GetRowCellValue(i, "User_Named"), name)));
            gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).First(i => Equals(gv.GetRowCellValue(i, "User_Named"), name));
            // Printing starts only once txtName shows this user, so the focused user is the one
            // loaded on the form.
            await Ui.Until(() => Ui.Get<TextEdit>(users, "txtName").Text == name);

            await Ui.Call(users, "btnPrintBarcode_Click");
            // The check reads the most recently created report, so nothing else may build a report
            // between the print call and this line.
            var report = DevExpress.XtraReports.UI.XtraReport.LastCreated;
            Assert.IsType<Forms.Users.rptsUserBarcode>(report);
            var lines = report.GetRenderedLines();
            Assert.Contains(lines, l => l.Contains(name));
            Assert.Contains(lines, l => l.Contains(barcode));
        });

        [Fact]
        public void Stock_values_print_shows_the_values_in_the_viewer() => Ui.Run(async () =>
        {
            frmMain main = await StartTests.LoginAsAdmin();
            // ISNULL turns the MAX over an empty table into 0, so the first product gets id 1.
            int id = Convert.ToInt32(Scalar("SELECT ISNULL(MAX(Prod_ID), 0) + 1 FROM Products"));
            string name = Uniq("صنف مطبوع ");
            new Database().ExecuteData(@"INSERT INTO Products (Prod_ID, Prod_Name, Prod_Qty, Buy_Price, Sale_Price, Sale_PriceByTax, MiniQty, Main_UnitName, Sale_UnitName, Buy_UnitName)
                                         VALUES (@id, @n, 3, 7, 10, 10, 0, N'قطعة', N'قطعة', N'قطعة')",
                new Dictionary<string, object> { { "@id", id }, { "@n", name } }, false);
            // The count is taken after the insert, so it includes the new product; the viewer's
            // table must hold exactly one row per product.
            int products = Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Products"));

            await Ui.Call(main, "btnOpen_frmGardValues_2_ItemClick", null, null);
            var values = Open<frmGardValues>(main);
            await Ui.Call(values, "btnPrintReport_Click");
            // Last picks the newest printing window, in case one from an earlier test is still
            // open.
            var printing = Application.OpenForms.OfType<frmPrinting>().Last();
            Assert.IsType<RptGardValues>(printing.crystalReportViewer1.ReportSource);
            var rows = (DataTable)printing.crystalReportViewer1.Controls.OfType<DataGridView>().Single().DataSource;
            Assert.Equal(products, rows.Rows.Count);
            // The product is matched on both its name and its id, because other products may share
            // a similar name.
            Assert.Contains(rows.Rows.Cast<DataRow>(), r => Equals(r["الصنف"], name) && Convert.ToInt32(r["رقم الصنف"]) == id);
        });
    }
}
