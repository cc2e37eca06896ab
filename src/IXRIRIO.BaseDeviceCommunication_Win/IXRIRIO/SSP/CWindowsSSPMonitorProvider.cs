namespace IXRIRIO.SSP
{
    #region provider for Windows platform

    /// <summary>
    /// The Windows SSP monitor plattform provider
    /// </summary>
    public class CWindowsSSPMonitorProvider : ISSPMonitorPlattformProvider
    {
        /// <summary>
        /// creates plattform dependent monitor
        /// </summary>
        /// <returns>object implementing the ISSPMonitor interface</returns>
        public IXRIRIO.SSPMonitor.ISSPMonitor createSSPMonitor()
        {
            // Each call creates a new, independent monitor instance; callers own it and are
            // responsible for starting and stopping it.
            return new IXRIRIO.SSPMonitor.CSSPMonitor();
        }
    }

    #endregion
}
