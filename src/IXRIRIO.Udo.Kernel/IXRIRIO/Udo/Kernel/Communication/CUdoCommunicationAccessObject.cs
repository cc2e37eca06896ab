using System;
using System.Collections.Generic;
using System.Threading;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication.Commands;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The work behind <see cref="IUdoCommunication"/>, shared by the server side (<see cref="CUdoCommunication"/>)
    /// and the client side (<see cref="CUdoCommunicationProxy"/>): runs one command at a time on its own thread over a
    /// client connection and a data model, reports start, progress, errors and end as events (raised through the
    /// async event queue with the owner as sender), and keeps the online mode (cyclical reading) command.
    /// </summary>
    internal class CUdoCommunicationAccessObject : IUdoCommunication
    {
        private readonly object m_lock = new object();
        private readonly object m_owner;
        private readonly Func<CAsyncEventQueue> m_asyncEventQueue;
        private IClientConnection m_clientConnection;
        private CUdoDataModel m_dataModel;
        private CUdoCommandBase m_currentCommand;
        private CUdoCommandBase m_lastCommand;
        private CUdoTreeNodesCyclicalReadingCommand m_onlineModeCommand;
        private bool m_bIsErrorReported;

        internal CUdoCommunicationAccessObject(object a_owner, Func<CAsyncEventQueue> a_asyncEventQueue)
        {
            m_owner = a_owner;
            m_asyncEventQueue = a_asyncEventQueue;
            areInteractiveGraphicsActionsEnabled = true;
            isVersionCheckEnabled = true;
            isStatusCheckEnabled = true;
            connectionStatus = EUdoFdtConnectionStates.Disconnected;
        }

        #region internal members (used by the owners)

        internal IClientConnection clientConnection
        {
            get { return m_clientConnection; }
        }

        internal IUdoCommunicationProxySupport communicationProxySupport { get; set; }

        internal Action<COnlineProblemEventArgs.OnlineModeProblemType, string> onOnlineModeProblemAction { get; set; }

        internal Action onOnlineModeCommandFinishedAction { get; set; }

        internal void initializeCommunicationData(IClientConnection a_clientConnection, CUdoDataModel a_dataModel)
        {
            lock (m_lock)
            {
                m_clientConnection = a_clientConnection;
                m_dataModel = a_dataModel;
                isInitialized = true;
            }
            raise(Initialized, EventArgs.Empty, "CUdoCommunication.Initialized");
        }

        internal void deinitializeCommunicationData()
        {
            stopOnlineMode();
            abortCurrentAction();
            lock (m_lock)
            {
                isInitialized = false;
                m_clientConnection = null;
            }
            onConnectionStateChanged(EUdoFdtConnectionStates.Disconnected);
            raise(Reset, EventArgs.Empty, "CUdoCommunication.Reset");
        }

        internal void onConnectionStateChanged(EUdoFdtConnectionStates a_connectionState)
        {
            if (connectionStatus == a_connectionState)
            {
                return;
            }
            connectionStatus = a_connectionState;
            raise(ConnectionStatusChanged, new CUdoConnectionStatusChangedEventArgs(a_connectionState), "CUdoCommunication.ConnectionStatusChanged");
        }

        #endregion

        #region events

        public event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandFinished;
        public event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandStarted;
        public event EventHandler<CUdoCommunicationErrorEventArgs> CommunicationError;
        public event EventHandler<CUdoConnectionStatusChangedEventArgs> ConnectionStatusChanged;
        public event EventHandler Initialized;
        public event EventHandler OnlineParametersCommunicated;
        public event EventHandler<CProgressChangedEventArgs> ProgressChanged;
        public event EventHandler Reset;
        public event EventHandler WritingParameterWhileBeingOnline;

        private void raise<TEventArgs>(EventHandler<TEventArgs> a_handler, TEventArgs a_eventArgs, string a_strId) where TEventArgs : EventArgs
        {
            if (a_handler == null)
            {
                return;
            }
            CAsyncEventQueue queue = m_asyncEventQueue();
            if (queue != null)
            {
                queue.enqueueEvent(m_owner, a_handler, a_eventArgs, a_strId);
            }
            else
            {
                a_handler(m_owner, a_eventArgs);
            }
        }

        private void raise(EventHandler a_handler, EventArgs a_eventArgs, string a_strId)
        {
            if (a_handler == null)
            {
                return;
            }
            CAsyncEventQueue queue = m_asyncEventQueue();
            if (queue != null)
            {
                queue.enqueueEvent(m_owner, a_handler, a_eventArgs, a_strId);
            }
            else
            {
                a_handler(m_owner, a_eventArgs);
            }
        }

        #endregion

        #region properties

        public bool areInteractiveGraphicsActionsEnabled { get; set; }

        public EUdoFdtConnectionStates connectionStatus { get; private set; }

        public bool isCommunicationInProgress
        {
            get { return m_currentCommand != null; }
        }

        public bool isCompatibilityModeEnabled { get; set; }

        public bool isInitialized { get; private set; }

        public bool isShutDown { get; private set; }

        public bool isStatusCheckEnabled { get; set; }

        public bool isVersionCheckEnabled { get; set; }

        public bool isCommunicationAborted()
        {
            CUdoCommandBase command = m_currentCommand ?? m_lastCommand;
            return command != null && command.isCancelled;
        }

        #endregion

        #region command execution

        /// <summary>
        /// Starts the command on its own thread. Refused (false) before initialization, after shut down and while
        /// another command runs.
        /// </summary>
        private bool beginCommand(CUdoCommandBase a_command)
        {
            lock (m_lock)
            {
                if (!isInitialized || isShutDown || m_currentCommand != null)
                {
                    return false;
                }
                m_currentCommand = a_command;
                m_bIsErrorReported = false;
            }

            Thread thread = new Thread(() => runCommand(a_command));
            thread.IsBackground = true;
            thread.Name = "UDO communication: " + a_command.id;
            thread.Start();
            return true;
        }

        private void runCommand(CUdoCommandBase a_command)
        {
            CTracer.traceMethodBegin("CUdoCommunication.runCommand", a_command.id);
            raise(CommunicationCommandStarted, new CUdoCommunicationCommandEventArgs(a_command), "CUdoCommunication.CommunicationCommandStarted");

            int nLastProgress = -1;
            string strLastText = null;
            Action reportProgress = () =>
            {
                TProgressInfo progressInfo = a_command.getProgressInfo();
                if (progressInfo.progress != nLastProgress || progressInfo.actionText != strLastText)
                {
                    nLastProgress = progressInfo.progress;
                    strLastText = progressInfo.actionText;
                    raise(ProgressChanged, new CProgressChangedEventArgs(progressInfo.progress, progressInfo.actionText, progressInfo.isError), "CUdoCommunication.ProgressChanged");
                }
            };

            using (Timer progressTimer = new Timer(a_state => { lock (reportProgress) { reportProgress(); } }, null, 0, 100))
            {
                a_command.run();
                progressTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            lock (reportProgress)
            {
                reportProgress();
            }

            lock (m_lock)
            {
                m_currentCommand = null;
                m_lastCommand = a_command;
                if (a_command == m_onlineModeCommand)
                {
                    m_onlineModeCommand = null;
                }
            }

            if (a_command.isFailed && !m_bIsErrorReported)
            {
                reportError(a_command.errorText);
            }
            raise(CommunicationCommandFinished, new CUdoCommunicationCommandEventArgs(a_command), "CUdoCommunication.CommunicationCommandFinished");

            if (a_command is CUdoTreeNodesCyclicalReadingCommand)
            {
                if (a_command.isFailed && onOnlineModeProblemAction != null)
                {
                    onOnlineModeProblemAction(COnlineProblemEventArgs.OnlineModeProblemType.DEVICE_TIMEOUT, a_command.errorText);
                }
                onOnlineModeCommandFinishedAction?.Invoke();
            }
            CTracer.traceMethodEnd("CUdoCommunication.runCommand", a_command.id, a_command.isFailed, a_command.isCancelled);
        }

        private void reportError(string a_strErrorText)
        {
            m_bIsErrorReported = true;
            raise(CommunicationError, new CUdoCommunicationErrorEventArgs(a_strErrorText), "CUdoCommunication.CommunicationError");
        }

        public void abortCurrentAction()
        {
            CUdoCommandBase command = m_currentCommand;
            if (command != null)
            {
                command.isCancelled = true;
            }
        }

        public TProgressInfo getProgressInfo()
        {
            CUdoCommandBase command = m_currentCommand;
            return command != null ? command.getProgressInfo() : TProgressInfo.empty;
        }

        public void shutDown()
        {
            stopOnlineMode();
            abortCurrentAction();
            isShutDown = true;
        }

        public void Dispose()
        {
            shutDown();
        }

        #endregion

        #region reading and writing

        public bool beginInteractiveGraphicReading(CUdoDirectoryTreeNode a_directoryTreeNode, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled)
        {
            return beginTreeNodes(new IBaseTreeNode[] { a_directoryTreeNode }, EUdoCommunicationTypes.Reading, false, true, true, a_bIsVersionCheckEnabled, a_bIsStatusCheckEnabled, null, null);
        }

        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes)
        {
            return beginTreeNodesReading(a_treeNodes, true);
        }

        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren)
        {
            return beginTreeNodesReading(a_treeNodes, a_bIncludeChildren, true);
        }

        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled)
        {
            return beginTreeNodesReading(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled, areInteractiveGraphicsActionsEnabled);
        }

        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled)
        {
            return beginTreeNodesReading(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled, a_bAreInteractiveGraphicsActionsEnabled, isVersionCheckEnabled, isStatusCheckEnabled, null, null);
        }

        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag)
        {
            return beginTreeNodes(a_treeNodes, EUdoCommunicationTypes.Reading, a_bIncludeChildren, a_bIsProgressDisplayEnabled, a_bAreInteractiveGraphicsActionsEnabled, a_bIsVersionCheckEnabled, a_bIsStatusCheckEnabled, a_callback, a_tag);
        }

        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes)
        {
            return beginTreeNodesWriting(a_treeNodes, true);
        }

        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren)
        {
            return beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren, true);
        }

        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled)
        {
            return beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled, areInteractiveGraphicsActionsEnabled, isVersionCheckEnabled, isStatusCheckEnabled, null, null);
        }

        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag)
        {
            return beginTreeNodes(a_treeNodes, EUdoCommunicationTypes.Writing, a_bIncludeChildren, a_bIsProgressDisplayEnabled, a_bAreInteractiveGraphicsActionsEnabled, a_bIsVersionCheckEnabled, a_bIsStatusCheckEnabled, a_callback, a_tag);
        }

        private bool beginTreeNodes(IList<IBaseTreeNode> a_treeNodes, EUdoCommunicationTypes a_communicationType, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag)
        {
            if (!isInitialized || a_treeNodes == null)
            {
                return false;
            }
            CUdoTreeNodesCommunicationCommand command = new CUdoTreeNodesCommunicationCommand(m_clientConnection, m_dataModel, a_treeNodes, a_communicationType,
                a_bIsVersionCheckEnabled, a_bIsStatusCheckEnabled, a_bAreInteractiveGraphicsActionsEnabled, a_bIsProgressDisplayEnabled, a_bIncludeChildren, a_callback, a_tag);
            command.communicationErrorAction = reportError;
            return beginCommand(command);
        }

        #endregion

        #region online mode

        /// <summary>
        /// The first call starts the online mode command (cyclical reading); later calls add the directories to it.
        /// </summary>
        public bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
        {
            CUdoTreeNodesCyclicalReadingCommand onlineModeCommand = m_onlineModeCommand;
            if (onlineModeCommand != null)
            {
                return onlineModeCommand.addDirectoriesToOnlineMode(a_directoryTreeNodes);
            }
            if (!isInitialized || a_directoryTreeNodes == null || a_directoryTreeNodes.Count < 1)
            {
                return false;
            }
            onlineModeCommand = new CUdoTreeNodesCyclicalReadingCommand(m_clientConnection, m_dataModel,
                () => raise(OnlineParametersCommunicated, EventArgs.Empty, "CUdoCommunication.OnlineParametersCommunicated"),
                communicationProxySupport, a_directoryTreeNodes, isVersionCheckEnabled, isStatusCheckEnabled, areInteractiveGraphicsActionsEnabled);
            onlineModeCommand.communicationErrorAction = reportError;
            m_onlineModeCommand = onlineModeCommand;
            if (!beginCommand(onlineModeCommand))
            {
                m_onlineModeCommand = null;
                return false;
            }
            return true;
        }

        public void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
        {
            m_onlineModeCommand?.removeDirectoriesFromOnlineMode(a_directoryTreeNodes);
        }

        public void stopOnlineMode()
        {
            m_onlineModeCommand?.stop();
        }

        public bool beginTreeNodesWritingWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
        {
            CUdoTreeNodesCyclicalReadingCommand onlineModeCommand = m_onlineModeCommand;
            if (onlineModeCommand == null)
            {
                return false;
            }
            raise(WritingParameterWhileBeingOnline, EventArgs.Empty, "CUdoCommunication.WritingParameterWhileBeingOnline");
            return onlineModeCommand.writeTreeNodes(a_treeNodes, a_bAreSubDirectoriesIncluded);
        }

        #endregion

        #region communication parameters

        public IEasyCommunicationAdapter createEasyCommunicationAdapter()
        {
            return new CUdoEasyCommunicationAdapter(m_clientConnection);
        }

        public string getCommunicationParamameter(string a_strParameterName)
        {
            return m_clientConnection?.getCommunicationParameter(a_strParameterName);
        }

        public IList<string> getCommunicationParameterNames()
        {
            return m_clientConnection != null ? m_clientConnection.getCommunicationParameterNames() : new List<string>();
        }

        public void setCommunicationParamameter(string a_parameterName, string a_parameterValue)
        {
            if (m_clientConnection == null)
            {
                throw new InvalidOperationException("The communication is not initialized!");
            }
            m_clientConnection.setCommunicationParameters(new SortedList<string, string>() { { a_parameterName, a_parameterValue } });
        }

        #endregion
    }
}
