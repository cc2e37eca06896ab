using System.Threading;
using IXRIRIO.PureBaseTools;
using Xunit;

namespace IXRIRIO.Base.Tests
{
    public class WorkerThreadTests
    {
        [Fact]
        public void PerformanceCounterAdvancesWithSleep()
        {
            double start = CPerformanceCounter.getAbsoluteMS();
            using (var sleeper = new CMMSleep())
                sleeper.sleep(20);
            Assert.True(CPerformanceCounter.getAbsoluteMS() - start >= 15);
        }
    }
}
