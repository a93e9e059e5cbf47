using System;
using System.Windows.Forms;

namespace PriceChecker
{
    internal static class Program
    {
        /// <summary>
        /// The kiosk: one window that prices scanned barcodes.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrChecker());
        }
    }
}
