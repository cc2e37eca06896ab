using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Parity setting for serial messages
    /// </summary>
    public enum ParityType
    {
        /// <summary>
        /// Parity is not used with the message
        /// </summary>
        NONE,
        /// <summary>
        /// Message parity is set to ODD
        /// </summary>
        ODD,
        /// <summary>
        /// Message parity is set to EVEN
        /// </summary>
        EVEN,
        /// <summary>
        /// Message parity is set to MARK
        /// </summary>
        MARK,
        /// <summary>
        /// Message parity is set to SPACE
        /// </summary>
        SPACE
    };

    /// <summary>
    /// Monitoring items
    /// </summary>
	public interface ISerialProtocol
	{
        /// <summary>
        /// This function is called when the serial port times out without finding a packet.
        /// </summary>
        void onMonitorTimeout();

        /// <summary>
        /// This function is called when the serial port is receiving a packet
        /// </summary>
        void onNoiseData(byte[] a_nData);

        /// <summary>
        /// This function is called to add information to the global log file
        /// </summary>
        void addLogLine(string a_strMessage, int a_nPriority);

        /// <summary>
        /// This is the serial port to connect
        /// </summary>
        string connection { get; }

        /// <summary>
        /// This is the serial port baud rate for communication
        /// </summary>
        int baud { get; }

        /// <summary>
        /// This is the resource manager that maps language resource strings to 
        /// the current language of the application.
        /// </summary>
        CBaseLanguageResourceManager rm { get; }

	}
}
