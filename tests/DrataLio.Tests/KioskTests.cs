/*
 * Runs the price-checker kiosk and the connection dialogs against the test database. The kiosk
 * keeps its own settings, so its scan test first copies the server, database and credentials from
 * the DrataLio settings into them. That test inserts a product under a random high id and barcode,
 * shows the kiosk, waits for the exchange rate and checks name, tax and both prices for a known
 * and an unknown barcode. The dialog tests fill in or read the connection fields, save, then check
 * the settings and the stored connection string.
 */
using System;
using System.Collections.Generic;
using DrataLio.CLS;
using DevExpress.XtraEditors;
using PriceChecker;
using Xunit;

namespace DrataLio.Tests
{
    public class KioskTests
    {
        /// <summary>The kiosk's own connection settings, pointed at the test database.</summary>
        private static void PointKioskAtTestDb()
        {
            // Writes into the kiosk's settings object, which kiosk screens opened later in the
            // same process read.
            var dl = Properties.Settings.Default;
            var s = PriceChecker.Properties.Settings.Default;
            s.Connection = "LOCAL";
            s.Mode = "SQL";
            s.Server = dl.Server;
            s.Database = dl.Database;
            s.ServerUserName = dl.ServerUserName;
            s.ServerPassword = dl.ServerPassword;
        }

        [Fact]
        public void Scanned_barcode_shows_name_unit_tax_and_both_prices() => Ui.Run(async () =>
        {
            PointKioskAtTestDb();
            // A random id from 900000 to 999998 keeps the product and its barcode apart from other
            // tests' rows.
            int id = 900000 + new Random().Next(99999);
            string barcode = "KIOSK" + id;
            new Database().ExecuteData(
                "INSERT INTO Products (Prod_ID, Prod_Name, Prod_Barcode, Sale_Price, Tax_Value, Sale_PriceByTax, Sale_UnitName) VALUES (@id, @name, @bc, 2.25, 11, 2.50, N'قطعة')",
                new Dictionary<string, object> { { "@id", id }, { "@name", "منتج الكشك " + id }, { "@bc", barcode } }, false);

            var kiosk = new frmPrChecker();
            kiosk.Show();
            var price1 = Ui.Get<LabelControl>(kiosk, "lblPrice1");
            var price2 = Ui.Get<LabelControl>(kiosk, "lblPrice2");
            // The rate loads asynchronously; it must be shown before scanning, since the second
            // price depends on it.
            await Ui.Until(() => Ui.Get<LabelControl>(kiosk, "lblExchangeRate").Text.Contains("89,500"));

            await Ui.Call(kiosk, "PreviewPDAsync", barcode);
            Assert.Equal("منتج الكشك " + id + "  [قطعة]", Ui.Get<LabelControl>(kiosk, "lblProductName").Text);
            Assert.Contains("11%", Ui.Get<LabelControl>(kiosk, "lblTaxBadge").Text);
            // The first price is Sale_PriceByTax, 2.50, not Sale_Price, 2.25.
            Assert.StartsWith("2.50", price1.Text);
            // The second price is 2.50 x 89,500 = 223,750.
            Assert.StartsWith("223,750", price2.Text);

            await Ui.Call(kiosk, "PreviewPDAsync", "NO-SUCH-" + id);
            // An unknown barcode replaces the name with a not-found message.
            Assert.Contains("Barcode Not Found", Ui.Get<LabelControl>(kiosk, "lblProductName").Text);
        });

        [Fact]
        public void Connection_dialog_tests_and_saves_the_connection() => Ui.Run(async () =>
        {
            var dl = Properties.Settings.Default;
            var dialog = new frmConn();
            dialog.Show();
            Ui.Get<ComboBoxEdit>(dialog, "cbxServer").Text = dl.Server;
            Ui.Get<ComboBoxEdit>(dialog, "cbxDatabase").Text = dl.Database;
            Ui.Get<CheckEdit>(dialog, "rbtnSQL").Checked = true;
            Ui.Get<TextEdit>(dialog, "txtUserName").Text = dl.ServerUserName;
            Ui.Get<TextEdit>(dialog, "txtPassword").Text = dl.ServerPassword;

            await Ui.Call(dialog, "btnSave_Click");
            // A successful save closes with OK, copies the server into the kiosk settings and
            // stores a connection string that SecureConfig reads back.
            Assert.Equal(System.Windows.Forms.DialogResult.OK, dialog.DialogResult);
            Assert.Equal(dl.Server, PriceChecker.Properties.Settings.Default.Server);
            Assert.Contains("Initial Catalog=" + dl.Database, SecureConfig.LoadConnectionString());
        });

        [Fact]
        public void DrataLio_connection_dialog_shows_and_saves_its_own_settings() => Ui.Run(async () =>
        {
            var dl = Properties.Settings.Default;
            frmMain main = await StartTests.LoginAsAdmin();
            // Windows mode is set before opening, so the dialog should show that option checked.
            dl.Mode = "WIN";
            string shown = null, picked = null;
            Ui.When<frmConnection>(async dialog =>
            {
                Func<string, bool> on = name => Ui.Get<CheckEdit>(dialog, name).Checked;
                shown = $"{Ui.Get<ComboBoxEdit>(dialog, "cbxServer").Text}|{Ui.Get<ComboBoxEdit>(dialog, "cbxDatabase").Text}|{on("rbtnLocalData")} {on("rbtnEntryData")} {on("rbtnWindows")} {on("rbtnSQL")}";
                Ui.Get<CheckEdit>(dialog, "rbtnSQL").Checked = true;
                // After switching to SQL sign-in, the user name field must hold the stored user
                // name.
                picked = $"{Ui.Get<TextEdit>(dialog, "txtUserName").Text}|{on("rbtnWindows")} {on("rbtnSQL")}";
                await Ui.Call(dialog, "btnSave_Click");
            });
            await Ui.Call(main, "btnOpen_frmLoginToServer_ItemClick", null, null);

            Assert.Equal($"{dl.Server}|{dl.Database}|True False True False", shown);
            Assert.Equal($"{dl.ServerUserName}|False True", picked);
            // Saving writes the mode back as SQL and puts the user into the stored connection
            // string; the setting stays changed after this test.
            Assert.Equal("SQL", dl.Mode);
            Assert.Contains("User ID=" + dl.ServerUserName, SecureConfig.LoadConnectionString());
        });
    }
}
