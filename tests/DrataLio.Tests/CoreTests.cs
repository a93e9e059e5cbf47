/*
 * Checks that licence handling refuses anything not signed by the vendor. No stored licence loads
 * here, and validation fails for null, for empty input and for a well-formed payload paired with a
 * 256-byte signature that was never produced by signing.
 */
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
    }
}
