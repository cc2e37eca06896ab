using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using FdtFrame;
using HartDeviceStandIn;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel;
using IXRIRIO.Udo.Fdt.Kernel.Xml;
using Jigfdt.Fdt100;
using Xunit;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// The FDT kernel where a save or the frame's dialog fails, and the kernel's XML nodes written back from what it parsed.
    /// </summary>
    [Collection("fdt")]
    public class CUdoFdtKernelTests
    {
        /// <summary>The frame stand-in, counting the data set locks the DTM holds.</summary>
        private sealed class CLockCountingFrame : CFdtFrame, IFdtContainer
        {
            public int locks;
            public CLockCountingFrame() : base(CFdtTestEnvironment.binDirectory) { }
            public new bool LockDataSet(string a_strSystemTag) { locks++; return true; }
            public new bool UnlockDataSet(string a_strSystemTag) { locks--; return true; }
        }

        private class CXmlController : IUdoFdtXmlController
        {
            public Guid commObjectsDicGuid { get; } = Guid.NewGuid();
            public bool isXmlValidationEnabled { get { return false; } }
            public string xmlSchemaPath { get { return ""; } }
            public string xmlTemplatePath { get { return Path.Combine(CFdtTestEnvironment.testDirectory, "Xml", "Templates"); } }
        }

        public CUdoFdtKernelTests()
        {
            CFdtTestEnvironment.install();
        }

        [Fact]
        public void aFailedSaveUnlocksTheDataSet()
        {
            CLockCountingFrame frame = new CLockCountingFrame();
            CFdtFrameExample example = new CFdtFrameExample(frame, new CHartCommunicationDtm(CHartDeviceStandIn.EMULATOR_BASE_PORT + 7));
            object dtm = new IXRIRIO.Udo.Fdt._3793_0.CUdoFdtKernel_3793_0();
            CDtmSetup.register(dtm);
            Assert.True(example.initNew(dtm, CFdtFrameExample.deviceTypeFromInformation(dtm)));
            // saved before Config: the DTM's save hook fails on the kernel it has not built yet
            example.save(dtm);
            Assert.Equal(0, frame.locks);
        }

        [Fact]
        public void aProviderWithoutItsFrameDialogConfirmsNoQuestion()
        {
            // deserialized, the provider has lost the frame's dialog
            BinaryFormatter formatter = new BinaryFormatter();
            CUdoFdtMessageBoxProvider provider;
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, new CUdoFdtMessageBoxProvider(new CFdtFrame(CFdtTestEnvironment.binDirectory), "TAG1", new CXmlController()));
                stream.Position = 0;
                provider = (CUdoFdtMessageBoxProvider)formatter.Deserialize(stream);
            }
            Assert.Equal(ProviderMessageBoxResultEx.No, provider.Show("Load the default values?", "Warning", ProviderMessageBoxButtons.YesNo));
            Assert.Equal(ProviderMessageBoxResultEx.Cancel, provider.Show("Discard the changes?", "Warning", ProviderMessageBoxButtons.OKCancel));
        }

        [Fact]
        public void aVersionOfMajorAndMinorIsWrittenBack()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<fdt:VersionInformation xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" name=\"TROVIS 3793\" vendor=\"Example vendor\" version=\"1.3\" date=\"2026-12-13\" descriptor=\"TROVIS 3793\"/>");
            CDtmVersionInformationXmlNodeInfo versionInformation = CDtmVersionInformationXmlNodeInfo.parse(doc.DocumentElement, new CXmlController());
            Assert.Contains("version=\"1.3\"", versionInformation.ToString());
        }
    }
}
