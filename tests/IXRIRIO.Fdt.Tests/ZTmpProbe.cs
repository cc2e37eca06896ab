using Xunit;
using Xunit.Abstractions;
using FdtFrame;
namespace IXRIRIO.Fdt.Tests
{
    [Collection("fdt")]
    public class ZTmpProbe
    {
        private readonly ITestOutputHelper o;
        public ZTmpProbe(ITestOutputHelper a) { o = a; CFdtTestEnvironment.install(); }
        [Fact]
        public void probeConfig()
        {
            CFdtTestEnvironment.registerDtm(@"Software\IXRIRIO AG\DTM\3793_0", "3793_0", "Positioners", "3793_0", 0x4E, 17133);
            var ex = new CFdtFrameExample(new CFdtFrame(CFdtTestEnvironment.binDirectory), new CHartCommunicationDtm(54337));
            object dtm = new IXRIRIO.Udo.Fdt._3793_0.CUdoFdtKernel_3793_0();
            o.WriteLine("init " + ex.initNew(dtm, CFdtFrameExample.deviceTypeXml(0x4E, 17133, 0)));
            o.WriteLine("config " + ((Jigfdt.Fdt100.IDtm)dtm).Config(CFdtFrameExample.userInformationXml("PlanningEngineer")));
            System.Threading.Thread.Sleep(300);
            foreach (var s in ex.frame.errorMessages) o.WriteLine(s);
            Assert.True(false);
        }
    }
}
