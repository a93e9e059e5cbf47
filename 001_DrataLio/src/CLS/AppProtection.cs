using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DrataLio.CLS
{
    /// <summary>
    /// Licence check. A licence is "base64(payload).base64(signature)" with the payload
    /// "machineCode|yyyy-MM-dd" (expiry) signed by the vendor (RSA, SHA-256). Only the vendor's
    /// public key can verify it; it is built in here, never read from a setting or file. This
    /// copy of the project holds no vendor key, so no licence validates.
    /// </summary>
    public static class AppProtection
    {
        /// <summary>The vendor's RSA public key (XML). Not part of this project.</summary>
        private static readonly string VendorPublicKeyXml = null;

        private static string LicensePath =>
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.lic");

        /// <summary>The stored licence text, or null when none is stored (new install).</summary>
        public static string LoadLicense()
        {
            try
            {
                if (!File.Exists(LicensePath)) return null;
                string lic = File.ReadAllText(LicensePath).Trim();
                return lic.Length == 0 ? null : lic;
            }
            catch (Exception ex)
            {
                Logger.LogException("AppProtection", "LoadLicense", ex);
                return null;
            }
        }

        /// <summary>
        /// True only for a licence signed by the vendor for this machine and not expired.
        /// </summary>
        public static bool ValidateLicense(string license)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(license) || string.IsNullOrEmpty(VendorPublicKeyXml))
                    return false;

                string[] parts = license.Trim().Split('.');
                if (parts.Length != 2) return false;
                byte[] payload = Convert.FromBase64String(parts[0]);
                byte[] signature = Convert.FromBase64String(parts[1]);

                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(VendorPublicKeyXml);
                    if (!rsa.VerifyData(payload, CryptoConfig.MapNameToOID("SHA256"), signature))
                        return false;
                }

                string[] fields = Encoding.UTF8.GetString(payload).Split('|');
                if (fields.Length < 2) return false;
                if (!string.Equals(fields[0], MachineCode(), StringComparison.OrdinalIgnoreCase)) return false;
                if (!DateTime.TryParseExact(fields[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime expiry))
                    return false;
                return DateTime.Today <= expiry;
            }
            catch (Exception ex)
            {
                Logger.LogException("AppProtection", "ValidateLicense", ex);
                return false;
            }
        }

        /// <summary>This machine's code: SHA-256 of the machine name and terminal code, 16 hex digits.</summary>
        internal static string MachineCode()
        {
            using (var sha = SHA256.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(MachineIdentifier.MachineName + "|" + MachineIdentifier.TerminalCode));
                var sb = new StringBuilder();
                for (int i = 0; i < 8; i++) sb.Append(h[i].ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
