/*
 * Event argument and event wrapper types, plus an abstract manager that owns one client connection
 * on a communication server. init takes a connection string and optional custom parameters. It
 * disconnects or drops any existing connection, merges the custom parameters over the derived
 * class defaults and connects, then raises Connected, or Disturbed on failure. Parameter reads and
 * writes run as an asynchronous group operation that is polled until done. One lock serializes
 * init, restart, stop, parameter traffic and Dispose. A shutdown flag, set before that lock is
 * taken, lets a running operation end early.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreSCS;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.LittleTools;
using System.Threading;
using System.Diagnostics;

namespace IXRIRIO.FLoad2BaseLib
{
    #region CCommunicationErrorEventArgs

    /// <summary>
    /// Carries a message, an exception or both; the one-argument constructors leave errorText empty
    /// or exception null.
    /// </summary>
    public class CCommunicationErrorEventArgs : EventArgs
    {
        #region properties

        public string errorText { get; private set; } = string.Empty;

        public Exception exception { get; private set; }

        #endregion

        #region c'tor

        public CCommunicationErrorEventArgs(string a_errorText)
            : this(a_errorText, null)
        {
        }

        public CCommunicationErrorEventArgs(Exception a_exception)
            : this(string.Empty, a_exception)
        {
        }

        public CCommunicationErrorEventArgs(string a_errorText, Exception a_exception)
        {
            errorText = a_errorText;
            exception = a_exception;
        }
        #endregion
    }

    #endregion

    #region class CDeviceFunctionStatusInfo

    /// <summary>
    /// Status snapshot of one device function; progress is a byte, so its type limits it to 0 to
    /// 255.
    /// </summary>
    public class CDeviceFunctionStatusInfo : ICloneable
    {
        #region class CDeviceFunctionStatusInfo

        /// <summary>
        /// ctor
        /// </summary>
        public CDeviceFunctionStatusInfo(string a_strName, byte a_nProgress, EDeviceFunctionErrorEnum a_errorEnum,
            string a_strErrorText)
        {
            name = a_strName;
            progress = a_nProgress;
            errorEnum = a_errorEnum;
            errorText = a_strErrorText;
        }

        #endregion

        #region methods

        /// <summary>
        /// MemberwiseClone makes a shallow copy, which is enough here because every property is an
        /// enum, a byte or an immutable string.
        /// </summary>
        public object Clone() => MemberwiseClone();

        #endregion

        #region properties

        public EDeviceFunctionErrorEnum errorEnum { get; set; }

        public string errorText { get; set; }

        public string name { get; set; }

        public byte progress { get; set; }

        #endregion
    }

    #endregion

    #region CEventHandlerEvent

    /// <summary>
    /// Binds a plain EventHandler to a fixed sender and overrides id and raise of CBaseEvent; id
    /// stays "CEventHandlerEvent" unless the three-argument constructor is used.
    /// </summary>
    public class CEventHandlerEvent : CBaseEvent
    {
        #region member variables

        private readonly EventHandler m_eventHandler;

        private readonly object m_sender;

        private string m_strId = "CEventHandlerEvent";
        #endregion

        #region construction
        public CEventHandlerEvent(object a_sender, EventHandler a_eventHandler)
        {
            m_sender = a_sender;
            m_eventHandler = a_eventHandler;
        }
        public CEventHandlerEvent(object a_sender, EventHandler a_eventHandler, String a_strId)
            : this(a_sender, a_eventHandler) =>
            m_strId = a_strId;
        #endregion

        #region properties

        public override string id => m_strId;
        #endregion

        #region protected methods

        /// <summary>
        /// Does nothing without a handler; otherwise the call is traced on entry and, through
        /// finally, on exit even when the handler throws, and the exception still propagates.
        /// </summary>
        protected override void raise()
        {
            if (m_eventHandler == null)
                return;

            CTracer.traceMethodBegin("CEventHandlerEvent.raise", "Raising EventHandlerEvent \"" + id + "\" ...");
            try { m_eventHandler(m_sender, EventArgs.Empty); }
            finally
            {
                CTracer.traceMethodEnd("CEventHandlerEvent.raise", "EventHandlerEvent \"" + id + "\" raised");
            }
        }
        #endregion
    }

    #endregion

    #region CEventHandlerEvent<TEventArgs>

    /// <summary>
    /// Like the non-generic wrapper, but the event arguments are fixed at construction and passed
    /// unchanged on every raise.
    /// </summary>
    public class CEventHandlerEvent<TEventArgs> : CBaseEvent
        where TEventArgs : EventArgs
    {
        #region member variables

        private readonly TEventArgs m_eventArgs;

        private readonly EventHandler<TEventArgs> m_eventHandler;

        private readonly object m_sender;

        private string m_strId = "CEventHandlerEvent";
        #endregion

        #region construction
        public CEventHandlerEvent(object a_sender,
            EventHandler<TEventArgs> a_eventHandler,
            TEventArgs a_eventArgs)
        {
            m_sender = a_sender;
            m_eventHandler = a_eventHandler;
            m_eventArgs = a_eventArgs;
        }
        public CEventHandlerEvent(object a_sender,
            EventHandler<TEventArgs> a_eventHandler,
            TEventArgs a_eventArgs, string a_strId)
            : this(a_sender, a_eventHandler, a_eventArgs) =>
            m_strId = a_strId;
        #endregion

        #region properties

        public override string id => m_strId;
        #endregion

        #region protected methods

        protected override void raise()
        {
            if (m_eventHandler == null)
                return;

            CTracer.traceMethodBegin("CEventHandlerEvent.raise", "Raising EventHandlerEvent \"" + id + "\" ...");
            try { m_eventHandler(m_sender, m_eventArgs); }
            finally
            {
                CTracer.traceMethodEnd("CEventHandlerEvent.raise", "EventHandlerEvent \"" + id + "\" raised");
            }
        }
        #endregion
    }

    #endregion

	#region CClientConnectionConnectedEventArgs

	public class CClientConnectionConnectedEventArgs : EventArgs
	{
		#region construction

		public CClientConnectionConnectedEventArgs(IClientConnection a_clientConnection) => clientConnection = a_clientConnection;

		#endregion

		#region properties

		public IClientConnection clientConnection { get; private set; }

		#endregion
	}

	#endregion

	#region CBaseCommunicationManager

	/// <summary>
	/// Derived classes supply the server type name and the default parameters; all connection work
	/// happens in the private init, reached through the public init, the connection setter and
	/// restart.
	/// </summary>
	public abstract class CBaseCommunicationManager : IDisposable
	{
		#region properties

		// Communication Manager Setup
		public string initialConnection { get; set; } = "COM1";

		/// <summary>
		/// Defaults to 3; the setter accepts any value without checking it.
		/// </summary>
		public int maxErrorRetries
		{
			get => m_nMaxErrorRetries;
			set => m_nMaxErrorRetries = value;
		}

		public bool areCommunicationParametersModified { get; private set; }

		/// <summary>
		/// Reading gives null without a connection. Assigning calls init under the lock with no
		/// custom parameters, so connection = "COM3" drops the current connection, creates a new
		/// one on COM3 with the default parameters and connects.
		/// </summary>
		public string connection
		{
			get => m_clientConnection is null ? null : m_clientConnection.connection;
			set { lock (m_communicationLock) init(value, null, true); }
		}

		public ECommunicationStates state { get; private set; }

		/// <summary>
		/// Held through every init, restart, stop, parameter exchange and the body of Dispose, so
		/// these never overlap and a slow exchange delays all the others.
		/// </summary>
		private readonly object m_communicationLock = new object();

		protected abstract string scmTypeName { get; }

		#endregion

		#region protected methods

		protected abstract SortedList<string, string> getCommunicationParameters();

		#endregion

		#region events

		public event EventHandler<CCommunicationErrorEventArgs> Disturbed;
		public event EventHandler<CClientConnectionConnectedEventArgs> Connected;
		#endregion

		#region member variables

		private const string GROUP_NAME = "g";

		/// <summary>
		/// device handling
		/// </summary>
		private CCoreSCS m_communicationServer = new CCoreSCS();
		/// <summary>
		/// Null before the first init and after Dispose; most methods test it first.
		/// </summary>
		private IClientConnection m_clientConnection;

		/// <summary>
		/// communication parameters
		/// </summary>
		private SortedList<string, string> m_communicationParametersList;

		/// <summary>
		/// communicating parameters
		/// </summary>
		private RWParameterErrorEnum m_currentParamErrorEnum;
		private byte m_nCurrentParamActionProgress;

		/// <summary>
		/// generic
		/// </summary>
		private int m_nMaxErrorRetries = 3;

		/// <summary>
		/// Set only by restart around its init call, so parameters reapplied during a restart don't
		/// mark the list as modified.
		/// </summary>
		private bool m_bIsRestarting;
		/// <summary>
		/// Set at the start of Dispose and never cleared; init and the polling loop check it so
		/// they can stop early.
		/// </summary>
		private bool m_bIsShuttingDown;
		/// <summary>
		/// Signalled by each processed parameter, waking the polling loop before its 100 ms
		/// timeout.
		/// </summary>
		private AutoResetEvent m_waitEventForProgress = new AutoResetEvent(false);

		#endregion

		#region construction & destruction

		/// <summary>
		/// The flag is set before waiting for the lock, so a running parameter loop or init can
		/// finish and release it. The server is closed and nulled only when a connection exists,
		/// after which init returns at once; exceptions are traced and rethrown.
		/// </summary>
		public virtual void Dispose()
		{
			CTracer.traceMethodBegin("CBaseCommunicationManager.Dispose", "Waiting at lock...");
			m_bIsShuttingDown = true;
			try
			{
				lock (m_communicationLock)
				{
					CTracer.traceInfo("CBaseCommunicationManager.Dispose", "Lock passed");
					if (m_clientConnection is not null)
					{
						m_communicationServer.dropClientConnection(m_clientConnection);
						m_clientConnection = null;
						m_communicationServer.close();
						m_communicationServer = null;
					}
				}
			}
			catch (Exception ex)
			{
				CTracer.traceException("CBaseCommunicationManager.Dispose", ex);
				throw;
			}
			finally
			{
				CTracer.traceMethodEnd("CBaseCommunicationManager.Dispose");
			}
		}

		#endregion

		#region methods

		private void communicationProgress(object o, EventArgs a) => m_waitEventForProgress.Set();

		/// <summary>
		/// Hooks the progress notifications and starts the group read or write. It then polls the
		/// group state until progress reaches 100, an error is reported or shutdown begins, with
		/// each wait lasting at most 100 ms. Clearing the group afterwards lets later operations
		/// use it again, and unhooking keeps repeated calls from stacking handlers. Without a
		/// connection it returns before touching the list.
		/// </summary>
		private void communicateParameters(IList<CNotifyReadWriteParameter> a_paramsList, bool a_bIsReading)
		{
			lock (m_communicationLock)
			{
				// if there is no connection - return
				if (m_clientConnection is null)
					return;

				foreach (var item in a_paramsList)
					item.parameterProcessedEvent += communicationProgress;

				// trigger asynchronous operation
				if (a_bIsReading)
					((IClientDeviceCommunication)m_clientConnection).readGroupAsync("g", a_paramsList.ToList<CReadWriteParameter>());
				else
					((IClientDeviceCommunication)m_clientConnection).writeGroupAsync("g", a_paramsList.ToList<CReadWriteParameter>());

				do
				{
					// wait event or timeout - to be sure to exit, when the device is removed without exception
					m_waitEventForProgress.WaitOne(100);

					// get current communication progress
					((IClientDeviceCommunication)m_clientConnection).getAsyncGroupState("g", out m_currentParamErrorEnum,
						out m_nCurrentParamActionProgress);
				} while ((m_nCurrentParamActionProgress < 100) &&
						 (m_currentParamErrorEnum == RWParameterErrorEnum.NO_ERROR) &&
						 (!m_bIsShuttingDown));

				// clear the "g" group in order to allow read the corresponding parameters sporadically
				((IClientDeviceCommunication)m_clientConnection).clearGroup("g");

				foreach (var item in a_paramsList)
					item.parameterProcessedEvent -= communicationProgress;
			}
		}

		/// <summary>
		/// reads the current value of the given communication parameter or NULL if this parameter is unknown
		/// </summary>
		public string getCommunicationParameterValue(string a_strCommParamKey)
		{
			// The key is lowercased to match the lowercased keys that init stores; the result is
			// null before init or for an unknown key.
			a_strCommParamKey = a_strCommParamKey.ToLower();
			if ((m_communicationParametersList is not null) && m_communicationParametersList.ContainsKey(a_strCommParamKey))
				return m_communicationParametersList[a_strCommParamKey];

			return null;
		}

		/// <summary>
		/// returns a copy of the current communication parameter 
		/// </summary>
		public SortedList<string, string> GetCopyCurrentCommunicationParametersList()
		{
			// A new list on each call, so callers can't change the parameters in use.
			SortedList<string, string> copy = new SortedList<string, string>();
			if (m_communicationParametersList != null)
				foreach (var key in m_communicationParametersList)
					copy.Add(key.Key, key.Value);

			return copy;
		}

		/// <summary>
		/// returns a list of possible connections set by the current communication parameters
		/// </summary>
		public IList<string> getPossibleConnections()
		{
			if (m_clientConnection is null)
				return new List<string>();

			// Empty list without a connection; otherwise only the connection strings of the
			// offered connections.
			return m_clientConnection.getPossibleConnections().Select(ci => ci.connectionString).ToList();
		}

		/// <summary>
		/// Public entry that takes the lock and always drops any existing connection before
		/// creating a new one.
		/// </summary>
		public void init(string a_strConnection, SortedList<string, string> a_customCommParamsList)
		{
			CTracer.traceMethodBegin("CBaseCommunicationManager.init", "Waiting at lock...");
			try
			{
				lock (m_communicationLock)
				{
					CTracer.traceInfo("CBaseCommunicationManager.init", "Lock passed");

					init(a_strConnection, a_customCommParamsList, true);
				}
			}
			finally
			{
				CTracer.traceMethodEnd("CBaseCommunicationManager.init");
			}
		}

		/// <summary>
		/// initializes device handling according to the given connection
		/// </summary>
		/// <param name="a_strConnection">
		/// if this is NULL, the current connection will be used
		/// </param>
		/// <param name="a_customCommParamsList">
		/// if NULL, the default parameters will be used
		/// </param>
		private void init(string a_strConnection, SortedList<string, string> a_customCommParamsList,
			bool a_bDropExistingConnection)
		{
			// Once Dispose has nulled the server, every call ends here with state unchanged.
			if (m_communicationServer is null)
				return;

			try
			{
				CTracer.traceMethodBegin("CBaseCommunicationManager.init", a_strConnection, a_bDropExistingConnection);

				state = ECommunicationStates.Initializing;

				// An existing connection is first disconnected, with failures traced but ignored.
				// It is then dropped only when asked; restart passes false and keeps the same
				// connection object, so onClientConnectionCreated is not called again.
				if (m_clientConnection is not null)
				{
					// means the BootLibrary was killed before DownloadFinished was raised
					if (m_bIsShuttingDown)
						return;

					try
					{
						CTracer.traceInfo("CBaseCommunicationManager.init", "Disconnecting client connection...");
						m_clientConnection.disconnectFromDevice();
						CTracer.traceInfo("CBaseCommunicationManager.init", "Client connection disconnected");
					}
					catch (Exception ex)
					{
						CTracer.traceException("CBaseCommunicationManager.init", ex);
					}

					// Each shutdown check returns with state still at Initializing and no event
					// raised.
					if (m_bIsShuttingDown)
						return;

					if (a_bDropExistingConnection)
					{
						CTracer.traceInfo("CBaseCommunicationManager.init", "Dropping client connection...");
						m_communicationServer.dropClientConnection(m_clientConnection);
						m_clientConnection = null;
						CTracer.traceInfo("CBaseCommunicationManager.init", "Client connection dropped");
					}
				}

				if (m_clientConnection is null)
				{
					if (m_bIsShuttingDown)
						return;

					CTracer.traceInfo("CBaseCommunicationManager.init", "Creating new client connection...");
					m_clientConnection = m_communicationServer.createNewClientConnection();
					// A null or empty connection falls back to initialConnection, which defaults
					// to "COM1".
					m_clientConnection.connection = !string.IsNullOrEmpty(a_strConnection)
						? a_strConnection
						: initialConnection;
					m_clientConnection.language = IXRIRIO.Common.Languages.LanguageManager.CurrentThreeLetterIsoLanguageName;
					m_clientConnection.setScmTypeName(scmTypeName);
					onClientConnectionCreated();
				}

				// set communication parameters
				CTracer.traceInfo("CBaseCommunicationManager.init", "Initializing new client connection...");
				// Custom entries are overlaid on the list from getCommunicationParameters with
				// lowercased keys, and disableautocommunicationparameterdetection is skipped in
				// any casing. Example: defaults {baud=9600} plus custom {Baud=19200, com1=x} give
				// {baud=19200, com1=x} and mark the parameters modified, unless a restart is
				// running.
				m_communicationParametersList = getCommunicationParameters();
				areCommunicationParametersModified = false;
				if (a_customCommParamsList is not null)
				{
					string key;
					foreach (var current in a_customCommParamsList)
					{
						if (m_bIsShuttingDown)
							return;

						key = current.Key.ToLowerInvariant();
						if (key != "disableautocommunicationparameterdetection")
						{
							// if the key does not exist, another param is given in comm. string form e.g. "com1"
							// that triggers a different behaviour of the comm. params from the default

							// its better to add the parameters that will result in a different behaviour of the comm. parameters than the defaults
							if (m_communicationParametersList.ContainsKey(key))
								m_communicationParametersList[key] = current.Value;
							else
								m_communicationParametersList.Add(key, current.Value);

							if (!m_bIsRestarting)
								areCommunicationParametersModified = true;
						}
					}
				}
				else
					areCommunicationParametersModified = false;

				// The merged list is handed over before connecting, so the connection uses it.
				m_clientConnection.setCommunicationParameters(m_communicationParametersList);
				CTracer.traceInfo("CBaseCommunicationManager.init", "Client connection initialized");

				if (m_bIsShuttingDown)
					return;

				// connect
				CTracer.traceInfo("CBaseCommunicationManager.init", "Connecting client connection...");
				m_clientConnection.connectToDevice();
				state = ECommunicationStates.Connected;
				CTracer.traceInfo("CBaseCommunicationManager.init", "Client connection connected");

				// Raised only after connectToDevice returns, while the caller still holds the
				// lock.
				Connected?.Invoke(this, new CClientConnectionConnectedEventArgs(m_clientConnection));
			}
			catch (Exception exception)
			{
				// Failures are not rethrown: state becomes Disturbed and subscribers receive the
				// exception through Disturbed.
				CTracer.traceException("CBaseCommunicationManager.init", exception);
				state = ECommunicationStates.Disturbed;
				Disturbed?.Invoke(this, new CCommunicationErrorEventArgs(exception));
			}
			finally
			{
				CTracer.traceMethodEnd("CBaseCommunicationManager.init");
			}
		}

		/// <summary>
		/// this method will be called after a client connection was created - it is NOT called on restarts
		/// </summary>
		protected virtual void onClientConnectionCreated()
		{ /* nothing to do here */
		}

		/// <summary>
		/// Blocks the calling thread until the group read finishes, fails or shutdown starts.
		/// </summary>
		[DebuggerStepThrough]
		public void readParameters(IList<CNotifyReadWriteParameter> a_paramsList)
		{
			communicateParameters(a_paramsList, true);
		}

		/// <summary>
		/// re-initialization of the CBaseCommunicationManager with changed communication parameters
		/// </summary>
		public void restart()
		{
			// Re-runs init with the current connection string and the merged parameter list,
			// keeping the connection object; without a connection it does nothing.
			CTracer.traceMethodBegin("CBaseCommunicationManager.restart", "Waiting at lock...");
			try
			{
				lock (m_communicationLock)
				{
					CTracer.traceInfo("CBaseCommunicationManager.restart", "Lock passed");

					if (m_clientConnection is not null)
					{
						m_bIsRestarting = true;
						init(m_clientConnection.connection, m_communicationParametersList, false);
						m_bIsRestarting = false;
					}
				}
			}
			finally { CTracer.traceMethodEnd("CBaseCommunicationManager.restart"); }
		}

		/// <summary>
		/// sets the communication state to idle and sets abort request - be sure to wrap calls to this method
		/// with try/catch if you are not sure of success
		/// </summary>
		public void stopCommunication()
		{
			CTracer.traceMethodBegin("CBaseCommunicationManager.stopCommunication", "Waiting at lock...");
			// Disconnects but keeps the client connection, so a later restart can reconnect it;
			// disconnect errors are swallowed.
			lock (m_communicationLock)
			{
				CTracer.traceInfo("CBaseCommunicationManager.stopCommunication", "Lock passed");
				try { m_clientConnection?.disconnectFromDevice(); }
				catch { /* nothing to do here */ }
				finally { CTracer.traceMethodEnd("CBaseCommunicationManager.stopCommunication"); }
			}
		}

		/// <summary>
		/// Write counterpart of readParameters, which blocks in the same way.
		/// </summary>
		[DebuggerStepThrough]
		public void writeParameters(IList<CNotifyReadWriteParameter> a_paramsList)

		{
			communicateParameters(a_paramsList, false);
		}
		#endregion
	}

	#endregion
}
