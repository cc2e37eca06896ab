using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SSPSCM2;
using SspDeviceStandIn;
using Xunit;

namespace IXRIRIO.Communication.Tests
{
    [Collection("communication")]
    public class CSspScmTests
    {
        private static CSSPSCM2 connect(string a_strConnection, params string[] a_parameters)
        {
            CTestTools.useLinuxProvider();
            CSSPSCM2 scm = new CSSPSCM2();
            scm.connection = a_strConnection;
            scm.setCommunicationParameter("devicetype", CTestTools.DEVICE_TYPE.ToString());
            for (int i = 0; i + 1 < a_parameters.Length; i += 2)
                scm.setCommunicationParameter(a_parameters[i], a_parameters[i + 1]);
            scm.connectToDevice();
            return scm;
        }

        private static CReadWriteParameter[] read(CSSPSCM2 a_scm, params string[] a_ids)
        {
            CReadWriteParameter[] parameters = a_ids.Select(id => new CReadWriteParameter { id = id }).ToArray();
            a_scm.readParametersFromDeviceAsync("read", parameters, null);
            CTestTools.waitProcessed(parameters);
            return parameters;
        }

        [Fact]
        public void readsStandardAndDeviceParametersAndWrites()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 12345, 123))
            {
                device.addParameter("100,1", "100,1", CSspDeviceStandIn.int4(42));
                device.startEmulator(3);
                using (CSSPSCM2 scm = connect("EMULATOR3", "databasefilename", CTestTools.databaseFile))
                {
                    CReadWriteParameter[] values = read(scm, "$$DEVICE_FIRMWARE", "$$SERIAL_NUMBER", "$$DEVICE_COMM_VERSION", "SETPOINT");
                    Assert.All(values, p => Assert.False(p.error.hasError, p.id + ": " + p.error));
                    Assert.Equal(new[] { "123", "12345", "520", "42" }, values.Select(p => p.data).ToArray());

                    CReadWriteParameter write = new CReadWriteParameter { id = "SETPOINT", data = "77" };
                    scm.writeParametersToDeviceAsync("write", new[] { write }, null);
                    CTestTools.waitProcessed(new[] { write });
                    Assert.False(write.error.hasError, write.error.ToString());

                    Assert.Equal("77", read(scm, "SETPOINT")[0].data);
                    Assert.Equal(CSspDeviceStandIn.int4(77), device.getValue("100,1"));
                }
            }
        }

        [Fact]
        public void deviceThatDoesNotAnswerGivesTimeout()
        {
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 12345, 123))
            {
                device.silent = true;
                device.startEmulator(4);
                using (CSSPSCM2 scm = connect("EMULATOR4", "standardcommandstimeout", "200"))
                {
                    CReadWriteParameter firmware = read(scm, "$$DEVICE_FIRMWARE")[0];
                    Assert.Equal(RWParameterErrorEnum.TIMEOUT, firmware.error.errorEnum);
                    Assert.True(device.receivedTelegrams > 0);
                }
            }
        }

        [Fact]
        public void unknownCommandIsReportedByTheDevice()
        {
            // the device answers the unknown read with its error bits: an error for this parameter
            // only, not a timeout of the connection
            using (CSspDeviceStandIn device = new CSspDeviceStandIn(CTestTools.DEVICE_TYPE, 12345, 123))
            {
                device.startEmulator(6);
                using (CSSPSCM2 scm = connect("EMULATOR6", "databasefilename", CTestTools.databaseFile))
                {
                    CReadWriteParameter[] values = read(scm, "SETPOINT", "$$DEVICE_FIRMWARE");
                    Assert.Equal(RWParameterErrorEnum.illegalArgument, values[0].error.errorEnum);
                    Assert.False(values[1].error.hasError);
                    Assert.Equal("123", values[1].data);
                }
            }
        }
    }
}
