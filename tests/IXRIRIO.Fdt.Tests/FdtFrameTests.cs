using System;
using FdtFrame;
using IXRIRIO.Udo.Fdt._3730_3;
using Xunit;
using Xunit.Abstractions;

namespace IXRIRIO.Fdt.Tests
{
    [Collection("fdt")]
    public class FdtFrameTests
    {
        private readonly ITestOutputHelper m_output;

        public FdtFrameTests(ITestOutputHelper a_output)
        {
            m_output = a_output;
            CFdtTestEnvironment.install();
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener("/tmp/fdttrace.log"));
            System.Diagnostics.Trace.AutoFlush = true;
        }

        [Fact]
        public void the3730_3DtmIsInitialisedAndConfigured()
        {
            CFdtTestEnvironment.registerDtm(@"Software\IXRIRIO AG\DTM\3730_3", "TROVIS 3730-3", "Positioners", "3730_3_v2", 0x4E, 17131);
            CFdtFrame frame = new CFdtFrame(CFdtTestEnvironment.binDirectory);
            using (CHartCommunicationDtm communication = new CHartCommunicationDtm(54330 + 7))
            {
                CFdtFrameExample example = new CFdtFrameExample(frame, communication);
                object dtm = new CUdoFdtKernel_3730_3();
                bool bInit = example.initNew(dtm, CFdtFrameExample.deviceTypeXml(0x4E, 17131, 0));
                System.Threading.Thread.Sleep(500);
                foreach (string s in frame.errorMessages) m_output.WriteLine(s);
                Assert.True(bInit);
                Assert.True(example.configure(dtm, "PlanningEngineer"));
            }
        }
    }
}
