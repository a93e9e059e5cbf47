using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DrataLio.CLS;

namespace DrataLio
{
    internal static class Program
    {
        /// <summary>
        /// Start: connection (through the first Database the login creates), then the login, then
        /// the main window. The message loop runs without a main form, so the login can close
        /// itself after a successful login; the program ends when the main window closes, or when
        /// the login is closed without logging in.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) =>
            {
                Logger.LogException("Program", "ThreadException", e.Exception);
                Alert.ShowError(e.Exception.Message);
            };
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                if (e.ExceptionObject is Exception ex) Logger.LogException("Program", "UnhandledException", ex);
            };

            SetCulture();

            // The terminal code is computed once per process; touching it here fixes it before
            // any invoice number or licence check reads it.
            string terminal = MachineIdentifier.TerminalCode;

            new frmLogin().Show();
            Application.Run();
        }

        /// <summary>
        /// The screens are Arabic and right to left by their own RightToLeft settings. Numbers and
        /// dates are written with Latin digits, "." decimals and the Gregorian calendar, because
        /// the code formats dates as "yyyy/MM/dd" for SQL style 111 and parses amounts with
        /// Convert.ToDecimal under the current culture.
        /// </summary>
        private static void SetCulture()
        {
            try
            {
                CultureInfo culture = CultureInfo.GetCultureInfo("en-US");
                CultureInfo ui = CultureInfo.GetCultureInfo("ar");

                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = ui;
                CultureInfo.DefaultThreadCurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentUICulture = ui;
            }
            catch (Exception ex)
            {
                Logger.LogException("Program", "SetCulture", ex);
            }
        }
    }
}
