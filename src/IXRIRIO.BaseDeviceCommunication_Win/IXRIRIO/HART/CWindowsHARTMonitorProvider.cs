/*
 * Windows factory that returns a new CHARTMonitor on each call.
 */
using IXRIRIO.HARTMonitor;

namespace IXRIRIO.HART
{
    public class CWindowsHARTMonitorProvider : IHARTMonitorPlattformProvider
    {
        public IHARTMonitor createHARTMonitor()
        {
            return new CHARTMonitor();
        }
    }
}
