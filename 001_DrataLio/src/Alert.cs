/*
 * Passes every alert request unchanged to clsAlert, so callers can show a notification through
 * this one class without calling clsAlert themselves. The class keeps no state, so any method can
 * be called at any time.
 */
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio
{
    public class Alert
    {
        /// <summary>
        /// إظهار تنبيه
        /// </summary>
        public void goAlert(string msg, string header, frmAlertNotifications.enmType type)
        {
            // The only non-static entry point, so it needs an instance; it does exactly what the
            // static Show does.
            clsAlert.Show(msg, header, type);
        }

        /// <summary>
        /// إظهار تنبيه
        /// </summary>
        public static void Show(string msg, string header, frmAlertNotifications.enmType type)
        {
            clsAlert.Show(msg, header, type);
        }

        /// <summary>
        /// تنبيه نجاح
        /// </summary>
        public static void ShowSuccess(string msg, string header = "تم")
        {
            // The default header is used only when the argument is left out; passing null
            // explicitly sends null instead.
            clsAlert.ShowSuccess(msg, header);
        }

        /// <summary>
        /// تنبيه خطأ
        /// </summary>
        public static void ShowError(string msg, string header = "خطأ")
        {
            clsAlert.ShowError(msg, header);
        }

        /// <summary>
        /// تنبيه تحذير
        /// </summary>
        public static void ShowWarning(string msg, string header = "تنبيه")
        {
            clsAlert.ShowWarning(msg, header);
        }

        /// <summary>
        /// تنبيه معلومات
        /// </summary>
        public static void ShowInfo(string msg, string header = "معلومة")
        {
            clsAlert.ShowInfo(msg, header);
        }
    }
}
