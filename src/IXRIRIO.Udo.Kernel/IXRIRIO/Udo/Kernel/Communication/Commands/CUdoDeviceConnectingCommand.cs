/*
 * Connects the client connection to the device and marks the command failed if no device is
 * connected afterwards.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    /// <summary>
    /// Command for device connecting.
    /// </summary>
    internal class CUdoDeviceConnectingCommand : CUdoCommandBase
    {
        internal CUdoDeviceConnectingCommand(IClientConnection a_clientConnection)
            : base(a_clientConnection)
        {
        }

        public override string actionInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceConnectingAction"); }
        }

        public override string executedInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceConnectingExecuted"); }
        }

        public override string executingInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceConnectingExecuting"); }
        }

        public override string id
        {
            get { return "CUdoDeviceConnectingCommand"; }
        }

        protected override void execute()
        {
            clientConnection.connectToDevice();

            // Success is judged from isDeviceConnected read right after connectToDevice returns.
            // setError is called without a text, unlike the communication commands, which pass a
            // message.
            if (!clientConnection.isDeviceConnected)
            {
                setError();
            }
        }
    }
}
