using CeTECDeviceStandIn;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.CeTEC;
using IXRIRIO.CeTECSCM2;
using Xunit;

namespace IXRIRIO.Hart.Tests
{
    [Collection("hart")]
    public class CCeTECTests
    {
        private static CCeTECSCM2 connect(string a_strConnection)
        {
            CCeTEC.provider = new CLinuxBasicSerialCommProvider(new[] { "EMULATOR" });
            CCeTECSCM2 scm = new CCeTECSCM2();
            scm.connection = a_strConnection;
            scm.connectToDevice();
            return scm;
        }

        private static CReadWriteParameter transfer(CCeTECSCM2 a_scm, bool a_bWrite, string a_strID, string a_strValue = null)
        {
            CReadWriteParameter parameter = new CReadWriteParameter { id = a_strID, data = a_strValue };
            if (a_bWrite)
                a_scm.writeParametersToDeviceAsync("write", new[] { parameter }, null);
            else
                a_scm.readParametersFromDeviceAsync("read", new[] { parameter }, null);
            CTestTools.waitProcessed(new[] { parameter });
            return parameter;
        }

        [Fact]
        public void readsAndWritesAParameter()
        {
            using (CCeTECDeviceStandIn device = new CCeTECDeviceStandIn())
            {
                device.addParameter("PHONE", "+49 69 000");
                device.startEmulator(22);
                using (CCeTECSCM2 scm = connect("EMULATOR22"))
                {
                    CReadWriteParameter phone = transfer(scm, false, "PHONE");
                    Assert.False(phone.error.hasError, phone.error.ToString());
                    Assert.Equal("+49 69 000", phone.data);

                    CReadWriteParameter write = transfer(scm, true, "PHONE", "+49 30 111");
                    Assert.False(write.error.hasError, write.error.ToString());
                    Assert.Equal("+49 30 111", transfer(scm, false, "PHONE").data);
                    Assert.Equal("+49 30 111", device.getValue("PHONE"));
                    scm.disconnectFromDevice();
                }
            }
        }

        [Fact]
        public void writeProtectedParameterIsReportedAndUpdateIsSent()
        {
            using (CCeTECDeviceStandIn device = new CCeTECDeviceStandIn())
            {
                device.addParameter("PIN", "1234", true);
                device.addParameter("APN", "internet");
                device.startEmulator(23);
                using (CCeTECSCM2 scm = connect("EMULATOR23"))
                {
                    Assert.Equal(RWParameterErrorEnum.WRITE_PROTECTED, transfer(scm, true, "PIN", "0000").error.errorEnum);
                    Assert.Equal("1234", device.getValue("PIN"));

                    // a list with the update command is written through and ends with the update
                    CReadWriteParameter apn = new CReadWriteParameter { id = "APN", data = "web" };
                    CReadWriteParameter update = new CReadWriteParameter { id = CCeTEC.UPDATE_ID };
                    scm.writeParametersToDeviceAsync("write", new[] { update, apn }, null);
                    CTestTools.waitProcessed(new[] { update, apn });
                    Assert.False(apn.error.hasError || update.error.hasError, apn.error + " " + update.error);
                    Assert.Equal("web", device.getValue("APN"));
                    Assert.Equal(1, device.updates);
                    scm.disconnectFromDevice();
                }
            }
        }
    }
}
