using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.DeviceDetection
{
    /// <summary>
    /// Kind of a probe (protocol on a transport). Higher propability = probed earlier; probes of
    /// the same kind run in parallel.
    /// </summary>
    internal interface IConnectionType
    {
        int propability { get; }
    }

    /// <summary>
    /// One probe: a protocol on one connection.
    /// </summary>
    internal interface IDeviceConnection
    {
        CConnectionInfo connectionInfo { get; }

        IConnectionType connectionTyp { get; }

        /// <summary>the devices that answer on this connection (empty if none)</summary>
        IEnumerable<CDetectedDeviceInfo> detectDevices();
    }

    /// <summary>
    /// Source of the probes of one protocol family.
    /// </summary>
    internal interface IDeviceConnectionProvider
    {
        IEnumerable<IDeviceConnection> possibleDeviceConnections { get; }
    }
}
