/*
 * Reads the status tree nodes and cancels the command when the post checks on those status
 * parameters fail.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    /// <summary>
    /// Command for communicating status parameters.
    /// </summary>
    internal class CUdoStatusParametersCommunicationCommand : CUdoCommunicationCommandBase
    {
        internal CUdoStatusParametersCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel)
            : base(a_clientConnection, a_dataModel)
        {
        }

        public override string actionInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("StatusParametersReadingAction"); }
        }

        public override string executedInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("StatusParametersReadingExecuted"); }
        }

        public override string executingInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("StatusParametersReadingExecuting"); }
        }

        public override string id
        {
            get { return "CUdoStatusParametersCommunicationCommand"; }
        }

        protected override void execute()
        {
            // Only reading is done, without sub-directories; getStatusTreeNodes and
            // communicateTreeNodes belong to the base class.
            communicateTreeNodes(getStatusTreeNodes(), EUdoCommunicationTypes.Reading, false, false, true);

            // A failed read takes precedence. The command is cancelled only when communication
            // succeeded but the post check did not, and that case is traced, not set as an error.
            if (!isFailed && !areParametersPostChecksSucceeded)
            {
                isCancelled = true;
                CTracer.traceInfo(
                    "CUdoStatusParametersCommunicationCommand.execute",
                    "Cancelled due to failed status parameter post check!");
            }
        }
    }
}
