/*
 * Lets the user activate the program on this machine. On load it fills the read-only machine code
 * box from AppProtection.MachineCode and shows whether the stored licence currently validates.
 * Copy puts that code on the clipboard. Activate trims the pasted licence and rejects it if it is
 * empty or ValidateLicense refuses it; otherwise it writes it to license.lic beside the
 * executable, refreshes the status and returns OK. Each handler catches and logs its own
 * exceptions.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio.Forms
{
    /// <summary>
    /// تفعيل النسخة: يعرض رمز هذا الجهاز ليرسله المستخدم إلى المورد، ويقبل رمز التفعيل الذي يعيده.
    /// A licence is stored only when AppProtection.ValidateLicense accepts it (signed by the
    /// vendor for this machine and not expired); nothing here makes or bypasses one.
    /// </summary>
    public partial class frmRegister : DevExpress.XtraEditors.XtraForm
    {
        Alert alert = new Alert();

        public frmRegister()
        {
            InitializeComponent();
        }

        private void frmRegister_Load(object sender, EventArgs e)
        {
            try
            {
                txtMachineCode.Text = AppProtection.MachineCode();
                ShowState();
            }
            catch (Exception ex)
            {
                Logger.LogException("frmRegister", "frmRegister_Load", ex);
                alert.goAlert(ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void ShowState()
        {
            string lic = AppProtection.LoadLicense();
            // The empty check short-circuits, so ValidateLicense is never called without a stored
            // licence, and a licence that fails validation is shown the same as no licence at all.
            bool ok = !string.IsNullOrEmpty(lic) && AppProtection.ValidateLicense(lic);
            lblState.Text = ok ? "حالة النسخة: نسخة مفعلة" : "حالة النسخة: غير مفعلة";
            lblState.ForeColor = ok ? System.Drawing.Color.SeaGreen : System.Drawing.Color.Crimson;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws on an empty string, for example when loading the
                // machine code failed; the catch only logs it, so the user sees no message.
                Clipboard.SetText(txtMachineCode.Text);
                alert.goAlert("تم نسخ رمز الجهاز", "تم", frmAlertNotifications.enmType.success);
            }
            catch (Exception ex)
            {
                Logger.LogException("frmRegister", "btnCopy_Click", ex);
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming drops spaces or line breaks picked up while pasting, so they neither
                // count as input nor reach validation or the saved file.
                string lic = (memoLicense.Text ?? string.Empty).Trim();
                if (lic.Length == 0)
                {
                    alert.goAlert("من فضلك أدخل رمز التفعيل", "بيانات ناقصة", frmAlertNotifications.enmType.warning);
                    return;
                }
                if (!AppProtection.ValidateLicense(lic))
                {
                    alert.goAlert("رمز التفعيل غير صالح لهذا الجهاز أو منتهي الصلاحية", "فشل التفعيل", frmAlertNotifications.enmType.error);
                    return;
                }

                // Stored where AppProtection.LoadLicense reads it.
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.lic"), lic);
                // The label is rebuilt from the file just written rather than from the memo, so it
                // shows what the next LoadLicense call will see.
                ShowState();
                alert.goAlert("تم تفعيل النسخة بنجاح", "تم", frmAlertNotifications.enmType.success);
                // Setting DialogResult closes a modally shown form with OK; the Close button is
                // wired to return Cancel instead.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Logger.LogException("frmRegister", "btnActivate_Click", ex);
                // A failed write, such as no permission on the program folder, ends here, and no
                // licence is stored.
                alert.goAlert("تعذر حفظ رمز التفعيل: " + ex.Message, "خطأ", frmAlertNotifications.enmType.error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
