namespace IXRIRIO.HART
{
    /// <summary>
    /// Read access to the settings of a HART connection (implemented by CHART), shown by the HART
    /// monitor.
    /// </summary>
    public interface IHARTSettings
    {
        string connection { get; }
        bool isOpen { get; }
        int baud { get; }
        string address { get; }
        byte pollingAddress { get; }
        bool useShortAddressing { get; }
        ushort expandedDeviceType { get; }
        int deviceID { get; }
        byte preambles { get; }
        bool useRemoteIO { get; }
        byte remoteIOPollingAddress { get; }
        byte remoteIOIOCard { get; }
        byte remoteIOChannel { get; }
        ushort remoteIOExpandedDeviceType { get; }
        int remoteIODeviceID { get; }
        byte remoteIOPreambles { get; }
        int maxErrorRetries { get; }
        int maxBusyRetries { get; }
        int busyWait { get; }
        bool reopen { get; }
        string databaseFileName { get; }
        string language { get; }
        bool enableCELOptimization { get; }
        int maxCELReadStructSize { get; }
        int maxCELCommandSize { get; }
    }
}
