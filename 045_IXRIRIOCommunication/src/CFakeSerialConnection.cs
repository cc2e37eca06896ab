using IXRIRIO.BasicSerialComm;
using IXRIRIO.Common.Diagnostics;
using System.Collections.Generic;

namespace IXRIRIO.Communication
{
    /// <summary>
    /// Fake serial connection implementation.
    /// </summary>
    public class CFakeSerialConnection : CSerialConnection
    {
        #region constructors

        /// <summary>
        /// Creates a new fake serial connection.
        /// </summary>
        public CFakeSerialConnection(ISerialProtocol a_serialProtocol)
            : base(a_serialProtocol)
        {
        }

        #endregion

        #region public static variables

        /// <summary>
        /// Default header.
        /// </summary>
        public const string CONNECTION_HEADER = "FAKE";

        #endregion

        #region public static operations

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override bool clearCommunication()
        {
            // Clearing always reports success; no buffer exists to clear.
            return true;
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override void closeConnectionInternal()
        {
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public void onMonitorTimeout()
        {
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public void onNoiseData(byte[] a_dataBytes)
        {
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override void openConnectionInternal()
        {
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override bool receiveData(byte[] a_buffer, uint a_bytesCount)
        {
            // Reports success without writing to a_buffer, so callers read back whatever the
            // buffer already held.
            return true;
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override bool sendData(byte[] a_dataBytes)
        {
            // Every send reports success and the bytes are discarded.
            return true;
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public override void setTimeout(int a_timeout)
        {
        }

        /// <summary>
        /// <see cref="CSerialConnection" />
        /// </summary>
        public static IEnumerable<string> detectFakePorts()
        {
            // One fixed name. It starts with CONNECTION_HEADER, so the managed connection maps it
            // to this class.
            string[] ports = { "FAKE1" };
            return ports;
        }

        #endregion
    }
}
