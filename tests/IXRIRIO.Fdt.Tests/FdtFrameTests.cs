using System;
using FdtFrame;
using HartDeviceStandIn;
using Jigfdt.Fdt100;
using Xunit;
using Xunit.Abstractions;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// The DTMs as the example frame (stubs/FdtFrame) drives them: persistence InitNew, Environment, InitNew with the
    /// device type, SetLanguage; the communication DTM stand-in carries HART frames to the HART device stand-in.
    /// </summary>
    [Collection("fdt")]
    public class FdtFrameTests
    {
        private const int MANUFACTURER_ID = 0x42;
        private const int EMULATOR = 7;
        private readonly ITestOutputHelper m_output;

        public FdtFrameTests(ITestOutputHelper a_output)
        {
            m_output = a_output;
            CFdtTestEnvironment.install();
        }

        /// <summary>Creates the DTM, registers it as the frame does and initialises it through the example frame.</summary>
        private CFdtFrameExample initialise(Func<object> a_createDtm, int a_nDeviceTypeId, int a_nSubDeviceType, out object a_dtm)
        {
            CFdtFrameExample example = new CFdtFrameExample(new CFdtFrame(CFdtTestEnvironment.binDirectory),
                new CHartCommunicationDtm(CHartDeviceStandIn.EMULATOR_BASE_PORT + EMULATOR));
            a_dtm = a_createDtm();
            CDtmSetup.register(a_dtm);
            // the frame offers the device type the DTM lists in its information
            string strDeviceType = CFdtFrameExample.deviceTypeFromInformation(a_dtm);
            Assert.Equal(CFdtFrameExample.deviceTypeXml(MANUFACTURER_ID, a_nDeviceTypeId, a_nSubDeviceType), strDeviceType);
            bool bInitialised = example.initNew(a_dtm, strDeviceType);
            System.Threading.Thread.Sleep(200);    // error events reach the frame asynchronously
            foreach (string s in example.frame.errorMessages) m_output.WriteLine(s);
            Assert.True(bInitialised);
            Assert.Empty(example.frame.errorMessages);
            return example;
        }

        [Fact]
        public void the3793_0DtmIsInitialised()
        {
            object dtm;
            initialise(() => new IXRIRIO.Udo.Fdt._3793_0.CUdoFdtKernel_3793_0(), 17133, 0, out dtm);
        }

        [Fact]
        public void the3793_1DtmIsInitialised()
        {
            object dtm;
            initialise(() => new IXRIRIO.Udo.Fdt._3793_1.CUdoFdtKernel_3793_1(), 17132, 1, out dtm);
        }

        [Fact]
        public void the3730_3DtmLoadsItsDeviceDatabaseByFileNameAndIsInitialised()
        {
            object dtm;
            initialise(() => new IXRIRIO.Udo.Fdt._3730_3.CUdoFdtKernel_3730_3(), 17131, 0, out dtm);
        }

        [Fact]
        public void configBeforeEnvironmentIsRefusedByTheStateMachine()
        {
            CFdtFrame frame = new CFdtFrame(CFdtTestEnvironment.binDirectory);
            IDtm dtm = new IXRIRIO.Udo.Fdt._3793_0.CUdoFdtKernel_3793_0();
            ((Jigfdt.COMInterop.UCOMIPersistStreamInit)dtm).InitNew();
            Assert.False(dtm.Config(CFdtFrameExample.userInformationXml("PlanningEngineer")));
            // the refused call left no pending transition: the regular sequence still works
            Assert.True(dtm.Environment(frame.systemTag, frame));
        }
        /// <summary>A DTM's state as a frame stores it: the DTM's persistence text (parameter document, DTM information,
        /// no additional values, no data model) in the binary stream of IPersistStreamInit.Save.</summary>
        private static byte[] storedState(int a_nDeviceTypeId)
        {
            string strState =
                "<FDT xmlns=\"x-schema:DTMParameterSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" fdt:dataSetState=\"allDataLoaded\" fdt:storageState=\"persistent\">" +
                "<fdt:DtmDeviceType manufacturerId=\"" + MANUFACTURER_ID + "\" deviceTypeId=\"" + a_nDeviceTypeId + "\" subDeviceType=\"0\"/>" +
                "<DtmDevice fdt:tag=\"TAG1\"><BusInformation><SlaveAddress slaveAddress=\"0\"/></BusInformation></DtmDevice></FDT>\r\n" +
                "2026-12-13|TROVIS 3793|1.3.0.0|1.2.0.0|TROVIS 3793|Example vendor\r\n0\r\n\r\n";
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, strState);
                return stream.ToArray();
            }
        }

        [Fact]
        public void aLoadedDtmGoesOnToConfig()
        {
            CFdtFrameExample example = new CFdtFrameExample(new CFdtFrame(CFdtTestEnvironment.binDirectory),
                new CHartCommunicationDtm(CHartDeviceStandIn.EMULATOR_BASE_PORT + EMULATOR));
            object dtm = new IXRIRIO.Udo.Fdt._3793_0.CUdoFdtKernel_3793_0();
            CDtmSetup.register(dtm);
            Assert.True(example.load(dtm, storedState(17133)));
            ((IDtm)dtm).Config(CFdtFrameExample.userInformationXml("PlanningEngineer"));
            System.Threading.Thread.Sleep(200);
            foreach (string s in example.frame.errorMessages) m_output.WriteLine(s);
            // the state machine lets a loaded DTM be configured (before, Config after Load was always refused)
            Assert.DoesNotContain(example.frame.errorMessages, m => m.Contains("is not allowed in the DTM state"));
        }
    }
}
