using System;
using System.IO;
using FdtFrame;
using HartDeviceStandIn;
using IXRIRIO.Udo.Fdt._3730_3;
using IXRIRIO.Udo.Fdt._3793_0;
using Xunit;
using Xunit.Abstractions;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// The DTMs as the example frame (stubs/FdtFrame) drives them, with the communication DTM stand-in carrying the
    /// HART frames to the HART device stand-in on 127.0.0.1.
    /// </summary>
    [Collection("fdt")]
    public class FdtFrameTests
    {
        private const int MANUFACTURER_ID = 0x4E;
        private const int EMULATOR = 7;
        private readonly ITestOutputHelper m_output;

        public FdtFrameTests(ITestOutputHelper a_output)
        {
            m_output = a_output;
            CFdtTestEnvironment.install();
        }

        private CFdtFrameExample frame(CHartCommunicationDtm a_communication)
        {
            return new CFdtFrameExample(new CFdtFrame(CFdtTestEnvironment.binDirectory), a_communication);
        }

        private void print(CFdtFrameExample a_example)
        {
            System.Threading.Thread.Sleep(300);
            foreach (string s in a_example.frame.errorMessages) m_output.WriteLine(s);
        }

        [Fact]
        public void the3793_0DtmIsInitialised()
        {
            CFdtTestEnvironment.registerDtm(@"Software\IXRIRIO AG\DTM\3793_0", "TROVIS 3793", "Positioners", "3793_0", MANUFACTURER_ID, 17133);
            using (CHartCommunicationDtm communication = new CHartCommunicationDtm(CHartDeviceStandIn.EMULATOR_BASE_PORT + EMULATOR))
            {
                CFdtFrameExample example = frame(communication);
                object dtm = new CUdoFdtKernel_3793_0();
                bool bInit = example.initNew(dtm, CFdtFrameExample.deviceTypeXml(MANUFACTURER_ID, 17133, 0));
                print(example);
                Assert.True(bInit);
                Assert.Empty(example.frame.errorMessages);
                string strInformation = ((Jigfdt.Fdt100.IDtmInformation)dtm).GetInformation();
                print(example);
                m_output.WriteLine(strInformation);
                Assert.Contains("deviceTypeId=\"17133\"", strInformation);
            }
        }

        [Fact]
        public void the3730_3DtmLoadsItsDeviceDatabaseAndIsInitialised()
        {
            CFdtTestEnvironment.registerDtm(@"Software\IXRIRIO AG\DTM\3730_3", "TROVIS 3730-3", "Positioners", "3730_3_v2", MANUFACTURER_ID, 17131);
            using (CHartCommunicationDtm communication = new CHartCommunicationDtm(CHartDeviceStandIn.EMULATOR_BASE_PORT + EMULATOR))
            {
                CFdtFrameExample example = frame(communication);
                object dtm = new CUdoFdtKernel_3730_3();
                bool bInit = example.initNew(dtm, CFdtFrameExample.deviceTypeXml(MANUFACTURER_ID, 17131, 0));
                print(example);
                Assert.True(bInit);
                Assert.Empty(example.frame.errorMessages);
            }
        }
    }
}
