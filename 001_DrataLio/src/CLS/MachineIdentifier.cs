/*
 * Gives the running process a two-digit terminal code derived from the machine's hardware, worked
 * out once when the class is first used. InitializeTerminalCode asks GetHardwareSeed for the first
 * plausible serial number, trying the base board, then the disk, then the BIOS through WMI
 * queries. If none passes IsValidHardwareSerial, it uses the machine name and processor count
 * instead. The seed is hashed with 32-bit FNV-1a and folded into the range 10 to 99. The code
 * stays the same from run to run only while the chosen seed stays the same.
 */
using System;
using System.Text;
using System.Management;

namespace DrataLio.CLS
{
    /// <summary>
    /// Provides a cached, stable, 2-digit TerminalCode at application launch.
    /// </summary>
    public static class MachineIdentifier
    {
        /// <summary>
        /// The static initialiser runs once per process. The code has only 90 possible values, so
        /// two machines can end up with the same one.
        /// </summary>
        static readonly string _terminalCode  = InitializeTerminalCode();
        static readonly string _machineName   = Environment.MachineName ?? "POS";

        public static string TerminalCode  => _terminalCode;
        public static string MachineName   => _machineName;

        private static string InitializeTerminalCode()
        {
            try
            {
                string seed = GetHardwareSeed();

                if (string.IsNullOrWhiteSpace(seed) || 
                    seed.Equals("UNKNOWN", StringComparison.OrdinalIgnoreCase))
                {
                    seed = Environment.MachineName ?? "QuaroMexTerminal";
                }

                uint hash = ComputeFnv1aHash(seed);
                // The remainder after dividing by 90 is between 0 and 89, and adding 10 gives 10
                // to 99. For example, a hash of 1000 leaves remainder 10, giving code "20". D2
                // would pad a single digit, but every value here already has two.
                int code = (int)(hash % 90) + 10; // 10 to 99 range
                return code.ToString("D2"); // Two-digit format padding
            }
            catch (Exception ex)
            {
                Logger.LogException("MachineIdentifier", "InitializeTerminalCode", ex);
                // The fallback "10" is also a code the hash can produce, so a failed run cannot be
                // told apart from a real code.
                return "10"; // Safe default fallback
            }
        }

        /// <summary>
        /// Sources are tried in a fixed order of preference, and the first that passes
        /// IsValidHardwareSerial is used. The last fallback gives strings such as "PC1_8".
        /// </summary>
        private static string GetHardwareSeed()
        {
            // 1. Try Motherboard / Base Board Serial Number
            string baseBoardSerial = GetWmiProperty("Win32_BaseBoard", "SerialNumber");
            if (IsValidHardwareSerial(baseBoardSerial))
                return baseBoardSerial;

            // 2. Try Primary Disk Drive Serial Number
            string diskSerial = GetWmiProperty("Win32_DiskDrive", "SerialNumber");
            if (IsValidHardwareSerial(diskSerial))
                return diskSerial;

            // 3. Try BIOS Serial Number
            string biosSerial = GetWmiProperty("Win32_BIOS", "SerialNumber");
            if (IsValidHardwareSerial(biosSerial))
                return biosSerial;

            // 4. Fallback: Combination of Machine Name and Processor Count
            return $"{Environment.MachineName}_{Environment.ProcessorCount}";
        }

        /// <summary>
        /// The WQL text is built from the caller's fixed class and property names. The method
        /// returns the first instance whose value is not blank after trimming, such as the first
        /// disk enumerated. Any WMI error is swallowed and yields null.
        /// </summary>
        private static string GetWmiProperty(string wmiClass, string propertyName)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher($"SELECT {propertyName} FROM {wmiClass}"))
                {
                    foreach (ManagementObject obj in searcher.Get())
                    {
                        object propValue = obj[propertyName];
                        if (propValue != null)
                        {
                            string value = propValue.ToString().Trim();
                            if (!string.IsNullOrWhiteSpace(value))
                                return value;
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        private static bool IsValidHardwareSerial(string serial)
        {
            if (string.IsNullOrWhiteSpace(serial))
                return false;

            string clean = serial.Trim();
            // Comparisons ignore case. A value shorter than three characters, such as "AB", is
            // also rejected.
            if (clean.Equals("UNKNOWN", StringComparison.OrdinalIgnoreCase) ||
                clean.Equals("None", StringComparison.OrdinalIgnoreCase) ||
                clean.Equals("To be filled by O.E.M.", StringComparison.OrdinalIgnoreCase) ||
                clean.Equals("Default string", StringComparison.OrdinalIgnoreCase) ||
                clean.Length < 3)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// FNV-1a (Fowler-Noll-Vo) 32-bit hash algorithm.
        /// </summary>
        private static uint ComputeFnv1aHash(string text)
        {
            // These are the standard 32-bit FNV offset basis and prime. The hash runs over the
            // UTF-8 bytes of the text.
            const uint FNV_offset_basis = 2166136261;
            const uint FNV_prime = 16777619;

            uint hash = FNV_offset_basis;
            byte[] bytes = Encoding.UTF8.GetBytes(text);

            for (int i = 0; i < bytes.Length; i++)
            {
                // XOR comes before the multiply, which is the FNV-1a order. In C#'s default
                // unchecked context the uint multiplication wraps modulo 2^32.
                hash = hash ^ bytes[i];
                hash = hash * FNV_prime;
            }

            return hash;
        }
    }
}
