/*
 * Sends raw bytes to a Windows printer through the winspool spooler API and builds the cash-drawer
 * commands that travel over it. SendBytesToPrinter wraps one RAW document of one page around a
 * single WritePrinter call. OpenCashDrawer and TryOpenCashDrawer feed it byte commands;
 * TryOpenCashDrawer chooses them from TerminalSettings and then from a fixed fallback list.
 * TryOpenDrawerViaSerial is a separate path that bypasses the spooler and writes to a COM port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.IO.Ports;

namespace DrataLio.CLS
{
    /// <summary>
    /// مساعد الطابعات الحرارية: إرسال أوامر ESC/POS المباشرة وفتح درج النقود بتنسيقاته المتعددة.
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// SetLastError on these spooler imports lets Marshal.GetLastWin32Error read the failure
        /// code after a false return.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinter", SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinter", SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In] ref DOCINFOA pDocInfo);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, Int32 dwCount, out Int32 dwWritten);

        /// <summary>
        /// Sequential layout with ANSI strings, so the three fields marshal in the order and
        /// encoding StartDocPrinter reads at level 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDataType;
        }

        /// <summary>
        /// إرسال بايتات RAW مباشرة للطابعة الحرارية بنجاح.
        /// </summary>
        public static bool SendBytesToPrinter(string printerName, byte[] bytes)
        {
            // Null, blank or empty input returns false before any handle is opened.
            if (string.IsNullOrWhiteSpace(printerName) || bytes == null || bytes.Length == 0)
                return false;

            IntPtr hPrinter = IntPtr.Zero;
            try
            {
                // Each failing step returns false; the finally block still closes the handle
                // whenever OpenPrinter produced one.
                if (!OpenPrinter(printerName.Normalize(), out hPrinter, IntPtr.Zero))
                    return false;

                DOCINFOA di = new DOCINFOA();
                di.pDocName = "ESC_POS_Job";
                // The RAW data type makes the spooler pass the bytes through untouched instead of
                // treating them as a rendered document.
                di.pDataType = "RAW";

                if (!StartDocPrinter(hPrinter, 1, ref di))
                    return false;

                if (!StartPagePrinter(hPrinter))
                    return false;

                int written;
                bool success = WritePrinter(hPrinter, bytes, bytes.Length, out written);
                // A short write counts as failure. True means every byte reached the spooler, not
                // that the device acted on it.
                if (!success || written != bytes.Length)
                    return false;

                EndPagePrinter(hPrinter);
                EndDocPrinter(hPrinter);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (hPrinter != IntPtr.Zero)
                    ClosePrinter(hPrinter);
            }
        }

        /// <summary>
        /// فتح درج النقود قسرياً باستخدام أمر ESC/POS القياسي (Epson Standard).
        /// </summary>
        public static void OpenCashDrawer(string printerName)
        {
            // ESC/POS: ESC p 0 25 250 (Pin 2, standard epson drawer kick)
            byte[] drawerOpenCmd = new byte[] { 27, 112, 0, 25, 250 };
            // The send result is discarded, so this variant cannot tell the caller whether the
            // bytes were spooled.
            SendBytesToPrinter(printerName, drawerOpenCmd);
        }

        /// <summary>
        /// Case-insensitive match against the names of the printers installed on this machine.
        /// </summary>
        private static bool IsPrinterAvailable(string printerName)
        {
            foreach (string p in PrinterSettings.InstalledPrinters)
            {
                if (p.Equals(printerName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// تجربة فتح الدرج عبر منفذ تسلسلي COM Serial Port.
        /// </summary>
        public static bool TryOpenDrawerViaSerial(string comPort)
        {
            try
            {
                // Opens the port at 9600 baud, 8 data bits, no parity and one stop bit, writes a
                // single character and closes it. A missing or busy port throws, which is logged
                // with the port name and becomes false.
                using (SerialPort serial = new SerialPort(comPort, 9600, Parity.None, 8, StopBits.One))
                {
                    serial.Open();
                    // Char 7 (BEL) كأمر فتح الدرج
                    serial.Write("\x07");
                    serial.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException("TryOpenDrawerViaSerial", comPort, ex);
                return false;
            }
        }

        /// <summary>
        /// يحاول فتح الدرج بطرق بديلة متعددة حظر الفشل، مع دعم متقدم للماركات والأوامر المخصصة.
        /// </summary>
        public static bool TryOpenCashDrawer(string printerName)
        {
            // Reads TerminalSettings itself, independently of the caller. With
            // AdvancedDrawerEnabled, the brand picks one command, and Custom parses
            // CustomDrawerCode; a successful send waits 300 ms and returns true. If that fails,
            // only Epson_Generic goes on to the fallback list. Every other brand, including Custom
            // with no parsable code, returns false.
            TerminalSettings cfg = TerminalConfigManager.Load();
            
            // 1. فحص إعدادات الدرج المتقدم
            if (cfg.AdvancedDrawerEnabled)
            {
                byte[] activeCommand = null;
                if (cfg.PrinterBrand == PrinterBrandType.Epson_Generic)
                {
                    activeCommand = new byte[] { 27, 112, 0, 25, 250 };
                }
                else if (cfg.PrinterBrand == PrinterBrandType.Star_Micronics)
                {
                    activeCommand = new byte[] { 7 };
                }
                else if (cfg.PrinterBrand == PrinterBrandType.Custom)
                {
                    if (!string.IsNullOrWhiteSpace(cfg.CustomDrawerCode))
                        activeCommand = ParseCustomBytes(cfg.CustomDrawerCode);
                }

                if (activeCommand != null && activeCommand.Length > 0)
                {
                    if (SendBytesToPrinter(printerName, activeCommand))
                    {
                        System.Threading.Thread.Sleep(300);
                        return true;
                    }
                }

                // إذا فشل وكان النمط مخصصاً، نتوقف هنا لعدم إطلاق أوامر خاطئة في نقاط البيع
                if (cfg.PrinterBrand != PrinterBrandType.Epson_Generic)
                    return false;
            }

            // 2. أوامر ESC/POS الكلاسيكية البديلة (Fallbacks)
            List<byte[]> commands = new List<byte[]>();
            commands.Add(new byte[] { 27, 112, 1, 200, 200 });  // Pin 5
            commands.Add(new byte[] { 27, 112, 0, 25, 250 });   // Pin 2 (Long)
            commands.Add(new byte[] { 27, 112, 0, 50, 50 });    // Pin 2 (Short)
            commands.Add(new byte[] { 27, 123, 1 });            // Star format
            commands.Add(new byte[] { 27, 105 });               // Older format

            // Commands are tried in list order and the first one the spooler accepts wins, so a
            // later entry runs only when every earlier one could not be written.
            foreach (byte[] cmd in commands)
            {
                try
                {
                    if (SendBytesToPrinter(printerName, cmd))
                    {
                        System.Threading.Thread.Sleep(300);
                        return true;
                    }
                }
                catch { }
            }
            return false; 
        }

        /// <summary>
        /// Splits on commas and spaces and keeps each token that parses as a decimal 0–255; other
        /// tokens are dropped silently, e.g. "10, 20 x 300" gives {10, 20}. If every token is
        /// invalid the result is an empty array, which the caller treats as no command.
        /// </summary>
        private static byte[] ParseCustomBytes(string input)
        {
            try
            {
                string[] parts = input.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                List<byte> list = new List<byte>();
                foreach (var p in parts)
                {
                    if (byte.TryParse(p, out byte b))
                        list.Add(b);
                }
                return list.ToArray();
            }
            catch { return new byte[0]; }
        }
    }
}
