/*
 * Loads the user's display name for the User_ID passed to the constructor and shows it read-only.
 * On save, the new password is checked for presence and for a match with the confirmation, then
 * its trimmed text is hashed and written to that user's row. A successful update closes the form
 * with DialogResult.OK. A cancel or a failure leaves any other result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DrataLio.CLS;

namespace DrataLio.Forms.Users
{
    /// <summary>
    /// تغيير كلمة مرور مستخدم: opened by frmUserManagment for one User_ID. The new password is
    /// typed twice and stored as frmLogin.HashPassword gives it, the form the login compares.
    /// </summary>
    public partial class frmResetPass : XtraForm
    {
        private readonly Database db = new Database();
        private readonly Alert alert = new Alert();
        private readonly int userId;

        public frmResetPass(int userId)
        {
            InitializeComponent();
            this.userId = userId;
        }

        /// <summary>
        /// A missing user gives an empty name, and a query error is only logged. In both cases
        /// focus still moves to the new-password box.
        /// </summary>
        private void frmResetPass_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = db.GetData("SELECT User_Named FROM dbo.Users WHERE User_ID = @id",
                    new Dictionary<string, object> { { "@id", userId } }, false);
                txtUserName.Text = dt.Rows.Count > 0 ? Convert.ToString(dt.Rows[0]["User_Named"]) : string.Empty;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmResetPass", "frmResetPass_Load", ex);
            }
            txtNewPass.Focus();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(txtNewPass.Text))
                {
                    alert.goAlert("من فضلك أدخل كلمة المرور الجديدة", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }
                if (txtNewPass.Text != txtConfirmPass.Text)
                {
                    txtConfirmPass.Text = string.Empty;
                    txtConfirmPass.Focus();
                    alert.goAlert("كلمتا المرور غير متطابقتين", "تحذير", frmAlertNotifications.enmType.warning);
                    return;
                }

                var p = new Dictionary<string, object>
                {
                    { "@pwd", frmLogin.HashPassword(txtNewPass.Text.Trim()) },
                    { "@id", userId }
                };
                int rows = await db.ExecuteDataAsync("UPDATE dbo.Users SET [Password] = @pwd WHERE User_ID = @id", p, false);
                // Zero affected rows means no Users row has this User_ID.
                if (rows == 0)
                {
                    alert.goAlert("المستخدم غير موجود", "خطأ", frmAlertNotifications.enmType.error);
                    return;
                }

                alert.goAlert("تم تغيير كلمة المرور بنجاح", "نجاح", frmAlertNotifications.enmType.success);
                // Setting OK lets the caller tell a saved change from a cancel.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmResetPass", "btnSave_Click", ex);
                alert.goAlert("فشل تغيير كلمة المرور: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
