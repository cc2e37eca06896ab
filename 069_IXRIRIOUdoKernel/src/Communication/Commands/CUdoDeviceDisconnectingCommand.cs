using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
	/// <summary>
	/// Command for disconnecting the UDO from the device.
	/// </summary>
	internal class CUdoDeviceDisconnectingCommand : CUdoCommandBase
	{
		/// <summary>
		///	Creates a new UDO device disconnecting command.
		/// </summary>
		/// <param name="a_clientConnection">
		/// Client connection to the device for command execution.
		/// </param>
		internal CUdoDeviceDisconnectingCommand(IClientConnection a_clientConnection)
			: base(a_clientConnection)
		{
		}

		/// <summary>
		/// Gets the information text describing the action of the command.
		/// </summary>
		public override string actionInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceDisconnectingAction"));
			}
		}

		/// <summary>
		/// Gets the information text describing that the command has been successfully executed.
		/// </summary>
		public override string executedInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceDisconnectingExecuted"));
			}
		}

		/// <summary>
		/// Gets the information text signalizing that the command is currently executed.
		/// </summary>
		public override string executingInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceDisconnectingExecuting"));
			}
		}

		/// <summary>
		/// Gets the ID of the command used for command manager registration.
		/// </summary>
		public override string id
		{
			get
			{
				return ("CUdoDeviceDisconnectingCommand");
			}
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		protected override void execute()
		{
			// Disconnecting always counts as one finished step, and no error is raised here
			// whatever the result of the disconnect.
			clientConnection.disconnectFromDevice();
			// Setting the step count to one marks the command as complete for the progress
			// display.
			finishedProgressStepsCount = 1;
		}
	}
}
