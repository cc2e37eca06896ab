using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows;
using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.DataModel.Parameters;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// Contains all the program logic of a user defined object.
    /// </summary>
    public class CUdoKernelControlManager : IDisposable, INotifyPropertyChanged, IUdoApplicationControlManager, IApplicationControlManagerBase, IKernelControlManagerBase, IUdoKernelControlManager
    {
        //############
        //# FIELD(S) #
        //############

        private bool m_bArePrivateDialogsEnabled = true;

        private bool m_bIsDebuggingEnabled;

        private bool m_bIsOnlineMode;

        /// <summary>
        /// Maps each command name to its handlers in registration order. The dictionary is also the
        /// lock that registerCommand and executeCommand share.
        /// </summary>
        private readonly Dictionary<string, List<Delegate>> m_commandsDict = new Dictionary<string, List<Delegate>>();

        private IUdoCommunication m_communication;

        private CUdoDevice m_device;

        private CUdoDtmInfo m_dtmInfo;

        /// <summary>
        /// Fixed for the lifetime of the instance and appended to the worker thread name, so the
        /// threads of several managers can be told apart.
        /// </summary>
        private readonly Guid m_guid = Guid.NewGuid();

        private IMessageBoxProvider m_messageBoxProvider;

        //#################
        //# PROPERTIES #
        //#################

        public Guid guid { get { return m_guid; } }

        //##################
        //# CONSTRUCTOR(S) #
        //##################

        /// <summary>
        /// Initializes a new instance of the UDO kernel control manager class for UI applications.
        /// </summary>
        /// <param name="a_strExecutingAssemblyPath">The path to the executing assembly.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public CUdoKernelControlManager(string a_strExecutingAssemblyPath)
            : this(a_strExecutingAssemblyPath, "IXRIRIO UdoKernel WorkerThread")
        {
        }

        /// <summary>
        /// Initializes a new instance of the UDO kernel control manager class.
        /// </summary>
        /// <param name="a_strExecutingAssemblyPath">The path to the executing assembly.</param>
        /// <param name="a_strAsyncActionQueueThreadName">The name of the worker thread.</param>
        public CUdoKernelControlManager(string a_strExecutingAssemblyPath, string a_strAsyncActionQueueThreadName)
        {
            // Checked first because the path is combined with file names below; an empty path
            // would otherwise resolve against the current directory.
            if (string.IsNullOrEmpty(a_strExecutingAssemblyPath))
            {
                throw new ArgumentNullException("The executing assembly path may not be null or empty!");
            }

            this.executingAssemblyPath = a_strExecutingAssemblyPath;
            // The strong-named assemblies info is read during construction from
            // StrongNamedAssembliesInfo.xml beside the executing assembly, so any exception while
            // loading it escapes from the constructor.
            this.strongNamedAssemblyInfoFile = CUdoStrongNamedAssembliesInfoFile.LoadFromXml(Path.Combine(a_strExecutingAssemblyPath, "StrongNamedAssembliesInfo.xml"));
            // The worker thread name ends with this instance's guid, so for a name "Worker" and
            // guid g the thread is called "Worker (g)". The STA apartment lets queued actions
            // create WPF objects, which require a single-threaded apartment.
            this.asyncActionQueue = new CAsyncInvokeActionQueue(string.Format("{0} ({1})", a_strAsyncActionQueueThreadName, this.m_guid), ApartmentState.STA);
            // Calls go through the worker queue by default. The setter is public and not
            // write-once, so a host can swap in another invoker later.
            this.invokeObject = this.asyncActionQueue;
        }

        //##############
        //# DESTRUCTOR #
        //##############

        /// <summary>
        /// Releases all resources used by this instance of the 
        /// <see cref="IUdoKernelControlManager"/> class.
        /// </summary>
        public virtual void Dispose()
        {
            CTracer.traceMethodBegin("CUdoKernelControlManager.Dispose");

            try
            {
                // Dispose waits for the worker thread to run every action already queued and then
                // exit, so it can block for as long as the pending actions take.
                if (this.asyncActionQueue != null)
                {
                    this.asyncActionQueue.Dispose(EAsyncActionQueueDisposeModes.DisposeWhenQueueIsEmpty);
                }
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoKernelControlManager.Dispose");
            }
        }

        //#####################
        //# PROVIDER METHOD(S) #
        //#####################

        //###########
        //# EVENT(S) #
        //###########

        /// <summary>
        /// Occurs when the value of the isOnlineMode property has changed.
        /// </summary>
		public event EventHandler isOnlineModeChangedEvent;

        //#############
        //# PROPERTY(S) #
        //#############

        /// <summary>
        /// Determines whether the online mode is enabled.
        /// </summary>
        public bool isOnlineMode
        {
            get
            {
                return this.m_bIsOnlineMode;
            }
            protected set
            {
                // Assigning the current value is ignored, so isOnlineModeChangedEvent fires only
                // on a real change. The setter is protected, so only derived kernels switch the
                // mode.
                if (value == this.m_bIsOnlineMode)
                {
                    return;
                }

                this.m_bIsOnlineMode = value;

                if (this.isOnlineModeChangedEvent != null)
                {
                    this.isOnlineModeChangedEvent(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Gets the value which indicates whether this kernel is a user interface kernel.
        /// </summary>
        public virtual bool isUserInterfaceKernel
        {
            // The base kernel reports false; a kernel with a user interface overrides this.
            get
            {
                return false;
            }
        }

        //##########
        //# METHOD #
        //##########

        /// <summary>
        /// Begins an asynchronous read for the complete device.
        /// </summary>
        /// <param name="a_callback">The callback method.</param>
        /// <param name="a_tag">The user tag.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public void beginReadCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag)
        {
            // Reads from the root of the current tree table. A device (which supplies the
            // database) and the communication must be assigned first; both are null until then,
            // and this line would throw NullReferenceException.
            this.communication.beginTreeNodesReading(new IBaseTreeNode[] { ((CBaseDatabase)this.database).currentTreeTable.rootNode }, true, true, true, true, true, a_callback, a_tag);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, asyncCommunicationDelegate a_callback, object a_tag)
        {
            this.communication.beginTreeNodesReading(a_treeNodes, a_bIncludeChildren, a_bShowProgress, true, true, a_bCheckStatus, a_callback, a_tag);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void beginWriteCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag, bool a_bAlwaysConfirmCompleteWrite)
        {
            this.communication.beginTreeNodesWriting(new IBaseTreeNode[] { ((CBaseDatabase)this.database).currentTreeTable.rootNode }, true, true, true, true, true, a_callback, a_tag);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, asyncCommunicationDelegate a_callback, bool a_bCheckInvalidValues, object a_tag)
        {
            this.communication.beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren, a_bShowProgress, true, true, a_bCheckStatus, a_callback, a_tag);
        }

        public void beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, object a_tag) => beginReadTreeNodes(a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_callback, a_tag);

        public void beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, bool a_bCheckInvalidValues, bool a_bAlwaysConfirmCompleteWrite, bool a_bAbortOnFirstError, object a_tag) => beginWriteTreeNodes(a_treeNodes, a_bIncludeChildren, a_bShowProgress, a_bCheckStatus, a_bIgnoreCommExceptions, a_callback, a_bCheckInvalidValues, a_tag);

        /// <summary>
        /// Unknown command names are ignored. Handlers are copied under the lock and invoked
        /// outside it, in registration order, so a handler may register further commands without
        /// deadlock and without changing the list being iterated. DynamicInvoke requires a_args to
        /// match each delegate's parameters. An exception thrown by a handler arrives wrapped in
        /// TargetInvocationException and skips the remaining handlers.
        /// </summary>
        public void executeCommand(string a_strCommandName, params object[] a_args)
        {
            // enter lock
            Delegate[] delegates;

            lock (this.m_commandsDict)
            {
                if (!this.m_commandsDict.ContainsKey(a_strCommandName))
                {
                    return;
                }

                delegates = this.m_commandsDict[a_strCommandName] != null ? this.m_commandsDict[a_strCommandName].ToArray() : null;
            } // exit lock

            if (delegates != null)
            {
                foreach (Delegate eachDelegate in delegates)
                {
                    eachDelegate.DynamicInvoke(a_args);
                }
            }
        }

        /// <summary>
        /// Both communication-parameter methods read m_communication directly, which is null until
        /// the communication property is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public string getCommunicationParamameter(string a_strParameterName)
        {
            return this.m_communication.getCommunicationParamameter(a_strParameterName);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public IList<string> getCommunicationParameterNames()
        {
            return this.m_communication.getCommunicationParameterNames();
        }

        /// <summary>
        /// Before a device is assigned the database is null and this reports false. After that it
        /// reports the root node's flag, and the root must be a CUdoDirectoryTreeNode or the cast
        /// throws.
        /// </summary>
        public bool isModified()
        {
            return ((this.database != null) ? ((CUdoDirectoryTreeNode)((CBaseDatabase)this.database).currentTreeTable.rootNode).isModified : false);
        }

        /// <summary>
        /// The file is read completely before the data model is touched, so an exception while
        /// reading leaves the loaded parameters unchanged. The result is whatever loadFromTroFile
        /// reports.
        /// </summary>
        public bool loadFile(string a_strPath)
        {
            CTroFile troFile = new CTroFile();

            troFile.readFromFile(a_strPath);

            return this.dataModel.loadFromTroFile(troFile);
        }

        /// <summary>
        /// Does nothing when no printDirectoryAction has been assigned.
        /// </summary>
        public void printDirectory(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            if (this.printDirectoryAction != null)
            {
                this.printDirectoryAction(a_directoryTreeNode);
            }
        }

        /// <summary>
        /// The list is created on first use of a name. Registrations accumulate: the same delegate
        /// registered twice runs twice on each executeCommand.
        /// </summary>
        public void registerCommand(string a_strCommandName, Delegate a_ExecuteCallback)
        {
            // enter lock
            lock (this.m_commandsDict)
            {
                if (!this.m_commandsDict.ContainsKey(a_strCommandName))
                {
                    this.m_commandsDict.Add(a_strCommandName, new List<Delegate>());
                }
                this.m_commandsDict[a_strCommandName].Add(a_ExecuteCallback);
            } // exit lock
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void saveFileAs(string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            // The subtree under a_directoryTreeNode is serialised first and only then written, so
            // an exception during serialisation leaves any existing file at a_strPath untouched.
            this.dataModel.saveToTroFile(a_directoryTreeNode).writeToFile(a_strPath);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void setTreeNodesToDefault(IList<IBaseTreeNode> a_treeNodes)
        {
            // The Default, Max, Min and Original variants differ only in the special value handed
            // to the database. All of them need a device to be assigned first.
            this.database.setTreeNodesToSpecialValue(a_treeNodes, EUdoSpecialParameterValues.DefaultValue);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void setTreeNodesToMax(IList<IBaseTreeNode> a_treeNodes)
        {
            this.database.setTreeNodesToSpecialValue(a_treeNodes, EUdoSpecialParameterValues.MaxValue);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void setTreeNodesToMin(IList<IBaseTreeNode> a_treeNodes)
        {
            this.database.setTreeNodesToSpecialValue(a_treeNodes, EUdoSpecialParameterValues.MinValue);
        }

        //###########
        //# EVENT(S) #
        //###########

        // Implements INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        // end: Implements INotifyPropertyChanged

        public event EventHandler IsDebuggingEnabledChanged;

        /// <summary>
        /// Occurs when this instance gets shut down.
        /// </summary>
        public event EventHandler IsShuttingDown;

        //#############
        //# PROPERTY(S) #
        //#############

        public string appDataPath { get; private set; }

        /// <summary>
        /// Defaults to true. PropertyChanged is raised only when the value actually changes.
        /// </summary>
        public bool arePrivateDialogsEnabled
        {
            get
            {
                return this.m_bArePrivateDialogsEnabled;
            }
            set
            {
                if (value != this.m_bArePrivateDialogsEnabled)
                {
                    this.m_bArePrivateDialogsEnabled = value;
                    this.onPropertyChanged("arePrivateDialogsEnabled");
                }
            }
        }

        public CAsyncInvokeActionQueue asyncActionQueue { get; private set; }

        /// <summary>
        /// Base value; derived kernels override it to report their own context.
        /// </summary>
        public virtual EClientServerContexts clientServerContext
        {
            get
            {
                return EClientServerContexts.Unknown;
            }
        }

        /// <summary>
        /// Gets or sets the communication.
        /// </summary>
        public IUdoCommunication communication
        {
            get
            {
                return this.m_communication;
            }
            set
            {
                // Write-once. A second assignment throws InvalidOperationException even when it
                // passes the same instance, and null throws ArgumentNullException.
                if (this.m_communication != null)
                {
                    throw new InvalidOperationException("The communication has already been set!");
                }

                this.m_communication = value ?? throw new ArgumentNullException("The communication may not be null!");
            }
        }

        /// <summary>
        /// Gets the database.
        /// </summary>
        public CUdoDatabase database { get; private set; }

        /// <summary>
        /// Gets the data model.
        /// </summary>
        public CUdoDataModel dataModel { get; private set; }

        /// <summary>
        /// Gets or sets the device.
        /// </summary>
        public virtual CUdoDevice device
        {
            get
            {
                return this.m_device;
            }
            set
            {
                // Write-once like communication. Everything below derives from the device, so
                // database, dataModel and appDataPath stay null until this runs.
                if (this.m_device != null)
                {
                    throw new InvalidOperationException("The device has already been set!");
                }

                // m_device is stored before the settings file is read. If loading throws, the
                // device stays assigned and a second attempt throws InvalidOperationException.
                this.m_device = value ?? throw new ArgumentNullException("The device may not be null!");

                this.database = this.m_device.dataModel.database;
                // A provider assigned earlier reaches the database here. One assigned later is
                // pushed by the messageBoxProvider setter, so either order works.
                this.database.messageBoxProvider = this.m_messageBoxProvider;

                this.dataModel = this.m_device.dataModel;

                // The per-user folder is the roaming application data folder, then two fixed
                // folder names, then the module name. This folder is not created here.
                this.appDataPath = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IXRIRIO AG"), "TROVIS DTM"), this.database.moduleName);

                // For module "Dev1" the file is "Dev1_DtmSettings.xml" inside that folder. Lookup
                // order is the per-user file, then a file of the same name in the module
                // directory, and otherwise a new settings object bound to the per-user path.
                string strDtmSettingsFile = Path.Combine(appDataPath, this.database.moduleName + "_DtmSettings.xml");
                if (File.Exists(strDtmSettingsFile))
                {
                    this.dtmSettingsFile = CUdoDtmSettingsFile.LoadFromXml(strDtmSettingsFile);
                }
                else
                {
                    // If an old DTM file exists in the module directory, load it. Otherwise
                    // create a new one.
                    string strDtmSettingsFileInModuleDirectory = Path.Combine(this.database.moduleDirectory, this.database.moduleName + "_DtmSettings.xml");
                    if(File.Exists(strDtmSettingsFileInModuleDirectory))
                    {
                        this.dtmSettingsFile = CUdoDtmSettingsFile.LoadFromXml(strDtmSettingsFileInModuleDirectory);
                    }
                    else
                    {
                        this.dtmSettingsFile = new CUdoDtmSettingsFile(strDtmSettingsFile);
                    }
                }
            }
        }

        public CUdoDtmInfo dtmInfo
        {
            get
            {
                return this.m_dtmInfo;
            }
            set
            {
                // Write-once like device and communication.
                if (this.m_dtmInfo != null)
                {
                    throw new InvalidOperationException("The dtm info has already been set!");
                }

                this.m_dtmInfo = value ?? throw new ArgumentNullException("The dtm info may not be null!");
            }
        }

        /// <summary>
        /// Gets the UDO DTM settings file.
        /// </summary>
        public CUdoDtmSettingsFile dtmSettingsFile { get; protected set; }

        /// <summary>
        /// Gets the executing assembly path.
        /// </summary>
        public string executingAssemblyPath { get; private set; }

        /// <summary>
        /// Unlike device, communication and dtmInfo, this can be reassigned at any time.
        /// </summary>
        public IInvokeObject invokeObject { get; set; }

        /// <summary>
        /// Specifies whether debugging is enabled.
        /// </summary>
        public bool isDebuggingEnabled
        {
            get
            {
                return this.m_bIsDebuggingEnabled;
            }
            // Raises IsDebuggingEnabledChanged on every assignment, even when the value is
            // unchanged, unlike isOnlineMode.
            set
            {
                this.m_bIsDebuggingEnabled = value;

                if (this.IsDebuggingEnabledChanged != null)
                {
                    this.IsDebuggingEnabledChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is shut down.
        /// </summary>
        public bool isShutDown
        {
            get
            {
                // The shut-down state belongs to the communication, so this throws
                // NullReferenceException if no communication has been assigned.
                if (this.communication.isShutDown)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets the main registry key name.
        /// </summary>
        public string mainRegistryKeyName { get; private set; }

        /// <summary>
        /// Gets or sets the message box provider.
        /// </summary>
        public IMessageBoxProvider messageBoxProvider
        {
            get
            {
                return this.m_messageBoxProvider;
            }
            set
            {
                // Null is rejected. Unlike the write-once references, the provider can be
                // replaced. The database receives it now if a device is assigned; otherwise the
                // device setter copies it later.
                this.m_messageBoxProvider = value ?? throw new ArgumentNullException("The message box provider may not be null!");

                if (this.database != null)
                {
                    this.database.messageBoxProvider = value;
                }
            }
        }

        /// <summary>
        /// Gets unique device type identifier defined by SDC.
        /// </summary>
        public string moduleFamilyKey
        {
            get
            {
                // Returns an empty string rather than null before a device is assigned.
                if (this.device != null)
                {
                    return this.device.deviceInfo.moduleFamilyKey;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Gets the strong named assembly info file.
        /// </summary>
        public CUdoStrongNamedAssembliesInfoFile strongNamedAssemblyInfoFile { get; private set; }

        /// <summary>
        /// Gets or sets the print directory action.
        /// </summary>
        public Action<IBaseDirectoryTreeNode> printDirectoryAction { get; set; }

        /// <summary>
        /// Plain auto-property, so changing it raises no PropertyChanged.
        /// </summary>
        public EUdoUserLevels userLevel { get; set; }

        //##########
        //# METHOD #
        //##########

        /// <summary>
        /// Begins an asynchronous read for the complete device.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public virtual bool beginReadCompleteDevice()
        {
            // The overloads without a callback leave every other option to the communication layer
            // and return its result.
            return this.communication.beginTreeNodesReading(new IBaseTreeNode[] { ((CBaseDatabase)this.database).currentTreeTable.rootNode });
        }

        /// <summary>
        /// Begins an asynchronous read for the specified tree nodes.
        /// </summary>
        /// <param name="a_treeNodes">The tree nodes.</param>
        /// <param name="a_bIncludeChildren">true to include the children of the specified tree nodes.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public virtual bool beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren)
        {
            return this.communication.beginTreeNodesReading(a_treeNodes, a_bIncludeChildren);
        }

        /// <summary>
        /// Begins an asynchronous write for the complete device.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public virtual bool beginWriteCompleteDevice()
        {
            return this.communication.beginTreeNodesWriting(new IBaseTreeNode[] { ((CBaseDatabase)this.database).currentTreeTable.rootNode });
        }

        /// <summary>
        /// Begins an asynchronous write for the specified tree nodes.
        /// </summary>
        /// <param name="a_treeNodes">The tree nodes.</param>
        /// <param name="a_bIncludeChildren">Determines whether to include the children.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public virtual bool beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren)
        {
            return this.communication.beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void setTreeNodesToOriginal(IList<IBaseTreeNode> a_treeNodes)
        {
            this.database.setTreeNodesToSpecialValue(a_treeNodes, EUdoSpecialParameterValues.OriginalValue);
        }

        /// <summary>
        /// Shuts down this kernel control manager.
        /// </summary>
        public void shutDown()
        {
            // The order matters. IsShuttingDown subscribers run while the queue and the
            // communication still work. Queuing is then switched off, and the communication is
            // shut down last. The queue itself is disposed only in Dispose.
            if (this.IsShuttingDown != null)
            {
                this.IsShuttingDown(this, EventArgs.Empty);
            }

            this.asyncActionQueue.isQueuingEnabled = false;
            this.communication.shutDown();
        }

        //##################
        //# PROVIDER METHOD(S) #
        //##################

        //###########
        //# EVENT(S) #
        //###########

        /// <summary>
        /// Occurs when the current directory has been changed.
        /// </summary>
        public event EventHandler currentDirectoryChangedEvent;

        //######################
        //# PROTECTED METHOD(S) #
        //######################

        /// <summary>
        /// Called when the current directory has been changed.
        /// </summary>
        protected void onCurrentDirectoryChanged()
        {
            if (this.currentDirectoryChangedEvent != null)
            {
                this.currentDirectoryChangedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when an online mode probelm was detected.
        /// </summary>
        public event EventHandler<COnlineProblemEventArgs> onlineModeProblemEvent;

        /// <summary>
        /// Called when an online mode problem was detected.
        /// </summary>
        /// <param name="a_onlineModeProblemType">Type of the online mode problem.</param>
        protected void onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType a_onlineModeProblemType)
        {
            if (this.onlineModeProblemEvent != null)
            {
                this.onlineModeProblemEvent(this, new COnlineProblemEventArgs(a_onlineModeProblemType));
            }
        }

        //#############
        //# PROPERTY(S) #
        //#############

        /// <summary>
        /// Gets or sets the current directory.
        /// </summary>
        public IBaseDirectoryTreeNode currentDirectory { get; protected set; }

        //##########
        //# METHOD #
        //##########

        /// <summary>
        /// Adds the specified directory to the online mode.
        /// </summary>
        /// <param name="a_directoryTreeNode">The directory tree node.</param>
        public virtual void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            // The online-mode, selection and dialog operations in this class throw
            // NotSupportedException here. They work only where a derived kernel overrides them.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Switches to offline mode.
        /// </summary>
        public virtual void goOffline()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Switches to online mode.
        /// </summary>
        public virtual void goOnline()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Opens the specified directory.
        /// </summary>
        /// <param name="a_directory">The directory.</param>
        /// <returns>Returns boolean value that is true when directory is opened successfully.</returns>
        public virtual bool openDirectory(IBaseDirectoryTreeNode a_directory)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Removes the specified directory from the online mode.
        /// </summary>
        /// <param name="a_directoryTreeNode">The directory tree node.</param>
        public virtual void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Occurs when the current directory will be changed.
        /// </summary>
        public event EventHandler BeforeCurrentDirectoryChanged;

        /// <summary>
        /// Called when the current directory will be changed.
        /// </summary>
        protected void onBeforeCurrentDirectoryChanged()
        {
            if (this.BeforeCurrentDirectoryChanged != null)
            {
                this.BeforeCurrentDirectoryChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when the current navigation directory gets selected again.
        /// </summary>
        public event EventHandler CurrentDirectorySelectedAgain;

        /// <summary>
        /// Called when the current navigation directory gets selected again.
        /// </summary>
        protected void onCurrentDirectorySelectedAgain()
        {
            if (this.CurrentDirectorySelectedAgain != null)
            {
                this.CurrentDirectorySelectedAgain(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when an embedded dialog should be shown.
        /// </summary>
        public event EventHandler<CUdoEmbeddedDialogShownEventArgs> EmbeddedDialogShown;

        /// <summary>
        /// Called when an embedded dialog should be shown.
        /// </summary>
        /// <param name="a_embeddedDialog">The embedded dialog.</param>
        /// <returns>Returns the dialog result of the embedded dialog.</returns>
        protected ProviderMessageBoxResultEx onEmbeddedDialogShown(IUdoEmbeddedDialog a_embeddedDialog)
        {
            // With no subscriber the result is OK, so callers continue as if the dialog was
            // confirmed. With several subscribers, the value left in the event args by the last
            // one wins.
            if (this.EmbeddedDialogShown != null)
            {
                CUdoEmbeddedDialogShownEventArgs eventArgs = new CUdoEmbeddedDialogShownEventArgs(a_embeddedDialog);
                this.EmbeddedDialogShown(this, eventArgs);
                return eventArgs.embeddedDialogResult;
            }
            else
            {
                return ProviderMessageBoxResultEx.OK;
            }
        }

        /// <summary>
        /// Occurs when the OnlineMode will be changed.
        /// </summary>
        public event EventHandler<CancelEventArgs> IsOnlineModeChanging;

        /// <summary>
        /// Called when the OnlineMode will be changed.
        /// </summary>
        /// <param name="a_cancelEventArgs">The CancelEvnetArgs.</param>
        protected void onIsOnlineModeChanging(CancelEventArgs a_cancelEventArgs)
        {
            // Callers read Cancel afterwards. With no subscriber it keeps whatever value the
            // caller set.
            if (this.IsOnlineModeChanging != null)
            {
                this.IsOnlineModeChanging(this, a_cancelEventArgs);
            }
        }

        //#####################
        //# PROVIDER METHOD(S) #
        //#####################

        //#############
        //# PROPERTY(S) #
        //#############

        /// <summary>
        /// Gets the application view manager.
        /// </summary>
        public virtual IUdoApplicationViewManager applicationViewManager
        {
            get
            {
                // Like the methods below, these view-related members throw unless a derived kernel
                // overrides them.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets the asynchronous event queue. 
        /// </summary>
        public virtual CAsyncEventQueue asyncEventQueue
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets the client.
        /// </summary>
        public virtual CUdoClient client
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets or sets the device tag used by the frame.
        /// </summary>
        public virtual string deviceTagUsedByFrame
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets or sets the select tree nodes in the tree view callback.
        /// </summary>
        public Func<IBaseTreeNode> getSelectedTreeNodeInTreeViewCallback { protected get; set; }

        /// <summary>
        /// Gets or sets the select tree nodes in the list view callback.
        /// </summary>
		public Func<IBaseTreeNode[]> getSelectedTreeNodesInListViewCallback { protected get; set; }

        /// <summary>
        /// Gets or sets whether the progress dialog is used.
        /// </summary>
        public virtual bool isProgressDialogEnabled
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public virtual CUdoDirectoryTreeNode rootDirectory
        {
            get
            {
                throw new NotSupportedException();
            }
            protected set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets or sets the set select tree nodes in the tree view callback.
        /// </summary>
        public Action<IBaseDirectoryTreeNode, bool> setSelectedTreeNodeInTreeViewCallback { protected get; set; }

        /// <summary>
        /// Gets or sets the set select tree nodes in the list view callback.
        /// </summary>
		public Action<IBaseTreeNode[]> setSelectedTreeNodesInListViewCallback { protected get; set; }

        /// <summary>
        /// Gets the settings provider list.
        /// </summary>
        public virtual IList<IUdoSettingsProvider> settingsProvidersList
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        //##########
        //# METHOD #
        //##########

        /// <summary>
        /// Aborts the current running communication action.
        /// </summary>
        public virtual bool abortCurrentCommunicationAction()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Adds the specified directories to the online mode.
        /// </summary>
        /// <param name="a_directoryTreeNodes">The list of directory tree nodes to add to the online mode.</param>
        /// <returns>Returns true if the sub directories were processed automatically; otherwise false.</returns>
        public virtual bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a read complete device action.
        /// </summary>
        /// <param name="a_bAreInteractiveGraphicsActionsEnabled">Determines whether to enable the interactive graphics actions.</param>
        public virtual bool beginReadCompleteDevice(bool a_bAreInteractiveGraphicsActionsEnabled)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a read current directory action.
        /// </summary>
        public virtual bool beginReadCurrentDirectory()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a read current selected tree nodes action.
        /// </summary>
        public virtual bool beginReadCurrentSelectedTreeNodes()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a read interactive graphic action.
        /// </summary>
        /// <param name="a_directoryTreeNode">The tree node of the interactive graphic.</param>
        public virtual bool beginReadInteractiveGraphicOfDirectory(CUdoDirectoryTreeNode a_directoryTreeNode)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a write current directory action.
        /// </summary>
        public virtual bool beginWriteCurrentDirectory()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a write current selected tree nodes action.
        /// </summary>
        public virtual bool beginWriteCurrentSelectedTreeNodes()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a write modified parameters action.
        /// </summary>
        /// <param name="a_treeNodes">The parent tree nodes of the modified parameters.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">Determines whether to include the sub directories.</param>
        public virtual bool beginWriteModifiedParameterTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Begins a write parameter action while the device is online.
        /// </summary>
        /// <param name="a_treeNodes">The parent tree nodes of the to be written parameters.</param>
        /// <param name="a_bAreSubDirectoriesIncluded">Determines whether to include the sub directories.</param>
        public virtual bool beginWriteParameterTreeNodesWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Clears the selected tree nodes.
        /// </summary>
        public virtual void clearSelectedTreeNodes()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the first selected tree node in the tree view.
        /// </summary>
        /// <returns>Returns the first selected tree node in the tree view.</returns>
        public virtual IBaseTreeNode getSelectedTreeNodeInTreeView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the list of selected tree nodes in the list view.
        /// </summary>
        /// <returns>Returns the list of selected tree nodes in the list view.</returns>
        public virtual IBaseTreeNode[] getSelectedTreeNodesInListView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Removes the specified directories from the online mode.
        /// </summary>
        /// <param name="a_directoryTreeNodes">The list of directory tree nodes to be removed from the online mode.</param>
        public virtual void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sets the online mode status of an interactive graphic.
        /// </summary>
        /// <param name="a_directoryTreeNodeIdOfSif">The dirctory tree node id of the interactive graphic.</param>
        /// <param name="a_isOnlineModeEnabled">Determines whether to enable the online mode.</param>
        public virtual void setOnlineModeOfInteractiveGraphic(int a_directoryTreeNodeIdOfSif, bool a_isOnlineModeEnabled)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sets the selected tree nodes in the list view.
        /// </summary>
        /// <param name="a_treeNodes">The list of tree nodes to be selected.</param>
        public virtual void setSelectedTreeNodesInListView(IBaseTreeNode[] a_treeNodes)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sets the selected tree nodes in the tree view.
        /// </summary>
        /// <param name="a_baseDirectoryTreeNode">The tree node to be selected.</param>
        /// <param name="a_bShouldFocusBeSet">Determines whether the focus should be set to the selected tree node.</param>
        public virtual void setSelectedTreeNodeInTreeView(IBaseDirectoryTreeNode a_baseDirectoryTreeNode, bool a_bShouldFocusBeSet)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shows an embedded dialog.
        /// </summary>
        /// <param name="a_embeddedDialog">The embedded dialog to show.</param>
        /// <returns></returns>
        public virtual ProviderMessageBoxResultEx showEmbeddedDialog(IUdoEmbeddedDialog a_embeddedDialog)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shows an error meesage.
        /// </summary>
        /// <param name="a_strErrorMessage">The error message.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public virtual void showErrorMessage(string a_strErrorMessage)
        {
            // Needs messageBoxProvider to be assigned, since its getter returns null until then.
            // The caption text comes from the "ErrorCaption" resource.
            this.messageBoxProvider.Show(
                a_strErrorMessage,
                CUdoKernelResources.LANGUAGE_MANAGER.getString("ErrorCaption"),
                ProviderMessageBoxButtons.OK,
                ProviderMessageBoxIcon.Error);
        }

        /// <summary>
        /// Shows an error meesage.
        /// </summary>
        /// <param name="a_strCaption">The error caption.</param>
        /// <param name="a_strErrorMessage">The error message.</param>
        [System.Diagnostics.DebuggerStepThrough]
        public virtual void showErrorMessage(string a_strCaption, string a_strErrorMessage)
        {
            this.messageBoxProvider.Show(
                a_strCaption,
                a_strErrorMessage,
                CUdoKernelResources.LANGUAGE_MANAGER.getString("ErrorCaption"),
                ProviderMessageBoxButtons.OK,
                ProviderMessageBoxIcon.Error,
                ProviderMessageBoxDefaultButton.Button1);
        }

        //######################
        //# PROTECTED METHOD(S) #
        //######################

        // Implements INotifyPropertyChanged

        /// <summary>
        /// Called when a property value has been changed.
        /// </summary>
        /// <param name="a_strPropertyName">The property name.</param>
        protected void onPropertyChanged(string a_strPropertyName)
        {
            // The name is not validated here; verifyPropertyName can check it in DEBUG builds.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(a_strPropertyName));
            }
        }
        // end: Implements INotifyPropertyChanged

        //#############
        //# DIAGNOSIS #
        //#############

        [System.Diagnostics.Conditional("DEBUG")]
        [System.Diagnostics.DebuggerStepThrough]
        public void verifyPropertyName(string a_strPropertyName)
        {
            // Verify that the property name matches a real, public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[a_strPropertyName] == null)
            {
                // Only DEBUG builds reach this, because [Conditional("DEBUG")] removes calls in
                // other builds. The lookup is case-sensitive, so "ArePrivateDialogsEnabled" fails
                // where "arePrivateDialogsEnabled" passes.
                throw new Exception("Invalid property name: " + a_strPropertyName);
            }
        }
    }
}
