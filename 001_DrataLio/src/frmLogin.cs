using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio
{
    /// <summary>
    /// شاشة تسجيل الدخول: اسم المستخدم وكلمة المرور، أو باركود الدخول المطبوع من إدارة المستخدمين.
    /// On success it fills the session and the permission cache, then opens frmMain and closes
    /// itself. Logout in frmMain shows a new frmLogin. Closing this window without logging in ends
    /// the program.
    /// </summary>
    public partial class frmLogin : DevExpress.XtraEditors.XtraForm
    {
        Alert alert = new Alert();
        /// <summary>Set once a login succeeded, so FormClosed does not end the program.</summary>
        bool loggedIn;
        /// <summary>Blocks a second login while the first one is still loading.</summary>
        bool busy;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SHA-256 of the UTF-8 bytes of the password, as 64 lowercase hex digits. This is the
        /// form in which Users.Password is stored (frmUserManagment calls it when saving).
        /// </summary>
        public static string HashPassword(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty));
                var sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                lblVersion.Text = "الإصدار " + Convert.ToString(Properties.Settings.Default.AppVer);
                // The last user's name is offered again; the password never is.
                string last = Properties.Settings.Default.UserName;
                if (!string.IsNullOrWhiteSpace(last)) txtUserName.Text = last;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmLogin", "frmLogin_Load", ex);
            }
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtUserName.Text)) txtUserName.Focus();
            else txtPassword.Focus();
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            await LoginWithPasswordAsync(txtUserName.Text, txtPassword.Text);
        }

        internal async Task LoginWithPasswordAsync(string userName, string password)
        {
            try
            {
                userName = (userName ?? string.Empty).Trim();
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                {
                    alert.goAlert("من فضلك أدخل اسم المستخدم وكلمة المرور", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }

                DataRow user = FindUser(
                    "SELECT User_ID, User_Named, Safe_ID FROM Users WHERE User_Named = @name AND [Password] = @pwd",
                    new Dictionary<string, object> { { "@name", userName }, { "@pwd", HashPassword(password) } });

                if (user == null)
                {
                    txtPassword.Text = string.Empty;
                    txtPassword.Focus();
                    alert.goAlert("اسم المستخدم أو كلمة المرور غير صحيحة", "فشل تسجيل الدخول", frmAlertNotifications.enmType.error);
                    return;
                }
                await CompleteLoginAsync(user);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmLogin", "LoginWithPasswordAsync", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        /// <summary>
        /// Enter in the barcode box logs in with the user's card: the barcode stored in
        /// Users.User_Barcode, or "USR" + the 4-digit user ID that frmUserManagment prints for a
        /// user who has none.
        /// </summary>
        private async void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            await LoginByBarcodeAsync(txtBarcode.Text);
        }

        internal async Task LoginByBarcodeAsync(string code)
        {
            try
            {
                code = (code ?? string.Empty).Trim();
                if (code.Length == 0)
                {
                    alert.goAlert("من فضلك امسح باركود الدخول", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }

                DataRow user = FindUser(
                    "SELECT User_ID, User_Named, Safe_ID FROM Users WHERE User_Barcode = @code",
                    new Dictionary<string, object> { { "@code", code } });

                if (user == null && code.Length > 3 && code.StartsWith("USR", StringComparison.OrdinalIgnoreCase)
                    && int.TryParse(code.Substring(3), out int id))
                {
                    user = FindUser(
                        "SELECT User_ID, User_Named, Safe_ID FROM Users WHERE User_ID = @id AND ISNULL(User_Barcode, '') = ''",
                        new Dictionary<string, object> { { "@id", id } });
                }

                if (user == null)
                {
                    txtBarcode.Text = string.Empty;
                    alert.goAlert("باركود الدخول غير معروف", "فشل تسجيل الدخول", frmAlertNotifications.enmType.error);
                    return;
                }
                await CompleteLoginAsync(user);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmLogin", "LoginByBarcodeAsync", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private static DataRow FindUser(string query, Dictionary<string, object> parameters)
        {
            DataTable dt = new Database().readDataV2(query, parameters);
            return dt != null && dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// Session, permission cache, permission sync and dashboard preload, then the main window.
        /// The sync runs before frmMain opens because frmMain picks its start page by permission,
        /// and on a new database the rows come from the sync.
        /// </summary>
        private async Task CompleteLoginAsync(DataRow user)
        {
            if (busy) return;
            busy = true;
            SetBusy(true);
            try
            {
                int userId = Convert.ToInt32(user["User_ID"]);
                string userName = Convert.ToString(user["User_Named"]);
                int safeId = user["Safe_ID"] == DBNull.Value ? 0 : Convert.ToInt32(user["Safe_ID"]);

                SessionManager.UserName = userName;
                SessionManager.UserID = userId;
                clsFillData.LoadUserPermissions(userId);

                // Older screens read the user and the safe from the settings.
                try
                {
                    Properties.Settings.Default.UserName = userName;
                    Properties.Settings.Default.Safe_ID = safeId;
                    Properties.Settings.Default.Save();
                }
                catch (Exception ex)
                {
                    Logger.LogException("frmLogin", "SaveSettings", ex);
                }

                // On success the sync reloads the cache itself; on failure the rows already
                // loaded above stay in force.
                if (!await clsPermissionRegistry.EnsurePermissionsSynchronizedAsync())
                    clsFillData.RefreshPermissionsCache();

                await DashboardDataManager.PreloadAllAsync(new Database());

                OpenMain();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmLogin", "CompleteLoginAsync", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
            finally
            {
                busy = false;
                if (!IsDisposed) SetBusy(false);
            }
        }

        private void OpenMain()
        {
            DiscardHiddenMainWindows();

            frmMain main = new frmMain();
            // The program ends when the main window closes (logout only hides it).
            main.FormClosed += Main_FormClosed;
            main.Show();

            loggedIn = true;
            Close();
        }

        /// <summary>A main window hidden by an earlier logout is let go without its exit prompts.</summary>
        private static void DiscardHiddenMainWindows()
        {
            foreach (frmMain old in Application.OpenForms.OfType<frmMain>().Where(f => !f.Visible).ToList())
            {
                old.FormClosed -= Main_FormClosed;
                old.DiscardAfterLogout();
            }
        }

        private static void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void SetBusy(bool on)
        {
            btnLogin.Enabled = !on;
            txtUserName.Enabled = !on;
            txtPassword.Enabled = !on;
            txtBarcode.Enabled = !on;
            lblStatus.Text = on ? "جاري تحميل البيانات..." : string.Empty;
            Cursor = on ? Cursors.WaitCursor : Cursors.Default;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the login without logging in leaves the program. A main window hidden by a
            // logout is let go first, so no prompt of an invisible window can keep the program
            // running with nothing on screen.
            if (loggedIn) return;
            DiscardHiddenMainWindows();
            Application.Exit();
        }
    }
}
