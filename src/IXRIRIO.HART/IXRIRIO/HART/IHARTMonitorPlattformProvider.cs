namespace IXRIRIO.HART
{
    using HARTMonitor;

    /// <summary>
    /// Interface for the classes which can provide a platform specific HART monitor.
    /// </summary>
    public interface IHARTMonitorPlattformProvider
    {
        IHARTMonitor createHARTMonitor();
    }
}
