using System.IO;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSP;
using IXRIRIO.SSPSCM2;
using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.Communication.Tests
{
    [Collection("communication")]
    public class CSspMonitorTests
    {
        [Fact]
        public void monitorRecordsTheFramesOfARead()
        {
            string strLogFile = Path.Combine(Path.GetTempPath(), "ssp-monitor-test.log");
            File.Delete(strLogFile);
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 12345, 123))
            {
                device.startEmulator(7);
                CTestTools.useLinuxProvider();
                CSSP.sspMonitorProvider = new CGenericSSPMonitorProvider();
                using (CSSPSCM2 scm = new CSSPSCM2())
                {
                    scm.connection = "EMULATOR7";
                    scm.setCommunicationParameter("devicetype", CTestTools.DEVICE_TYPE.ToString());
                    scm.setCommunicationParameter("ssp-monitor", "true");
                    scm.setCommunicationParameter("ssp-monitor-filename", strLogFile);
                    scm.connectToDevice();
                    CReadWriteParameter firmware = new CReadWriteParameter { id = "$$DEVICE_FIRMWARE" };
                    scm.readParametersFromDeviceAsync("read", new[] { firmware }, null);
                    CTestTools.waitProcessed(new[] { firmware });
                    scm.setCommunicationParameter("ssp-monitor", "false");
                }
            }
            string[] lines = File.ReadAllLines(strLogFile);
            // the firmware read (command 213 = D5) went out and its answer came back
            Assert.Contains(lines, l => l.StartsWith("->") && l.Contains("D5"));
            Assert.Contains(lines, l => l.StartsWith("<-") && l.Contains("D5"));
        }
    }
}
