#region IXRIRIO++ Using Statements

    using IXRIRIO.BaseInterfacesAndTypes;
    using IXRIRIO.BaseInterfacesAndTypes.IO;
using IXRIRIO.Common.Diagnostics;
    using IXRIRIO.Udo.BaseInterfacesAndTypes;
    using IXRIRIO.Udo.Kernel.DataModel;

#endregion

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    /// <summary>
    /// This class represents a udo status parameters communication communication
    /// command.
    /// </summary>
    internal class CUdoStatusParametersCommunicationCommand : CUdoCommunicationCommandBase
    {        
        /// <summary>
        /// A default constructor.
        /// </summary>
        /// <param name="a_clientConnection">A reference to a client connection.</param>
        /// <param name="a_dataModel">A reference to a udo data model.</param>
        internal CUdoStatusParametersCommunicationCommand(
            IClientConnection a_clientConnection,
            CUdoDataModel a_dataModel)
            : base(a_clientConnection, a_dataModel)
        {    
        }

        /// <summary>
        /// This property gets the action information text.
        /// </summary>
        public override string actionInfoText
        {
            get
            {
                // The text is looked up on every access instead of being cached.
                return CUdoKernelResources.LANGUAGE_MANAGER.getString("StatusParametersReadingAction");
            }
        }

        /// <summary>
        /// This property gets the executed information text.
        /// </summary>
        public override string executedInfoText
        {
            get
            {
                return CUdoKernelResources.LANGUAGE_MANAGER.getString("StatusParametersReadingExecuted");
            }
        }

        /// <summary>
        /// This property gets the executing information text.
        /// </summary>
        public override string executingInfoText
        {
            get
            {
                return CUdoKernelResources.LANGUAGE_MANAGER.getString("StatusParametersReadingExecuting");
            }
        }

        /// <summary>
        /// This property gets the id.
        /// </summary>
        public override string id
        {
            get
            {
                // The id is a fixed literal that matches the class name, so renaming the class
                // does not change it.
                return "CUdoStatusParametersCommunicationCommand";
            }
        }

        /// <summary>
        /// This function executes the command.
        /// </summary>
        protected override void execute()
        {            
            // Communicate tree nodes.
            this.communicateTreeNodes(
                this.getStatusTreeNodes(),
                EUdoCommunicationTypes.READING,
                false,
                false,
                true);

            // The post check is consulted only when reading did not fail, so a failed read stays
            // failed and is never also reported as cancelled.
            if (!this.isFailed && !this.areParametersPostChecksSucceeded)
            {
                // Cancelled rather than failed, which keeps a read that succeeded but whose status
                // values did not pass the post check apart from a failed read.
                this.isCancelled = true;
                // Traced at info level because this outcome is a cancellation, not an error.
                CTracer.traceInfo(
                "CUdoStatusParametersCommunicationCommand.execute",
                "Cancelled due to failed status parameter post check!");
            }            
        }
    }
}
