/*
 * Checks licence verification and the round trip of user, licence and port name through the XML
 * config file; `SerialPortName` must survive a save unchanged. The config test changes the global
 * `GlobalVariables.Config` and the file on disk, then restores both.
 */
using Gartatia.Hardness.Model;
using Gartatia.Hardness.Util;
using Gartatia.Util.Helper;
using Xunit;

namespace Gartatia.Hardness.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void VerifyLicenseRefusesAMadeUpAndAnEmptyLicence()
        {
            // A 64-character hex string that was not issued for this user must fail, as must an
            // empty licence.
            Assert.False(SecurityHelper.VerifyLicense("Zhang San", "0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF0123456789ABCDEF"));
            Assert.False(SecurityHelper.VerifyLicense("Zhang San", ""));
        }

        [Fact]
        public void ConfigSavesUserAndLicenceAndLoadsThemBack()
        {
            AppConfig config = GlobalVariables.Config;
            // The original values are kept so that `finally` can write them back to the shared
            // config file.
            string user = config.User, license = config.License;
            try
            {
                config.User = "Zhang San";
                config.License = "made-up licence";
                config.Save();
                // Reading the file back through `XmlHelper` checks what `Save` wrote, not the
                // object still in memory.
                AppConfig loaded = XmlHelper.Deserialize<AppConfig>(AppConfig.FileName);
                Assert.Equal(new[] { "Zhang San", "made-up licence", config.SerialPortName }, new[] { loaded.User, loaded.License, loaded.SerialPortName });
            }
            finally
            {
                config.User = user;
                config.License = license;
                config.Save();
            }
        }
    }
}
