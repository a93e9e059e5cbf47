using System;
using System.IO;
using System.Xml.Serialization;

namespace DrataLio.CLS
{
    /// <summary>
    /// Drawer kick brand; the value is also the index of the brand lists in the settings screens
    /// (Auto, Epson Generic, Star Micronics, Custom).
    /// </summary>
    public enum PrinterBrandType
    {
        Auto = 0,
        Epson_Generic = 1,
        Star_Micronics = 2,
        Custom = 3
    }

    /// <summary>What the value part of a scale barcode holds.</summary>
    public enum ScaleValueModeType
    {
        Weight = 0,
        Price = 1
    }

    /// <summary>
    /// Settings of this terminal (printers, print kinds, cash drawer, scale barcode), kept in
    /// TerminalConfig.xml on this machine rather than in the shared database.
    /// </summary>
    public class TerminalSettings
    {
        // Printers
        public string ReceiptPrinter { get; set; } = string.Empty;
        public string A4Printer { get; set; } = string.Empty;
        public string BarcodeLabelPrinter { get; set; } = string.Empty;
        public bool EnableCopierDevice { get; set; }
        public string CopierPrinter { get; set; } = string.Empty;
        public int CopierDeviceCopies { get; set; } = 1;

        // Print kinds ("8CM" or "A4") and copies
        public string SalePrintKind { get; set; } = "8CM";
        public string PurchasePrintKind { get; set; } = "8CM";
        public int ReceiptCopier { get; set; } = 1;
        public int PurchaseCopier { get; set; } = 1;
        public bool AutoPrintSaleBill { get; set; }
        public bool AutoPrintPurchaseBill { get; set; }

        // Cash drawer
        public bool AdvancedDrawerEnabled { get; set; }
        public PrinterBrandType PrinterBrand { get; set; } = PrinterBrandType.Auto;
        public string CustomDrawerCode { get; set; } = string.Empty;
        public bool UseComPort { get; set; }
        public string DrawerComPort { get; set; } = string.Empty;

        // Scale barcode, e.g. 21 PPPPP VVVVV C with the value divided by DivideValueBy
        public bool IsScaleBarcodeEnabled { get; set; }
        public string ScalePrefix { get; set; } = "21";
        public int TotalBarcodeLength { get; set; } = 13;
        public int ProductCodeLength { get; set; } = 5;
        public ScaleValueModeType ScaleValueMode { get; set; } = ScaleValueModeType.Weight;
        public int ValueCodeLength { get; set; } = 5;
        public bool IgnoreCheckDigit { get; set; }
        public decimal DivideValueBy { get; set; } = 1000m;
    }

    /// <summary>
    /// Loads and saves this machine's TerminalSettings in TerminalConfig.xml beside the program.
    /// </summary>
    public static class TerminalConfigManager
    {
        private static readonly object _sync = new object();
        private static readonly XmlSerializer _serializer = new XmlSerializer(typeof(TerminalSettings));

        private static string ConfigPath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TerminalConfig.xml");

        /// <summary>Never null: a missing or unreadable file gives the defaults.</summary>
        public static TerminalSettings Load()
        {
            try
            {
                lock (_sync)
                {
                    if (!File.Exists(ConfigPath)) return new TerminalSettings();
                    using (var fs = File.OpenRead(ConfigPath))
                        return (_serializer.Deserialize(fs) as TerminalSettings) ?? new TerminalSettings();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException("TerminalConfigManager", "Load", ex);
                return new TerminalSettings();
            }
        }

        /// <summary>Writes the whole file; false when it cannot be written.</summary>
        public static bool Save(TerminalSettings settings)
        {
            if (settings == null) return false;
            try
            {
                lock (_sync)
                {
                    string tmp = ConfigPath + ".tmp";
                    using (var fs = File.Create(tmp))
                        _serializer.Serialize(fs, settings);
                    if (File.Exists(ConfigPath)) File.Delete(ConfigPath);
                    File.Move(tmp, ConfigPath);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException("TerminalConfigManager", "Save", ex);
                return false;
            }
        }
    }
}
