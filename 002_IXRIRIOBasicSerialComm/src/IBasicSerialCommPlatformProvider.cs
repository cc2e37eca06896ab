using System.Collections.Generic;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Interface for platform specific code
    /// </summary>
	public interface IBasicSerialCommPlatformProvider
	{
        /// <summary>
        /// This function handles generation of platform specific implementations for a given connection type
        /// </summary>
		CSerialConnection createNewConnectionInstance(string a_strConnection, ISerialProtocol a_protocol);

        /// <summary>
        /// Returns the connection strings that createNewConnectionInstance accepts on this
        /// platform.
        /// </summary>
        IList<string> getPossibleConnections();
	}
}
