using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// RS232 (COM port) connection: the serial port of System.IO.Ports with the protocol's baud,
    /// parity and flow control (see CGenericSerialConnection).
    /// </summary>
    public class CRS232SerialConnection : CGenericSerialConnection
    {
        public const string CONNECTION_HEADER = "COM";

        public CRS232SerialConnection(ISerialProtocol a_SerialProtocol)
            : base(a_SerialProtocol)
        {
        }

        /// <summary>
        /// The COM ports the system reports, sorted by name.
        /// </summary>
        public static IEnumerable<CConnectionInfo> detectCOMPorts()
        {
            return SerialPort.GetPortNames()
                .Where(s => s.StartsWith(CONNECTION_HEADER))
                .Distinct()
                .OrderBy(s => s)
                .Select(s => new CConnectionInfo(s, null))
                .ToArray();
        }
    }
}
