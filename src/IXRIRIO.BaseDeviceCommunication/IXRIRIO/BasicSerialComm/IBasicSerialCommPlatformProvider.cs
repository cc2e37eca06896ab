using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Platform specific creation and detection of serial connections.
    /// </summary>
    public interface IBasicSerialCommPlatformProvider
    {
        /// <summary>
        /// Creates the connection class that fits a_protocol.connection; null if none does.
        /// </summary>
        CSerialConnection createNewConnectionInstance(ISerialProtocol a_protocol);

        /// <summary>
        /// Connections that createNewConnectionInstance accepts on this platform.
        /// </summary>
        IList<CConnectionInfo> getPossibleConnections();

        string getConnectionDisplayName(string a_strConnection);
    }
}
