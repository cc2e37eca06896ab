namespace IXRIRIO.SSPMonitor
{
    /// <summary>
    /// Interface to access the SSP settings.
    /// </summary>
    public interface ISSPSettings
    {
		/// <summary>
		/// Connection parameter.
		/// </summary>
		string connection { get; }

		/// <summary>
		/// Is true if the connection is open.
		/// </summary>
		bool isOpen { get; }
		
		/// <summary>
		/// For RS-485.
		/// </summary>
		int baud { get; }

		/// <summary>
		/// Maximum errors before connection goes offline.
		/// </summary>
		int maxErrorRetries { get; }

		/// <summary>
		/// maximum retries on busy status.
		/// </summary>
		int maxBusyRetries { get; }

		/// <summary>
		/// Time to wait between retries on busy status.
		/// </summary>
		int busyWait { get; }

		/// <summary>
		/// Is true if the manual command delay is enabled.
		/// </summary>
		bool enableManualCommandDelay { get; }

		/// <summary>
		/// Is the manual command delay.
		/// </summary>
		int manualCommandDelay { get; }

		/// <summary>
		/// Is true if the connection should be reopened after each error.
		/// </summary>
		bool reopen { get; }

		/// <summary>
		/// The time to wait after an open if function.
		/// </summary>
		int openWaitTime { get; }

		/// <summary>
		/// The communication database file name.
		/// </summary>
		string databaseFileName { get; }

		/// <summary>
		/// The devices type code.
		/// </summary>
		ushort deviceType { get; }

		/// <summary>
		/// The devices serial number.
		/// </summary>
		int serialNumber { get; }

		/// <summary>
		/// The display language setting.
		/// </summary>
		string language { get; }

		/// <summary>
		/// Used for setting the timeout for standard commands.
		/// </summary>
		int standardCommandsTimeout { get; }

		/// <summary>
		/// Used for adding an delay between command packets(adds the specified delay after each command).
		/// </summary>
		int addReadCommandDelay{ get; }

		/// <summary>
		/// Used for adding an delay between read telegrams(adds the specified delay after each telegram).
		/// </summary>
		int addWriteCommandDelay { get; }

		/// <summary>
		/// Use this flag to detect if the CEL optimization is true or if commands and also telegrams will send seperatily.
		/// </summary>
		bool enableCELOptimization { get; }

		/// <summary>
		/// If the demp section value is true then SSP uses the max supported telegram size.
		/// </summary>
		int maxTelegramSize { get; }
    }
}
