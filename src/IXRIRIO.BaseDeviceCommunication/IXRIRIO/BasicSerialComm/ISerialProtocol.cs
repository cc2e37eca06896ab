using System;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Parity setting for serial messages
    /// </summary>
    public enum ParityType
    {
        NONE,
        ODD,
        EVEN,
        MARK,
        SPACE
    };

    /// <summary>
    /// Flow control of a serial line: none, or hardware handshake (RTS/CTS).
    /// </summary>
    public enum FlowControl
    {
        FlowNone,
        FlowHW
    };

    /// <summary>
    /// The protocol a serial connection works for (SSP, HART, ...): its line settings, its log and
    /// monitor hooks. A connection reopens itself when baudChanged is raised.
    /// </summary>
    public interface ISerialProtocol
    {
        /// <summary>called when the connection times out without finding a packet</summary>
        void onMonitorTimeout();

        /// <summary>called when the connection receives bytes that belong to no packet</summary>
        void onNoiseData(byte[] a_nData);

        void addLogLine(string a_strMessage, int a_nPriority);

        /// <summary>
        /// Priorities of addLogLine (0 = most important).
        /// </summary>
        public static class LOG_CATEGORY
        {
            /// <summary>a failed transfer</summary>
            public const int ERROR = 1;
        }

        /// <summary>connection string (e.g. "COM1", "EMULATOR0")</summary>
        string connection { get; }

        int baud { get; }

        ParityType parity { get; }

        FlowControl flowControl { get; }

        event EventHandler baudChanged;

        CBaseLanguageResourceManager rm { get; }
    }
}
