/*
 * Smoke tests that drive the program's own forms: they read the seeded shop defaults, log in as
 * the seeded admin, open a screen from the main window's ribbon handler, and take a database
 * backup and then restore it. LoginAsAdmin is shared with other tests and returns the main window
 * that a successful login leaves open.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DrataLio.Forms;
using Xunit;

namespace DrataLio.Tests
{
    public class StartTests
    {
        internal static async System.Threading.Tasks.Task<frmMain> LoginAsAdmin()
        {
            Ui.DiscardMainWindows();
            var login = new frmLogin();
            login.Show();
            await login.LoginWithPasswordAsync("admin", "admin");
            // Single throws unless exactly one visible frmMain is open once the login finishes.
            return Application.OpenForms.OfType<frmMain>().Single(f => f.Visible);
        }

        [Fact]
        public void Seeded_shop_defaults_are_read_by_the_program() => Ui.Run(async () =>
        {
            Assert.Equal("دولار", clsFillData.GetMainCurrencyName());
            Assert.False(string.IsNullOrEmpty(clsFillData.GetSafeName(1)));
            await System.Threading.Tasks.Task.CompletedTask;
        });

        [Fact]
        public void Login_accepts_the_seeded_admin_and_refuses_a_wrong_password() => Ui.Run(async () =>
        {
            // Starting from a cleared session makes UserID 0 the value that a refused login must
            // leave behind.
            SessionManager.ClearSession();
            var login = new frmLogin();
            login.Show();
            await login.LoginWithPasswordAsync("admin", "wrong");
            Assert.Equal(0, SessionManager.UserID);
            Assert.Empty(Application.OpenForms.OfType<frmMain>());

            // The same form is used again: a refused attempt leaves it able to accept the right
            // password, which sets UserID to the seeded admin's 101 and opens one main window.
            await login.LoginWithPasswordAsync("admin", "admin");
            Assert.Equal(101, SessionManager.UserID);
            Assert.Single(Application.OpenForms.OfType<frmMain>());
        });

        [Fact]
        public void Ribbon_item_opens_its_screen_in_the_main_window() => Ui.Run(async () =>
        {
            frmMain main = await LoginAsAdmin();
            await Ui.Call(main, "btnOpen_frmCustomers_ItemClick", null, null);
            Assert.Single(main.MdiChildren.OfType<Forms.Customers.frmCustomers>());
        });

        [Fact]
        public void Restore_brings_back_a_row_deleted_after_the_backup() => Ui.Run(async () =>
        {
            await LoginAsAdmin();
            var db = new Database();
            // Deleting first lets the insert succeed even when an earlier run left store 99
            // behind.
            db.ExecuteData("DELETE FROM Stores WHERE Store_ID = 99", null, false);
            db.ExecuteData("INSERT INTO Stores (Store_ID, Store_Name) VALUES (99, N'مخزن النسخ')", null, false);
            string file = Path.Combine(Path.GetTempPath(), "dratalio-test.bak");
            // A file left by an earlier run is removed before the backup writes to this path.
            if (File.Exists(file)) File.Delete(file);

            var form = new frmBackupRestore();
            form.Show();
            Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtBackupPath").Text = file;
            Assert.True(await form.BackupAsync());
            // Deleting after the backup means only the restore can bring store 99 back, which the
            // final query checks by name.
            db.ExecuteData("DELETE FROM Stores WHERE Store_ID = 99", null, false);

            Ui.Get<DevExpress.XtraEditors.TextEdit>(form, "txtRestorePath").Text = file;
            Assert.True(await form.RestoreAsync());
            var rows = new Database().GetData("SELECT Store_Name FROM Stores WHERE Store_ID = @id", new Dictionary<string, object> { { "@id", 99 } }, false);
            Assert.Equal("مخزن النسخ", rows.Rows[0][0]);
        });
    }
}
