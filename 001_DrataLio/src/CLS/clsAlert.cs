/*
 * Shows a notification form with a message, header and type, moving onto a form's thread when
 * needed. The typed variants only fix the type and a default header, then call Show, which picks
 * an owner form and either posts ShowAlertCore through BeginInvoke or calls it directly. On any
 * error it logs and retries once on the calling thread.
 */
using System;
using System.Windows.Forms;

namespace DrataLio.CLS
{
    public static class clsAlert
    {
        public static void Show(string msg, string header = "إشعار", frmAlertNotifications.enmType type = frmAlertNotifications.enmType.info)
        {
            try
            {
                // Ensure the alert is shown on the UI thread
                Form owner = Form.ActiveForm;
                // With no active form it uses the first open form; with no open forms, owner stays
                // null and the alert is built on the calling thread.
                if (owner == null && Application.OpenForms.Count > 0)
                {
                    owner = Application.OpenForms[0];
                }

                if (owner != null && owner.InvokeRequired)
                {
                    // BeginInvoke is asynchronous, so Show returns before the alert appears and
                    // errors inside the callback escape this catch.
                    owner.BeginInvoke(new Action(() =>
                    {
                        ShowAlertCore(msg, header, type);
                    }));
                }
                else
                {
                     ShowAlertCore(msg, header, type);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("clsAlert", "Show", ex);

                try { ShowAlertCore(msg, header, type); } catch (Exception fallbackEx) { Logger.LogException("clsAlert", "Show_Fallback", fallbackEx); }
            }
        }

        public static void ShowSuccess(string msg, string header = "تم")
            => Show(msg, header, frmAlertNotifications.enmType.success);

        public static void ShowError(string msg, string header = "خطأ")
            => Show(msg, header, frmAlertNotifications.enmType.error);
        
        public static void ShowWarning(string msg, string header = "تنبيه")
            => Show(msg, header, frmAlertNotifications.enmType.warning);
            
        public static void ShowInfo(string msg, string header = "معلومة")
            => Show(msg, header, frmAlertNotifications.enmType.info);

        private static void ShowAlertCore(string msg, string header, frmAlertNotifications.enmType type)
        {
             // Each call creates a new form instance.
             var alert = new frmAlertNotifications();
             alert.showAlert(msg, header, type);
        }
    }
}
