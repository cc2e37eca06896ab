using IXRIRIO.CommunicationDatabase.SSP;
using IXRIRIO.CommunicationDatabase;

namespace IXRIRIO.SSPMonitor
{
	/// <summary>
	/// Interface for the platform independend SSP Monitor .
	/// </summary>
	public interface ISSPMonitor
	{
		/// <summary>
		/// Start the SSPMonitor.
		/// </summary>
		void start();

		/// <summary>
		/// Stop the SSPMonitor.
		/// </summary>
		void stop();

		/// <summary>
		/// Communication database is used for filtering the datalog.
		/// </summary>
		CCommunicationDatabase<CSSPReadCommand, CSSPWriteCommand, CStruct<CSSPReadCommand, CSSPWriteCommand>> database { set; }

		/// <summary>
		/// Called when an timeout occured.
		/// </summary>
		void onTimeout();

		/// <summary>
		/// Called when noise data was received.
		/// </summary>
		/// <param name="a_nNoiseData">The receved data.</param>
		void onNoiseData(byte[] a_nNoiseData);

		/// <summary>
		/// Called when data was sent.
		/// </summary>
		/// <param name="a_CommandBytes">The data that was sent.</param>
		/// <param name="a_nSendStart">The timestamp data sending started.</param>
		/// <param name="a_nSendEnd">The timestamp sending ended.</param>
		/// <param name="a_Command">The command is only given if it was requested by the receiver.</param>
		void onSendData(byte[] a_CommandBytes, long a_nSendStart, long a_nSendEnd, CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> a_Command);

		/// <summary>
		/// Called when data was received.
		/// </summary>
		/// <param name="a_ResponseBytes">The data that was received.</param>
		/// <param name="a_nReceiveStart">The timestamp data receiving started.</param>
		/// <param name="a_nReceiveEnd">The timestamp receiving ended.</param>
		void onReceivedData(byte[] a_ResponseBytes, long a_nReceiveStart, long a_nReceiveEnd);

		/// <summary>
		/// The devices SSP settings.
		/// </summary>
		/// <param name="a_SSPObject">Proxy for the SSP settings.</param>
		void updateSSPSettings(ISSPSettings a_SSPObject);

		/// <summary>
		/// The communication settings.
		/// </summary>
		/// <param name="a_strName">The name of the setting.</param>
		/// <param name="a_strValue">Is the value of the setting.</param>
		void setCommunicationParameter(string a_strName, string a_strValue);
	}
}
