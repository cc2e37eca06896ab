using System;
using System.IO;
using System.Threading;
using FdtFrame;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.GenericSCM2;
using IXRIRIO.Udo.Fdt.FoundationFieldbusScm2;
using IXRIRIO.Udo.Fdt.ProfibusScm2;
using Xunit;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// The PROFIBUS and FOUNDATION fieldbus SCM2 plug-ins of the DTMs (067 / 063 on 062) build their requests from the
    /// shipped templates (Xml/Templates) and read and write the device behind the frame's communication DTM stand-in,
    /// the parameters mapped by the communication database as the UDO server hands it on ("databasefilename").
    /// </summary>
    [Collection("fdt")]
    public class CFieldbusScm2Tests
    {
        private static void readAndWrite(ISCM a_scm, CFieldbusCommunicationDtm a_device, string a_strDatabase, string a_strPositionAddress, string a_strSetpointAddress)
        {
            Guid guid = Guid.NewGuid();
            CStaticObjectsDictionary.setObject(guid, "IFdtCommunication", a_device);
            a_scm.setCommunicationParameter("dtmsystemtagguid", guid.ToString());
            a_scm.setCommunicationParameter("xmltemplatepath", Path.Combine(CFdtTestEnvironment.testDirectory, "Xml", "Templates"));
            a_scm.setCommunicationParameter("xmlvalidationenabled", "false");
            a_scm.setCommunicationParameter("responsetimeout", "3000");
            a_scm.setCommunicationParameter("databasefilename", Path.Combine(CFdtTestEnvironment.testDirectory, a_strDatabase));
            a_device[a_strPositionAddress] = new byte[] { 0x42, 0x48, 0, 0 }; // 50.0, big endian
            a_scm.connectToDevice();

            CReadWriteParameter position = new CReadWriteParameter { id = "VALVE_POSITION" };
            a_scm.readParametersFromDeviceAsync("read", new[] { position }, null);
            CReadWriteParameter setpoint = new CReadWriteParameter { id = "SETPOINT", data = "12.5" };
            a_scm.writeParametersToDeviceAsync("write", new[] { setpoint }, null);
            SpinWait.SpinUntil(() => position.timeStamp != 0 && setpoint.timeStamp != 0, 20000);
            Assert.False(position.error.hasError, position.error.ToString());
            Assert.Equal(50.0, Convert.ToDouble(position.data, System.Globalization.CultureInfo.InvariantCulture));
            Assert.False(setpoint.error.hasError, setpoint.error.ToString());
            Assert.Equal(new byte[] { 0x41, 0x48, 0, 0 }, a_device[a_strSetpointAddress]);
            a_scm.disconnectFromDevice();
        }

        [Fact]
        public void profibusScmReadsAndWritesBySlotAndIndex()
        {
            readAndWrite(new CUdoProfibusScm2(), new CFieldbusCommunicationDtm(false), "ProfibusTestDevice.xml", "1,12", "2,30");
        }

        [Fact]
        public void foundationFieldbusScmReadsAndWritesThroughTheVcr()
        {
            readAndWrite(new CUdoFoundationFieldbusScm2(), new CFieldbusCommunicationDtm(true), "FoundationFieldbusTestDevice.xml", "1012", "1030");
        }
    }
}
