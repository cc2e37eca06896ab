/*
 * Holds a module's parameter database and interactive graphics repository, and moves their data in
 * and out of two formats: TRO file objects, and a line-based string that BinaryFormatter writes to
 * a stream. The constructor links the database back to this model and routes the repository's read
 * and write callbacks to internal events. init must run next: it loads defaults, sets up the
 * repository and the project data, and moves the state machine from Initializing to Initialized.
 * Loading and saving take m_dataModelLock, mark the operation in the state machine or as a
 * database TV4 action, and clear those marks in finally blocks. Loaders check the module key and
 * version, apply parameter values by id, validate, then restore graphics; savers select parameters
 * below a directory node and collect graphics through handleInteractiveGraphicsWriting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// Data model for UDO plugins.
    /// </summary>
    /// \note The Dispose call will dispose database and interactive graphics repository. There is no check for locks made before disposing since the main data model lock will already be held by the main kernel thread when Dispose is called.
    public class CUdoDataModel
        : IDisposable
    {
        /// <summary>
        /// The public events are raised synchronously on the calling thread while m_dataModelLock
        /// is held, so handlers run inside the lock.
        /// </summary>
        public event EventHandler DefaultSettingsLoaded;
        public event EventHandler GlobalValidating;
        public event EventHandler GlobalValidated;
        /// <summary>
        /// Raised from the repository callbacks passed in the constructor, with the affected
        /// graphic as sender rather than this model.
        /// </summary>
        internal event EventHandler InteractiveGraphicRead;
        internal event EventHandler InteractiveGraphicWritten;
        public event EventHandler LoadedFromFile;
        public IXRIRIO.Common.EClientServerContexts context { get; private set; }
        public CUdoDatabase database { get; private set; }
        
        /// <summary>
        /// Guards every load, save, validate and default-reset in this class. It is exposed through
        /// dataModelLock so callers can hold it across several calls. Monitor locks are reentrant,
        /// so a thread holding it can still call the locking methods here.
        /// </summary>
        private object m_dataModelLock = new Object();
        public object dataModelLock { get { return m_dataModelLock;  } }

        /// <summary>
        /// Tracks Initializing, Initialized, GlobalValidating and LoadingFromStream. Each is set
        /// and removed separately, so more than one can be set at a time, for example Initialized
        /// together with LoadingFromStream.
        /// </summary>
        private IXRIRIO.Common.CStateMachine m_stateMachine = new IXRIRIO.Common.CStateMachine();

        public CUdoInteractiveGraphicsRepository interactiveGraphicsRepository { get; private set; }
        public IXRIRIO.TroFileManager.CTroProjectData projectData { get; private set; }

        /// <summary>
        /// Leaves the model in Initializing until init is called. The database gets a back
        /// reference to this model and the module key, which the loaders later compare against
        /// incoming data.
        /// </summary>
        public CUdoDataModel(CUdoDatabase a_database, string a_strModuleKey)
        {
            m_stateMachine.setState((int)EUdoDataModelStates.UdoDataModel_Initializing);    

            database = a_database;
            database.dataModel = this;
            database.moduleKey = a_strModuleKey;

            // The two callbacks only re-raise InteractiveGraphicRead and
            // InteractiveGraphicWritten, so subscribers see repository reads and writes without
            // referencing the repository.
            interactiveGraphicsRepository = new CUdoInteractiveGraphicsRepository(onInteractiveGraphicRead, onInteractiveGraphicWritten);
        }

        /// <summary>
        /// Disposes the database first, then the repository, without taking m_dataModelLock.
        /// </summary>
        public void Dispose()
        {
            database.Dispose();
            interactiveGraphicsRepository.Dispose();
        }

        /// <summary>
        /// Walks every tree node, not only those below a given directory. Only PARAMETER nodes are
        /// touched, and their parameter is cast to IUdoParameter, so a parameter of another type
        /// would throw InvalidCastException here.
        /// </summary>
        internal void applyCurrentDataAsOriginalData()
        {
            lock (m_dataModelLock)
            {
                foreach (IXRIRIO.CoreObjects.IBaseTreeNode node in database.currentTreeTable.nodeList)
                {
                    if (node.treeItemType == IXRIRIO.CoreObjects.TTreeItemTypes.PARAMETER)
                    {
                        ((IUdoParameter)node.treeItemParameter).applyCurrentValueAsOriginalValue();
                    }
                }

                // Graphics are committed inside the same lock as the parameters, so the two
                // commits happen together for other lock users.
                interactiveGraphicsRepository.applyCurrentDataAsOriginalData();
            }
        }

        /// <summary>
        /// Unlike applyCurrentDataAsOriginalData, this does not take m_dataModelLock and leaves
        /// parameters untouched.
        /// </summary>
        public void applyCurrentInteractiveGraphicsDataAsOriginalData()
        {
            interactiveGraphicsRepository.applyCurrentDataAsOriginalData();
        }

        public IUdoInteractiveGraphic getInteractiveGraphic(int a_nDirectoryTreeNodeId)
        {
            return interactiveGraphicsRepository[a_nDirectoryTreeNodeId];
        }

        /// <summary>
        /// Serializes one graphic into a fresh MemoryStream and returns its bytes. It passes true
        /// as the third argument, while saveToStream passes false for the same call.
        /// </summary>
        internal byte[] getInteractiveGraphicData(int a_nDirectoryTreeNodeId)
        {
            using (MemoryStream streamGraphic = new MemoryStream())
            {
                interactiveGraphicsRepository.writeGraphicToStream(a_nDirectoryTreeNodeId, streamGraphic, true);

                return streamGraphic.ToArray();
            }
        }

        /// <summary>
        /// Sets GlobalValidating before raising the starting event, so handlers can observe it
        /// through isStateSet.
        /// </summary>
        public void globalValidate()
        {
            lock (m_dataModelLock)
            {
                m_stateMachine.setState((int)EUdoDataModelStates.UdoDataModel_GlobalValidating);

                // Raise event.
                if (GlobalValidating != null)
                    GlobalValidating(this, EventArgs.Empty);

                // The finally clears the state even when validation throws. In that case
                // GlobalValidated is never raised and the exception propagates to the caller.
                try
                {
                    database.currentMainTable.globalValidate();
                }
                finally
                {
                    m_stateMachine.removeState((int)EUdoDataModelStates.UdoDataModel_GlobalValidating);
                }
                
                // Raise event.
                if (GlobalValidated != null)
                    GlobalValidated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// With a message box provider, the user sees the error and the caller then returns false.
        /// Without one, an Exception is thrown instead, so the caller's return false is never
        /// reached; the callers' finally blocks still clear their state and TV4 action.
        /// </summary>
        void handleErrorOnTroFileLoading(IXRIRIO.TV4Interfaces.IMessageBoxProvider a_messageBoxProvider, string a_strErrorMessage)
        {
            if (a_messageBoxProvider != null)
                a_messageBoxProvider.Show(a_strErrorMessage, CUdoKernelResources.LANGUAGE_MANAGER.getString("ErrorCaption"), IXRIRIO.TV4Interfaces.ProviderMessageBoxButtons.OK, IXRIRIO.TV4Interfaces.ProviderMessageBoxIcon.Error);
            else
                throw new System.Exception(a_strErrorMessage);
        }

        /// <summary>
        /// Calls a_writeGraphicAction with the id of each directory node that carries a SIF and
        /// lies below a_directoryTreeNode. If the repository returns the same graphic object for
        /// several nodes, only the first node in nodeList order is passed on. For example, nodes 7
        /// and 9 sharing one graphic yield a single call with 7.
        /// </summary>
        void handleInteractiveGraphicsWriting(IXRIRIO.CoreObjects.IBaseDirectoryTreeNode a_directoryTreeNode, Action<int> a_writeGraphicAction)
        {
            List<IUdoInteractiveGraphic> regularizedGraphics = new List<IUdoInteractiveGraphic>();
            IUdoInteractiveGraphic interactiveGraphic;

            foreach (IXRIRIO.CoreDatabaseLogic.CBaseTreeNode node in database.currentTreeTable.nodeList)
            {
                if (node.treeItemType == IXRIRIO.CoreObjects.TTreeItemTypes.DIRECTORY_WITH_SIF && node.treeItemDirectory.hasSIF)
                {
                    if (((IXRIRIO.CoreObjects.IBaseTreeNode)node).isChildOf(a_directoryTreeNode))
                    {
                        interactiveGraphic = interactiveGraphicsRepository[((IXRIRIO.CoreObjects.IBaseTreeNode)node).id];

                        // List.Contains uses Equals on the graphic objects, so deduplication
                        // depends on the objects returned by the indexer, not on node ids.
                        if (!regularizedGraphics.Contains(interactiveGraphic))
                        {
                            regularizedGraphics.Add(interactiveGraphic);
                            a_writeGraphicAction(((IXRIRIO.CoreObjects.IBaseTreeNode)node).id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Must be called once after the constructor and before loading or saving, because it sets
        /// context, prepares the repository and creates projectData, which saveToTroFile
        /// dereferences.
        /// </summary>
        internal void init(int a_nSdcProtocolIndex, IXRIRIO.Common.EClientServerContexts a_dataModelContext)
        {
            // The protocol index is stored before loadDefaults runs, so the default load sees the
            // new index.
            database.currentMainTable.sdcCurrentProtocolIndex = a_nSdcProtocolIndex;
            database.currentTreeTable.loadDefaults(true);

            context = a_dataModelContext;
            interactiveGraphicsRepository.init(database);

            // Fresh project data is marked as not a consistent data set and stamped with the
            // current time and the current OS user name.
            projectData = new IXRIRIO.TroFileManager.CTroProjectData
            {
                consistentDataSet = false,
                creationTime = DateTime.Now,
                who = Environment.UserName
            };
            // Creation and last-modified times start equal; saveToTroFile later advances
            // lastModifiedTime.
            projectData.lastModifiedTime = projectData.creationTime;

            // Initialized is set before Initializing is removed, so isStateSet never reports
            // neither state during the switch.
            m_stateMachine.setState((int)EUdoDataModelStates.UdoDataModel_Initialized);
            m_stateMachine.removeState((int)EUdoDataModelStates.UdoDataModel_Initializing);
        }

        [DebuggerStepThrough]
        public bool isStateSet(EUdoDataModelStates a_state)
        {
            return m_stateMachine.isStateSet((int)a_state);
         }

        /// <summary>
        /// Resetting to defaults is bracketed by the LOAD_DEFAULT_PARAMETERS TV4 action, so
        /// database code can tell a reset apart from other changes while it runs.
        /// </summary>
        public void loadDefaultSettings()
        {
            lock (m_dataModelLock)
            {
                database.setTV4Action(IXRIRIO.TV4Interfaces.TTV4Action.TV4_ACTION_LOAD_DEFAULT_PARAMETERS);

                try
                {
                    // Reload default settings.
                    database.currentTreeTable.loadDefaults(true);
                }
                finally
                {
                    // Removed in finally so the action flag never outlives a failed load.
                    // DefaultSettingsLoaded is only raised if loadDefaults returned normally.
                    database.removeTV4Action(IXRIRIO.TV4Interfaces.TTV4Action.TV4_ACTION_LOAD_DEFAULT_PARAMETERS);
                }

                // Raise notification.
                if (DefaultSettingsLoaded != null)
                    DefaultSettingsLoaded(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Restores data written by saveToStream. It does not reload defaults first, so parameters
        /// absent from the stream keep their current values. It raises no LoadedFromFile event and
        /// sets no TV4 action, unlike loadFromTroFile. It returns false on a key or version
        /// mismatch when a message box provider exists; otherwise such a mismatch throws.
        /// </summary>
        public bool loadFromStream(Stream a_stream)
        {
            lock (m_dataModelLock)
            {
                m_stateMachine.setState((int)EUdoDataModelStates.UdoDataModel_LoadingFromStream);

                try
                {
                    // The provider is optional and read from the database's additional values. A
                    // null result means errors are thrown rather than shown.
                    IXRIRIO.TV4Interfaces.IMessageBoxProvider messageBoxProvider = (IXRIRIO.TV4Interfaces.IMessageBoxProvider)database.getAdditionalValue("MessageBoxProvider");

                    // Recover data from synchronization data.
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The binder throws for every type lookup. BinaryFormatter writes a bare
                    // string without resolving a type, so only the string payload that
                    // saveToStream writes deserializes; any other object graph fails with
                    // SerializationException.
                    formatter.Binder = new CStringOnlySerializationBinder();
                    // The cast and parse assume the four-line text layout produced by
                    // CUdoDataModelSynchronizationData.ToString. A malformed number makes
                    // int.Parse throw here.
                    CUdoDataModelSynchronizationData synchronizationData = CUdoDataModelSynchronizationData.parse((string)formatter.Deserialize(a_stream));

                    // Module key and version are both compared before any value is applied, so a
                    // rejected stream leaves the data set unchanged.
                    if (synchronizationData.moduleKey != database.moduleKey)
                    {
                        handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileModuleKey"));

                        return false;
                    }
                    else if (synchronizationData.currentVersion != database.versionTable.currentVersionNr)
                    {
                        handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileVersion"));

                        return false;
                    }

                    // ... and now grab inside perimeter of data set.
                    // Apply synchronized data to parameter table.
                    IXRIRIO.CoreObjects.IBaseParameter baseParameter;

                    // Ids that no longer exist in the parameter table are silently skipped. Each
                    // applied parameter is marked USER_DEFINED regardless of where its value came
                    // from before.
                    foreach (KeyValuePair<int, string> keyValue in synchronizationData.paramsValues)
                    {
                        if (database.currentParameterTable.parameters.TryGetValue(keyValue.Key, out baseParameter))
                        {
                            IUdoParameter udoParameter = ((IUdoParameter)baseParameter);

                            udoParameter.Value = keyValue.Value;

                            // We pretend that the data source is the TRO file, sort of.
                            udoParameter.dataSource = IXRIRIO.TV4Interfaces.TParameterDataSource.USER_DEFINED;
                        }
                    }

                    // Validation runs after all values are assigned, so cross-parameter checks see
                    // the complete loaded set. It also runs before graphics are read.
                    database.currentMainTable.globalValidate();

                    // Now synchronise interactive graphics data.
                    foreach (KeyValuePair<int, byte[]> keyValue in synchronizationData.interactiveGraphicsData)
                    {
                        // Each byte array is wrapped in its own MemoryStream and handed to the
                        // repository under its directory node id.
                        using (MemoryStream streamGraphic = new MemoryStream(keyValue.Value))
                        {
                            interactiveGraphicsRepository.readGraphicFromStream(keyValue.Key, streamGraphic);
                        }
                    }

                    return true;
                }
                finally
                {
                    m_stateMachine.removeState((int)EUdoDataModelStates.UdoDataModel_LoadingFromStream);
                }
            }
        }

        [DebuggerStepThrough]
        public bool loadFromTroFile(IXRIRIO.TroFileManager.CTroFile a_troFile)
        {
            return loadFromTroFile(a_troFile, true);
        }

        /// <summary>
        /// a_bAreNotificationsEnabled only controls the overwrite warning. LoadedFromFile is raised
        /// on every successful load. The public overload always passes true.
        /// </summary>
        bool loadFromTroFile(IXRIRIO.TroFileManager.CTroFile a_troFile, bool a_bAreNotificationsEnabled)
        {
            lock (m_dataModelLock)
            {
                // Both the OPEN_TRO_FILE TV4 action and the LoadingFromStream state are held for
                // the whole load and cleared together in the finally block.
                database.setTV4Action(IXRIRIO.TV4Interfaces.TTV4Action.TV4_ACTION_OPEN_TRO_FILE);
                m_stateMachine.setState((int)EUdoDataModelStates.UdoDataModel_LoadingFromStream);

                try
                {
                    IXRIRIO.TV4Interfaces.IMessageBoxProvider messageBoxProvider = (IXRIRIO.TV4Interfaces.IMessageBoxProvider)database.getAdditionalValue("MessageBoxProvider");

                    // The header is checked in three steps: module key, then data-set version as a
                    // string, then file format version. The first mismatch stops the load before
                    // any data changes.
                    if (a_troFile.headerData.database != database.moduleKey)
                    {
                        handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileModuleKey"));

                        return false;
                    }
                    else if (a_troFile.headerData.version != database.versionTable.currentVersionNr.ToString())
                    {
                        handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("MismatchingTroFileVersion"));

                        return false;
                    }
                    else if (a_troFile.headerData.fileVersion < 330)
                    {
                        handleErrorOnTroFileLoading(messageBoxProvider, CUdoKernelResources.LANGUAGE_MANAGER.getString("TooOldTroFileVersion"));

                        return false;
                    }

                    // The warning only appears when notifications are on, a provider exists, and
                    // the root directory reports unsaved changes. Otherwise the load overwrites
                    // without asking.
                    if ((a_bAreNotificationsEnabled) &&
                        (messageBoxProvider != null) &&
                        (((IUdoDirectoryTreeNode)database.currentTreeTable.rootNode).isModified))
                    {
                        // Any result other than Cancel or No, including OK, continues the load.
                        IXRIRIO.TV4Interfaces.ProviderMessageBoxResultEx result = messageBoxProvider.Show
                        (
                            CUdoKernelResources.LANGUAGE_MANAGER.getString("ImportTroFileInModifiedDataSetWarningHeader"),
                            CUdoKernelResources.LANGUAGE_MANAGER.getString("ImportTroFileInModifiedDataSetWarning"),
                            CUdoKernelResources.LANGUAGE_MANAGER.getString("WarningCaption"),
                            IXRIRIO.TV4Interfaces.ProviderMessageBoxButtons.OKCancel,
                            IXRIRIO.TV4Interfaces.ProviderMessageBoxIcon.Warning,
                            IXRIRIO.TV4Interfaces.ProviderMessageBoxDefaultButton.Button1
                        );

                        // If the user cancels OR leaves the message box, do not load the TRO file.
                        if ((result == IXRIRIO.TV4Interfaces.ProviderMessageBoxResultEx.CancelClicked) || (result == IXRIRIO.TV4Interfaces.ProviderMessageBoxResultEx.NoClicked))
                            return false;
                    }

                    // Reload default settings.
                    database.currentTreeTable.loadDefaults(true);

                    // Load data from TRO file.
                    IXRIRIO.TroFileManager.CTroParameter troFileParameter;
                    int nTroFileParameterBaseTableID;
                    IXRIRIO.CoreObjects.IBaseParameter baseParameter;

                    for (int i = 0; i < a_troFile.parameterData.count; i++)
                    {
                        troFileParameter = a_troFile.parameterData.getAt(i);
                        // The file stores each parameter id as text. A non-numeric entry makes
                        // int.Parse throw FormatException, which aborts the load after defaults
                        // have already been reloaded.
                        nTroFileParameterBaseTableID = int.Parse(troFileParameter.troItem);

                        if (database.currentParameterTable.parameters.TryGetValue(nTroFileParameterBaseTableID, out baseParameter))
                        {
                            IUdoParameter udoParameter = ((IUdoParameter)baseParameter);

                            // The file's stored state is cast straight to TParameterDataSource, so
                            // the value kept in the file becomes the parameter's data source.
                            udoParameter.Value = troFileParameter.Value;

                            // We pretend that the data source is the TRO file, sort of.
                            udoParameter.dataSource = (IXRIRIO.TV4Interfaces.TParameterDataSource)troFileParameter.state;
                        }
                    }

                    // Validation runs over the loaded values before any graphics are read,
                    // matching loadFromStream.
                    database.currentMainTable.globalValidate();

                    List<IUdoInteractiveGraphic> regularizedGraphics = new List<IUdoInteractiveGraphic>();
                    IUdoInteractiveGraphic interactiveGraphic;

                    // Unlike saving, every SIF directory in the tree is considered, not just a
                    // subtree. Graphics shared by several nodes are read once, using the first
                    // node's id.
                    foreach (IXRIRIO.CoreDatabaseLogic.CBaseTreeNode node in database.currentTreeTable.nodeList)
                    {
                        if (node.treeItemType == IXRIRIO.CoreObjects.TTreeItemTypes.DIRECTORY_WITH_SIF && node.treeItemDirectory.hasSIF)
                        {
                            interactiveGraphic = interactiveGraphicsRepository[node.id];

                            if (!regularizedGraphics.Contains(interactiveGraphic))
                            {
                                regularizedGraphics.Add(interactiveGraphic);
                                interactiveGraphicsRepository.readGraphicFromTroFile(node.id, a_troFile);
                            }
                        }
                    }

                    // The file's project data object replaces the current one, so a later
                    // saveToTroFile of the root updates that same object.
                    projectData = a_troFile.projectData;

                    // Raise event.
                    if (LoadedFromFile != null)
                        LoadedFromFile(this, EventArgs.Empty);

                    return true;
                }
                finally
                {
                    database.removeTV4Action(IXRIRIO.TV4Interfaces.TTV4Action.TV4_ACTION_OPEN_TRO_FILE);
                    m_stateMachine.removeState((int)EUdoDataModelStates.UdoDataModel_LoadingFromStream);
                }
            }
        }

        /// <summary>
        /// Adapts the repository callback to the internal event and passes the graphic as sender.
        /// </summary>
        void onInteractiveGraphicRead(CUdoInteractiveGraphic a_interactiveGraphic)
        {
            // Raise event.
            if (InteractiveGraphicRead != null)
                InteractiveGraphicRead(a_interactiveGraphic, EventArgs.Empty);
        }

        void onInteractiveGraphicWritten(CUdoInteractiveGraphic a_interactiveGraphic)
        {
            // Raise event.
            if (InteractiveGraphicWritten != null)
                InteractiveGraphicWritten(a_interactiveGraphic, EventArgs.Empty);
        }

        /// <summary>
        /// Saves the whole tree by using the root as the subtree.
        /// </summary>
        [DebuggerStepThrough]
        public void saveToStream(Stream a_stream)
        {
            saveToStream(a_stream, database.currentTreeTable.rootNode);
        }

        // This method accesses the dataset synchronized!
        public void saveToStream(Stream a_stream, IXRIRIO.CoreObjects.IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            // Parameter values are keyed by parameter id in a SortedList, so the serialized text
            // lists them in ascending id order and a parameter reached twice is stored once.
            lock (m_dataModelLock)
            {
                // Parameter values are connected to their TROVIS DTM id (and NOT to their root item!).
                SortedList<int, string> paramsValues = new SortedList<int, string>();
                IXRIRIO.CoreObjects.IBaseParameter baseParameter;

                foreach (IXRIRIO.CoreObjects.IBaseTreeNode node in database.currentTreeTable.nodeList)
                {
                    if (node.treeItemType == IXRIRIO.CoreObjects.TTreeItemTypes.PARAMETER)
                    {
                        baseParameter = node.treeItemParameter;

                        // Order is important here, locked parameters NEVER get the value of their execute buttons.
                        // If being part of a locked branch, the locked (last equal) item in branch must have value added first.
                        // Without executeFlag and without being part of a locked branch, the normal item value is added.
                        // Last, only if item is locked, itsexecutefButton value can be added.
                        if ((!baseParameter.executeFlag) || (!node.isItemLocked))
                        {
                            // Only parameters below a_directoryTreeNode are included. When saving
                            // from the root, this covers the whole tree.
                            if (node.isChildOf(a_directoryTreeNode))
                                if (!paramsValues.ContainsKey(baseParameter.id))
                                    paramsValues.Add(baseParameter.id, baseParameter.Value);
                        }
                    }
                }

                // Graphic bytes are keyed by directory node id. handleInteractiveGraphicsWriting
                // already passes each shared graphic once, and ContainsKey guards against a
                // repeated id.
                SortedList<int, byte[]> interactiveGraphicsData = new SortedList<int, byte[]>();

                handleInteractiveGraphicsWriting
                (
                    a_directoryTreeNode,
                    (int a_nNodeID) =>
                    {
                        using (MemoryStream streamGraphic = new MemoryStream())
                        {
                            // Passes false as the third argument, unlike
                            // getInteractiveGraphicData.
                            interactiveGraphicsRepository.writeGraphicToStream(a_nNodeID, streamGraphic, false);

                            if (!interactiveGraphicsData.ContainsKey(a_nNodeID))
                                interactiveGraphicsData.Add(a_nNodeID, streamGraphic.ToArray());
                        }
                    }
                );

                // Version and module key are stored with the data so loadFromStream can reject a
                // stream from another module or version.
                CUdoDataModelSynchronizationData synchronizationData = new CUdoDataModelSynchronizationData
                {
                    currentVersion = database.versionTable.currentVersionNr,
                    interactiveGraphicsData = interactiveGraphicsData,
                    moduleKey = database.moduleKey,
                    paramsValues = paramsValues
                };
                // Only the ToString text is serialized, which is what lets the binder in
                // loadFromStream refuse every type.
                new BinaryFormatter().Serialize(a_stream, synchronizationData.ToString());
            }
        }

        [DebuggerStepThrough]
        public IXRIRIO.TroFileManager.CTroFile saveToTroFile()
        {
            return saveToTroFile(database.currentTreeTable.rootNode);
        }

        /// <summary>
        /// Builds a new TRO file from the parameters and graphics below a_directoryTreeNode. The
        /// whole operation runs under the OPEN_TRO_FILE TV4 action, the same action used when
        /// loading.
        /// </summary>
        public IXRIRIO.TroFileManager.CTroFile saveToTroFile(IXRIRIO.CoreObjects.IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            lock (m_dataModelLock)
            {
                database.setTV4Action(IXRIRIO.TV4Interfaces.TTV4Action.TV4_ACTION_OPEN_TRO_FILE);
                
                try
                {
                    IXRIRIO.TroFileManager.CTroProjectData currentProjectData;

                    // Create new project data only if we don't save the whole dataset
                    if (a_directoryTreeNode == database.currentTreeTable.rootNode)
                    {
                        currentProjectData = projectData;
                    }
                    else
                    {
                        currentProjectData = new IXRIRIO.TroFileManager.CTroProjectData
                        (
                            projectData.project, projectData.where, 
                            projectData.who, projectData.more, 
                            DateTime.Now, DateTime.Now
                        )
                        {
                            consistentDataSet = false
                        };
                    }

                    // For a full save this changes the shared projectData object itself, so the
                    // model's last-modified time advances too.
                    currentProjectData.lastModifiedTime = DateTime.Now;

                    // The header carries the module key and version string that loadFromTroFile
                    // compares, plus format version 330.
                    IXRIRIO.TroFileManager.CTroHeaderData headerData = new IXRIRIO.TroFileManager.CTroHeaderData
                    (
                        database.moduleKey,
                        database.versionTable.currentVersionNr.ToString(),
                        330,
                        false,
                        "TROVIS DTM"
                    );

                    IXRIRIO.TroFileManager.CTroParameterData parameterData = new IXRIRIO.TroFileManager.CTroParameterData();

                    // The parameter list object is passed in before it is filled. The parameter
                    // loop below adds to that same instance after the file is created.
                    IXRIRIO.TroFileManager.CTroFile troFile = new IXRIRIO.TroFileManager.CTroFile(currentProjectData, headerData, parameterData);


                    // Graphics are written into the file before the parameter entries are added.
                    handleInteractiveGraphicsWriting
                    (
                        a_directoryTreeNode,
                        (int a_nNodeID) =>
                        {
                            interactiveGraphicsRepository.writeGraphicToTroFile(a_nNodeID, troFile);
                        }
                    );

                    IUdoParameter udoParameter;
                    IXRIRIO.TroFileManager.CTroParameter troItem;
                    int stateType;

                    foreach (IXRIRIO.CoreObjects.IBaseTreeNode node in database.currentTreeTable.nodeList)
                    {
                        if (node.treeItemType == IXRIRIO.CoreObjects.TTreeItemTypes.PARAMETER)
                        {
                            // Order is important here, locked parameters NEVER get the value of their execute buttons.
                            if ((!node.treeItemParameter.executeFlag) || (!node.isItemLocked))
                            {
                                if (node.isChildOf(a_directoryTreeNode))
                                {
                                    udoParameter = (IUdoParameter)node.treeItemParameter;

                                    stateType = (int)udoParameter.dataSource;
                                    // Clears the QUALITY_OK bit from the data source before
                                    // storing it as the file state. All other bits are kept, and
                                    // loadFromTroFile casts this state straight back.
                                    stateType &= ~(int)IXRIRIO.TV4Interfaces.TParameterDataSource.QUALITY_OK;

                                    troItem = new IXRIRIO.TroFileManager.CTroParameter();
                                    troItem.state = stateType;
                                    troItem.troItem = udoParameter.id.ToString();
                                    // Writes managedValue, whereas saveToStream writes Value.
                                    troItem.Value = udoParameter.managedValue;

                                    parameterData.add(troItem);
                                }
                            }
                        }
                    }

                    return troFile;
                }
                finally
                {
                    database.removeTV4Action(IXRIRIO.TV4Interfaces.TTV4Action.TV4_ACTION_OPEN_TRO_FILE);
                }
            }
        }

        /// <summary>
        /// Lets BinaryFormatter read only payloads that need no type resolution, which in practice
        /// means the plain string written by saveToStream.
        /// </summary>
        private sealed class CStringOnlySerializationBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new SerializationException("Unexpected type in synchronization data.");
            }
        }

        /// <summary>
        /// Converts the synchronization data to and from four lines: version, module key, graphics
        /// entries, parameter entries. Each entry is id, "$", data, and entries are joined by "|".
        /// For example, version 3, key K, graphic 5 with bytes given as hex H, and params 10="1.5",
        /// 12="abc" give "3", "K", "5$H", "10$1.5|12$abc".
        /// </summary>
        private class CUdoDataModelSynchronizationData
        {
            private const string LEVEL1_SEPARATOR = "$";
            private const string LEVEL2_SEPARATOR = "|";

            public int currentVersion { get; set; }
            public SortedList<int, byte[]> interactiveGraphicsData { get; set; }
            public string moduleKey { get; set; }
            public SortedList<int, string> paramsValues { get; set; }

            /// <summary>
            /// Reads the lines in the order ToString writes them. An empty entry line gives zero
            /// entries because of RemoveEmptyEntries. A repeated id makes SortedList.Add throw
            /// ArgumentException. An entry without "$" makes data[1] throw
            /// IndexOutOfRangeException.
            /// </summary>
            public static CUdoDataModelSynchronizationData parse(string a_strSourceString)
            {
                CUdoDataModelSynchronizationData result;

                using (StringReader stringReader = new StringReader(a_strSourceString))
                {
                    // Version number.
                    int versionNr = int.Parse(stringReader.ReadLine());
                    // Module key.
                    string moduleKey = stringReader.ReadLine();
                    // Interactive graphics.
                    string[] entries = stringReader.ReadLine().Split(new string[] { LEVEL2_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                    SortedList<int, byte[]> interactiveGraphicsData = new SortedList<int, byte[]>(entries.Length);
                    string[] data;

                    foreach(string entry in entries)
                    {
                        // The split keeps empty parts, so an entry like "10$" yields an empty
                        // string for data[1] rather than failing.
                        data = entry.Split(new string[] { LEVEL1_SEPARATOR }, StringSplitOptions.None);

                        // The second part is hex text turned back into bytes by CHexEncoding,
                        // mirroring getString in ToString.
                        interactiveGraphicsData.Add(int.Parse(data[0]), IXRIRIO.Common.CHexEncoding.getBytes(data[1]));
                    }

                    // Then parameters' values.
                    entries = stringReader.ReadLine().Split(new string[] { LEVEL2_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                    // The list capacity is set to the entry count since every entry adds exactly
                    // one item.
                    SortedList<int, string> paramsValues = new SortedList<int, string>(entries.Length);

                    foreach(string entry2 in entries)
                    {
                        data = entry2.Split(new string[] { LEVEL1_SEPARATOR }, StringSplitOptions.None);

                        paramsValues.Add(int.Parse(data[0]), data[1]);
                    }

                    result = new CUdoDataModelSynchronizationData
                    {
                        currentVersion = versionNr,
                        interactiveGraphicsData = interactiveGraphicsData,
                        moduleKey = moduleKey,
                        paramsValues = paramsValues
                    };
                }

                return result;
            }

            /// <summary>
            /// Produces the text that parse reads back. Empty graphics or parameter lists still
            /// produce their line, as an empty line, so parse always finds four lines.
            /// </summary>
            public override string ToString()
            {
                StringBuilder stringBuilder = new StringBuilder();

                // Version number.
                stringBuilder.AppendLine(currentVersion.ToString());
                // Module key.
                stringBuilder.AppendLine(moduleKey);

                // Interactive graphics.
                bool separate = false;
                string hexEncoded;
                string separator;

                foreach (KeyValuePair<int, byte[]> keyValue in interactiveGraphicsData)
                {
                    hexEncoded = IXRIRIO.Common.CHexEncoding.getString(keyValue.Value);
                    // No separator goes before the first entry, so "|" appears only between
                    // entries.
                    separator = separate ? LEVEL2_SEPARATOR : "";
                    stringBuilder.Append(separator + keyValue.Key + LEVEL1_SEPARATOR + hexEncoded);

                    separate = true;
                }

                // Ends the graphics line. Without it, the parameter entries would be appended to
                // the same line and parse would misread both.
                stringBuilder.AppendLine();

                // Then parameters' values.
                separate = false;

                foreach (KeyValuePair<int, string> keyValue in paramsValues)
                {
                    // Same separator rule as the graphics loop, written with an explicit branch
                    // instead of a separator variable.
                    if (separate)
                        stringBuilder.Append(LEVEL2_SEPARATOR + keyValue.Key + LEVEL1_SEPARATOR + keyValue.Value);
                    else
                        stringBuilder.Append(keyValue.Key + LEVEL1_SEPARATOR + keyValue.Value);

                    separate = true;
                }

                // The final line break means parse reads the parameter line as a complete line.
                stringBuilder.AppendLine();

                return stringBuilder.ToString();
            }
        }
    }
}
