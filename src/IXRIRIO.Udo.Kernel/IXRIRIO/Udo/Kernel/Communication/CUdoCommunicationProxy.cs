using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The client side of the UDO communication: it reads and writes the client's data model through the client
    /// connection of the server's communication (<see cref="CUdoRemoteCommunicationBase"/>), which tells it about
    /// initialization, reset and connection state changes after registerCommunicationProxy.
    /// </summary>
    public class CUdoCommunicationProxy : CUdoRemoteCommunicationProxyBase, IUdoCommunication
    {
        private readonly CUdoCommunicationAccessObject m_accessObject;
        private readonly CUdoRemoteCommunicationBase m_remoteCommunication;
        private readonly CUdoDataModel m_dataModel;

        public CUdoCommunicationProxy(CUdoRemoteCommunicationBase a_remoteCommunication, CUdoDataModel a_dataModel, IUdoCommunicationProxySupport a_communicationProxySupport)
        {
            m_remoteCommunication = a_remoteCommunication;
            m_dataModel = a_dataModel;
            m_accessObject = new CUdoCommunicationAccessObject(this, () => a_communicationProxySupport?.asyncEventQueue);
            m_accessObject.communicationProxySupport = a_communicationProxySupport;
        }

        /// <summary>Called with the problem and its text when the online mode command fails.</summary>
        public Action<COnlineProblemEventArgs.OnlineModeProblemType, string> onOnlineModeProblemAction
        {
            get => m_accessObject.onOnlineModeProblemAction;
            set => m_accessObject.onOnlineModeProblemAction = value;
        }

        /// <summary>Called when the online mode command has ended.</summary>
        public Action onOnlineModeCommandFinishedAction
        {
            get => m_accessObject.onOnlineModeCommandFinishedAction;
            set => m_accessObject.onOnlineModeCommandFinishedAction = value;
        }

        public override void signalCommunicationInitialization()
        {
            m_accessObject.initializeCommunicationData(m_remoteCommunication.clientConnection, m_dataModel);
        }

        public override void signalCommunicationReset()
        {
            m_accessObject.deinitializeCommunicationData();
        }

        public override void signalConnectionStateChanged(EUdoFdtConnectionStates a_connectionState)
        {
            m_accessObject.onConnectionStateChanged(a_connectionState);
        }

        public override void Dispose()
        {
            m_accessObject.shutDown();
            base.Dispose();
        }

        #region IUdoCommunication (the access object does the work)

        public event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandFinished { add => m_accessObject.CommunicationCommandFinished += value; remove => m_accessObject.CommunicationCommandFinished -= value; }
        public event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandStarted { add => m_accessObject.CommunicationCommandStarted += value; remove => m_accessObject.CommunicationCommandStarted -= value; }
        public event EventHandler<CUdoCommunicationErrorEventArgs> CommunicationError { add => m_accessObject.CommunicationError += value; remove => m_accessObject.CommunicationError -= value; }
        public event EventHandler<CUdoConnectionStatusChangedEventArgs> ConnectionStatusChanged { add => m_accessObject.ConnectionStatusChanged += value; remove => m_accessObject.ConnectionStatusChanged -= value; }
        public event EventHandler Initialized { add => m_accessObject.Initialized += value; remove => m_accessObject.Initialized -= value; }
        public event EventHandler OnlineParametersCommunicated { add => m_accessObject.OnlineParametersCommunicated += value; remove => m_accessObject.OnlineParametersCommunicated -= value; }
        public event EventHandler<CProgressChangedEventArgs> ProgressChanged { add => m_accessObject.ProgressChanged += value; remove => m_accessObject.ProgressChanged -= value; }
        public event EventHandler Reset { add => m_accessObject.Reset += value; remove => m_accessObject.Reset -= value; }
        public event EventHandler WritingParameterWhileBeingOnline { add => m_accessObject.WritingParameterWhileBeingOnline += value; remove => m_accessObject.WritingParameterWhileBeingOnline -= value; }

        public bool areInteractiveGraphicsActionsEnabled { get => m_accessObject.areInteractiveGraphicsActionsEnabled; set => m_accessObject.areInteractiveGraphicsActionsEnabled = value; }
        public EUdoFdtConnectionStates connectionStatus => m_accessObject.connectionStatus;
        public bool isCommunicationInProgress => m_accessObject.isCommunicationInProgress;
        public bool isCompatibilityModeEnabled { get => m_accessObject.isCompatibilityModeEnabled; set => m_accessObject.isCompatibilityModeEnabled = value; }
        public bool isInitialized => m_accessObject.isInitialized;
        public bool isShutDown => m_accessObject.isShutDown;
        public bool isStatusCheckEnabled { get => m_accessObject.isStatusCheckEnabled; set => m_accessObject.isStatusCheckEnabled = value; }
        public bool isVersionCheckEnabled { get => m_accessObject.isVersionCheckEnabled; set => m_accessObject.isVersionCheckEnabled = value; }
        public bool isCommunicationAborted() => m_accessObject.isCommunicationAborted();

        public bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes) => m_accessObject.addDirectoriesToOnlineMode(a_directoryTreeNodes);
        public void abortCurrentAction() => m_accessObject.abortCurrentAction();
        public bool beginInteractiveGraphicReading(CUdoDirectoryTreeNode a_directoryTreeNode, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled) => m_accessObject.beginInteractiveGraphicReading(a_directoryTreeNode, a_bIsVersionCheckEnabled, a_bIsStatusCheckEnabled);
        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes) => m_accessObject.beginTreeNodesReading(a_treeNodes);
        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren) => m_accessObject.beginTreeNodesReading(a_treeNodes, a_bIncludeChildren);
        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled) => m_accessObject.beginTreeNodesReading(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled);
        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled) => m_accessObject.beginTreeNodesReading(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled, a_bAreInteractiveGraphicsActionsEnabled);
        public bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag) => m_accessObject.beginTreeNodesReading(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled, a_bAreInteractiveGraphicsActionsEnabled, a_bIsVersionCheckEnabled, a_bIsStatusCheckEnabled, a_callback, a_tag);
        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes) => m_accessObject.beginTreeNodesWriting(a_treeNodes);
        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren) => m_accessObject.beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren);
        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled) => m_accessObject.beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled);
        public bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag) => m_accessObject.beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren, a_bIsProgressDisplayEnabled, a_bAreInteractiveGraphicsActionsEnabled, a_bIsVersionCheckEnabled, a_bIsStatusCheckEnabled, a_callback, a_tag);
        public bool beginTreeNodesWritingWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded) => m_accessObject.beginTreeNodesWritingWhileBeingOnline(a_treeNodes, a_bAreSubDirectoriesIncluded);
        public IEasyCommunicationAdapter createEasyCommunicationAdapter() => m_accessObject.createEasyCommunicationAdapter();
        public string getCommunicationParamameter(string a_strParameterName) => m_accessObject.getCommunicationParamameter(a_strParameterName);
        public IList<string> getCommunicationParameterNames() => m_accessObject.getCommunicationParameterNames();
        public TProgressInfo getProgressInfo() => m_accessObject.getProgressInfo();
        public void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes) => m_accessObject.removeDirectoriesFromOnlineMode(a_directoryTreeNodes);
        public void setCommunicationParamameter(string a_parameterName, string a_parameterValue) => m_accessObject.setCommunicationParamameter(a_parameterName, a_parameterValue);
        public void shutDown() => m_accessObject.shutDown();
        public void stopOnlineMode() => m_accessObject.stopOnlineMode();

        #endregion
    }
}
