using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
	/// <summary>
	/// Command for connecting the UDO to the device.
	/// </summary>
	internal class CUdoDeviceConnectingCommand : CUdoCommandBase
	{
		/// <summary>
		///	Creates a new UDO device connecting command.
		/// </summary>
		/// <param name="a_clientConnection">
		/// Client connection to the device for command execution.
		/// </param>
		internal CUdoDeviceConnectingCommand(IClientConnection a_clientConnection)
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
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceConnectingAction"));
			}
		}

		/// <summary>
		/// Gets the information text describing that the command has been successfully executed.
		/// </summary>
		public override string executedInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceConnectingExecuted"));
			}
		}

		/// <summary>
		/// Gets the information text signalizing that the command is currently executed.
		/// </summary>
		public override string executingInfoText
		{
			get
			{
				return (CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceConnectingExecuting"));
			}
		}

		/// <summary>
		/// Gets the ID of the command used for command manager registration.
		/// </summary>
		public override string id
		{
			get
			{
				return ("CUdoDeviceConnectingCommand");
			}
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		protected override void execute()
		{
			// The connection state is checked after the call, because a connect attempt that
			// failed does not necessarily throw.
			clientConnection.connectToDevice();

			// Important: Only internal command error allow abortion of sub commands and the command itself
			// => Do not use executeSubCommand method.
			if (!clientConnection.isDeviceConnected)
			{
				// An error set inside the command is an internal command error, which is what lets
				// the calling command abort its sub commands and itself.
				setError();
			}
		}
	}
}
