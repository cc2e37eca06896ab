/*
 * Disconnects the client connection from the device as a one-step command.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    /// <summary>
    /// Command for device disconnecting.
    /// </summary>
    internal class CUdoDeviceDisconnectingCommand : CUdoCommandBase
    {
        internal CUdoDeviceDisconnectingCommand(IClientConnection a_clientConnection)
            : base(a_clientConnection)
        {
        }

        public override string actionInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceDisconnectingAction"); }
        }

        public override string executedInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceDisconnectingExecuted"); }
        }

        public override string executingInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceDisconnectingExecuting"); }
        }

        public override string id
        {
            get { return "CUdoDeviceDisconnectingCommand"; }
        }

        protected override void execute()
        {
            clientConnection.disconnectFromDevice();

            // One step is marked finished without checking how disconnectFromDevice went, so this
            // command never calls setError.
            finishedProgressStepsCount = 1;
        }
    }
}
