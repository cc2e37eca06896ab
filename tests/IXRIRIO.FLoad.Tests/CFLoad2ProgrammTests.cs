using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.FLoad.Tests
{
    /// <summary>
    /// The firmware loader's start (FLoad2: CFLoad2ControlManager) against the SSP bootloader stand-in on UDP (loopback).
    /// </summary>
    [Collection("fload")]
    public class CFLoad2ProgrammTests
    {
        private const int UDP_PORT = 54400;

        [Fact]
        public void updatesTheFileIntoTheBootloader()
        {
            using (CSspBootloaderStandIn device = new CSspBootloaderStandIn(3730, 12345, 0x10000, 0x1FFFF))
            {
                device.startUdp(UDP_PORT);

                int nExitCode = IXRIRIO.FLoad2.CProgramm.Main(new[] { "-connection", "UDP:127.0.0.1:" + UDP_PORT, CFirmwareFileTests.dataFile("firmware_ssp52.xml") });

                Assert.Equal(0, nExitCode);
                byte[] image = CFirmwareFileTests.expectedImage();
                Assert.Equal(image, device.readFlash(0x10000, image.Length));
            }
        }
    }
}
