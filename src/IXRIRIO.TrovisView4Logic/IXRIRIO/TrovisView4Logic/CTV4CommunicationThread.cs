/*
 * Runs a background worker that executes queued communication commands one at a time against a
 * communication plugin (m_ISdcBaseGUI), and between commands processes values delivered by a
 * cyclic online read group. Callers enqueue commands through addNewCommunicationCommand, which
 * signals an AutoResetEvent. workerMain wakes on that signal or after 10 ms, handles collected
 * online readings first, then drains the queue. Dialogs, parameter updates and completion events
 * are handed to the application's invoke object. The volatile stopCommunication flag is the shared
 * abort request that the worker's loops poll, and a failing command clears the rest of the queue
 * with aborted callbacks.
 */
using IXRIRIO.Common.Collections;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationUtils;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
{
	/// <summary>
	/// Owns the plugin instance, the command queue, progress counters and online-mode state. The
	/// plugin is created in initCommunication, so most members that dereference m_ISdcBaseGUI need
	/// that call to have run first.
	/// </summary>
	internal class CTV4CommunicationThread : CMyWorkerThread, IDisposable
	{
		/// <summary>
		/// Also serves as the lock object for every queue access. Commands run in FIFO order unless
		/// they are inserted at the top.
		/// </summary>
		private Queue<CTV4BaseCommunicationCommand> m_CommunicationCommandQueue = new Queue<CTV4BaseCommunicationCommand>();
		/// <summary>
		/// Set by addNewCommunicationCommand and stopThread so the worker wakes at once instead of
		/// after its 10 ms wait timeout.
		/// </summary>
		private AutoResetEvent m_StartCommunicationItemsAutoResetEvent = new AutoResetEvent(false);
		/// <summary>
		/// Poll interval in milliseconds for async group state in doAsyncGroupAction.
		/// setupNewServerConnection replaces it with twice the server ping time.
		/// </summary>
		private int m_nUpdateTime = 1000;
		/// <summary>
		/// Language passed to new adapters and used to format CGetLastErrorException messages;
		/// threadSetLanguage keeps it in step with the plugin.
		/// </summary>
		private string m_strLanguage = "eng";
		/// <summary>
		/// Filled by onlineMode_parameterProcessedEvent and drained by processOnlineMode and
		/// threadStopOnlineMode, always under a lock on this list.
		/// </summary>
		private List<CNotifyReadWriteParameter> m_onlineReadedParametersList = new List<CNotifyReadWriteParameter>();
		/// <summary>
		/// initCommunication compares the database's library name against this, so the plugin is
		/// only recreated when the name changes.
		/// </summary>
		private string m_strCurrentSDCLibraryName = "";
		private ISdcBaseGUI m_ISdcBaseGUI;

		/// <summary>
		/// Copies the queue and clears it under the lock, then invokes the callbacks after the lock
		/// is released. Callbacks therefore do not run while other threads are held up on the queue
		/// lock. Commands without a callback are dropped without notice.
		/// </summary>
		private void clearQueueWithError()
		{
			List<CTV4BaseCommunicationCommand> commands;

			lock (m_CommunicationCommandQueue)
			{
				commands = new List<CTV4BaseCommunicationCommand>(m_CommunicationCommandQueue);
				m_CommunicationCommandQueue.Clear();
			}

			foreach (CTV4BaseCommunicationCommand command in commands)
			{
				if (command.callback != null)
				{
					command.callback(AsyncCommResult.aborted, false, command.tag);
				}
			}
		}

		/// <summary>
		/// Group name for every one-shot read or write in doAsyncGroupAction. The group is cleared
		/// after each action, so the next action can reuse the name.
		/// </summary>
		private const string GROUP_NAME = "ASYNCHRON";

		// communication
		internal bool threadIsServerConnected
		{
			get { return isServerConnected; }
		}

		/// <summary>
		/// Reading this property has side effects. When the server is not connected, it marks the
		/// device connection closed (raising isDeviceConnectionOpenChangedEvent if it was open) and
		/// clears the online flag. Callers such as serverName and serverReadOnly therefore also
		/// detect a lost server.
		/// </summary>
		internal bool isServerConnected
		{
			get
			{
				bool bIsServerConnected = false;
				if (m_ISdcBaseGUI != null && m_ISdcBaseGUI.remoteClientConnection != null)
				{
					bIsServerConnected = m_ISdcBaseGUI.remoteClientConnection.isServerConnected;
				}

				if (!bIsServerConnected)
				{
					isDeviceConnectionOpen = false;
					m_bOnline = false;
				}
				return bIsServerConnected;
			}
		}

		/// <summary>
		/// Only changed through the private setter of isDeviceConnectionOpen, so the change event
		/// fires on each real transition.
		/// </summary>
		bool m_bIsDeviceConntectionOpen;

		/// <summary>
		/// Returns false without a plugin or remote connection, but only a reported server loss
		/// resets the stored flag.
		/// </summary>
		internal bool isDeviceConnectionOpen
		{
			get
			{
				if (m_ISdcBaseGUI == null)
				{
					return false;
				}

				if (m_ISdcBaseGUI.remoteClientConnection == null)
				{
					return false;
				}

				if (!m_ISdcBaseGUI.remoteClientConnection.isServerConnected)
				{
					isDeviceConnectionOpen = false;
				}

				return m_bIsDeviceConntectionOpen;
			}

			// The event fires only when the value actually changes, so repeated false assignments
			// from the getters raise nothing.
			private set
			{
				if (m_bIsDeviceConntectionOpen != value)
				{
					m_bIsDeviceConntectionOpen = value;
					if (isDeviceConnectionOpenChangedEvent != null)
					{
						isDeviceConnectionOpenChangedEvent(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Any exception while querying is turned into false. This includes the
		/// NullReferenceException when no plugin exists and an InvalidCastException if the
		/// connection lacks IClientDeviceCommunication.
		/// </summary>
		internal bool isDeviceConnected
		{
			get
			{
				try
				{
					if (m_ISdcBaseGUI.remoteClientConnection == null)
					{
						return false;
					}

					if (!m_ISdcBaseGUI.remoteClientConnection.isServerConnected)
					{
						return false;
					}
					return ((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).isDeviceConnected;
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Null when no server is connected; the check goes through isServerConnected and applies
		/// its reset side effects.
		/// </summary>
		internal string serverName
		{
			get
			{
				if (isServerConnected)
				{
					return ((IClientConnection)m_ISdcBaseGUI.remoteClientConnection).getServerProperties().strComputerName;
				}
				return null;
			}
		}

		/// <summary>
		/// Reports false, not read-only, while no server is connected.
		/// </summary>
		internal bool serverReadOnly
		{
			get
			{
				if (!isServerConnected)
				{
					return false;
				}
				return ((IClientConnection)m_ISdcBaseGUI.remoteClientConnection).getServerProperties().bReadOnly;
			}
		}

		/// <summary>
		/// A snapshot taken under the queue lock; it can change as soon as the lock is released.
		/// </summary>
		internal int itemCount
		{
			get
			{
				lock (m_CommunicationCommandQueue)
				{
					return m_CommunicationCommandQueue.Count;
				}
			}
		}

		/// <summary>
		/// Volatile because it is set from outside the worker and polled inside doAsyncGroupAction,
		/// threadReadWriteSifs and the SIF progress callback.
		/// </summary>
		volatile bool m_bStopCommunication;

		internal bool stopCommunication
		{
			get { return m_bStopCommunication; }
			set { m_bStopCommunication = value; }
		}

		internal CTV4CommunicationManager communicationManager { private set; get; }

		internal CConnectionManager connectionManager { private set; get; }

		/// <summary>
		/// True only while the pre-read or post-read delegates of processOnlineMode run on the
		/// invoke thread. Other code can use it to check whether it is being called from inside
		/// those delegates.
		/// </summary>
		internal bool isInOnlineInvoke { private set; get; }

		/// <summary>
		/// The getter yields null when the plugin has no remote connection. The setter refuses
		/// while a device connection is open and raises communicationConnectionChangedEvent after
		/// storing the value.
		/// </summary>
		internal string communicationConnection
		{
			get
			{
				return ((IClientConnection)(m_ISdcBaseGUI.remoteClientConnection))?.connection;
			}
			set
			{
				if (isDeviceConnectionOpen)
				{
					throw new InvalidOperationException();
				}
				((IClientConnection)(m_ISdcBaseGUI.remoteClientConnection)).connection = value;
				onCommunicationConnectionChanged();
			}
		}

		/// <summary>
		/// Null whenever communicationConnection is null; otherwise it is the plugin's display name
		/// for the connection.
		/// </summary>
		internal string communicationConnectionDisplayString
		{
			get
			{
				if (communicationConnection == null)
				{
					return null;
				}
				return ((IClientConnection)(m_ISdcBaseGUI.remoteClientConnection)).connectionDisplayName;
			}
		}

		/// <summary>
		/// progressChangedEvent and onlineModeProblemEvent are raised through beginInvoke.
		/// communicationCommandDoneEvent goes through invoke, or is raised directly when there is
		/// no invoke object.
		/// </summary>
		internal event CTV4CommunicationManager.progressEventHandler progressChangedEvent;
		internal event CTV4CommunicationManager.communicationCommandDoneEventHandler communicationCommandDoneEvent;
		internal event EventHandler<COnlineProblemEventArgs> onlineModeProblemEvent;
		internal event EventHandler isDeviceConnectionOpenChangedEvent;
		internal event EventHandler communicationConnectionChangedEvent;

		/// <summary>
		/// Raises the event on the calling thread, which is the worker or the invoke thread
		/// depending on the caller.
		/// </summary>
		internal void onCommunicationConnectionChanged()
		{
			if (communicationConnectionChangedEvent != null)
			{
				communicationConnectionChangedEvent(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Does not create the plugin; initCommunication must run before members that use
		/// m_ISdcBaseGUI.
		/// </summary>
		internal CTV4CommunicationThread(CTV4CommunicationManager a_communicationManager)
		{
			isInOnlineInvoke = false;
			this.communicationManager = a_communicationManager;
			connectionManager = new CConnectionManager();
		}

		/// <summary>
		/// The adapter wraps the current plugin and this thread, and takes the language as it is at
		/// creation time.
		/// </summary>
		internal IEasyCommunicationAdapter createNewEasyCommunicationAdapter()
		{
			return new CEasyCommunicationAdapter(new CEasyCommunicationSdcBaseGUIWrapper(m_ISdcBaseGUI, this), m_strLanguage, communicationManager.applicationControlManager.invokeObject);
		}

		internal void addNewCommunicationCommand(CTV4BaseCommunicationCommand a_CommunicationCommand)
		{
			addNewCommunicationCommand(a_CommunicationCommand, false);
		}

		internal void addNewCommunicationCommand(CTV4BaseCommunicationCommand a_CommunicationCommand, bool a_bInsertAtTopOfQueue)
		{
			// The command is bound to this thread before it is enqueued, so the worker never
			// dequeues an uninitialised command.
			a_CommunicationCommand.init(this);

			lock (m_CommunicationCommandQueue)
			{ // controlled abort
				// A leftover stop request is cleared only when this command starts a new batch on
				// an empty queue. While commands are still waiting, the request stays visible to
				// them.
				if (m_CommunicationCommandQueue.Count == 0)
				{ // workaround, only stop communication when starting a new loop
					stopCommunication = false;
				}
				// Queue has no push-front, so the queue is copied, cleared and refilled. For
				// example, [A, B] with C inserted at the top becomes [C, A, B]. On an empty queue
				// the normal enqueue gives the same result.
				if (a_bInsertAtTopOfQueue && m_CommunicationCommandQueue.Count > 0)
				{
					CTV4BaseCommunicationCommand[] commands = m_CommunicationCommandQueue.ToArray();
					m_CommunicationCommandQueue.Clear();

					m_CommunicationCommandQueue.Enqueue(a_CommunicationCommand);
					foreach (CTV4BaseCommunicationCommand command in commands)
					{
						m_CommunicationCommandQueue.Enqueue(command);
					}
				}
				else
				{
					m_CommunicationCommandQueue.Enqueue(a_CommunicationCommand);
				}
			}

			{ // standard AutoResetEvent-Template
				// Signalled after the lock is released; the worker picks the command up on its
				// next drain.
				m_StartCommunicationItemsAutoResetEvent.Set();
			}
		}

		internal int getOtherDialogCount()
		{
			return m_ISdcBaseGUI.otherDialogNames.Length;
		}

		/// <summary>
		/// Index goes straight to the plugin's otherDialogNames array, so it must lie in the range
		/// 0 to getOtherDialogCount() - 1.
		/// </summary>
		internal string getOtherDialogName(int a_nIndex)
		{
			return m_ISdcBaseGUI.otherDialogNames[a_nIndex];
		}

		internal string serverDialogName
		{
			get { return m_ISdcBaseGUI.serverDialogName; }
		}

		internal string connectionDialogName
		{
			get { return m_ISdcBaseGUI.connectionDialogName; }
		}

		internal bool hasConnectionDialog
		{
			get { return m_ISdcBaseGUI.hasConnectionDialog; }
		}

		internal bool hasAddressingDialog
		{
			get { return m_ISdcBaseGUI.hasAddressingDialog; }
		}

		internal string addressingDialogName
		{
			get { return m_ISdcBaseGUI.addressingDialogName; }
		}

		/// <summary>
		/// Recreates the plugin only when the database names a different library: it disconnects
		/// the old server, disposes the old plugin, creates and localises the new one, then shows
		/// the server dialog without forcing it. Communication parameters and SIF bindings are
		/// refreshed on every call, including when the library is unchanged.
		/// </summary>
		internal void initCommunication(CTV4BaseDatabase a_database)
		{
			// load communication library
			CTV4DatabaseFunctions databaseFunctions = new CTV4DatabaseFunctions { database = a_database };
			string strLibrary = databaseFunctions.getSdcLibrary();

			if (strLibrary != m_strCurrentSDCLibraryName)
			{
				m_strCurrentSDCLibraryName = strLibrary;
				if (m_ISdcBaseGUI != null)
				{
					if (isServerConnected)
					{
						m_ISdcBaseGUI.remoteClientConnection.disconnectFromServer();
					}

					if (m_ISdcBaseGUI as IDisposable != null)
					{
						((IDisposable)m_ISdcBaseGUI).Dispose();
					}
					m_ISdcBaseGUI = null;
				}

				m_ISdcBaseGUI = CTV4ApplicationControlManager.provider.createCommunicationInterface(strLibrary, a_database);
				m_ISdcBaseGUI.language = a_database.language;

				threadShowServerDialog(new CTV4DatabaseFunctions { database = applicationControlManager.database }, false);
			}

			threadSetCommunicationParameters(databaseFunctions);
			setSifsCommunication(databaseFunctions);
		}

		volatile int m_nPauseDatabaseProcessing;
		/// <summary>
		/// Supports nesting, and each call needs a matching resumeDatabaseProcessing. It then waits
		/// in 50 ms steps until the worker leaves processOnlineMode. While it waits, it pumps
		/// pending invokes, because processOnlineMode hands work to the invoke object while the
		/// flag is set. If this runs on the invoke thread, that work would otherwise never run.
		/// </summary>
		internal void pauseDatabaseProcessing()
		{
			m_nPauseDatabaseProcessing++;
			while (m_bInDatabaseProcessing)
			{
				Thread.Sleep(50);
				communicationManager.applicationControlManager.invokeObject.pumpInvokes();
			}
		}

		/// <summary>
		/// Returns false while paused. On true, the caller must later call endDatabaseProcessing,
		/// or pauseDatabaseProcessing will keep waiting.
		/// </summary>
		internal bool beginDatabaseProcessing()
		{
			if (m_nPauseDatabaseProcessing > 0)
			{
				return false;
			}
			m_bInDatabaseProcessing = true;
			return true;
		}

		internal void endDatabaseProcessing()
		{
			m_bInDatabaseProcessing = false;
		}

		/// <summary>
		/// Throws when the pause count is already zero, so pause and resume must be balanced.
		/// </summary>
		internal void resumeDatabaseProcessing()
		{
			if (m_nPauseDatabaseProcessing == 0)
			{
				throw new InvalidOperationException("resumeDatabaseProcessing() without matching pauseDatabaseProcessing()");
			}
			m_nPauseDatabaseProcessing--;
		}

		internal void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
		{
			m_ISdcBaseGUI.setCommunicationParameters(a_communicationParameters);
		}

		internal string getCommunicationParameter(string a_strParameterName)
		{
			return m_ISdcBaseGUI.getCommunicationParameter(a_strParameterName);
		}

		internal IList<string> getCommunicationParameterNames()
		{
			return m_ISdcBaseGUI.getCommunicationParameterNames();
		}

		/// <summary>
		/// Ignores the parameter and returns a_now, so every value in one online batch gets the
		/// same timestamp.
		/// </summary>
		internal DateTime getLastDeviceTime(CReadWriteParameter a_rwParameter, DateTime a_now)
		{
			return a_now;
		}

		/// <summary>
		/// Unlike clearQueueWithError, the dropped commands get no callback.
		/// </summary>
		internal void threadClearQueue()
		{
			lock (m_CommunicationCommandQueue)
			{
				m_CommunicationCommandQueue.Clear();
			}
		}

		/// <summary>
		/// Reads the parameters from the database, pushes them to the plugin, then raises the
		/// connection-changed event.
		/// </summary>
		internal void threadSetCommunicationParameters(CTV4DatabaseFunctions a_databaseFunctions)
		{
			SortedList<string, string> communicationParameters = a_databaseFunctions.getCommunicationParameters();
			setCommunicationParameters(communicationParameters);
			onCommunicationConnectionChanged();
		}

		/// <summary>
		/// Does nothing if the server is already connected. Parameters are applied, then the server
		/// dialog runs, then the database parameters are applied again before
		/// setupNewServerConnection.
		/// </summary>
		internal void threadConnectToServer(CTV4DatabaseFunctions a_databaseFunctions, object a_tag)
		{
			if (!((m_ISdcBaseGUI.remoteClientConnection != null) && m_ISdcBaseGUI.remoteClientConnection.isServerConnected))
			{
				threadOnProgressChanged(CTV4LanguageManager.languageManager.getString("strServerConnecting"), TParameterErrorInfo.NO_ERROR, a_tag);
				threadSetCommunicationParameters(a_databaseFunctions);
				threadShowServerDialog(a_databaseFunctions, false);
				threadSetCommunicationParameters(a_databaseFunctions);
				setupNewServerConnection(a_databaseFunctions);
			}
		}

		/// <summary>
		/// Returns quietly when there is no remote connection or it is already disconnected.
		/// </summary>
		internal void threadDisconnectFromServer(object a_tag)
		{
			Trace.WriteLine("CTV4CommunicationThread::threadDisconnectFromServer()");
			if (m_ISdcBaseGUI.remoteClientConnection == null)
			{
				return;
			}
			if (m_ISdcBaseGUI.remoteClientConnection.isServerConnected)
			{
				try
				{
					threadOnProgressChanged(CTV4LanguageManager.languageManager.getString("strServerDisconnecting"), TParameterErrorInfo.NO_ERROR, a_tag);
					m_ISdcBaseGUI.remoteClientConnection.disconnectFromServer();
				}
				catch
				{
					// Do nothing when disconnecting fails. This ignores e.g.InvalidOperationExceptions that
					// are thrown when user closes window while disconnecting or vice versa.
				}
			}
		}

		/// <summary>
		/// Resets the online timestamp limit to 0, so until the next group action no online reading
		/// is filtered as stale. The open flag is set only after connectToDevice returns without
		/// throwing.
		/// </summary>
		internal void threadConnectToDevice(CTV4DatabaseFunctions a_databaseFunctions, object a_tag)
		{
			if (isDeviceConnectionOpen == false)
			{
				threadOnProgressChanged(CTV4LanguageManager.languageManager.getString("strConnecting"), TParameterErrorInfo.NO_ERROR, a_tag);
				m_nOnlineProcessingLimitTimeStamp = 0;
				threadSetCommunicationParameters(a_databaseFunctions);
				((IClientConnection)(m_ISdcBaseGUI.remoteClientConnection)).connectToDevice();
				isDeviceConnectionOpen = true;
			}
		}

		/// <summary>
		/// The finally block marks the connection closed even when the plugin throws or the remote
		/// connection is null, because the early return inside try still runs finally.
		/// </summary>
		internal void threadDisconnectFromDevice(object a_tag)
		{
			if (isDeviceConnectionOpen)
			{
				threadOnProgressChanged(CTV4LanguageManager.languageManager.getString("strDisconnecting"), TParameterErrorInfo.NO_ERROR, a_tag);
				try
				{
					if (m_ISdcBaseGUI.remoteClientConnection == null)
					{
						return;
					}
					if (m_ISdcBaseGUI.remoteClientConnection.isServerConnected)
					{
						((IClientConnection)(m_ISdcBaseGUI.remoteClientConnection)).disconnectFromDevice();
					}
				}
				finally
				{
					isDeviceConnectionOpen = false;
				}
			}
		}

		/// <summary>
		/// Checks the open flag and the server first, so the cast and device query only run on a
		/// live server connection.
		/// </summary>
		internal bool threadTestDeviceResponding()
		{
			if (!isDeviceConnectionOpen)
			{
				return false;
			}
			// this statement prevents the following from being called if the connection has been lost
			// we don't need a try/catch either
			if (!threadIsServerConnected)
			{
				return false;
			}
			return ((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).isDeviceConnected;
		}

		/// <summary>
		/// Updates the plugin and the cached language together, so new adapters and error
		/// formatting use the same language.
		/// </summary>
		internal void threadSetLanguage(string a_strLanguage)
		{
			m_ISdcBaseGUI.language = a_strLanguage;
			m_strLanguage = a_strLanguage;
		}

		internal void threadRead(IList<CReadWriteParameter> a_readWriteParameters, string a_strAction, out bool a_bTerminatedByUser, object a_tag)
		{
			doAsyncGroupAction(a_readWriteParameters, false, a_strAction, out a_bTerminatedByUser, false, a_tag);
		}

		internal void threadWrite(IList<CReadWriteParameter> a_readWriteParameters, string a_strAction, out bool a_bTerminatedByUser, bool a_bAbortOnFirstError, object a_tag)
		{
			doAsyncGroupAction(a_readWriteParameters, true, a_strAction, out a_bTerminatedByUser, a_bAbortOnFirstError, a_tag);
		}

		/// <summary>
		/// SIF progress units: the total items of the current job, the items of fully finished
		/// SIFs, and the progress within the SIF that is running. All three feed
		/// threadOnProgressChanged.
		/// </summary>
		int m_nSIFProgressCount = 0;
		int m_nSIFProgressOffset = 0;
		int m_nCurrentSIFProgress = 0;
		/// <summary>
		/// Counts each distinct SIF once even when several directories share it. For example, D1
		/// and D2 sharing S (5 write items) plus D3 with T (3) gives a count of 8.
		/// </summary>
		internal void threadCalculateSifsActionsCount(ICollection<CTV4Directory> a_dirs, bool a_bWrite)
		{
			m_nSIFProgressCount = 0;
			m_nCurrentSIFProgress = 0;
			m_nSIFProgressOffset = 0;
			HashSet<ISIFDataCoreWrapper> counted = new HashSet<ISIFDataCoreWrapper>();
			foreach (CTV4Directory dir in a_dirs)
			{
				if (!counted.Contains(dir.sif))
				{
					// Each actions that completes to 100% counts for 1 item, somehow the progress cant work per item
					if (a_bWrite)
					{                   // beside COMPARE has its own items technical
						m_nSIFProgressCount += dir.sif.getWriteItemCount(); // SIF_STATE.COMPARE
					}
					else
					{
						m_nSIFProgressCount += dir.sif.getReadItemCount(); // SIF_STATE.ACTARS
					}
					counted.Add(dir.sif);
				}
			}
		}

		/// <summary>
		/// Processes each distinct SIF once, in directory order. A stop request is checked before
		/// starting and after each SIF, and ends the job with a_bTerminatedByUser set and the flag
		/// cleared. Errors other than CANCELED throw, leaving the worker to clear the queue.
		/// </summary>
		internal void threadReadWriteSifs(ICollection<CTV4Directory> a_dirs, bool a_bWrite, out bool a_bTerminatedByUser, object a_tag)
		{
			a_bTerminatedByUser = false;

			if (stopCommunication)
			{
				stopCommunication = false;
				a_bTerminatedByUser = true;
				return;
			}

			m_nSIFProgressOffset = 0;
			HashSet<ISIFDataCoreWrapper> doneSIFProcedures = new HashSet<ISIFDataCoreWrapper>();
			foreach (CTV4Directory dir in a_dirs)
			{
				if (!doneSIFProcedures.Contains(dir.sif))
				{
					doneSIFProcedures.Add(dir.sif);
					// On a stop request, the callback closes the device connection to end the
					// running SIF operation. In every case it records the progress and reports it.
					progressDelegate progressCallback =
							(int a_nProgress, TParameterErrorInfo a_error, string a_strSIFActionName) =>
							{
								if (stopCommunication)
								{
									threadDisconnectFromDevice(a_tag); // will terminate sif reading at some point, but will return >= SIF_STATE.POST_ACTIONCOM otherwhise
								}
								m_nCurrentSIFProgress = a_nProgress;
								threadOnProgressChanged(a_strSIFActionName, a_error, a_tag);
							};
					// The SIF is brought up to date before every read or write.
					dir.sif.updateToSIF();
					TParameterErrorInfo errorInfo;
					if (a_bWrite)
					{
						errorInfo = dir.sif.write(progressCallback);
					}
					else
					{
						errorInfo = dir.sif.read(progressCallback);
					}

					if (stopCommunication)
					{
						stopCommunication = false;
						a_bTerminatedByUser = true;
						return;
					}

					// A CANCELED result is not an error here. Other errors throw, and the worker's
					// catch clears the queue.
					if (errorInfo.hasError && (errorInfo.errorEnum != RWParameterErrorEnum.CANCELED))
					{
						string strErrorMessage = errorInfo.errorText;
						// When an error enum is set, the plugin's text for that enum replaces
						// errorText; otherwise errorText is used as is.
						if (errorInfo.errorEnum != RWParameterErrorEnum.NO_ERROR)
						{
							strErrorMessage = m_ISdcBaseGUI.getParameterErrorEnumText(errorInfo.errorEnum);
						}
						throw new Exception(strErrorMessage);
					}

					// After a SIF finishes, its item count moves into the offset. With S (5) and T
					// (3), finishing S gives offset 5, so T at progress 2 reports 7 of 8.
					m_nCurrentSIFProgress = 0;
					if (a_bWrite)
					{
						m_nSIFProgressOffset += dir.sif.getWriteItemCount();
					}
					else
					{
						m_nSIFProgressOffset += dir.sif.getReadItemCount();
					}
				}
			}
		}

		private delegate void showServerDialogDelegate(CTV4DatabaseFunctions a_databaseFunctions, bool a_bShowAlways);
		/// <summary>
		/// When called off the invoke thread, it re-enters itself through the invoke object and
		/// returns. On the right thread, it shows the dialog and then reapplies the ping-based poll
		/// time and the SIF bindings.
		/// </summary>
		internal void threadShowServerDialog(CTV4DatabaseFunctions a_databaseFunctions, bool a_bShowAlways)
		{
			if (communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
			{
				communicationManager.applicationControlManager.invokeObject.invoke(new showServerDialogDelegate(threadShowServerDialog), a_databaseFunctions, a_bShowAlways);
				return;
			}
			m_ISdcBaseGUI.showServerDialog(a_bShowAlways, CTV4ApplicationControlManager.provider.getScs2InfoPath(a_databaseFunctions.database));
			setupNewServerConnection(a_databaseFunctions);
		}

		private delegate void showConnectionDialogDelegate();
		/// <summary>
		/// Raises the connection-changed event after the dialog, because the dialog may have
		/// changed the connection.
		/// </summary>
		internal void threadShowConnectionDialog()
		{
			if (communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
			{
				communicationManager.applicationControlManager.invokeObject.invoke(new showConnectionDialogDelegate(threadShowConnectionDialog));
				return;
			}
			m_ISdcBaseGUI.showConnectionDialog();
			onCommunicationConnectionChanged();
		}

		internal CTV4ApplicationControlManager applicationControlManager
		{
			get { return communicationManager.applicationControlManager; }
		}

		private delegate void showAddressingDialogDelegate();
		/// <summary>
		/// Takes the address parameter of the current protocol table. No dialog is shown when the
		/// table has none, and the dialog's result is written back as the processed value.
		/// </summary>
		internal void threadShowAddressingDialog()
		{
			if (communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
			{
				communicationManager.applicationControlManager.invokeObject.invoke(new showAddressingDialogDelegate(threadShowAddressingDialog));
				return;
			}

			IBaseParameter address = applicationControlManager.database.currentMainTable.currentSdcProtocolTable.address;
			if (address == null)
			{
				return;
			}

			string strNewAddress = m_ISdcBaseGUI.showAddressingDialog(address.getProcessed());
			if (address != null)
			{
				address.setProcessed(strNewAddress);
			}
		}

		private delegate void showOtherDialogDelegate(int a_nOtherDialogId);
		internal void threadShowOtherDialog(int a_nOtherDialogId)
		{
			if (communicationManager.applicationControlManager.invokeObject.isInvokeRequired)
			{
				communicationManager.applicationControlManager.invokeObject.invoke(new showOtherDialogDelegate(threadShowOtherDialog), a_nOtherDialogId);
				return;
			}
			m_ISdcBaseGUI.showOtherDeviceDialog(a_nOtherDialogId);
		}

		/// <summary>
		/// Does nothing without a remote connection. TotalMilliseconds is truncated before
		/// doubling, so a ping of 250.7 ms gives a poll time of 500 ms.
		/// </summary>
		private void setupNewServerConnection(CTV4DatabaseFunctions a_databaseFunctions)
		{
			if (m_ISdcBaseGUI.remoteClientConnection == null)
			{
				return;
			}

			m_nUpdateTime = (int)(m_ISdcBaseGUI.remoteClientConnection.pingTime.TotalMilliseconds) * 2;

			setSifsCommunication(a_databaseFunctions);
		}

		internal string threadGetParameterError(CReadWriteParameter a_rwParameter)
		{
			return m_ISdcBaseGUI.getParameterErrorText(a_rwParameter);
		}

		/// <summary>
		/// Online session state. The first map links plugin ids to parameters. A non-null
		/// m_OnlineCommParametersDict means a session was started and is compared on restart.
		/// m_OnlineAPtoPmADict lists extra parameters that are handled before each parameter.
		/// </summary>
		COrderedDictionary<string, List<CTV4CommunicationParameter>> m_DictOnlineCommunicationStringsToParameter;
		COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> m_OnlineCommParametersDict;
		CTV4DatabaseFunctions m_OnlineDatabaseFunctions;
		Dictionary<CTV4CommunicationParameter, IList<CTV4CommunicationParameter>> m_OnlineAPtoPmADict;
		List<IBaseTreeNode> m_OnlineNodeList;

		/// <summary>
		/// If a session is already running with the same parameter keys in the same order, it
		/// returns without change; otherwise it stops and re-registers. One
		/// CNotifyReadWriteParameter is created per communication id and subscribed, so cyclic
		/// results reach onlineMode_parameterProcessedEvent.
		/// </summary>
		internal void threadStartOnlineMode(COrderedDictionary<string, List<CTV4CommunicationParameter>> a_dictOnlineCommunicationStringsToParameter, COrderedDictionary<IBaseParameter, CTV4CommunicationParameter> a_commParametersDict,
				Dictionary<CTV4CommunicationParameter, IList<CTV4CommunicationParameter>> a_OnlineAPtoPmADict, CTV4DatabaseFunctions a_OnlineDatabaseFunctions, List<IBaseTreeNode> a_OnlineNodeList)
		{
			if (m_OnlineCommParametersDict != null)
			{ // altready in online mode
				if (m_OnlineCommParametersDict.Keys.SequenceEqual(a_commParametersDict.Keys))
				{
					return;
				}
				threadStopOnlineMode(); // new parameters -> restart
			}
			// start
			m_OnlineCommParametersDict = a_commParametersDict;
			m_DictOnlineCommunicationStringsToParameter = a_dictOnlineCommunicationStringsToParameter;
			m_OnlineDatabaseFunctions = a_OnlineDatabaseFunctions;
			m_OnlineAPtoPmADict = a_OnlineAPtoPmADict;
			m_OnlineNodeList = a_OnlineNodeList;

			ICollection<string> keys = a_dictOnlineCommunicationStringsToParameter.Keys;
			List<CReadWriteParameter> arguments = new List<CReadWriteParameter>(keys.Count);
			foreach (string key in keys)
			{
				CNotifyReadWriteParameter rwParameter = new CNotifyReadWriteParameter { id = key };
				rwParameter.parameterProcessedEvent += onlineMode_parameterProcessedEvent;
				arguments.Add(rwParameter);
			}
			((IClientDeviceCommunication)(m_ISdcBaseGUI.remoteClientConnection)).readGroupCyclicRegister("ONLINE_GROUP", arguments);
			// The online flag is set only after the cyclic group has been registered.
			m_bOnline = true;
		}

		/// <summary>
		/// Clears the parameter dictionary before the online check, so a later start always
		/// re-registers. The group is cleared only while the server is connected, and unprocessed
		/// readings are dropped. Returns the session's node list, or null when not online.
		/// </summary>
		internal List<IBaseTreeNode> threadStopOnlineMode()
		{
			m_OnlineCommParametersDict = null;

			if (!m_bOnline)
			{ // already offline?
				return null;
			}

			if ((m_ISdcBaseGUI.remoteClientConnection != null) && (m_ISdcBaseGUI.remoteClientConnection.isServerConnected))
			{
				((IClientDeviceCommunication)(m_ISdcBaseGUI.remoteClientConnection)).clearGroup("ONLINE_GROUP");
			}

			m_bOnline = false;

			lock (m_onlineReadedParametersList)
			{
				m_onlineReadedParametersList.Clear();
			}

			return m_OnlineNodeList;
		}

		/// <summary>
		/// Each wake handles online readings once, then drains every queued command. During a long
		/// drain, online readings wait until the next wake.
		/// </summary>
		protected override int workerMain()
		{
			while (!m_bTerminate)
			{ // main loop
				{ // standard AutoResetEvent-Template
					m_StartCommunicationItemsAutoResetEvent.WaitOne(10, false);
				}

				processOnlineMode();

				bool processCommands = true;
				while (processCommands)
				{
					if (m_bTerminate)
					{
						break;
					}

					CTV4BaseCommunicationCommand command = null;
					lock (m_CommunicationCommandQueue)
					{ // gets item to process out of queue
						if (m_CommunicationCommandQueue.Count > 0)
						{
							command = m_CommunicationCommandQueue.Dequeue();
						}
					}
					if (command != null)
					{ // do item
						try
						{
							// A stop request while online switches offline before the next
							// command. The flag is then cleared, so a leftover request does not
							// abort the command about to run.
							if (applicationControlManager.isOnlineMode && stopCommunication)
							{
								// goOffline automatically disconnects
								applicationControlManager.goOffline();
							}

							stopCommunication = false;

							bool bRefreshSIFGUI, bVersionConverted, bIntermediateStep;
							// execute reports whether the SIF GUI needs a refresh, and through out
							// values whether a version conversion happened and whether more steps
							// follow.
							bRefreshSIFGUI = command.execute(out bVersionConverted, out bIntermediateStep);

							// Intermediate steps go back to the end of the queue, so other queued
							// commands can run in between. No callback or done event fires until
							// the final step.
							if (bIntermediateStep)
							{
								addNewCommunicationCommand(command); // NOTE: commend.callback will called on final step
								continue;
							}

							// Result precedence is terminatedByUser, then notStarted, then
							// complete.
							if (command.callback != null && command.isFinalStep)
							{
								AsyncCommResult commResult = AsyncCommResult.complete;
								if (command.isNotStartedByUser)
								{
									commResult = AsyncCommResult.notStarted;
								}
								if (command.isTerminatedByUser)
								{ // memorize termination, after the end of the queue was reached
									commResult = AsyncCommResult.terminatedByUser;
								}
								command.callback(commResult, bVersionConverted, command.tag);
							}

							if (bVersionConverted)
							{

								threadOnCommunicationDone(command, null, bRefreshSIFGUI, CommunicationResultType.VERSION_CONVERTED);
							}
							else
							{
								threadOnCommunicationDone(command, null, bRefreshSIFGUI, CommunicationResultType.NO_ERROR);
							}
						}
						catch (CGetLastErrorException ex)
						{
							// Other queued commands are aborted first, then the failing command
							// gets its error callback and a done event with refresh set.
							clearQueueWithError();
							command.callback?.Invoke(AsyncCommResult.error, false, command.tag);
							threadOnCommunicationDone(command, ex.ToString(m_strLanguage), true, CommunicationResultType.ERROR);
						}
						catch (Exception ex)
						{
							clearQueueWithError();

							command.callback?.Invoke(AsyncCommResult.error, false, command.tag);

							string errorStr = ex.Message;
							// The inner exception's message is appended on a new line when
							// present, and the exception itself is passed on in the done event.
							if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
							{
								errorStr += Environment.NewLine + ex.InnerException.Message;
							}
							threadOnCommunicationDone(command, errorStr, true, CommunicationResultType.ERROR, ex);
						}
					}
					else
					{
						processCommands = false;
					}
				}
			}

			// After termination, shutdown closes the device connection, then the server
			// connection, then disposes the plugin.
			if (isDeviceConnectionOpen)
			{
				threadDisconnectFromDevice(null);
			}

			if (m_ISdcBaseGUI?.remoteClientConnection != null && m_ISdcBaseGUI.remoteClientConnection.isServerConnected)
			{
				threadDisconnectFromServer(null);
			}

			// dispose communication plugin
			if (m_ISdcBaseGUI as IDisposable != null)
			{
				((IDisposable)m_ISdcBaseGUI).Dispose();
			}
			return 0;
		}

		/// <summary>
		/// Mixes group progress with SIF items. For example, 20 parameters at 50% gives 10
		/// completed; with SIF count 8, offset 5 and current 2, that is 17 of 28, and the byte cast
		/// truncates 60.7 to 60. The event goes out through beginInvoke.
		/// </summary>
		protected void threadOnProgressChanged(string a_strAction, TParameterErrorInfo a_errorInfo, object a_tag)
		{
			double nCompletedItemsCount = (m_nProgressCount * m_nCurrentProgressInPercent) / 100d;
			int nAllActionsCount = m_nProgressCount + m_nSIFProgressCount;
			double fCompletedActionsCount = nCompletedItemsCount + m_nSIFProgressOffset + m_nCurrentSIFProgress;
			byte nCurrentProgress = (byte)((fCompletedActionsCount * 100) / nAllActionsCount);

			if (progressChangedEvent != null)
			{
				string errorString = a_errorInfo.errorText;
				// The plugin's text for the error enum is used only when an error is flagged and
				// the enum is not NO_ERROR.
				if (a_errorInfo.errorEnum != RWParameterErrorEnum.NO_ERROR && a_errorInfo.hasError)
				{
					errorString = m_ISdcBaseGUI.getParameterErrorEnumText(a_errorInfo.errorEnum);
				}

				communicationManager.applicationControlManager.invokeObject.
						beginInvoke(progressChangedEvent,
								this,
								new CProgressEventArgs(a_strAction, nCurrentProgress, a_errorInfo.errorEnum, errorString, applicationControlManager, a_tag));
			}
		}

		/// <summary>
		/// Resets all SIF counters and the current group percentage after every command, whether it
		/// succeeded or failed.
		/// </summary>
		private void threadOnCommunicationDone(CTV4BaseCommunicationCommand a_CommunicationCommand, string a_strError, bool a_bRefesh, CommunicationResultType a_resultType, Exception a_errorException = null)
		{
			m_nSIFProgressCount = 0;
			m_nSIFProgressOffset = 0;
			m_nCurrentSIFProgress = 0;

			m_nCurrentProgressInPercent = 0;

			if (communicationCommandDoneEvent != null)
			{
				// When no invoke object exists, the event runs directly on the worker thread.
				if (communicationManager.applicationControlManager.invokeObject != null)
				{
					communicationManager.applicationControlManager.invokeObject.invoke(
							communicationCommandDoneEvent,
							a_CommunicationCommand,
							new CCommandDoneEventArgs(a_strError, a_bRefesh, a_resultType, a_errorException, a_CommunicationCommand.tag));
				}
				else
				{
					communicationCommandDoneEvent(a_CommunicationCommand,
							new CCommandDoneEventArgs(a_strError, a_bRefesh, a_resultType, a_errorException, a_CommunicationCommand.tag));
				}
			}
		}

		/// <summary>
		/// Stores the invoke object in the base class field before stopping, then signals the event
		/// so the worker sees termination without waiting for its timeout.
		/// </summary>
		public override void stopThread()
		{
			m_IInvokeObject = communicationManager.applicationControlManager.invokeObject;
			base.stopThread();
			{ // standard AutoResetEvent-Template
				m_StartCommunicationItemsAutoResetEvent.Set();
			}
		}

		/// <summary>
		/// After the worker has ended, any server connection still open is closed here.
		/// </summary>
		public override void waitForTerminate(bool a_bDoEvents)
		{
			base.waitForTerminate(a_bDoEvents);

			if ((m_ISdcBaseGUI.remoteClientConnection != null) && (m_ISdcBaseGUI.remoteClientConnection.isServerConnected))
			{
				m_ISdcBaseGUI.remoteClientConnection.disconnectFromServer();
			}
		}

		/// <summary>
		/// Binds each distinct SIF once to the current remote connection and updates it. This runs
		/// on the invoke thread when one exists, otherwise inline.
		/// </summary>
		private void setSifsCommunication(CTV4DatabaseFunctions a_databaseFunctions)
		{
			MethodInvoker invoker = delegate
			{
				// Only call updateToSif the first time the directory is set to a new sif
				HashSet<ISIFDataCoreWrapper> updatedSifs = new HashSet<ISIFDataCoreWrapper>();
				foreach (CTV4Directory dir in a_databaseFunctions.database.directoryTable.directories.Values)
				{
					if (!updatedSifs.Contains(dir.sif))
					{
						updatedSifs.Add(dir.sif);
						dir.sif.setCommunication((IClientConnection)m_ISdcBaseGUI.remoteClientConnection);
						dir.sif.updateToSIF();
					}
				}
			};

			if (communicationManager.applicationControlManager.invokeObject == null)
			{
				invoker();
			}
			else
			{
				communicationManager.applicationControlManager.invokeObject.invoke(invoker);
			}
		}

		/// <summary>
		/// Ignores readings while offline. Readings older than the newest timestamp from the last
		/// one-shot group action are dropped, so cyclic values cannot overwrite a fresher value. A
		/// NOT_CONNECTED reading raises a device-timeout problem and is still queued.
		/// </summary>
		private void onlineMode_parameterProcessedEvent(object sender, EventArgs e)
		{
			if (!m_bOnline)
			{
				return;
			}

			CNotifyReadWriteParameter parameter = (CNotifyReadWriteParameter)sender;
			if (parameter.timeStamp < m_nOnlineProcessingLimitTimeStamp)
			{ // ignore (older)
				return;
			}
			if (parameter.error.errorEnum == RWParameterErrorEnum.NOT_CONNECTED)
			{
				onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType.DEVICE_TIMEOUT);
			}
			lock (m_onlineReadedParametersList)
			{
				m_onlineReadedParametersList.Add(parameter);
			}
		}

		bool m_bOnline;
		/// <summary>
		/// Volatile because pauseDatabaseProcessing polls it from another thread while
		/// processOnlineMode sets and clears it.
		/// </summary>
		volatile bool m_bInDatabaseProcessing;
		long m_nOnlineProcessingLimitTimeStamp;

		private delegate void invokePrePostDelegate(List<CTV4CommunicationParameter> args);
		private delegate void invokeGlobalValidateDelegate(TTV4Action a_tv4Action);

		/// <summary>
		/// Takes and clears the collected readings, then returns early while paused, in which case
		/// those readings are discarded. It expands ids to parameters, runs the pre-read, assigns
		/// values, runs the post-read and a global validation on the invoke thread, and reports
		/// status errors.
		/// </summary>
		private void processOnlineMode()
		{
			List<CNotifyReadWriteParameter> parameterList;
			if (!m_bOnline)
			{
				return;
			}
			if (m_ISdcBaseGUI.remoteClientConnection == null)
			{
				return;
			}
			// A lost server is reported, but readings already collected are still processed.
			if (!m_ISdcBaseGUI.remoteClientConnection.isServerConnected)
			{
				onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType.SERVER_CONNECTION_LOST);
			}

			lock (m_onlineReadedParametersList)
			{
				if (m_onlineReadedParametersList.Count == 0)
				{
					return;
				}
				parameterList = new List<CNotifyReadWriteParameter>(m_onlineReadedParametersList.Count);
				foreach (CNotifyReadWriteParameter parameter in m_onlineReadedParametersList)
				{
					// Drops readings that are stale or whose id is not in the current session's
					// map.
					if ((parameter.timeStamp >= m_nOnlineProcessingLimitTimeStamp) && m_DictOnlineCommunicationStringsToParameter.ContainsKey(parameter.id))
					{
						parameterList.Add(parameter);
					}
				}
				m_onlineReadedParametersList.Clear();
			}

			if (m_nPauseDatabaseProcessing > 0)
			{
				return;
			}

			m_bInDatabaseProcessing = true;
			try
			{
				List<CTV4CommunicationParameter> list = new List<CTV4CommunicationParameter>(parameterList.Count);
				foreach (CNotifyReadWriteParameter dev in parameterList)
				{
					list.AddRange(m_DictOnlineCommunicationStringsToParameter[dev.id]);
				}

				List<CTV4CommunicationParameter> communicationList = new List<CTV4CommunicationParameter>(list.Count);
				// For each parameter, its entries from m_OnlineAPtoPmADict come before the
				// parameter itself. Every expanded parameter must be a key of that dictionary, or
				// the indexer throws.
				foreach (CTV4CommunicationParameter APorPmP in list)
				{
					foreach (CTV4CommunicationParameter PmA in m_OnlineAPtoPmADict[APorPmP])
					{
						communicationList.Add(PmA);
					}
					communicationList.Add(APorPmP);
				}

				// Pre read
				communicationManager.applicationControlManager.invokeObject.invoke(
						new invokePrePostDelegate(delegate (List<CTV4CommunicationParameter> args)
						{
							isInOnlineInvoke = true;
							try
							{
								// All parameters are reset before any pre-read runs, so no
								// pre-read sees a parameter that has not been reset yet.
								foreach (CTV4CommunicationParameter prePostParameter in args)
								{
									prePostParameter.reset();
								}
								foreach (CTV4CommunicationParameter prePostParameter in args)
								{
									prePostParameter.executePreRead();
								}
							}
							finally
							{
								isInOnlineInvoke = false;
							}
						}),
						communicationList);

				bool bError = false;

				// Read
				MethodInvoker readMethod = delegate
				{
					DateTime now = DateTime.Now;
					foreach (CNotifyReadWriteParameter device in parameterList)
					{
						foreach (CTV4CommunicationParameter id in m_DictOnlineCommunicationStringsToParameter[device.id])
						{
							// Only parameters whose pre-read succeeded receive a value or a
							// transfer error, and any transfer error marks the batch as failed.
							if (id.state == CTV4CommunicationParameter.TStateCommunication.PRE_FUNCTION_SUCCEEDED)
							{
								if (!device.error.hasError)
								{
									id.assignReadedValue(device.data, getLastDeviceTime(device, now));
								}
								else
								{
									id.assignTransferError(m_ISdcBaseGUI.getParameterErrorText(device), getLastDeviceTime(device, now));
									bError = true;
								}
							}
						}
					}
				};
				communicationManager.applicationControlManager.invokeObject.invoke(readMethod);

				List<CTV4CommunicationParameter> ListOfPmsAndApsToPrePost = new List<CTV4CommunicationParameter>(list.Count);
				foreach (CTV4CommunicationParameter parameter in list)
				{
					// Post-read covers only parameters that completed a transfer, successfully or
					// not, plus the parameters getPmAs returns for them from the current session.
					if ((parameter.state == CTV4CommunicationParameter.TStateCommunication.TRANSFER_SUCCEEDED) ||
							(parameter.state == CTV4CommunicationParameter.TStateCommunication.TRANSFER_FAILED))
					{
						ListOfPmsAndApsToPrePost.Add(parameter);
						foreach (CTV4CommunicationParameter PmA in CTV4DatabaseFunctions.getPmAs(parameter, m_OnlineCommParametersDict.Values))
						{
							ListOfPmsAndApsToPrePost.Add(PmA);
						}
					}
				}

				// Post read
				communicationManager.applicationControlManager.invokeObject.invoke(
						new invokePrePostDelegate(delegate (List<CTV4CommunicationParameter> args)
						{
							isInOnlineInvoke = true;
							try
							{
								foreach (CTV4CommunicationParameter prePostParameter in args)
								{
									// Parameters without a communication item are marked assigned
									// before their post-read.
									if (string.IsNullOrEmpty(prePostParameter.parameter.communicationItem))
									{
										prePostParameter.changeToAssigned(DateTime.Now);
									}
									prePostParameter.executePostRead();
								}
							}
							finally
							{
								isInOnlineInvoke = false;
							}
						}),
						ListOfPmsAndApsToPrePost);

				// Error messages are spread first, then global validation runs with the
				// communication action plus STATUS_ONLINE.
				CTV4DatabaseFunctions.setPmAErrorMessagesOnAPErrors(m_OnlineCommParametersDict, DateTime.Now);
				communicationManager.applicationControlManager.invokeObject.invoke(new invokeGlobalValidateDelegate(m_OnlineDatabaseFunctions.executeGlobalValidate), m_OnlineDatabaseFunctions.getCommunicationTV4Action() | TTV4Action.STATUS_ONLINE);

				foreach (CTV4CommunicationParameter APorPmP in ListOfPmsAndApsToPrePost)
				{
					if ((APorPmP.state == CTV4CommunicationParameter.TStateCommunication.POST_FUNCTION_FAILED) && APorPmP.parameter.statusFlag)
					{
						onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType.STATUS_ERROR);
					}
				}

				// Read errors end online mode only when the application is configured to stop on
				// error.
				if (bError && applicationControlManager.stopOnlineModeOnError)
				{
					applicationControlManager.goOffline();
				}
			}
			finally
			{
				// Cleared in finally so pauseDatabaseProcessing can proceed even after an
				// exception.
				m_bInDatabaseProcessing = false;
			}
		}

		volatile bool m_bInOnlineModeProblem;

		/// <summary>
		/// Only one problem report is pending at a time. Further reports are dropped until the
		/// queued handler has run on the invoke thread and reset the guard.
		/// </summary>
		internal void onOnlineModeProblem(COnlineProblemEventArgs.OnlineModeProblemType a_onlineModeProblemType)
		{
			if (m_bInOnlineModeProblem)
			{
				return;
			}
			m_bInOnlineModeProblem = true;
			if (onlineModeProblemEvent != null)
			{
				communicationManager.applicationControlManager.invokeObject.beginInvoke
				(
						new Action(delegate
						{
							if (onlineModeProblemEvent != null)
							{
								onlineModeProblemEvent(this, new COnlineProblemEventArgs(a_onlineModeProblemType));
							}
							m_bInOnlineModeProblem = false; // re-enable exception and problem handling
						})
				);
			}
		}

		private int m_nCurrentProgressInPercent = 0;
		private int m_nProgressCount;
		/// <summary>
		/// Starts a group read or write, then polls its state every m_nUpdateTime ms until it
		/// reports 100%. A stop request aborts and clears the group. With a_bAbortOnFirstError, the
		/// first parameter error aborts the action and leaves the loop. Progress events fire only
		/// when the percentage changes.
		/// </summary>
		private void doAsyncGroupAction(IList<CReadWriteParameter> a_readWriteParameters, bool a_bWrite, string a_strAction, out bool a_bTerminatedByUser, bool a_bAbortOnFirstError, object a_tag)
		{
			a_bTerminatedByUser = false;
			m_nCurrentProgressInPercent = 0;
			m_nProgressCount = a_readWriteParameters.Count;
			if (a_readWriteParameters == null)
			{
				return;
			}
			if (a_readWriteParameters.Count == 0)
			{
				return;
			}
			// start groupAction
			if (a_bWrite)
			{
				((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).writeGroupAsync(GROUP_NAME, a_readWriteParameters);
			}
			else
			{
				((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).readGroupAsync(GROUP_NAME, a_readWriteParameters);
			}
			// wait for end
			byte nTempInPercent = 0;
			do
			{
				// The stop request is checked before each sleep, so an abort takes effect within
				// one poll interval.
				if (stopCommunication)
				{
					((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).abortAsyncGroupAction(GROUP_NAME);
					((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).clearGroup(GROUP_NAME);

					stopCommunication = false;
					a_bTerminatedByUser = true;
					return;
				}
				// The first state query comes only after one full interval.
				Thread.Sleep(m_nUpdateTime);

				RWParameterErrorEnum error;
				((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).getAsyncGroupState(GROUP_NAME, out error, out nTempInPercent);
				if (a_bAbortOnFirstError)
				{
					if (a_readWriteParameters.Any(rwParameter => rwParameter.error.hasError))
					{
						((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).abortAsyncGroupAction(GROUP_NAME);
						break;
					}
				}
				if (m_nCurrentProgressInPercent != nTempInPercent)
				{
					m_nCurrentProgressInPercent = nTempInPercent;
					threadOnProgressChanged(a_strAction, getParameterWithError(a_readWriteParameters), a_tag);
				}

			} while (nTempInPercent < 100);
			((IClientDeviceCommunication)m_ISdcBaseGUI.remoteClientConnection).clearGroup(GROUP_NAME);

			// Raises the online staleness limit to the newest timestamp seen. For example,
			// timestamps 100, 250 and 180 with a limit of 200 give 250.
			foreach (CReadWriteParameter readWriteParameter in a_readWriteParameters)
			{
				if (m_nOnlineProcessingLimitTimeStamp < readWriteParameter.timeStamp)
				{
					m_nOnlineProcessingLimitTimeStamp = readWriteParameter.timeStamp;
				}
			}
		}

		private TParameterErrorInfo getParameterWithError(IList<CReadWriteParameter> a_readWriteParameters)
		{
			// Reports the first parameter with an error, or NO_ERROR when there is none.
			CReadWriteParameter rwParameter = a_readWriteParameters.FirstOrDefault(readWriteParameter => readWriteParameter.error.hasError);
			if (rwParameter == null)
			{
				return TParameterErrorInfo.NO_ERROR;
			}
			return rwParameter.error;
		}

		#region IDisposable Members
		/// <summary>
		/// Only acts while the thread is running: it stops the worker, waits for it to end, then
		/// disposes the plugin.
		/// </summary>
		public void Dispose()
		{
			if (isRunning)
			{
				stopThread();
				waitForTerminate();

				(m_ISdcBaseGUI as IDisposable)?.Dispose();
			}
		}
		#endregion
	}
}
