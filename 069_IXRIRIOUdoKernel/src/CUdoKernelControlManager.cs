/*
 * Holds the kernel's shared state (communication, device, database, data model, settings files)
 * and forwards tree-node reading, writing and value changes to the communication and database
 * objects. The constructor loads the strong-named assemblies info from the executing assembly
 * folder and creates an STA async action queue, which also becomes the default invoke object. The
 * set-once device setter takes the database and data model from the device's data model, hands
 * them the message box provider and resolves the per-module settings file. Communication and
 * device have to be assigned before any forwarding method, isShutDown or shutDown is used. Virtual
 * members that throw NotSupportedException here only work in a subclass that overrides them.
 * Commands are stored by name in a locked dictionary and run through dynamic invocation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
	/// <summary>
	/// Control manager for the udo kernel.
	/// </summary>
	public class CUdoKernelControlManager : 
		IUdoKernelControlManager
	{
		/// <summary>
		/// Unique per instance and fixed at construction; the constructor appends it to the worker
		/// thread name, so queues of several managers carry different thread names.
		/// </summary>
		public Guid guid { get { return m_guid; } }
		private readonly Guid m_guid = Guid.NewGuid();

		#region CUdoKernelControlManager
		/// <summary>
		/// Forwards to the two-argument constructor with a fixed default worker thread name.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		public CUdoKernelControlManager(string a_strExecutingAssemblyPath)
			: this(a_strExecutingAssemblyPath, "IXRIRIO UdoKernel WorkerThread")
		{
		}

		public CUdoKernelControlManager(
			string a_strExecutingAssemblyPath,
			string a_strAsyncActionQueueThreadName
		)
		{
			// Rejected before any file access, because the path is combined with the assembly info
			// file name below.
			if (string.IsNullOrEmpty(a_strExecutingAssemblyPath))
			{
				string errorMessage = "The executing assembly path may not be null or empty!";

				throw new ArgumentNullException(errorMessage);
			}

			this.executingAssemblyPath = a_strExecutingAssemblyPath;
			// The file name is fixed, so with a path of C:\App the file read is
			// C:\App\StrongNamedAssembliesInfo.xml; this is loaded once and never reloaded.
			this.strongNamedAssemblyInfoFile = CUdoStrongNamedAssembliesInfoFile.loadFromXml(
				System.IO.Path.Combine(
					a_strExecutingAssemblyPath
					, "StrongNamedAssembliesInfo.xml"
				)
			);

			// The thread name is the given name with the instance guid in parentheses, for example
			// "Worker (guid)"; the queue runs its actions in an STA apartment.
			this.asyncActionQueue = new CAsyncInvokeActionQueue(string.Format("{0} ({1})", a_strAsyncActionQueueThreadName, this.m_guid), System.Threading.ApartmentState.STA);
			// The queue is only the default invoke object; the public setter lets callers replace
			// it later without affecting asyncActionQueue itself.
			this.invokeObject = this.asyncActionQueue;
		}

		#endregion

		#region Dispose
		public virtual void Dispose()
		{
			// Only the async action queue is disposed, with AbortAndWait; communication, device
			// and database are left untouched, and the end trace is written in finally even if
			// disposal throws.
			CTracer.traceMethodBegin("CUdoKernelControlManager.Dispose");

			try
			{
				if (this.asyncActionQueue != null)
				{
					this.asyncActionQueue.Dispose(EAsyncActionQueueDisposeModes.AbortAndWait);
				}


			}
			finally
			{
				CTracer.traceMethodEnd("CUdoKernelControlManager.Dispose");
			}
		}

		#endregion

		#region Events

		#region PropertyChanged

		/// <summary>
		/// Raised through onPropertyChanged, which in this class is called only from the
		/// arePrivateDialogsEnabled setter.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region IsDebuggingEnabledChanged

		/// <summary>
		/// Raised by the isDebuggingEnabled setter on every assignment, even when the value stays
		/// the same.
		/// </summary>
		public event EventHandler IsDebuggingEnabledChanged;

		#endregion

		#region currentDirectoryChanged

		public event EventHandler currentDirectoryChangedEvent;
		/// <summary>
		/// Gets called, when the current directory has changed.
		/// </summary>
		protected void onCurrentDirectoryChanged()
		{
			// With no subscribers the raiser does nothing; the same null-check pattern is used by
			// every protected raiser below.
			if (this.currentDirectoryChangedEvent != null)
			{
				this.currentDirectoryChangedEvent(this, EventArgs.Empty);
			}
		}

		#endregion

		#region isOnlineModeChanged

		/// <summary>
		/// Raised by the protected isOnlineMode setter, and only when the value actually changes.
		/// </summary>
		public event EventHandler isOnlineModeChangedEvent;

		#endregion

		#region onlineModeProblem

		public event EventHandler<COnlineProblemEventArgs> onlineModeProblemEvent;
		/// <summary>
		/// Gets called, when there is a problem while going online or the communication goes down.
		/// </summary>
		protected void onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType a_onlineModeProblemType)
		{
			if (this.onlineModeProblemEvent != null)
			{
				// A fresh args object carrying only the problem type is built for each call.
				this.onlineModeProblemEvent(this, new COnlineProblemEventArgs(a_onlineModeProblemType));
			}
		}

		#endregion

		#region IsShuttingDown
		/// <summary>
		/// Raised at the very start of shutDown, while the action queue still accepts work and the
		/// communication is still running.
		/// </summary>
		public event EventHandler IsShuttingDown;
		#endregion

		#region BeforeCurrentDirectoryChanged

		public event EventHandler BeforeCurrentDirectoryChanged;
		/// <summary>
		/// Gets called, before the current directory is going to be changed.
		/// </summary>
		protected void onBeforeCurrentDirectoryChanged()
        {
			if (this.BeforeCurrentDirectoryChanged != null)
			{
				this.BeforeCurrentDirectoryChanged(this, EventArgs.Empty);
			}      
        }

		#endregion

		#region CurrentDirectorySelectedAgain

		public event EventHandler CurrentDirectorySelectedAgain;
		/// <summary>
		///  Gets called, when the current directory has been selected again.
		/// </summary>
		protected void onCurrentDirectorySelectedAgain()
		{
			if (this.CurrentDirectorySelectedAgain != null)
			{
				this.CurrentDirectorySelectedAgain(this, EventArgs.Empty);
			}
		}

		#endregion

		#region EmbeddedDialogShown

		public event EventHandler<CUdoEmbeddedDialogShownEventArgs> EmbeddedDialogShown;
		/// <summary>
		/// Gets called, when an embeddded dialog is shown.
		/// </summary>
		/// <param name="a_embeddedDialog">The embedded dialog, that is shown.</param>
		/// <returns>the result of the embedded dialog.</returns>
		protected ProviderMessageBoxResultEx onEmbeddedDialogShown(IUdoEmbeddedDialog a_embeddedDialog)
		{
			// Without subscribers no dialog is involved and OK is returned, so callers continue as
			// if the dialog had been confirmed.
			if (this.EmbeddedDialogShown != null)
			{
				CUdoEmbeddedDialogShownEventArgs embeddedDialogShownEventArgs = new CUdoEmbeddedDialogShownEventArgs(a_embeddedDialog);

				// Subscribers report the outcome by setting embeddedDialogResult on this shared
				// args object; if several set it, the value written last is what is returned.
				this.EmbeddedDialogShown(this, embeddedDialogShownEventArgs);

				return embeddedDialogShownEventArgs.embeddedDialogResult;
			}
			else
			{
				return ProviderMessageBoxResultEx.OK;
			}
		}

		#endregion

		#region IsOnlineModeChanging
		public event EventHandler<CancelEventArgs> IsOnlineModeChanging;
		/// <summary>
		/// The caller's CancelEventArgs is passed on unchanged, so the caller reads Cancel
		/// afterwards to decide whether to go on with the mode change.
		/// </summary>
		protected void onIsOnlineModeChanging(CancelEventArgs a_cancelEventArgs)
		{
			if (this.IsOnlineModeChanging != null)
			{
				this.IsOnlineModeChanging(this, a_cancelEventArgs);
			}
		}
		#endregion

		#endregion

		#region Properties

		/// <summary>
		/// Null until the device is set; the device setter then fills it with the per-module folder
		/// under the user's application data.
		/// </summary>
		public string appDataPath
		{
			get;
			private set;
		}

		#region arePrivateDialogsEnabled

		public bool arePrivateDialogsEnabled
		{
			get
			{
				return this.m_bArePrivateDialogsEnabled;
			}
			set
			{
				// Assigning the current value returns here, so PropertyChanged fires only on a
				// real change.
				if (value == this.m_bArePrivateDialogsEnabled)
				{
					return;
				}

				this.m_bArePrivateDialogsEnabled = value;

				this.onPropertyChanged("arePrivateDialogsEnabled");
			}
		}
		/// <summary>
		/// Private dialogs start enabled.
		/// </summary>
		private bool m_bArePrivateDialogsEnabled = true;

		#endregion

		#region asyncActionQueue

		/// <summary>
		/// Created once in the constructor; shutDown turns off queuing on it and Dispose aborts it.
		/// </summary>
		public CAsyncInvokeActionQueue asyncActionQueue
		{
			get; private set;
		}

		#endregion

		#region asyncEventQueue

		/// <summary>
		/// Like every other member here whose body only throws NotSupportedException, this has to
		/// be overridden before it can be used.
		/// </summary>
		public virtual CAsyncEventQueue asyncEventQueue
		{
			get { throw new NotSupportedException(); }
		}

		#endregion

		#region clientServerContext

		/// <summary>
		/// Gets the context wether the eplus functions are used by the client or server.
		/// </summary>
		public virtual EClientServerContexts clientServerContext { get { return EClientServerContexts.Client; } }

		#endregion

		#region client

		public virtual CUdoClient client
		{
			get { throw new NotSupportedException(); }
		}

		#endregion

		#region communication

		/// <summary>
		/// Gets or sets the communication.
		/// </summary>
		/// <remarks>
		/// Settings this value is only possible once.
		/// </remarks>
		/// <exception cref="ArgumentNullException">The communication may not be null!</exception>
		/// <exception cref="InvalidOperationException">The communication has already been set!</exception>
		public IUdoCommunication communication
		{
			get
			{
				return this.m_communication;
			}
			set
			{
				// Set-once rule: null is rejected, and any second assignment throws
				// InvalidOperationException, even with the same instance.
				if (null == value)
				{
					string errorMessage = "The communication may not be null!";

					throw new ArgumentNullException(errorMessage);
				}

				if (null != this.m_communication)
				{
					string strErrorMessage = "The communication has already been set!";

					throw new InvalidOperationException(strErrorMessage);
				}

				// From here on the forwarding methods (reading, writing, parameter queries,
				// isShutDown, shutDown) can use it; before this they would dereference null.
				this.m_communication = value;
			}
		}

		private IUdoCommunication m_communication;

		#endregion

		#region currentDirectory

		public IBaseDirectoryTreeNode currentDirectory
		{
			get;
			// Protected setter, so only subclasses can move the current directory.
			protected set;
		}

		#endregion

		#region database

		/// <summary>
		/// Assigned only by the device setter; isModified checks for null, while the set-to-value
		/// and complete-device methods assume it is present.
		/// </summary>
		public CUdoDatabase database
		{
			get;
			private set;
		}

		#endregion

		#region dataModel

		public CUdoDataModel dataModel
		{
			get;
			private set;
		}

		#endregion

		#region device

		public virtual CUdoDevice device
		{
			get
			{
				return this.m_device;
			}
			set
			{
				// Same set-once rule as communication: null throws ArgumentNullException, a second
				// device throws InvalidOperationException.
				if (null == value)
				{
					string errorMessage = "The device may not be null!";

					throw new ArgumentNullException(errorMessage);
				}

				if (null != this.m_device)
				{
					string strErrorMessage = "The device has already been set!";

					throw new InvalidOperationException(strErrorMessage);
				}

				this.m_device = value;

				// The database comes from the device's data model and gets the current provider;
				// if the provider is assigned after the device, its setter forwards it to the
				// database, so either order ends with the database holding it.
				this.database = this.m_device.dataModel.database;
				this.database.messageBoxProvider = this.m_messageBoxProvider;

				this.dataModel = this.m_device.dataModel;

				// With moduleName "Pump" this gives the application data folder, then two fixed
				// subfolders, then "Pump"; the folder is not created here.
				this.appDataPath = Path.Combine(
					Path.Combine(
						Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IXRIRIO AG"),
						"TROVIS DTM"
					),
					this.database.moduleName
				);

				// For moduleName "Pump" the file name is "Pump_DtmSettings.xml" inside
				// appDataPath.
				string dtmSettingsFilePath = Path.Combine(this.appDataPath, this.database.moduleName + "_DtmSettings.xml");

				// Lookup order: the user's copy in application data wins, then a copy in the
				// module directory, and only when neither exists a new settings object is created.
				if (File.Exists(dtmSettingsFilePath))
				{
					this.dtmSettingsFile = CTurboDataSetFileBase<CUdoDtmSettingsFile>.loadFromXml(dtmSettingsFilePath);
				}
				else
				{
					string dtmSettingsFilePathFromExecutableFilePath = Path.Combine(this.database.moduleDirectory, this.database.moduleName + "_DtmSettings.xml");

					if (File.Exists(dtmSettingsFilePathFromExecutableFilePath))
					{
						this.dtmSettingsFile = CTurboDataSetFileBase<CUdoDtmSettingsFile>.loadFromXml(dtmSettingsFilePathFromExecutableFilePath);
					}
					else
					{
						// The new object is given the application data path, not the module
						// directory path, even though neither file exists yet.
						this.dtmSettingsFile = new CUdoDtmSettingsFile(dtmSettingsFilePath);
					}
				}
			} // set device
		} // device

		private CUdoDevice m_device;
		#endregion

		#region deviceTagUsedByFrame

		/// <summary>
		/// Both accessors throw until a subclass overrides them.
		/// </summary>
		public virtual string deviceTagUsedByFrame
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		#endregion

		#region dtmInfo

		/// <summary>
        /// Gets the dtm info.
        /// </summary>
        /// <exception cref="ArgumentNullException">The dtm info may not be null!</exception>
        /// <exception cref="InvalidOperationException">The dtm info has already been set!</exception>
        public CUdoDtmInfo dtmInfo
		{
			get
			{
				return this.m_dtmInfo;
			}
			set
			{
				// Same set-once rule: null throws ArgumentNullException, a second value throws
				// InvalidOperationException.
				if (null == value)
				{
					string errorMessage = "The dtm info may not be null!";

					throw new ArgumentNullException(errorMessage);
				}

				if (null != this.m_dtmInfo)
				{
					string strErrorMessage = "The dtm info has already been set!";

					throw new InvalidOperationException(strErrorMessage);
				}

				this.m_dtmInfo = value;
			}
		}

		private CUdoDtmInfo m_dtmInfo;

		#endregion

		#region dtmSettingsFile
		/// <summary>
		/// Filled by the device setter; the protected setter lets subclasses replace it.
		/// </summary>
		public CUdoDtmSettingsFile dtmSettingsFile 
		{ 
			get; 
			protected set; 
		}
		#endregion

		#region executingAssemblyPath

		/// <summary>
		/// Gets the path of the executing assembly.
		/// </summary>
		public string executingAssemblyPath
		{
			get;
			private set;
		}

		#endregion

		#region invokeObject

		/// <summary>
		/// Public setter, unlike most state here, so any caller can swap the invoke target at any
		/// time.
		/// </summary>
		public IInvokeObject invokeObject
		{
			get;
			set;
		}

		#endregion

		#region isDebuggingEnabled

		public bool isDebuggingEnabled
		{
			get
			{
				return this.m_bIsDebuggingEnabled;
			}
			set
			{
				// No equality check, so IsDebuggingEnabledChanged fires on every assignment.
				this.m_bIsDebuggingEnabled = value;

				if (null != this.IsDebuggingEnabledChanged)
				{
					this.IsDebuggingEnabledChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool m_bIsDebuggingEnabled;

		#endregion

		#region isOnlineMode

		public bool isOnlineMode
		{
			get
			{
				return this.m_bIsOnlineMode;
			}
			protected set
			{
				// Only a change of value stores it and raises isOnlineModeChangedEvent; subclasses
				// are the only ones who can set it.
				if (value == this.m_bIsOnlineMode)
				{
					return;
				}

				this.m_bIsOnlineMode = value;

				if (null != this.isOnlineModeChangedEvent)
				{
					this.isOnlineModeChangedEvent(this, EventArgs.Empty);
				}
			}
		}

		private bool m_bIsOnlineMode;

		#endregion

		#region isProgressDialogEnabled

		public virtual bool isProgressDialogEnabled
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		#endregion

		#region isShutDown

		public bool isShutDown
		{
			get
			{
				// Reports the communication's own flag, so communication must already be assigned
				// when this is read.
				if (this.communication.isShutDown)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		#endregion

		#region isUserInterfaceKernel

		/// <summary>
        /// Gets a value indicating if the kernel is a user interface kernel or not.
        /// </summary>
        public virtual bool isUserInterfaceKernel { get { return false; } }

		#endregion

		#region mainRegistryKeyName

		public string mainRegistryKeyName { get; private set; }

		#endregion

		#region messageBoxProvider

		/// <summary>
		/// Gets or sets the message box provider.
		/// </summary>
		/// <exception cref="ArgumentNullException">The message box provider may not be null!</exception>
		public IMessageBoxProvider messageBoxProvider
		{
			get
			{
				return this.m_messageBoxProvider;
			}
			// Unlike communication and device, the provider may be replaced any number of times;
			// only null is refused.
			set
			{
				if (null == value)
				{
					string errorMessage = "The message box provider may not be null!";

					throw new ArgumentNullException(errorMessage);
				}

				this.m_messageBoxProvider = value;

				// Before the device is set there is no database, and the value is passed on later
				// by the device setter.
				if (null != this.database)
				{
					this.database.messageBoxProvider = value;
				}
			}
		}

		private IMessageBoxProvider m_messageBoxProvider;

		#endregion

		#region moduleFamilyKey

		public string moduleFamilyKey
		{
			get
			{
				// Returns an empty string rather than null while no device is assigned.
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

		#endregion

		#region rootDirectory

		/// <summary>
		/// Both accessors throw; a subclass must override them to expose a root directory.
		/// </summary>
		public virtual CUdoDirectoryTreeNode rootDirectory
		{
			get { throw new NotSupportedException(); }
			protected set { throw new NotSupportedException(); }
		}

		#endregion

		#region strongNamedAssemblyInfoFile
		/// <summary>
		/// Loaded in the constructor and read-only afterwards.
		/// </summary>
		public CUdoStrongNamedAssembliesInfoFile strongNamedAssemblyInfoFile { get; private set; }
		#endregion

		#region printDirectoryAction

		/// <summary>
		/// printDirectory calls this when set and silently does nothing when it is null.
		/// </summary>
		public Action<IBaseDirectoryTreeNode> printDirectoryAction { get; set; }

		#endregion

		#region userLevel

		/// <summary>
		/// Plain auto-property; changing it raises no event.
		/// </summary>
		public EUdoUserLevels userLevel { get; set; }

		#endregion

		#endregion Properties

		#region Methods 

		#region abortCurrentCommunicationAction

		/// <summary>
		/// Aborts the communication triggered by a user.
		/// </summary>
		public virtual bool abortCurrentCommunicationAction()
		{
			// Throws here; overriding kernels supply the behavior.
			throw new NotSupportedException();
		}

		#endregion

		#region addDirectoryToOnlineMode

		/// <summary>
		/// Adds a directory to the online mode.
		/// </summary>
		/// <param name="a_directoryTreeNode">The directory tree node to add to the online mode.</param>
		public virtual void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region addDirectoriesToOnlineMode

		/// <summary>
		/// Adds the directories to the online mode.
		/// </summary>
		/// <param name="a_directoryTreeNodes">The directory tree nodes to be added to the online mode.</param>
		public virtual bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginReadCompleteDevice

		[System.Diagnostics.DebuggerStepThrough]
		public virtual bool beginReadCompleteDevice()
		{
			// The whole device is read by passing a one-element array holding the root node of the
			// current tree table; needs both device and communication set, and returns the
			// communication's result.
			return this.communication.beginTreeNodesReading(new IBaseTreeNode[] { this.database.currentTreeTable.rootNode });
		}

		#endregion

		#region beginReadCompleteDevice

		[System.Diagnostics.DebuggerStepThrough]
		public void beginReadCompleteDevice(
			asyncCommunicationDelegate a_callback,
			object a_tag
		)
		{
			// The callback overload passes true for all five flags, and the communication's return
			// value is dropped, so completion is known only through the callback.
			this.communication.beginTreeNodesReading(
				new IBaseTreeNode[] { this.database.currentTreeTable.rootNode },
				true,
				true,
				true,
				true,
				true,
				a_callback,
				a_tag
			);
		}

		#endregion

		#region beginReadCompleteDevice

		public virtual bool beginReadCompleteDevice(
			bool a_bAreInteractiveGraphicsActionsEnabled
		)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginReadCurrentDirectory

		public virtual bool beginReadCurrentDirectory()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginReadCurrentSelectedTreeNodes

		public virtual bool beginReadCurrentSelectedTreeNodes()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginReadInteractiveGraphicOfDirectory

		public virtual bool beginReadInteractiveGraphicOfDirectory(CUdoDirectoryTreeNode a_directoryTreeNode)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginReadTreeNodes

		[System.Diagnostics.DebuggerStepThrough]
		public virtual bool beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren)
		{
			// Straight pass-through; the children flag decides whether nodes below the given ones
			// are read as well.
			return this.communication.beginTreeNodesReading(a_treeNodes, a_bIncludeChildren);
		}

		#endregion

		#region beginReadTreeNodes

		[System.Diagnostics.DebuggerStepThrough]
		public void beginReadTreeNodes(
			IList<IBaseTreeNode> a_treeNodes,
			bool a_bIncludeChildren,
			bool a_bShowProgress,
			bool a_bCheckStatus,
			bool a_bIgnoreCommExceptions,
			asyncCommunicationDelegate a_callback,
			object a_tag
		)
		{
			// Include-children, progress and status-check flags come from the caller, while the
			// fourth and fifth arguments are always true; the return value is dropped.
			this.communication.beginTreeNodesReading(
				a_treeNodes,
				a_bIncludeChildren,
				a_bShowProgress,
				true,
				true,
				a_bCheckStatus,
				a_callback,
				a_tag
			);
		}

		#endregion

		#region beginWriteCompleteDevice

		[System.Diagnostics.DebuggerStepThrough]
		public virtual bool beginWriteCompleteDevice()
		{
			// Writing mirrors beginReadCompleteDevice: only the root node of the current tree
			// table is handed over.
			return this.communication.beginTreeNodesWriting(new IBaseTreeNode[] { this.database.currentTreeTable.rootNode });
		}

		#endregion

		#region beginWriteCompleteDevice

		[System.Diagnostics.DebuggerStepThrough]
		public void beginWriteCompleteDevice(
			asyncCommunicationDelegate a_callback,
			object a_tag,
			bool a_bAlwaysConfirmCompleteWrite
		)
		{
			// All five flags are passed as true and completion is reported only through the
			// callback.
			this.communication.beginTreeNodesWriting(
				new IBaseTreeNode[] { this.database.currentTreeTable.rootNode },
				true,
				true,
				true,
				true,
				true,
				a_callback,
				a_tag
			);
		}

		#endregion

		#region beginWriteCurrentDirectory

		public virtual bool beginWriteCurrentDirectory()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginWriteCurrentSelectedTreeNodes

		public virtual bool beginWriteCurrentSelectedTreeNodes()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginWriteModifiedParameterTreeNodes

		public virtual bool beginWriteModifiedParameterTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginWriteParameterTreeNodesWhileBeingOnline

		public virtual bool beginWriteParameterTreeNodesWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region beginWriteTreeNodes

		[System.Diagnostics.DebuggerStepThrough]
		public virtual bool beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren)
		{
			// Straight pass-through to the communication's writing routine with the caller's
			// children flag.
			return this.communication.beginTreeNodesWriting(a_treeNodes, a_bIncludeChildren);
		}

		#endregion

		#region beginWriteTreeNodes

		[System.Diagnostics.DebuggerStepThrough]
		public void beginWriteTreeNodes(
			IList<IBaseTreeNode> a_treeNodes,
			bool a_bIncludeChildren,
			bool a_bShowProgress,
			bool a_bCheckStatus,
			bool a_bIgnoreCommExceptions,
			asyncCommunicationDelegate a_callback,
			bool a_bCheckInvalidValues,
			object a_tag
		)
		{
			// Same argument layout as the reading overload: caller flags for children, progress
			// and status check, true for the fourth and fifth arguments.
			this.communication.beginTreeNodesWriting(
				a_treeNodes,
				a_bIncludeChildren,
				a_bShowProgress,
				true,
				true,
				a_bCheckStatus,
				a_callback,
				a_tag
			);
		}

		#endregion

		#region clearSelectedTreeNodes

		public virtual void clearSelectedTreeNodes()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region Command Base

		/// <summary>
		/// Maps a command name to its callbacks in registration order; the dictionary also serves
		/// as the lock object for registering and executing.
		/// </summary>
		private Dictionary<string, List<Delegate>> m_commandsDict = new Dictionary<string, List<Delegate>>();

		/// <summary>
		/// Registers the given calling method under the given command name.
		/// The execute callback method accepts an array of parametersof type
		/// <see cref="System.Object"/> as input.
		/// </summary>
		/// <param name="a_strCommandName">The command name.</param>
		/// <param name="a_ExecuteCallback">The execute callback.</param>
		public void registerCommand(string a_strCommandName, Delegate a_ExecuteCallback)
		{
			// The lock makes the check-and-add atomic against concurrent registrations; a null
			// name makes the Dictionary throw ArgumentNullException.
			lock (this.m_commandsDict)
			{
				if (!this.m_commandsDict.ContainsKey(a_strCommandName))
				{
					this.m_commandsDict.Add(a_strCommandName, new List<Delegate>());
				}

				// No duplicate check: registering the same delegate twice adds it twice, and it
				// then runs twice per execution.
				this.m_commandsDict[a_strCommandName].Add(a_ExecuteCallback);
			}
		}

		/// <summary>
		/// Performs the command with the given name with the given arguments.
		/// </summary>
		/// <param name="a_strCommandName">The name of the command to perform.</param>
		/// <param name="a_args">The command arguments.</param>
		public void executeCommand(string a_strCommandName, params object[] a_args)
		{
			Delegate[] executedMethods = null;

			lock (this.m_commandsDict)
			{
				// An unknown command name returns silently without running anything.
				if (!this.m_commandsDict.ContainsKey(a_strCommandName))
					return;

				// The list is copied under the lock so callbacks run outside it; registrations
				// made meanwhile by other threads neither block nor change this run and take
				// effect on the next call.
				executedMethods = this.m_commandsDict[a_strCommandName]?.ToArray();
			}

			if (null != executedMethods)
			{
				foreach (var executedMethod in executedMethods)
				{
					// Arguments go through DynamicInvoke, so a mismatch in count or type throws,
					// and an exception thrown by a callback arrives wrapped in
					// TargetInvocationException and stops the remaining callbacks; for example
					// registerCommand("save", an Action<string>) followed by
					// executeCommand("save", "a.tro") calls it with "a.tro".
					executedMethod.DynamicInvoke(a_args);
				}
			}
		}

		#endregion
		/************************************************************************/

		#region getCommunicationParamameter

		[System.Diagnostics.DebuggerStepThrough]
		public string getCommunicationParamameter(string a_strParameterName)
		{
			// Uses the field directly, so communication must have been assigned first.
			return this.m_communication.getCommunicationParamameter(a_strParameterName);
		}

		#endregion

		#region getCommunicationParameterNames

		[System.Diagnostics.DebuggerStepThrough]
		public IList<string> getCommunicationParameterNames()
		{
			return this.m_communication.getCommunicationParameterNames();
		}

		#endregion

		#region getSelectedTreeNodeInTreeView

		public virtual IBaseTreeNode getSelectedTreeNodeInTreeView()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region getSelectedTreeNodesInListView

		public virtual IBaseTreeNode[] getSelectedTreeNodesInListView()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region getSelectedTreeNodeInTreeViewCallback, get;
		public Func<IBaseTreeNode> getSelectedTreeNodeInTreeViewCallback
		{
			// Only subclasses can call the callback; outside code can only supply it.
			protected get;
			set;
		}

		#endregion

		#region getSelectedTreeNodesInListViewCallback, get;
		public Func<IBaseTreeNode[]> getSelectedTreeNodesInListViewCallback
		{
			protected get;
			set;
		}

		#endregion

		#region goOffline

		public virtual void goOffline()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region goOnline

		public virtual void goOnline()
		{
			throw new NotSupportedException();
		}

		#endregion

		#region isModified
		public bool isModified()
		{
			// Returns false before the device is set; otherwise reports the modified flag of the
			// current tree table's root directory node.
			return ((this.database != null) && (this.database.currentTreeTable.rootNode as CUdoDirectoryTreeNode).isModified);
		}

		#endregion

		#region loadFile

		public bool loadFile(string a_strPath)
		{
			// A new CTroFile is filled from the path, then the data model loads from it; its
			// result is returned, and the data model requires the device to be set.
			var troFile = new CTroFile();

			troFile.readFromFile(a_strPath);

			return this.dataModel.loadFromTroFile(troFile);
		}

		#endregion

		#region openDirectory

		public virtual bool openDirectory(IBaseDirectoryTreeNode a_directory)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region printDirectory

		public void printDirectory(IBaseDirectoryTreeNode a_directoryTreeNode)
		{
			// With no print action assigned the request is ignored.
			if (this.printDirectoryAction != null)
			{
				this.printDirectoryAction(a_directoryTreeNode);
			}
		}

		#endregion

		#region removeDirectoryFromOnlineMode

		public virtual void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region removeDirectoriesFromOnlineMode

		public virtual void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region saveFileAs

		[System.Diagnostics.DebuggerStepThrough]
		public void saveFileAs(string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode)
		{
			// The data model builds a tro file from just the given directory and writes it
			// straight to the path; a throw from either step propagates.
			this.dataModel.saveToTroFile(a_directoryTreeNode).writeToFile(a_strPath);
		}

		#endregion

		#region setOnlineModeOfInteractiveGraphic

		/// <summary>
		/// Sets the online mode of a SIF files corresponding to a supplied directory tree node with the ID of the supplied directory tree node. 
		/// </summary>
		/// <param name="a_directoryTreeNodeIdOfSif">The directory tree node the SIF is attached.</param>
		/// <param name="a_isOnlineModeEnabled">A value indicating if the SIF should be in online or offline mode.</param>
		public virtual void setOnlineModeOfInteractiveGraphic(int a_directoryTreeNodeIdOfSif, bool a_isOnlineModeEnabled)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region setTreeNodesToDefault

		[System.Diagnostics.DebuggerStepThrough]
		public void setTreeNodesToDefault(IList<IBaseTreeNode> a_treeNodes)
		{
			// The four set-to-value methods differ only in the special value they pass to the
			// database for the given nodes.
			this.database.setTreeNodesToSpecialValue(
				a_treeNodes,
				EUdoSpecialParameterValues.DefaultValue
			);
		}

		#endregion

		#region setSelectedTreeNodesInListViewCallback, set;
		public Action<IBaseTreeNode[]> setSelectedTreeNodesInListViewCallback
		{
			// As with the getter callbacks, only subclasses can invoke this; callers only assign
			// it.
			protected get;
			set;
		}

		#endregion

		#region setSelectedTreeNodesInTreeViewCallback, set;
		public Action<IBaseDirectoryTreeNode, bool> setSelectedTreeNodeInTreeViewCallback
		{
			protected get;
			set;
		}

		#endregion

		#region setSelectedTreeNodesInListView

		public virtual void setSelectedTreeNodesInListView(IBaseTreeNode[] a_treeNodes)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region setSelectedTreeNodesInTreeView

		public virtual void setSelectedTreeNodeInTreeView(IBaseDirectoryTreeNode a_baseDirectoryTreeNode, bool a_bShouldFocusBeSet)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region setTreeNodesToOriginal

		[System.Diagnostics.DebuggerStepThrough]
		public void setTreeNodesToOriginal(IList<IBaseTreeNode> a_treeNodes)
		{
			this.database.setTreeNodesToSpecialValue(
				a_treeNodes,
				EUdoSpecialParameterValues.OriginalValue
			);
		}

		#endregion

		#region setTreeNodesToMax

		[System.Diagnostics.DebuggerStepThrough]
		public void setTreeNodesToMax(IList<IBaseTreeNode> a_treeNodes)
		{
			this.database.setTreeNodesToSpecialValue(
				a_treeNodes,
				EUdoSpecialParameterValues.MaxValue
			);
		}

		#endregion

		#region setTreeNodesToMin

		[System.Diagnostics.DebuggerStepThrough]
		public void setTreeNodesToMin(IList<IBaseTreeNode> a_treeNodes)
		{
			this.database.setTreeNodesToSpecialValue(
				a_treeNodes,
				EUdoSpecialParameterValues.MinValue
			);
		}

		#endregion

		#region settingsProvidersList

		public virtual IList<IUdoSettingsProvider> settingsProvidersList
		{
			get { throw new NotSupportedException(); }
		}

		#endregion

		#region shutDown

		/// <summary>
		/// Shuts down the kernel.
		/// </summary>
		public void shutDown()
		{
			// Order matters: subscribers hear first, then queuing is switched off so no new
			// actions are accepted, and only then is the communication shut down.
			if (this.IsShuttingDown != null)
			{
				this.IsShuttingDown(this, EventArgs.Empty);
			}

			// The queue is only stopped from accepting work here; disposing it is left to Dispose.
			this.asyncActionQueue.isQueuingEnabled = false;
			this.communication.shutDown();
		}

		#endregion

		#region showEmbeddedDialog

		public virtual ProviderMessageBoxResultEx showEmbeddedDialog(IUdoEmbeddedDialog a_embeddedDialog)
		{
			throw new NotSupportedException();
		}

		#endregion

		#region showErrorMessage

		[System.Diagnostics.DebuggerStepThrough]
		public virtual void showErrorMessage(string a_strErrorMessage)
		{
			// The caption is the localized "ErrorCaption" string, with a single OK button and an
			// error icon.
			this.messageBoxProvider.Show(
				a_strErrorMessage,
				CUdoKernelResources.LANGUAGE_MANAGER.getString("ErrorCaption"),
				ProviderMessageBoxButtons.OK,
				ProviderMessageBoxIcon.Error
			);
		}

		[System.Diagnostics.DebuggerStepThrough]
		public virtual void showErrorMessage(string a_strCaption, string a_strErrorMessage)
		{
			// Passes the caller's caption and message together with the localized error caption to
			// the six-argument Show, with OK as the default button.
			this.messageBoxProvider.Show(
				a_strCaption,
				a_strErrorMessage,
				CUdoKernelResources.LANGUAGE_MANAGER.getString("ErrorCaption"),
				ProviderMessageBoxButtons.OK,
				ProviderMessageBoxIcon.Error,
				ProviderMessageBoxDefaultButton.OK
			);
		}

		#endregion

		#endregion

		#region onPropertyChanged
		protected void onPropertyChanged(string a_strPropertyName)
		{
			// Each call builds fresh args with the given name; nothing checks that the name
			// exists.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(a_strPropertyName));
			}
		}
		#endregion

		#region verifyPropertyName

		/// <summary>
		/// Conditional on DEBUG, so calls to this are dropped from builds without that symbol; in
		/// debug builds an unknown name throws a plain Exception.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		[System.Diagnostics.DebuggerStepThrough]
		public void verifyPropertyName(string a_strPropertyName)
		{
			// Verify that the property name matches a real, 
			// public, instance property on this object.
			if (TypeDescriptor.GetProperties(this)[a_strPropertyName] == null)
			{
				string msg = "Invalid property name: " + a_strPropertyName;

				throw new Exception(msg);
			}
		}

		#endregion
	}
}
