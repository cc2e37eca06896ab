using System.Collections.Generic;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
	/// <summary>
	/// Command for communicating IXRIRIO UDO parameters of the given list
	/// with physical devices.
	/// </summary>
	internal class CUdoParametersCommunicationCommand : CUdoCommunicationCommandBase
	{
		#region fields

		/// <summary>
		/// List of parameters to communicate.
		/// </summary>
		private IList<CReadWriteParameter> m_communicationParametersList;

		/// <summary>
		/// Type of communication to perform.
		/// </summary>
		private EUdoCommunicationTypes m_communicationType;

		/// <summary>
		/// Error code returned by a_clientConnection of CheckGroupActionStatus.
		/// </summary>
		private RWParameterErrorEnum m_errorEnum;

		/// <summary>
		/// Progress returned by a_clientConnection of CheckGroupActionStatus.
		/// </summary>
		private byte m_progress;

		#endregion
		#region properties

		/// <summary>
		/// Gets or sets a flag whether to establish a connection to the device.
		/// </summary>
		internal bool isConnectionEstablishingEnabled
		{
			get; set;
		}

		#endregion
		#region methods

		/// <summary>
		///	Creates a new IXRIRIO UDO parameters communication command.
		/// </summary>
		/// <param name="a_clientConnection">
		/// Client connection to the device for command execution.
		/// </param>
		/// <param name="a_dataModel">
		/// Reference to the used UDO data model.
		/// </param>
		/// <param name="a_communicationParametersList">
		/// List of parameters to communicate.
		/// </param>
		/// <param name="a_communicationType">
		/// Type of communication to perform.
		/// </param>
		internal CUdoParametersCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, IList<CReadWriteParameter> a_communicationParametersList, EUdoCommunicationTypes a_communicationType)
			: base(a_clientConnection, a_dataModel)
		{
			m_communicationParametersList = a_communicationParametersList;
			m_communicationType = a_communicationType;
			// Each parameter counts as one progress step; the device reports a percentage, which
			// is later scaled onto this count.
			progressStepsCount = a_communicationParametersList.Count;
			isConnectionEstablishingEnabled = true;
		}

		#endregion
		#region properties

		/// <summary>
		/// Gets the information text describing the action of the command.
		/// </summary>
		public override string actionInfoText
		{
			get
			{
				switch (m_communicationType)
				{
					case EUdoCommunicationTypes.READING:
						return (CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersReadingAction"));

					case EUdoCommunicationTypes.WRITING:
					case EUdoCommunicationTypes.STATUS_AUTOCOMMUNICATION:
					case EUdoCommunicationTypes.FLAG_AUTOCOMMUNICATION:
					default:
						return (CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersWritingAction"));
				}
			}
		}

		/// <summary>
		/// Gets the information text describing that the command has been successfully executed.
		/// </summary>
		public override string executedInfoText
		{
			get
			{
				switch (m_communicationType)
				{
					case EUdoCommunicationTypes.READING:
						return (CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersReadingExecuted"));

					case EUdoCommunicationTypes.WRITING:
					case EUdoCommunicationTypes.STATUS_AUTOCOMMUNICATION:
					case EUdoCommunicationTypes.FLAG_AUTOCOMMUNICATION:
					default:
						return (CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersWritingExecuted"));
				}
			}
		}

		/// <summary>
		/// Gets the information text signalizing that the command is currently executed.
		/// </summary>
		public override string executingInfoText
		{
			get
			{
				switch (m_communicationType)
				{
					case EUdoCommunicationTypes.READING:
						return (CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersReadingExecuting"));

					case EUdoCommunicationTypes.WRITING:
					case EUdoCommunicationTypes.STATUS_AUTOCOMMUNICATION:
					case EUdoCommunicationTypes.FLAG_AUTOCOMMUNICATION:
					default:
						return (CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersWritingExecuting"));
				}
			}
		}

		/// <summary>
		/// Gets the ID of the command used for command manager registration.
		/// </summary>
		public override string id
		{
			get
			{
				return ("CUdoCommunicationParametersReadingCommand");
			}
		}

		#endregion
		#region methods

		/// <summary>
		/// Executes the command.
		/// </summary>
		protected override void execute()
		{
			// When this is enabled the command opens its own connection and closes it again in the
			// finally block, even if communication throws.
			if (isConnectionEstablishingEnabled)
			{
				clientConnection.connectToDevice();
			}

			try
			{
				// Read/Write data items from/to device
				switch (m_communicationType)
				{
					case EUdoCommunicationTypes.READING:
						clientConnection.readGroupAsync(id, m_communicationParametersList);
						break;

					case EUdoCommunicationTypes.WRITING:
						clientConnection.writeGroupAsync(id, m_communicationParametersList);
						break;
				}

				// Test if action is completed
				m_errorEnum = RWParameterErrorEnum.NONE;
				m_progress = 0;
				byte lastProgress = 0;
				// The device state is polled every 100 ms until it reports 100 percent, the
				// command is cancelled, or the connection is lost or times out.
				while (m_progress < 100)
				{
					if (isCancelled)
					{
						break;
					}

					// Ask the clientConnection for the progress status of the action
					clientConnection.getAsyncGroupState(id, out m_errorEnum, out m_progress);

					// Test if communication error occurred - abort
					if (m_errorEnum == RWParameterErrorEnum.NOT_CONNECTED_ERR || m_errorEnum == RWParameterErrorEnum.TO_ERR)
					{
						break;
					}

					if (m_progress != lastProgress)
					{
						// Example: 40 parameters at 25 percent gives (int)(40 * 0.25) = 10
						// finished steps; the cast truncates, so 3 parameters at 50 percent give
						// 1.
						finishedProgressStepsCount = (int) (progressStepsCount * (m_progress / 100.0));
					}

					// Wait
					if (m_progress < 100)
					{
						Thread.Sleep(100);
					}
				}

				if (m_errorEnum != RWParameterErrorEnum.NONE)
				{
					// A communication error occurred
					string errorMessage;
					// Errors are turned into localized text; for unknown errors, the first error
					// text set on a parameter takes the place of the generic message.
					switch (m_errorEnum)
					{
						case RWParameterErrorEnum.BUSY_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("BusyErrorText");
							break;

						case RWParameterErrorEnum.NOT_CONNECTED_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("NotConnectedErrorText");
							break;

						case RWParameterErrorEnum.TO_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("TimeoutErrorText");
							break;

						case RWParameterErrorEnum.WRITE_PROTECTION_ERR:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("WriteProtectionErrorText");
							break;

						default:
							errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("DefaultErrorText");

							// Check client connection parameters for error text
							foreach (CReadWriteParameter connectionParameter in m_communicationParametersList)
							{
								if (!string.IsNullOrEmpty(connectionParameter.errorText))
								{
									errorMessage = connectionParameter.errorText;
									break;
								}
							}

							break;
					}

					// Internal command error
					// Only internal command error allow abortion of sub commands and this command itself

					setError(errorMessage);

					// Show the communication error.
					if (communicationErrorAction != null)
					{
						communicationErrorAction(errorMessage);
					}
				}

				// Clear the group
				clientConnection.clearGroup(id);
			}
			finally
			{
				if (isConnectionEstablishingEnabled)
				{
					clientConnection.disconnectFromDevice();
				}
			}
		}

		#endregion
	}
}
