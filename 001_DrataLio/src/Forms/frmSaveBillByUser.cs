/*
 * Asks for a user name and password before a bill may be saved. Load clears the persisted
 * isSaveBill flag, so any exit other than a successful check leaves it false. Save looks the user
 * up by name and hashed password, then stores the matched name and sets the flag before closing
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// حفظ الفاتورة باسم مستخدم: shown after payment when Settings.isSaveBillByUser is on. A user's
    /// name and password (checked as the login checks them, with frmLogin.HashPassword) authorise
    /// the save: Settings.isSaveBill = true and Settings.UserToSaveBill = that user, DialogResult OK.
    /// Cancelling or closing leaves isSaveBill = false, so the caller does not save.
    /// </summary>
    public partial class frmSaveBillByUser : XtraForm
    {
        private readonly Alert alert = new Alert();
        private readonly Database db = new Database();

        public frmSaveBillByUser()
        {
            InitializeComponent();
        }

        private void frmSaveBillByUser_Load(object sender, EventArgs e)
        {
            // The settings persist between runs, so a true value left over from an earlier bill
            // would otherwise let this bill be saved without a check.
            Properties.Settings.Default.isSaveBill = false;
            Properties.Settings.Default.Save();
            txtUserName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string userName = txtUserName.Text.Trim();
                // Only the user name is trimmed; spaces around the password are kept and become
                // part of the hashed value.
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(txtPassword.Text))
                {
                    alert.goAlert("من فضلك أدخل اسم المستخدم وكلمة المرور", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }

                // Parameters keep the typed name and the hash out of the SQL text. TOP 1 returns a
                // single row even if several user rows match.
                DataTable dt = db.readDataV2(
                    "SELECT TOP 1 User_Named FROM Users WHERE User_Named = @name AND [Password] = @pwd",
                    new Dictionary<string, object> { { "@name", userName }, { "@pwd", frmLogin.HashPassword(txtPassword.Text) } }, false);
                if (dt == null || dt.Rows.Count == 0)
                {
                    // Only the password is cleared, so the user can retype it without entering the
                    // name again.
                    txtPassword.Text = string.Empty;
                    txtPassword.Focus();
                    alert.goAlert("اسم المستخدم أو كلمة المرور غير صحيحة", "تحذير", frmAlertNotifications.enmType.error);
                    return;
                }

                // The name is taken from the matched database row, not from the text box. Settings
                // are saved before DialogResult is set, so the caller reads the committed values.
                Properties.Settings.Default.UserToSaveBill = Convert.ToString(dt.Rows[0]["User_Named"]);
                Properties.Settings.Default.isSaveBill = true;
                Properties.Settings.Default.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmSaveBillByUser", "btnSave_Click", ex);
                alert.goAlert("فشل التحقق من المستخدم: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            alert.goAlert("لم يتم حفظ الفاتورة", "تحذير", frmAlertNotifications.enmType.warning);
            // No DialogResult is set here, so a modally shown form returns Cancel and isSaveBill
            // is still false from load.
            Close();
        }
    }
}
