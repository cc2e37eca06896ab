using IXRIRIO.SSPMonitor;

namespace IXRIRIO.SSP
{
	/// <summary>
	/// Interface for interacting with a plattform specific instance of an SSPMonitore.
	/// </summary>
    public interface ISSPMonitorPlattformProvider
    {
		/// <summary>
		/// Creates a plattform specific SSPMonitor.
		/// </summary>
		/// <returns></returns>
        ISSPMonitor createSSPMonitor();
    }
}
