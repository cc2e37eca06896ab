using IXRIRIO.SSPMonitor;

namespace IXRIRIO.SSP
{
    /// <summary>
    /// Monitor provider for platforms without the Windows monitor window: every SSP monitor is a
    /// CGenericSSPMonitor, which records the frames and writes them to the file named by the
    /// communication parameter "ssp-monitor-filename" when it stops.
    /// </summary>
    public class CGenericSSPMonitorProvider : ISSPMonitorPlattformProvider
    {
        public ISSPMonitor createSSPMonitor()
        {
            return new CGenericSSPMonitor();
        }
    }
}
