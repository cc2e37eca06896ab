using System;
using System.Collections.Generic;
using System.Runtime.Remoting;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreSCS;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication
{
    /// <summary>
    /// The server side of the UDO communication: init() opens a client connection of the communication server
    /// (CoreSCS) on the SCM2 plug-in that the device database's protocol table names, with the table's communication
    /// parameters; commands then read and write the server's data model through it. Client-side proxies registered
    /// here share the connection.
    /// </summary>
    public class CUdoCommunication : CUdoRemoteCommunicationBase, IUdoCommunication
    {
        private readonly CUdoCommunicationAccessObject m_accessObject;
        private CCoreSCS m_communicationServer;
        private IClientConnection m_scsClientConnection;
        private CUdoClientConnectionNotifyWrapper m_clientConnection;

        public CUdoCommunication(CAsyncEventQueue a_asyncEventQueue)
        {
            m_accessObject = new CUdoCommunicationAccessObject(this, () => a_asyncEventQueue);
        }

        private bool m_bIsFrameCommunicationSet = true;

        public override bool isCommunicationSet
        {
            get { return m_accessObject.isInitialized && m_bIsFrameCommunicationSet; }
            set { m_bIsFrameCommunicationSet = value; }
        }

        public override IClientConnection clientConnection
        {
            get { return m_clientConnection; }
        }

        /// <summary>
        /// Opens the connection: a_strScmTypeName is the assembly-qualified type name of the SCM2 plug-in,
        /// a_communicationParameters its communication parameters (lower-case names).
        /// </summary>
        public void init(string a_strScmTypeName, SortedList<string, string> a_communicationParameters, CUdoDataModel a_dataModel)
        {
            CTracer.traceMethodBegin("CUdoCommunication.init", a_strScmTypeName);
            try
            {
                if (isInitialized)
                {
                    throw new InvalidOperationException("The communication is already established!");
                }
                m_communicationServer = new CCoreSCS();
                m_scsClientConnection = m_communicationServer.createNewClientConnection();
                m_scsClientConnection.language = LanguageManager.CurrentThreeLetterIsoLanguageName;
                // the connection (e.g. "COM1", "UDP:host") is no communication parameter of the SCM but of the
                // client connection; a protocol table or the caller may name it as "connection"
                SortedList<string, string> communicationParameters = new SortedList<string, string>(a_communicationParameters);
                string strConnection;
                if (communicationParameters.TryGetValue("connection", out strConnection))
                {
                    communicationParameters.Remove("connection");
                    m_scsClientConnection.connection = strConnection;
                }
                m_scsClientConnection.setScmTypeName(a_strScmTypeName);
                m_scsClientConnection.setCommunicationParameters(communicationParameters);
                m_clientConnection = new CUdoClientConnectionNotifyWrapper(m_scsClientConnection, onConnectionStateChanged);

                m_accessObject.initializeCommunicationData(m_clientConnection, a_dataModel);
                foreach (CUdoRemoteCommunicationProxyBase proxy in communicationProxies)
                {
                    proxy.signalCommunicationInitialization();
                }
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoCommunication.init");
            }
        }

        /// <summary>
        /// Closes the connection; the communication can be initialized again afterwards.
        /// </summary>
        public void reset()
        {
            if (!isInitialized)
            {
                return;
            }
            m_accessObject.deinitializeCommunicationData();
            foreach (CUdoRemoteCommunicationProxyBase proxy in communicationProxies)
            {
                proxy.signalCommunicationReset();
            }
            if (m_communicationServer != null)
            {
                m_communicationServer.dropClientConnection(m_scsClientConnection);
                m_communicationServer.close();
            }
            m_communicationServer = null;
            m_scsClientConnection = null;
            m_clientConnection = null;
        }

        private void onConnectionStateChanged(EUdoFdtConnectionStates a_connectionState)
        {
            m_accessObject.onConnectionStateChanged(a_connectionState);
            foreach (CUdoRemoteCommunicationProxyBase proxy in communicationProxies)
            {
                proxy.signalConnectionStateChanged(a_connectionState);
            }
        }

        public void Dispose()
        {
            m_accessObject.shutDown();
            reset();
            RemotingServices.Disconnect(this);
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
