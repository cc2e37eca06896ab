using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    /// <summary>
    /// Command for multiple communicating tree nodes.
    /// </summary>
    internal class CUdoTreeNodesCommunicationCommand : CUdoCommunicationCommandBase
    {
        internal IXRIRIO.TV4Interfaces.asyncCommunicationDelegate callback
        {
            get;
        }

        internal bool isProgressDisplayEnabled
        {
            get;
        }

        internal object tag
        {
            get;
        }

        internal CUdoTreeNodesCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, IList<IBaseTreeNode> a_treeNodesList, EUdoCommunicationTypes a_communicationType, bool a_isVersionCheckEnabled, bool a_isStatusCheckEnabled, bool a_areInteractiveGraphicsActionsIncluded, bool a_bIsProgressDisplayEnabled, bool a_areSubDirectoriesIncluded, IXRIRIO.TV4Interfaces.asyncCommunicationDelegate a_callback, object a_tag)
            : base(a_clientConnection, a_dataModel)
        {
            m_treeNodesList = a_treeNodesList;
            m_communicationType = a_communicationType;
            m_isVersionCheckEnabled = a_isVersionCheckEnabled;
            m_isStatusCheckEnabled = a_isStatusCheckEnabled;
            m_areInteractiveGraphicsActionsIncluded = a_areInteractiveGraphicsActionsIncluded;
            m_areSubDirectoriesIncluded = a_areSubDirectoriesIncluded;
            this.isProgressDisplayEnabled = a_bIsProgressDisplayEnabled;
            this.callback = a_callback;
            this.tag = a_tag;
        }

        public override string actionInfoText
        {
            get
            {
                return CUdoKernelResources.LANGUAGE_MANAGER.getString(m_communicationType == EUdoCommunicationTypes.Reading ? "TreeNodesReadingAction" : "TreeNodesWritingAction");
            }
        }

        public override string executedInfoText
        {
            get
            {
                return CUdoKernelResources.LANGUAGE_MANAGER.getString(m_communicationType == EUdoCommunicationTypes.Reading ? "TreeNodesReadingExecuted" : "TreeNodesWritingExecuted");
            }
        }

        public override string executingInfoText
        {
            get
            {
                return CUdoKernelResources.LANGUAGE_MANAGER.getString(m_communicationType == EUdoCommunicationTypes.Reading ? "TreeNodesReadingExecuting" : "TreeNodesWritingExecuting");
            }
        }

        public override string id
        {
            get { return "CUdoTreeNodesCommunicationCommand"; }
        }

        /// <summary>
        /// The order is fixed: connect, optional version check, optional status check, automatic
        /// dependencies, then the actual nodes. The first sub-command that fails stops the rest.
        /// </summary>
        protected override void execute()
        {
            // The TV4 action flag is set for the whole run and removed in finally, so it cannot be
            // left set after an exception.
            if (m_communicationType == EUdoCommunicationTypes.Reading)
            {
                dataModel.database.setTV4Action(TTV4Action.STATUS_DEVICE);
            }
            else if (m_communicationType == EUdoCommunicationTypes.Writing)
            {
                dataModel.database.setTV4Action(TTV4Action.STATUS_DEVICE_WRITE);
            }

            bool l_bConnecttingFinished = false;
            AsyncCommResult l_asyncCommResult = AsyncCommResult.error;
            try
            {
                l_bConnecttingFinished = this.executeSubCommand(new CUdoDeviceConnectingCommand(clientConnection), false);

                if (!l_bConnecttingFinished)
                {
                    return;
                }

                // A missing or unread version parameter only writes a warning and lets
                // communication go on without a version check.
                if (m_isVersionCheckEnabled)
                {
                    if (dataModel.database.currentMainTable.versionParameter == null)
                    {
                        CTracer.traceWarning(
                            "CUdoTreeNodesCommunicationCommand.execute",
                            "Device version check impossible (currentMainTable.versionParameter == null)!");
                    }
                    else if (!dataModel.database.currentMainTable.versionParameter.readFlag)
                    {
                        CTracer.traceWarning(
                            "CUdoTreeNodesCommunicationCommand.execute",
                            "Device version check impossible (currentMainTable.versionParameter.readFlag == false)!");
                    }
                    else if (!this.executeSubCommand(new CUdoDeviceVersionCheckingCommand(clientConnection, dataModel), false))
                    {
                        return;
                    }
                }

                if (m_isStatusCheckEnabled && !this.executeSubCommand(new CUdoStatusParametersCommunicationCommand(clientConnection, dataModel), false))
                {
                    return;
                }

                // Dependency handling runs before the main transfer whenever the main table
                // enables it.
                if (dataModel.database.currentMainTable.autoTreeDep && !this.executeSubCommand(new CUdoAutoTreeDependenciesCommunicationCommand(clientConnection, dataModel, m_treeNodesList, m_communicationType, m_areSubDirectoriesIncluded), false))
                {
                    return;
                }

                communicateTreeNodes(m_treeNodesList, m_communicationType, m_areSubDirectoriesIncluded, m_areInteractiveGraphicsActionsIncluded, false, 1);

                l_asyncCommResult = AsyncCommResult.complete;
            }
            finally
            {
                // The callback gets a result on every path: a step that returns early or throws
                // reports an error, or the cancellation if the command was cancelled.
                if (this.isFailed)
                {
                    l_asyncCommResult = AsyncCommResult.error;
                }
                else if (this.isCancelled)
                {
                    l_asyncCommResult = AsyncCommResult.terminatedByUser;
                }

                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    dataModel.database.removeTV4Action(TTV4Action.STATUS_DEVICE);
                }
                else if (m_communicationType == EUdoCommunicationTypes.Writing)
                {
                    dataModel.database.removeTV4Action(TTV4Action.STATUS_DEVICE_WRITE);
                }

                CUdoDeviceDisconnectingCommand l_disconnectingCommand = new CUdoDeviceDisconnectingCommand(clientConnection);
                // Global validation runs only after a connection was made. Otherwise the
                // disconnect still runs, but without progress messages.
                if (l_bConnecttingFinished)
                {
                    dataModel.globalValidate();
                }
                else
                {
                    l_disconnectingCommand.progressInfoSuppressionEnabled = true;
                }

                this.executeSubCommand(l_disconnectingCommand);
                callback?.Invoke(l_asyncCommResult, false, tag);
            }
        }

        private bool m_areInteractiveGraphicsActionsIncluded = true;

        private bool m_areSubDirectoriesIncluded = true;

        private EUdoCommunicationTypes m_communicationType;

        private bool m_isStatusCheckEnabled = true;

        private bool m_isVersionCheckEnabled = true;

        private IList<IBaseTreeNode> m_treeNodesList;
    }
}
