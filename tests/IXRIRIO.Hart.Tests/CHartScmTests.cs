using System.Linq;
using System.Threading;
using HartDeviceStandIn;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.HART;
using IXRIRIO.HARTSCM2;
using Xunit;

namespace IXRIRIO.Hart.Tests
{
    [Collection("hart")]
    public class CHartScmTests
    {
        private static CHartDeviceStandIn createDevice(int a_nEmulator)
        {
            CHartDeviceStandIn device = new CHartDeviceStandIn(CTestTools.EXPANDED_DEVICE_TYPE, CTestTools.DEVICE_ID);
            device.addValue(140, 141, CHartDeviceStandIn.float32(42.5f));
            device.addValue(142, 0, CHartDeviceStandIn.float32(12.25f));
            device.startEmulator(a_nEmulator);
            return device;
        }

        [Fact]
        public void readsIdentityAndParametersAndWrites()
        {
            using (CHartDeviceStandIn device = createDevice(20))
            using (CHARTSCM2 scm = CTestTools.connect("EMULATOR20"))
            {
                CReadWriteParameter[] values = CTestTools.read(scm, CHART.COMMAND0_EXPANDED_DEVICE_TYPE_ID, CHART.COMMAND0_DEVICE_ID,
                    CHART.COMMAND20_LONG_TAG_ID, "SETPOINT", "VALVE_POSITION");
                Assert.All(values, p => Assert.False(p.error.hasError, p.id + ": " + p.error));
                Assert.Equal(new[] { "4660", "0A0B0C", "HART DEVICE STAND-IN", "42.5", "12.25" }, values.Select(p => p.data).ToArray());

                CReadWriteParameter write = CTestTools.write(scm, "SETPOINT", "77.5");
                Assert.False(write.error.hasError, write.error.ToString());
                Assert.Equal("77.5", CTestTools.read(scm, "SETPOINT")[0].data);
                Assert.Equal(CHartDeviceStandIn.float32(77.5f), device.getValue(140));
            }
        }

        [Fact]
        public void busyDeviceIsAskedAgainAndReportedBusyWhenItStaysBusy()
        {
            using (CHartDeviceStandIn device = createDevice(24))
            using (CHARTSCM2 scm = CTestTools.connect("EMULATOR24", "busywait", "20", "maxbusyretries", "3"))
            {
                Assert.Equal("42.5", CTestTools.read(scm, "SETPOINT")[0].data);

                device.busyAnswers = 2;
                int nBefore = device.commandsReceived.Length;
                CReadWriteParameter setpoint = CTestTools.read(scm, "SETPOINT")[0];
                Assert.False(setpoint.error.hasError, setpoint.error.ToString());
                Assert.Equal("42.5", setpoint.data);
                Assert.Equal(new byte[] { 140, 140, 140 }, device.commandsReceived.Skip(nBefore).ToArray());

                device.busyAnswers = 100;
                Assert.Equal(RWParameterErrorEnum.BUSY, CTestTools.read(scm, "SETPOINT")[0].error.errorEnum);
            }
        }

        [Fact]
        public void refusedWriteGetsTheTextOfTheResponseCode()
        {
            using (CHartDeviceStandIn device = createDevice(25))
            using (CHARTSCM2 scm = CTestTools.connect("EMULATOR25"))
            {
                device.writeProtected = true;
                CReadWriteParameter write = CTestTools.write(scm, "SETPOINT", "1");
                Assert.Equal(RWParameterErrorEnum.GENERIC_ERROR, write.error.errorEnum);
                Assert.Equal("Write protected", write.error.errorText);
                Assert.Equal(CHartDeviceStandIn.float32(42.5f), device.getValue(140));
            }
        }

        [Fact]
        public void deviceThatDoesNotAnswerGivesTimeout()
        {
            using (CHartDeviceStandIn device = createDevice(26))
            using (CHARTSCM2 scm = CTestTools.connect("EMULATOR26", "maxerrorretries", "0", "address", "0x12340a0b0c"))
            {
                device.silent = true;
                CReadWriteParameter setpoint = CTestTools.read(scm, "SETPOINT")[0];
                Assert.Equal(RWParameterErrorEnum.TIMEOUT, setpoint.error.errorEnum);
                Assert.Equal(RWParameterErrorEnum.TIMEOUT, CTestTools.write(scm, "SETPOINT", "1").error.errorEnum);
                Assert.True(device.receivedTelegrams > 0);
            }
        }

        [Fact]
        public void cyclicReadingLeavesThePortToARunningBusScan()
        {
            using (CHartDeviceStandIn device = createDevice(28))
            using (CHARTSCM2 scm = CTestTools.connect("EMULATOR28"))
            {
                CReadWriteParameter[] cyclic = { new CReadWriteParameter { id = "SETPOINT" } };
                scm.readParametersCyclic(cyclic);
                CTestTools.waitProcessed(cyclic);

                Assert.False(CTestTools.write(scm, "$$BUSSCAN", "1").error.hasError);
                int nBefore = device.commandsReceived.Length;
                Thread.Sleep(2500);
                Assert.DoesNotContain((byte)140, device.commandsReceived.Skip(nBefore));

                Assert.False(CTestTools.write(scm, "$$BUSSCAN", "0").error.hasError);
                Assert.Equal("42.5", CTestTools.read(scm, "SETPOINT")[0].data);
            }
        }
    }
}
