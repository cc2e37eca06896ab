using System.Threading;
using HartDeviceStandIn;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.HARTSCM2;
using Xunit;

namespace IXRIRIO.Hart.Tests
{
    [Collection("hart")]
    public class CTmpBusScan
    {
        [Fact]
        public void tmpScan()
        {
            using (CHartDeviceStandIn device = new CHartDeviceStandIn(CTestTools.EXPANDED_DEVICE_TYPE, CTestTools.DEVICE_ID))
            {
                device.addValue(140, 141, CHartDeviceStandIn.float32(42.5f));
                device.startEmulator(27);
                using (CHARTSCM2 scm = CTestTools.connect("EMULATOR27"))
                {
                    CReadWriteParameter start = new CReadWriteParameter { id = "$$BUSSCAN", data = "1" };
                    scm.writeParametersToDeviceAsync("scan", new[] { start }, null);
                    Assert.False(start.error.hasError, start.error.ToString());
                    Thread.Sleep(4000);
                    CReadWriteParameter result = new CReadWriteParameter { id = "$$BUSSCAN_RESULT" };
                    scm.readParametersFromDeviceAsync("scan", new[] { result }, null);
                    System.Console.WriteLine(result.data);
                    CReadWriteParameter stop = new CReadWriteParameter { id = "$$BUSSCAN", data = "0" };
                    scm.writeParametersToDeviceAsync("scan", new[] { stop }, null);
                    Assert.Contains("HART DEVICE STAND-IN", result.data);
                    Assert.Equal("42.5", CTestTools.read(scm, "SETPOINT")[0].data);
                }
            }
        }
    }
}
