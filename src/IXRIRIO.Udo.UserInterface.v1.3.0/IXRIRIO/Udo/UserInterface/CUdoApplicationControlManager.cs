/*
 * Runs the client side of the engine for a user interface. It creates a CUdoClient and, once that
 * client connects, hooks the communication proxy's error, reset and online-problem callbacks. The
 * same handler then loads the device and root directory. Read, write, abort and online-mode
 * requests are mostly passed on to the communication object. Tree and list selection goes through
 * callbacks that the hosting view sets. Errors are shown through messageBoxProvider, or traced
 * when none is assigned. Dispose saves the DTM settings file, which also holds the per-directory
 * online flags set here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.PureBaseTools;
using System.ComponentModel;
using System.Windows;


namespace IXRIRIO.Udo.UserInterface
{
    /// <summary>
    /// Client-side control manager: the server context and kernel come from the base class, while
    /// this class adds the client connection, the view manager and the UI-facing reads and writes.
    /// </summary>
    public class CUdoApplicationControlManager :
        CUdoKernelControlManager,
        IUdoApplicationControlManager,
        IUdoCommunicationProxySupport
    {
        #region Private Fields
        /// <summary>
        /// Created in the constructor with this instance as its owner; it is returned by
        /// applicationViewManager.
        /// </summary>
        private CUdoApplicationViewManager m_applicationViewManager;
        private CAsyncEventQueue m_asyncEventQueue;
        private bool m_bGoOnlineWhenCommunicationIsSet;
        /// <summary>
        /// Owns the connection. Its Connected event is what makes communication, device and
        /// rootDirectory usable, so the read and write methods depend on it having fired.
        /// </summary>
        private CUdoClient m_client;
        /// <summary>
        /// Set by the hosting frame. Its setter raises a property change only when the value really
        /// differs.
        /// </summary>
        private string m_strDeviceTagUsedByFrame;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Convenience overload that leaves automatic go-online switched off.
        /// </summary>
        public CUdoApplicationControlManager(string a_strInvokeId, string a_strExecutingAssemblyPath, IInvokeObject a_invokeObject, CAsyncEventQueue a_asyncEventQueue)
            : this(a_strInvokeId, a_strExecutingAssemblyPath, a_invokeObject, a_asyncEventQueue, false)
        {
        }

        /// <summary>
        /// Main CUdoApplicationControlManager constructor
        /// </summary>
        /// <param name="a_strInvokeId">Internal usage in invoke system for the control manager</param>
        /// <param name="a_strExecutingAssemblyPath">The path of the assembly FDT application</param>
        /// <param name="a_invokeObject">The invoke object to use. If null, the async action queue will be used</param>
        /// <param name="a_asyncEventQueue">Reference to the async event queue</param>
        /// <param name="a_bGoOnlineWhenCommunicationIsSet">If true FDT will automatically go online whenever a communication has been assigned</param>
        public CUdoApplicationControlManager(string a_strInvokeId, string a_strExecutingAssemblyPath, IInvokeObject a_invokeObject, CAsyncEventQueue a_asyncEventQueue, bool a_bGoOnlineWhenCommunicationIsSet)
            : base(a_strExecutingAssemblyPath, string.Format("IXRIRIO UdoUI WorkerThread ({0})", a_strInvokeId))
        {
            m_asyncEventQueue = a_asyncEventQueue;
            invokeObject = a_invokeObject;
            m_bGoOnlineWhenCommunicationIsSet = a_bGoOnlineWhenCommunicationIsSet;
            
            m_client = new CUdoClient(a_strInvokeId, this);
            // The handler is attached right after the client is created, so the connection setup
            // in m_client_Connected runs whenever the client reports Connected.
            m_client.Connected += m_client_Connected;

            // This must come after the assignment above: when no invoke object is given, the base
            // class's async action queue is used to marshal calls.
            if (invokeObject == null)
                invokeObject = asyncActionQueue;

            m_applicationViewManager = new CUdoApplicationViewManager(this);

            isProgressDialogEnabled = true;
            // The private-dialog setting is read once, at construction time; later changes to the
            // application settings do not reach this instance.
            arePrivateDialogsEnabled = CUdoApplicationSettings.instance.settings.ArePrivateDialogsEnabled;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Shows communication failures to the user as a plain error box.
        /// </summary>
        private void communication_CommunicationCommandError(object a_sender, CUdoCommunicationErrorEventArgs a_eventArgs)
        {
            showErrorMessage(a_eventArgs.errorText);
        }

        /// <summary>
        /// A communication reset means the device link is no longer in online mode, so the flag is
        /// cleared to match.
        /// </summary>
        private void communication_Reset(object a_sender, EventArgs a_eventArgs)
        {
            isOnlineMode = false;
        }

        /// <summary>
        /// When a tree node becomes hidden, this handler walks up its parent directories to the
        /// nearest visible one and opens it. If no ancestor is visible the walk ends at null and
        /// nothing is opened.
        /// </summary>
        private void currentDirectory_treeFlagsChangedEvent(IBaseTreeNode a_sender, EventArgs a_args)
        {
            if (!a_sender.isItemVisible)
            {
                {
                    // Search visible Parent and open it
                    IBaseDirectoryTreeNode parentDir = a_sender.parentDirectoryTreeNode;
                    while (parentDir != null && !parentDir.isItemVisible)
                        parentDir = parentDir.parentDirectoryTreeNode;
                    if( parentDir != null )
                        openDirectory(parentDir);
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs once the client has connected. It requires communication to be a
        /// CUdoCommunicationProxy, because the cast below throws for any other type.
        /// </summary>
        void m_client_Connected(object a_sender, EventArgs a_eventArgs)
        {
            var myCommunication = (CUdoCommunicationProxy)communication;
            myCommunication.onOnlineModeProblemAction = onOnlineModeProblem;
            // A finished online-mode command only clears the flag; it does not go through
            // goOffline, so no changing event is raised and stopOnlineMode is not called.
            myCommunication.onOnlineModeCommandFinishedAction = () => isOnlineMode = false;

            communication.CommunicationError += communication_CommunicationCommandError;
            communication.Reset += communication_Reset;

            // Automatic go-online is skipped while the client is locked, even if it was requested
            // in the constructor.
            if (m_bGoOnlineWhenCommunicationIsSet && !m_client.isLocked)
            {
                // Firstly go online, then read device,
                // because if device contents changed, communication changes
                // communicationModeFlag too, which is hooked by goOnline.
                goOnline();
            }

            // Set stuff received through interface 
            device = m_client.device;
            // Registers this manager in the database under the key applicationremotecontrol, so
            // code with access to the database can reach it.
            database.setAdditionalValue("applicationremotecontrol", this);
            // The root must be a CUdoDirectoryTreeNode, or the cast throws. Browsing then starts
            // at the root.
            rootDirectory = (CUdoDirectoryTreeNode)database.currentTreeTable.rootNode;
            currentDirectory = rootDirectory;
        }

        #region IEngineFrame members

        public override EClientServerContexts clientServerContext
        {
            get { return EClientServerContexts.Client; }
        }

        public override CUdoDevice device
        {
            get { return base.device; }
        }

        /// <summary>
        /// Disposes the base first, then the client, and then unhooks the communication events. It
        /// then writes the DTM settings to appDataPath, creating the folder if needed. For example,
        /// a module named Pump is saved as Pump_DtmSettings.xml. An exception from any step skips
        /// the later steps, but the end trace still runs.
        /// </summary>
        public override void Dispose()
        {
            CTracer.traceMethodBegin("CUdoApplicationControlManager.Dispose");
            try
            {
                base.Dispose();

                m_client.Dispose();
                if (communication != null)
                {
                    communication.CommunicationError -= communication_CommunicationCommandError;
                    communication.Reset -= communication_Reset;
                }

                // persist DTM settings
                if (!Directory.Exists(appDataPath))
                    Directory.CreateDirectory(appDataPath);

                string strPath = Path.Combine(appDataPath,database.moduleName + "_DtmSettings.xml");
                dtmSettingsFile.Save(strPath);
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoApplicationControlManager.Dispose");
            }
        }

        public override bool isUserInterfaceKernel
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region IEngineControlManager members

        /// <summary>
        /// Adds a directory to online mode and recursively all its containing child-directories
        /// </summary>
        /// <param name="a_directoryTreeNode">Directory to add online mode</param>
        public override void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            // Wraps the single directory in an array for the list-based communication call.
            communication.addDirectoriesToOnlineMode(new[] { a_directoryTreeNode });
        }

        /// <summary>
        /// Listeners can veto the change through CancelEventArgs. If they don't, online mode is
        /// stopped on the communication side before the flag is cleared.
        /// </summary>
        public override void goOffline()
        {
            // Fire IsOnlineModeChangingEvent
            var e = new CancelEventArgs();
            onIsOnlineModeChanging(e);
            if (e.Cancel)
                return;

            communication.stopOnlineMode();

            isOnlineMode = false;
        }

        /// <summary>
        /// Same veto as goOffline. Unlike goOffline, no communication call is made here; only the
        /// flag is set.
        /// </summary>
        public override void goOnline()
        {
            // Fire IsOnlineModeChangingEvent
            var e = new CancelEventArgs();
            onIsOnlineModeChanging(e);
            if (e.Cancel)
                return;

            isOnlineMode = true;
        }

        /// <summary>
        /// Removes a directory from online-mode and all its containing subdirectories
        /// </summary>
        /// <param name="a_directoryTreeNode">Directory to remove from online mode</param>
        public override void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            communication.removeDirectoriesFromOnlineMode(new IBaseDirectoryTreeNode[] { a_directoryTreeNode });
        }

        #endregion

        #region IEngineUcmManager members
        public override IUdoApplicationViewManager applicationViewManager
        {
            get
            {
                return m_applicationViewManager;
            }
        }

        public override CUdoClient client
        {
            get
            {
                return m_client;
            }
        }

        public override string deviceTagUsedByFrame
        {
            get
            {
                return m_strDeviceTagUsedByFrame;
            }
            set
            {
                if (value != m_strDeviceTagUsedByFrame)
                {
                    m_strDeviceTagUsedByFrame = value;
                    onPropertyChanged("deviceTagUsedByFrame");
                }
            }
        }

        public override CAsyncEventQueue asyncEventQueue
        {
            get { return m_asyncEventQueue; }
        }

        /// <summary>
        /// Enabled by the constructor; the hosting UI may switch it off.
        /// </summary>
        public override bool isProgressDialogEnabled
        {
            get;
            set;
        }

        public override CUdoDirectoryTreeNode rootDirectory
        {
            get;
            protected set;
        }

        /// <summary>
        /// Starts empty and is exposed as a mutable list, so callers register providers by adding
        /// to it directly.
        /// </summary>
        private List<IUdoSettingsProvider> m_settingsProvidersList = new List<IUdoSettingsProvider>();
        public override IList<IUdoSettingsProvider> settingsProvidersList
        {
            get { return m_settingsProvidersList; }
        }

        #endregion

        /// <summary>
        /// 	<para>
        /// 		This methods aborts the current communication action.
        /// 	</para>
        /// </summary>
        public override bool abortCurrentCommunicationAction()
        {

            // The user is asked to confirm only when offline and a message box provider exists. In
            // online mode, or without a provider, the abort goes ahead without a prompt. Answering
            // No returns false and leaves the action running.
            if (messageBoxProvider != null && !isOnlineMode)
            {
                ProviderMessageBoxResultEx result = messageBoxProvider.Show(
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("CommunicationAbortSecurityQuery"),
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("QuestionCaption"),
                    ProviderMessageBoxButtons.YesNo,
                    ProviderMessageBoxIcon.Question,
                    ProviderMessageBoxDefaultButton.Button1);

                if (result == ProviderMessageBoxResultEx.No)
                    return false;
            }

            communication.abortCurrentAction();
            return true;
        }

        /// <summary>
        /// 	<para>
        /// 		This methods adds the given directories containing FDT parameters to online mode.
        /// 		Please note : Parameters can only be updated visually when the corresponding interactive graphic has been assigned !!
        /// 	</para>
        /// </summary>
        /// <param name = "a_directoryTreeNodes"></param>
        /// <returns></returns>
        public override bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
        {
            return communication.addDirectoriesToOnlineMode(a_directoryTreeNodes);
        }

        /// <summary>
        /// 	<para>
        /// 		This methods starts the communication and reads the current complete DTM.
        /// 	</para>
        /// </summary>
        /// <param name = "a_bAreInteractiveGraphicsActionsEnabled"></param>		
        public override bool beginReadCompleteDevice(bool a_bAreInteractiveGraphicsActionsEnabled)
        {
            // Reads the whole tree from the root node, including subdirectories and honoring each
            // node's online-mode attribute.
            return communication.beginTreeNodesReading(new IBaseTreeNode[] { database.currentTreeTable.rootNode }, /* a_bAreSubDirectoriesIncluded */true, /* a_bShouldTreeNodeOnlineModeAttributeBeFollowed */true, a_bAreInteractiveGraphicsActionsEnabled);
        }

        /// <summary>
        /// 	<para>
        /// 		This methods starts the communication and reads the content of the current DTM directory.
        /// 	</para>
        /// </summary>
        public override bool beginReadCurrentDirectory()
        {
            // Reads only the current directory node.
            return communication.beginTreeNodesReading(new IBaseTreeNode[] { currentDirectory });
        }

        /// <summary>
        /// 	<para>
        /// 		This methods starts the communication and reads all current selected treenodes except those in online mode
        /// 	</para>
        /// </summary>
        public override bool beginReadCurrentSelectedTreeNodes()
        {
            // If no list-view callback is set, null is passed on as the node list.
            return communication.beginTreeNodesReading(getSelectedTreeNodesInListView());
        }
        /// <summary>
        /// 	<para>
        /// 		This methods starts the communication and starts reading the graphics of the given DTM directory.
        /// 	</para>
        /// </summary>
        /// <param name = "a_directoryTreeNode"></param>
        public override bool beginReadInteractiveGraphicOfDirectory(CUdoDirectoryTreeNode a_directoryTreeNode)
        {
            return communication.beginInteractiveGraphicReading(a_directoryTreeNode, true, true);
        }

        /// <summary>
        /// 	<para>
        /// 		This methods starts the communication and writes the content of the current DTM directory.
        /// 	</para>
        /// </summary>
        public override bool beginWriteCurrentDirectory()
        {
            return communication.beginTreeNodesWriting(new IBaseTreeNode[] { currentDirectory });
        }

        /// <summary>
        /// 	<para>
        /// 		This methods starts the communication and writes all current selected tree nodes.
        /// 	</para>
        /// </summary>
        public override bool beginWriteCurrentSelectedTreeNodes()
        {
            return communication.beginTreeNodesWriting(getSelectedTreeNodesInListView());
        }

        /// <summary>
        /// Collects, from the directory nodes given, every parameter that is modified and is not an
        /// execute parameter; non-directory entries in the input are ignored. Duplicates are
        /// dropped by parameter id, so if two directories both contain parameter 7 it is written
        /// once. The scan is linear for each candidate. Offline, the list goes to the base writer;
        /// online, it goes to the online writer together with the subdirectory flag.
        /// </summary>
        public override bool beginWriteModifiedParameterTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
        {
            var modifiedParameters = new List<IBaseTreeNode>();
            foreach (IBaseTreeNode treeNode in a_treeNodes)
            {
                if (treeNode.treeItemType == TTreeItemTypes.Directory)
                {
                    foreach (IBaseTreeNode modifiedTreeNode in ((IBaseDirectoryTreeNode)treeNode).getAllTreeNodesInDirectory(a_bAreSubDirectoriesIncluded))
                    {
                        if (modifiedTreeNode.treeItemType == TTreeItemTypes.Parameter)
                        {
                            if ((modifiedTreeNode.treeItemParameter.modifiedFlag) && (!modifiedTreeNode.treeItemParameter.executeFlag))
                            {
                                if (!modifiedParameters.Exists(node => node.treeItemParameter.id == modifiedTreeNode.treeItemParameter.id))
                                {
                                    modifiedParameters.Add(modifiedTreeNode);
                                }
                            }
                        }
                    }
                }
            }

            if (!isOnlineMode)
            {
                return beginWriteTreeNodes(modifiedParameters, true);
            }
            else
            {
                return beginWriteParameterTreeNodesWhileBeingOnline(modifiedParameters, a_bAreSubDirectoriesIncluded);
            }

        }
        public override bool beginWriteParameterTreeNodesWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
        {
            return communication.beginTreeNodesWritingWhileBeingOnline(a_treeNodes, a_bAreSubDirectoriesIncluded);
        }

        /// <summary>
        /// Clears the selection by passing null through the list-view callback.
        /// </summary>
        public override void clearSelectedTreeNodes()
        {
            setSelectedTreeNodesInListView(null);
        }
        /// <summary>
        /// Returns null when the view has not set this callback.
        /// </summary>
        public override IBaseTreeNode getSelectedTreeNodeInTreeView()
        {
            if (getSelectedTreeNodeInTreeViewCallback == null)
                return null;

            return getSelectedTreeNodeInTreeViewCallback();
        }
        /// <summary>
        /// Returns null when the view has not set this callback, and this null is then handed on by
        /// the read and write methods for the selection.
        /// </summary>
        public override IBaseTreeNode[] getSelectedTreeNodesInListView()
        {
            if (getSelectedTreeNodesInListViewCallback == null)
                return null;

            return getSelectedTreeNodesInListViewCallback();
        }

        public override void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
        {
            communication.removeDirectoriesFromOnlineMode(a_directoryTreeNodes);
        }
        /// <summary>
        /// The flag is stored in the settings file, which Dispose saves, and also applied right
        /// away to the interactive graphics repository. The indexer adds a new id or overwrites an
        /// existing one.
        /// </summary>
        public override void setOnlineModeOfInteractiveGraphic(int a_directoryTreeNodeIdOfSif, bool a_isOnlineModeEnabled)
        {
            dtmSettingsFile.onlineModeInformationOfDirectoryTreeNodes[a_directoryTreeNodeIdOfSif] = a_isOnlineModeEnabled;
            dataModel.interactiveGraphicsRepository.setOnline(a_directoryTreeNodeIdOfSif, a_isOnlineModeEnabled);
        }

        public override void setSelectedTreeNodesInListView(IBaseTreeNode[] a_treeNodes)
        {
            if (setSelectedTreeNodesInListViewCallback != null)
                setSelectedTreeNodesInListViewCallback(a_treeNodes);
        }
        public override void setSelectedTreeNodeInTreeView(IBaseDirectoryTreeNode a_baseDirectoryTreeNode,bool a_bShouldFocusBeSet)
        {
            if (setSelectedTreeNodeInTreeViewCallback != null)
                setSelectedTreeNodeInTreeViewCallback(a_baseDirectoryTreeNode, a_bShouldFocusBeSet);
        }

        public override ProviderMessageBoxResultEx showEmbeddedDialog(IUdoEmbeddedDialog a_embeddedDialog)
        {
           return onEmbeddedDialogShown(a_embeddedDialog);
        }

        /// <summary>
        /// Without a message box provider the error is only traced, so nothing appears on screen.
        /// </summary>
        public override void showErrorMessage(string a_strErrorMessage)
        {
            if (messageBoxProvider != null)
            {
                messageBoxProvider.Show(
                                   a_strErrorMessage,
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strErrorCaption"),
                    ProviderMessageBoxButtons.OK,
                    ProviderMessageBoxIcon.Error);
            }
            else
            {
                CTracer.traceError("CUdoApplicationControlManager.showErrorMessage", "[Error message arrived, but messageBoxProvider is unassigned] Error message: "+a_strErrorMessage);
            }
        }

        /// <summary>
        /// Same fallback as the single-text overload, except that the trace joins the caption and
        /// the message with a line break.
        /// </summary>
        public override void showErrorMessage(string a_strCaption, string a_strErrorMessage)
        {
            if (messageBoxProvider != null)
            {
                messageBoxProvider.Show(
                    a_strCaption,
                                   a_strErrorMessage,
                    CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strErrorCaption"),
                    ProviderMessageBoxButtons.OK,
                    ProviderMessageBoxIcon.Error,
                    ProviderMessageBoxDefaultButton.Button1);
            }
            else
            {
                CTracer.traceError("CUdoApplicationControlManager.showErrorMessage", "[Error message arrived, but messageBoxProvider is unassigned] Error message: " + a_strCaption + System.Environment.NewLine + a_strErrorMessage);
            }
        }

        /// <summary>
        /// Filters the ids down to those whose online flag is stored as true; ids with no entry are
        /// left out. For example, [3, 5, 8] with stored {3: true, 5: false} gives [3]. When there
        /// is no settings file, the input list itself is returned unfiltered.
        /// </summary>
        public IList<int> getSifContainingDirectoryTreeNodeIdsWithEnabledCommunication(IList<int> a_sifContainingDirectoryTreeNodeIDs)
        {
            if (dtmSettingsFile == null)
                return a_sifContainingDirectoryTreeNodeIDs;

            var ret = new List<int>();
            foreach (int id in a_sifContainingDirectoryTreeNodeIDs)
            {
                if (dtmSettingsFile.onlineModeInformationOfDirectoryTreeNodes.ContainsKey(id)
                    && dtmSettingsFile.onlineModeInformationOfDirectoryTreeNodes[id])
                {
                    ret.Add(id);
                }
            }
            return ret;
        }

        /// <summary>
        /// Offline, the client data model is pushed to the server, but only if the root directory
        /// is valid. The directory update request in finally runs even when the push throws, which
        /// keeps the server's view in step. Online, the whole root is written through the online
        /// writer instead; its result is ignored and true is returned.
        /// </summary>
        internal bool applyClientData()
        {
            if (!isOnlineMode)
            {
                if (rootDirectory.isInvalid)
                {
                    showErrorMessage(CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("CannotApplyDataDueToInvalidDataSet"));
                    return false;
                }

                try
                {
                    client.applyClientDataModelToServer();
                }
                finally
                {
                    // Update visual prototype instance of server
                    applicationViewManager.requestDirectoryUpdates();
                }
            }
            else
            {
                beginWriteParameterTreeNodesWhileBeingOnline(new IBaseTreeNode[] { rootDirectory }, true);
            }

            return true;
        }

        /// <summary>
        /// Given to the communication proxy as a callback. The work is queued on asyncActionQueue
        /// instead of being run on the calling thread. The order is: clear the flag, raise the
        /// typed problem notification, then show the message.
        /// </summary>
        private void onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType a_onlineModeProblemType, string a_strMessage)
        {
            asyncActionQueue.beginInvoke(
               new Action(() =>
               {
                   isOnlineMode = false;
                   onOnlineModeProblem(a_onlineModeProblemType);
                   showErrorMessage(a_strMessage);
               })
            );
        }

        /// <summary>
        /// Takes every modified parameter node from the data model and resets it to its original
        /// value.
        /// </summary>
        internal void setModifiedTreeNodesToOriginalValues()
        {
            var modifiedTreeNodes = dataModel.getModifiedParameterTreeNodes();
            setTreeNodesToOriginal(modifiedTreeNodes.ToList());
        }
    }
}
