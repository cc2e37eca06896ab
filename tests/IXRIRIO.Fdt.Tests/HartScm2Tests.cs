using System;
using System.Collections.Generic;
using System.IO;
using FdtFrame;
using HartDeviceStandIn;
using IXRIRIO.DeviceIntegration;
using IXRIRIO.Udo.Fdt.HartScm2;
using Xunit;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// The HART SCM2 plug-in of the DTMs (029 on 062) reaching the HART device stand-in through the frame's
    /// communication DTM stand-in: FDT HART connect and transaction requests become HART frames on 127.0.0.1. The
    /// communication objects are the ones a DTM's IDtm.SetCommunication/Config leave in the static objects dictionary.
    /// </summary>
    [Collection("fdt")]
    public class HartScm2Tests
    {
        private const int EMULATOR = 8;

        public HartScm2Tests()
        {
            CFdtTestEnvironment.install();
        }

        private static CUdoHartScm2 createScm(Guid a_guid, CHartCommunicationDtm a_communication, int a_nDeviceTypeId)
        {
            CStaticObjectsDictionary.setObject(a_guid, "IFdtCommunication", a_communication);
            CStaticObjectsDictionary.setObject(a_guid, "ManufacturerId", 0x4E);
            CStaticObjectsDictionary.setObject(a_guid, "DeviceTypeId", a_nDeviceTypeId);
            CStaticObjectsDictionary.setObject(a_guid, "AvailableDeviceTypeIDs", new Dictionary<int, string> { { 0xEB, "TROVIS 3730-3" } });
            CUdoHartScm2 scm = new CUdoHartScm2();
            scm.setCommunicationParameter("dtmsystemtagguid", a_guid.ToString());
            scm.setCommunicationParameter("xmltemplatepath", Path.Combine(CFdtTestEnvironment.binDirectory, "tests", "Xml", "Templates"));
            scm.setCommunicationParameter("xmlvalidationenabled", "false");
            scm.setCommunicationParameter("responsetimeout", "3000");
            return scm;
        }

        [Fact]
        public void connectsThroughTheCommunicationDtmToTheDevice()
        {
            using (CHartDeviceStandIn device = new CHartDeviceStandIn(0x4EEB, 0x123456))
            using (CHartCommunicationDtm communication = new CHartCommunicationDtm(CHartDeviceStandIn.EMULATOR_BASE_PORT + EMULATOR))
            {
                device.startEmulator(EMULATOR);
                CUdoHartScm2 scm = createScm(Guid.NewGuid(), communication, 17131);
                scm.connectToDevice();
                Assert.True(scm.isDeviceConnected());
                // identity at the polling address (connect), then command 0 again as a transaction on the long address
                Assert.Equal(new byte[] { 0, 0 }, device.commandsReceived);
                scm.disconnectFromDevice();
            }
        }

        [Fact]
        public void refusesADeviceOfAnotherType()
        {
            using (CHartDeviceStandIn device = new CHartDeviceStandIn(0x4E10, 0x123456))
            using (CHartCommunicationDtm communication = new CHartCommunicationDtm(CHartDeviceStandIn.EMULATOR_BASE_PORT + EMULATOR + 1))
            {
                device.startEmulator(EMULATOR + 1);
                CUdoHartScm2 scm = createScm(Guid.NewGuid(), communication, 17131);
                Assert.ThrowsAny<Exception>(() => scm.connectToDevice());
                scm.disconnectFromDevice();
            }
        }
    }
}
