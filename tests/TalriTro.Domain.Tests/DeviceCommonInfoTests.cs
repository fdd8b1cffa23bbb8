/*
 * Checks that each With method on DeviceCommonInfo sets its own field and that a later null
 * argument leaves the earlier value unchanged.
 */
using TalriTro.Domain.Base;
using Xunit;

namespace TalriTro.Domain.Tests
{
    public class DeviceCommonInfoTests
    {
        [Fact]
        public void WithMethodsSetTheirFieldsAndIgnoreNull()
        {
            var info = new DeviceCommonInfo()
                .WithDMAVersion("1.2").WithDeviceModel("model").WithDeviceOSVersion("14")
                .WithFirmwareVersion("fw").WithLanguage("en");

            // This second round passes only nulls, so every value set above has to survive it.
            info.WithDMAVersion(null).WithDeviceModel(null).WithDeviceOSVersion(null)
                .WithFirmwareVersion(null).WithLanguage(null);

            Assert.Equal("1.2", info.DMAVersion);
            Assert.Equal("model", info.DeviceModel);
            // The OS version is stored changed, "14" becomes "03:14", just as in BaseLogTests.
            Assert.Equal("03:14", info.DeviceOSVersion);
            Assert.Equal("fw", info.FirmwareVersion);
            Assert.Equal("en", info.Language);
        }
    }
}
