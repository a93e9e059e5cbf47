using System;
using System.Text;
using DrataLio.CLS;
using Xunit;

namespace DrataLio.Tests
{
    public class CoreTests
    {
        [Fact]
        public void Licence_not_signed_by_the_vendor_is_refused()
        {
            Assert.Null(AppProtection.LoadLicense());
            Assert.False(AppProtection.ValidateLicense(null));
            Assert.False(AppProtection.ValidateLicense(""));
            string payload = Convert.ToBase64String(Encoding.UTF8.GetBytes("0123456789ABCDEF|2099-12-31"));
            Assert.False(AppProtection.ValidateLicense(payload + "." + Convert.ToBase64String(new byte[256])));
        }

        [Fact]
        public void Saved_settings_are_read_back_after_reload()
        {
            var s = Properties.Settings.Default;
            int safe = s.Safe_ID;
            try
            {
                s.Safe_ID = safe + 5;
                s.Save();
                s.Safe_ID = 0;
                s.Reload();
                Assert.Equal(safe + 5, s.Safe_ID);
            }
            finally
            {
                s.Safe_ID = safe;
                s.Save();
            }
        }

        [Fact]
        public void Terminal_settings_are_saved_per_machine_and_loaded_back()
        {
            TerminalSettings cfg = TerminalConfigManager.Load();
            cfg.ReceiptPrinter = "Receipt-" + Guid.NewGuid().ToString("N");
            Assert.True(TerminalConfigManager.Save(cfg));
            Assert.Equal(cfg.ReceiptPrinter, TerminalConfigManager.Load().ReceiptPrinter);
        }
    }
}
